/*
 * Defines a serializable exception for cache failures; its message constructors wrap the caller's
 * text in one fixed template.
 */
#region namespace
using System;
#endregion
namespace GARTEDOR.RPC.OffLine
{
	[Serializable]
	public class CacheException : Exception
	{
		/// <summary>
		/// The caller's message is substituted for {0}.
		/// </summary>
		private const string UN_KNOW_MESSAGE = "发现一个未知的缓存异常:错误信息:\\r\\n{0}";

		public CacheException()
		{
		}

		public CacheException(string message) : base(string.Format(UN_KNOW_MESSAGE, message))
		{
		}

		public CacheException(string message, Exception inner) : base(string.Format(UN_KNOW_MESSAGE, message), inner)
		{
		}

		/// <summary>
		/// Rebuilds the exception from serialized data without applying the template again.
		/// </summary>
		protected CacheException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
