/*
 * Defines a client message as a text body plus headers keyed by RequestHeader, and lists the
 * ResponseHeader keys a server reply can carry.
 */
using System.Collections.Generic;

using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	[JavaClassAttribute("GARTEDOR.RPC.ClientRequest")]
	public class ClientRequest
	{
		public string Content;
		/// <summary>
		/// Created empty with each request, so callers can add headers without a null check.
		/// </summary>
		public Dictionary<RequestHeader, string> Headers = new Dictionary<RequestHeader, string>();
	}

	[JavaClassAttribute("GARTEDOR.RPC.RequestHeader")]
	public enum RequestHeader
	{
		Identity,
		IsEnciphered,
	}

	[JavaClassAttribute("GARTEDOR.RPC.ResponseHeader")]
	public enum ResponseHeader
	{
		IsDone,
		IsNull,
		IsPrimritive,
		IsObject,
		IsEnciphered,
	}
}
