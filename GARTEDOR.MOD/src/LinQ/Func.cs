namespace GARTEDOR.MOD.LinQ
{
    /// <summary>
    /// 转换器处理
    /// </summary>
    /// <typeparam name="T_INPUT"></typeparam>
    /// <typeparam name="T_RESULT"></typeparam>
    /// <param name="arg"></param>
    /// <returns></returns>
    public delegate T_RESULT Func<T_INPUT, T_RESULT>(T_INPUT arg);
    /// <summary>
    /// 转换器处理
    /// </summary>
    /// <typeparam name="T_INPUT_1"></typeparam>
    /// <typeparam name="T_INPUT_2"></typeparam>
    /// <typeparam name="T_RESULT"></typeparam>
    /// <param name="arg1"></param>
    /// <param name="arg2"></param>
    /// <returns></returns>
    public delegate T_RESULT Func<T_INPUT_1, T_INPUT_2, T_RESULT>(T_INPUT_1 arg1, T_INPUT_2 arg2);
    /// <summary>
    /// 转换器处理
    /// </summary>
    /// <typeparam name="T_INPUT_1"></typeparam>
    /// <typeparam name="T_INPUT_2"></typeparam>
    /// <typeparam name="T_INPUT_3"></typeparam>
    /// <typeparam name="T_RESULT"></typeparam>
    /// <param name="arg1"></param>
    /// <param name="arg2"></param>
    /// <param name="arg3"></param>
    /// <returns></returns>
    public delegate T_RESULT Func<T_INPUT_1, T_INPUT_2, T_INPUT_3, T_RESULT>(T_INPUT_1 arg1, T_INPUT_2 arg2, T_INPUT_3 arg3);
}
