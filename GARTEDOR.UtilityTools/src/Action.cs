namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 七个参数的 Action（两到四个参数的见 FileUtil.cs）
    /// </summary>
    public delegate void Action<T1, T2, T3, T4, T5, T6, T7>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6, T7 arg7);
}
