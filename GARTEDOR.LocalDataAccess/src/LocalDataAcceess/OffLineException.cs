/*
 * Defines a serializable exception for offline failures. The message-taking constructors wrap the
 * caller's text in a fixed template before handing it to Exception, while the parameterless and
 * serialization constructors pass through unchanged.
 */
using System;

namespace GARTEDOR.LocalDataAcceess
{
    /*
      备　注: 可能出现的异常
     */
    [Serializable]
    public class OffLineException : Exception
    {
        /// <summary>
        /// Its only placeholder, {0}, receives the caller's message below a fixed header line.
        /// Braces inside the message are safe because the message is the argument rather than the
        /// format, and a null message leaves the slot empty.
        /// </summary>
        private const string UN_KNOW_MESSAGE = "发现一个未知离线异常\r\n错误信息:\r\n{0}";

         /*
           备　注: 默认构造函数
          */
         public OffLineException()
             : base()
         {
 
         }

          /*
          备　注: 定义异常消息 
         */
         public OffLineException(string message)
             : base(string.Format(format: UN_KNOW_MESSAGE, arg0: message))
         {
 
         }


          /*
          备　注: 定义内部异常
         */
        public OffLineException(string message, Exception inner)
            : base(string.Format(format: UN_KNOW_MESSAGE, arg0: message), innerException: inner)
        {
 
        }

        /*
          备　注: 在序列化数据时读取详细信息
        */
        protected OffLineException(
        System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

    }
}
