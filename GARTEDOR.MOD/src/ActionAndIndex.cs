namespace GARTEDOR.MOD
{
    /// <summary>
    /// 迭代器处理
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="item"></param>
    /// <param name="index"></param>
    public delegate void ActionAndIndex<T>(T item, int index);
}
