/*
 * Posts a Request to the server as XML and turns the reply into a Response<T>. The request is
 * serialized with Java class aliases from a two-way registry that the static constructor fills. It
 * is then gzipped, encrypted when EncryptKey is set, base64-encoded and wrapped in a ClientRequest
 * envelope posted to URL. ServerResponse headers decide whether Content is a primitive value, a
 * packed object graph or error text. ClientIdentity, EncryptKey and url are static and shared by
 * every call.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Reflection;
using System.Collections.Generic;

using ICSharpCode.SharpZipLib.GZip;

using log4net;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.RPC
{
	/// <summary>
	/// IsDone is true only when the server reported success; otherwise Exception says why. Value
	/// stays default(T) on failure or when the server marks the result null.
	/// </summary>
	public class Response<T>
	{
		public bool IsDone;
		public Exception Exception;
		public T Value;
	}

	public static class Rpc
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(Rpc));

		/// <summary>
		/// Sent as the Identity header on every call. A non-empty EncryptKey turns on request
		/// encryption and is also the key used to decrypt replies flagged as enciphered.
		/// </summary>
		public static string	ClientIdentity;
		public static string	EncryptKey;

		private static string	url = "";

		public static string URL
		{
			get{ return url; }
			set{
				string newUrl = value;

				if(!newUrl.ToLower().StartsWith("http://"))
					newUrl = "http://" + newUrl;

				url = newUrl;
				if(url.EndsWith("Main.rpc"))
					return;

				if(!newUrl.EndsWith("/"))
					url += '/';
				url += "Main.rpc";
			}
		}

		private static Dictionary<string, string> javaTypeByCSharpType = new Dictionary<string, string>();
		private static Dictionary<string, string> cSharpTypeByJavaType = new Dictionary<string, string>();

		static Rpc()
		{
			RegisterAssembly(typeof(JavaClassAttribute).Assembly);
			RegisterAssembly(typeof(Rpc).Assembly);

			RegisterType(typeof(int).AssemblyQualifiedName, "java.lang.Integer");
			RegisterType(typeof(string).AssemblyQualifiedName, "java.lang.String");
			RegisterType(typeof(bool).AssemblyQualifiedName, "java.lang.Boolean");
			RegisterType(typeof(float).AssemblyQualifiedName, "java.lang.Float");
			RegisterType(typeof(double).AssemblyQualifiedName, "java.lang.Double");
			RegisterType(typeof(DateTime).AssemblyQualifiedName, "java.util.Date");
		}

		public static void RegisterAssembly(Assembly a)
		{
			Type JavaClassAttrType = typeof(JavaClassAttribute);

			foreach(Type type in a.GetTypes())
			{
				if(type.IsDefined(JavaClassAttrType, false))
				{
					var obj = type.GetCustomAttributes(JavaClassAttrType, false);

					if(obj != null && obj.Length > 0)
						RegisterType(type.AssemblyQualifiedName, (obj[0] as JavaClassAttribute).JavaClassName);
				}
			}
		}

		public static void RegisterType(string typeOfCSharp, string typeOfJava)
		{
			// Both directions are kept in step; reusing a Java name for a second C# type leaves
			// the reverse map pointing at the last one.
			javaTypeByCSharpType[typeOfCSharp] = typeOfJava;
			cSharpTypeByJavaType[typeOfJava] = typeOfCSharp;
		}

		public static void Call(Request request)
		{
			// The Response<string> is dropped, so callers of this overload get no success flag or
			// exception.
			Call<string>(request);
		}

		private static string ObjectToXml(object obj)
		{
			string s;
			XmlSerializer serializer = XmlSerializer.Create("Request");
			serializer.Serialize(obj);

			// Aliases are applied after Serialize, over the types it reports, so registered
			// classes are written under their Java names.
			foreach(Type x in serializer.EnvolvedTypes)
			{
				string clazz = x.AssemblyQualifiedName;
				string alias;
				if(javaTypeByCSharpType.TryGetValue(clazz, out alias))
					serializer.Alias(clazz, alias);
			}

			s = serializer.ToXml();
			return s;
		}

		private static string Response2Xml(HttpWebRequest http)
		{
			char[] chs = new char[1024];
			StringBuilder sb = new StringBuilder();

			using (var res = http.GetResponse())
			{
				using (var reader = new StreamReader(res.GetResponseStream(),
					ParseEncoding(res.ContentType)))
				{
					while (true)
					{
						var count = reader.Read(chs, 0, chs.Length);

						if (count > 0)
						{
							// Leading NUL and whitespace are stripped while nothing has been kept
							// yet, so the "<?xml" check in Call sees the declaration first. An
							// all-blank first chunk gets the next chunk trimmed too.
							if (sb.Length == 0)
							{
								int start = 0;

								for (; start < count && (chs[start] == 0 || Char.IsWhiteSpace(chs[start]));
									start++) ;
								sb.Append(chs, start, count - start);
							}
							else
								sb.Append(chs, 0, count);
						}
						else
							break;
					}
				}
			}

			return sb.ToString();
		}

		public static Response<T> Call<T>(Request userRequest)
		{
			return Call<T>(url, userRequest);
		}


		public static Response<T> Call<T>(string requestUrl, Request userRequest)
		{
			Type dataType = typeof(T);
			bool isPrimritive = ObjectUtil.IsPrimritive(dataType);

			var resp = new Response<T>();

			ClientRequest crequest = new ClientRequest();
			crequest.Headers[RequestHeader.Identity] = ClientIdentity;
			bool isEnciphered = !String.IsNullOrEmpty(EncryptKey);
			crequest.Headers[RequestHeader.IsEnciphered] = isEnciphered.ToString();
			// Content is UTF-8 XML, gzipped, then encrypted if a key is set, then base64. The
			// header ("True"/"False") tells the server which form to expect.
			crequest.Content = Compress(ObjectToXml(userRequest), isEnciphered);

			HttpWebRequest http = WebRequest.Create(requestUrl) as HttpWebRequest;

			http.KeepAlive	= false;
			http.Method		= "POST";

			http.ContentType = "text/xml;charset=utf-8";
			http.Timeout = 300 * 1000;
			http.Proxy = null;

			try
			{
				using (var writer = new StreamWriter(http.GetRequestStream(), System.Text.Encoding.UTF8))
				{
					writer.Write(ObjectToXml(crequest));
				}

				string xml = Response2Xml(http);

				if(xml.StartsWith("<?xml"))
				{
					ServerResponse sresponse = (ServerResponse)XmlToObject(typeof(ServerResponse), xml);

					// Headers are compared to "true" ignoring case. The reply's own flag, not
					// EncryptKey, decides whether Content is decrypted.
					bool is_des = "true".Equals(sresponse[ResponseHeader.IsEnciphered], StringComparison.OrdinalIgnoreCase);

					if ("true".Equals(sresponse[ResponseHeader.IsDone], StringComparison.OrdinalIgnoreCase))
					{
						resp.IsDone = true;
						if ("true".Equals(sresponse[ResponseHeader.IsNull], StringComparison.OrdinalIgnoreCase))
							resp.Value = default(T);
						else
						{
							if (isPrimritive)
							{
								object v;

								// Primitive results are parsed straight from Content, with no
								// base64 decoding, decryption or gunzip.
								if (ObjectUtil.ParsePrimritive(dataType, sresponse.Content, out v))
									resp.Value = (T)v;
								else
									throw new ApplicationException(String.Format("服务器返回值无效: {0}", xml));
							}
							else if (sresponse.Headers.ContainsKey(ResponseHeader.IsObject))
							{
								resp.Value = (T)ZippedXml2Object(dataType, sresponse.Content, is_des);
							}
							else
								throw new ApplicationException(String.Format("服务器错误\r\n{0}", UncompressXml(sresponse.Content, is_des)));
						}
					}
					else
					{
						throw new ApplicationException(String.Format("服务器错误\r\n{0}",
							Encoding.UTF8.GetString(Convert.FromBase64String(sresponse.Content))));
					}
				}
				else
				{
					throw new ApplicationException(String.Format("服务器错误\r\n{0}", xml));
				}
			}
			catch(Exception ex)
			{
				// Failures inside the try, including the ApplicationExceptions above, are returned
				// in the Response instead of being thrown. Request serialization and
				// WebRequest.Create run before the try and are not caught here.
				resp.IsDone = false;
				resp.Exception = ex;
			}
			finally
			{
				http.Abort();
			}

			return resp;
		}

		private static string Compress(string xml, bool is_des)
		{
			// The order is gzip, then encrypt. UncompressXml and ZippedXml2Object undo it in
			// reverse, so the three must change together.
			byte[] buf = Encoding.UTF8.GetBytes(xml);
			buf = ZipUtil.GZip(buf);
			if(is_des)
				buf = Security.EncryptBytes(buf, EncryptKey);
			return Convert.ToBase64String(buf);
		}

		private static string UncompressXml(string content, bool is_des)
		{
			byte[] buf = Convert.FromBase64String(content);
			if(is_des)
				buf = Security.DecryptBytes(buf, EncryptKey);
			buf = ZipUtil.GUnzip(buf);
			return Encoding.UTF8.GetString(buf);
		}

		private static object XmlToObject(Type type, string xml)
		{
			using (var sr = new StringReader(xml))
			using (var reader = new XmlTextReader(sr))
			{
				var xmlDeserializer = XmlDeserializer.Create(reader);
				foreach (string x in xmlDeserializer.EnvolvedTypes)
				{
					string alias;
					if (cSharpTypeByJavaType.TryGetValue(x, out alias))
						xmlDeserializer.Alias(x, alias);
				}
				// Java class names in the XML are mapped back to C# names before deserializing,
				// and only the first object is returned.
				return ((List<object>)xmlDeserializer.Deserialize())[0];
			}
		}

		private static object ZippedXml2Object(Type type, string zipped_xml, bool is_des)
		{
			byte[] buf = Convert.FromBase64String(zipped_xml);
			if(is_des)
				buf = Security.DecryptBytes(buf, EncryptKey);

			XmlDeserializer x2o = null;

			using (MemoryStream ms = new MemoryStream(buf))
			using (var gis = new GZipInputStream(ms, 512))
				x2o = XmlDeserializer.Create(gis);
			
			foreach(string x in x2o.EnvolvedTypes)
			{
				string alias;
				if(cSharpTypeByJavaType.TryGetValue(x, out alias))
					x2o.Alias(x, alias);
			}

			return ((List<object>)x2o.Deserialize())[0];
		}

		private static Encoding ParseEncoding(string contentType)
		{
			const string CharSet = "charset=";

			// "text/xml; charset=UTF-8" yields "UTF-8", and with no charset the reply is read as
			// UTF-8. The name ends at the first character that is not a letter, digit, '-' or '_'.
			int index = contentType.IndexOf(CharSet, StringComparison.InvariantCultureIgnoreCase);
			if(index < 0)
				return Encoding.UTF8;
			int index2 = index + CharSet.Length;
			int index3 = index2;

			while(index3 < contentType.Length)
			{
				char ch = contentType[index3];

				if (Char.IsLetter(ch) || Char.IsDigit(ch) || ch == '-' || ch == '_')
				{
					index3++;
					continue;
				}

				break;
			}

			string enc = contentType.Substring(index2, index3 - index2);
			return Encoding.GetEncoding(enc);
		}
	}
}
