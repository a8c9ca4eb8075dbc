using System;

namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// 缓存异常。
    /// </summary>
    [Serializable]
    public class CacheException : Exception
    {
        /// <summary>
        /// 未知异常消息格式。
        /// </summary>
        private const string UN_KNOW_MESSAGE = "发现一个未知的缓存异常:错误信息:\\r\\n{0}";

        /// <summary>
        /// 初始化类<see cref="CacheException"/>的新实例。
        /// </summary>
        public CacheException()
        {
        }

        /// <summary>
        /// 初始化类<see cref="CacheException"/>的新实例。
        /// </summary>
        /// <param name="message">用户异常信息。</param>
        public CacheException(string message)
            : base(string.Format(CacheException.UN_KNOW_MESSAGE, (object)message))
        {
        }

        /// <summary>
        /// 初始化类<see cref="CacheException"/>的新实例。
        /// </summary>
        /// <param name="message">用户异常信息。</param>
        /// <param name="inner">内部异常。</param>
        public CacheException(string message, Exception inner)
            : base(string.Format(CacheException.UN_KNOW_MESSAGE, (object)message), inner)
        {
        }

        /// <summary>
        /// 初始化类<see cref="CacheException"/>的新实例。
        /// </summary>
        /// <param name="info">反序列化保存序列化对象数据的对象。</param>
        /// <param name="context">流上下文。</param>
        protected CacheException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
