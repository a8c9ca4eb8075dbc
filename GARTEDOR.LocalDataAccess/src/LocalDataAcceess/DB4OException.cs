using System;

namespace GARTEDOR.LocalDataAcceess
{
    /// <summary>
    /// DB4O异常,本例分析:db4oexception与db4otypeauthority,前者表示异常错误
    /// 相当于SQLite中的SQLiteExcepion,然后系统中发生DB4O异常后通常为程序有问
    /// 题,处理方式为重新进入系统,以便DB4O进行垃圾回射,故本类不从本地库直接
    /// 继承
    /// </summary>
    [Serializable]
    public class DB4OException : System.Exception
    {
        /// <summary>
        /// Format template for an unknown DB4O error; the single {0} placeholder takes the error
        /// text, shown after two CRLF-separated lines. Adding a {1} without passing a second
        /// argument to String.Format throws FormatException.
        /// </summary>
        private const string UN_KNOW_MESSAGE = "发现一个未知DB4O异常\r\n错误信息:\r\n{0}";

        /// <summary>
        /// 创建实例
        /// </summary>
        public DB4OException()
            : base()
        {
        }

        /// <summary>
        /// 使用异常消息串创建实例
        /// </summary>
        /// <param name="message">异常消息</param>
        public DB4OException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// 使用异常消息与原发异常初始化异常类型
        /// </summary>
        /// <param name="message">消息</param>
        /// <param name="inner">内部异常对象</param>
        public DB4OException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// 构造异常
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected DB4OException(
        System.Runtime.Serialization.SerializationInfo info,
        System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
