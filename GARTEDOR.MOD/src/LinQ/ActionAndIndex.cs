namespace GARTEDOR.MOD.LinQ
{
    /// <summary>
    /// 迭代器处理
    /// </summary>
    /// <typeparam name="T_INPUT"></typeparam>
    /// <param name="arg"></param>
    /// <param name="index"></param>
    public delegate void ActionAndIndex<T_INPUT>(T_INPUT arg, int index);
}
