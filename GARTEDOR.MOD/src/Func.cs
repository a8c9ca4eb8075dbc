namespace GARTEDOR.MOD
{
    /// <summary>
    /// 可以转换的Func
    /// </summary>
    /// <typeparam name="TINPUT">接受对象</typeparam>
    /// <typeparam name="TOUTPUT">输出对象</typeparam>
    /// <param name="inArgument"></param>
    /// <returns></returns>
    public delegate TOUTPUT Func<TINPUT, TOUTPUT>(TINPUT inArgument);
    /// <summary>
    /// 可以转换的Func
    /// </summary>
    /// <typeparam name="TINPUT1">输入对象1</typeparam>
    /// <typeparam name="TINPUT2">输入对象2</typeparam>
    /// <typeparam name="TOUTPUT">输出对象</typeparam>
    /// <param name="inArgument1"></param>
    /// <param name="inArgument2"></param>
    /// <returns></returns>
    public delegate TOUTPUT Func<TINPUT1, TINPUT2, TOUTPUT>(TINPUT1 inArgument1, TINPUT2 inArgument2);
}
