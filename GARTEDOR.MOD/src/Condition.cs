namespace GARTEDOR.MOD
{
    /// <summary>
    /// 判断处理接口
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="item"></param>
    /// <returns></returns>
    public delegate bool Condition<T>(T item);
}
