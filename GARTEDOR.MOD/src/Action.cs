namespace GARTEDOR.MOD
{
    /// <summary>
    /// 可以转换的Action
    /// </summary>
    /// <typeparam name="T1">输入对象1</typeparam>
    /// <typeparam name="T2">输入对象2</typeparam>
    /// <param name="arg1"></param>
    /// <param name="arg2"></param>
    /// <returns></returns>
    public delegate void Action<T1, T2>(T1 arg1, T2 arg2);

}
