/*
 * Models a server reply as a text body with headers keyed by ResponseHeader, read through a lookup
 * indexer.
 */
using System.Collections.Generic;

using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	[JavaClassAttribute("GARTEDOR.RPC.ServerResponse")]
	public class ServerResponse
	{
		public string Content;
		public Dictionary<ResponseHeader, string> Headers = new Dictionary<ResponseHeader, string>();

		/// <summary>
		/// A missing header gives null rather than throwing, since TryGetValue leaves the out
		/// string at its default.
		/// </summary>
		public string this[ResponseHeader head]
		{
			get
			{
				string result;
				Headers.TryGetValue(head, out result);
				return result;
			}
		}
	}
}
