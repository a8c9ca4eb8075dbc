// Stand-in for the application server (stubs/AppServer): HTTP on 127.0.0.1 only.
// POST .../Main.rpc carries a GARTEDOR.RPC.ClientRequest and gets a ServerResponse, both written and read with the
// client's own XmlSerializer/XmlDeserializer and [JavaClass] names; GET /AutoUpgrade/<file> serves the upgrade folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.AppServer
{
    public class Server : IDisposable
    {
        private static readonly Dictionary<string, string> toJava = new Dictionary<string, string>();
        private static readonly Dictionary<string, string> fromJava = new Dictionary<string, string>();

        /// <summary>
        /// 与客户端 Rpc 相同的类型别名：[JavaClass] 名和 java.lang/java.util 名
        /// </summary>
        static Server()
        {
            foreach (Assembly a in new Assembly[] { typeof(JavaClassAttribute).Assembly, typeof(Rpc).Assembly })
            {
                foreach (Type t in a.GetTypes())
                {
                    object[] attrs = t.GetCustomAttributes(typeof(JavaClassAttribute), false);
                    if (attrs.Length > 0) Alias(t, ((JavaClassAttribute)attrs[0]).JavaClassName);
                }
            }
            Alias(typeof(int), "java.lang.Integer");
            Alias(typeof(string), "java.lang.String");
            Alias(typeof(bool), "java.lang.Boolean");
            Alias(typeof(float), "java.lang.Float");
            Alias(typeof(double), "java.lang.Double");
            Alias(typeof(DateTime), "java.util.Date");
        }

        private static void Alias(Type t, string javaName)
        {
            toJava[t.AssemblyQualifiedName] = javaName;
            fromJava[javaName] = t.AssemblyQualifiedName;
        }

        private readonly Settings settings;
        private readonly Requests requests;
        private readonly HttpListener listener = new HttpListener();

        public Server(Settings settings)
        {
            this.settings = settings;
            requests = new Requests(settings, new Db(settings.DbPath, settings.SqlFolder));
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", settings.Port));
        }

        public void Start()
        {
            listener.Start();
            Thread t = new Thread(Listen);
            t.IsBackground = true;
            t.Start();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(delegate { Serve(ctx); });
            }
        }

        private void Serve(HttpListenerContext ctx)
        {
            try
            {
                string path = ctx.Request.Url.AbsolutePath;
                if (ctx.Request.HttpMethod == "POST" && path.EndsWith("/Main.rpc"))
                {
                    string body;
                    using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                        body = reader.ReadToEnd();
                    Reply(ctx, "text/xml;charset=utf-8", Encoding.UTF8.GetBytes(ToXml(Answer(body))));
                }
                else if (ctx.Request.HttpMethod == "GET" && path.StartsWith("/AutoUpgrade/"))
                {
                    string root = Path.GetFullPath(settings.UpgradeFolder);
                    string file = Path.GetFullPath(Path.Combine(root, Uri.UnescapeDataString(path.Substring("/AutoUpgrade/".Length))));
                    if (file.StartsWith(root + Path.DirectorySeparatorChar) && File.Exists(file))
                        Reply(ctx, "application/octet-stream", File.ReadAllBytes(file));
                    else
                        ctx.Response.StatusCode = 404;
                }
                else
                {
                    ctx.Response.StatusCode = 404;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                ctx.Response.StatusCode = 500;
            }
            finally
            {
                ctx.Response.Close();
            }
        }

        private static void Reply(HttpListenerContext ctx, string contentType, byte[] data)
        {
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// ClientRequest -> 请求对象 -> 处理 -> ServerResponse
        /// </summary>
        private ServerResponse Answer(string body)
        {
            ServerResponse response = new ServerResponse();
            try
            {
                ClientRequest crequest = (ClientRequest)FromXml(body.TrimStart('\uFEFF', '\0', ' ', '\r', '\n', '\t'));
                string identity;
                crequest.Headers.TryGetValue(RequestHeader.Identity, out identity);
                Request request = (Request)FromXml(Encoding.UTF8.GetString(ZipUtil.GUnzip(Convert.FromBase64String(crequest.Content))));

                object result = requests.Handle(request, identity);
                response.Headers[ResponseHeader.IsDone] = "true";
                if (result == null)
                {
                    response.Headers[ResponseHeader.IsNull] = "true";
                }
                else if (ObjectUtil.IsPrimritive(result.GetType()))
                {
                    response.Content = ObjectUtil.PrimitiveToString(result);
                }
                else
                {
                    response.Headers[ResponseHeader.IsObject] = "true";
                    response.Content = Convert.ToBase64String(ZipUtil.GZip(Encoding.UTF8.GetBytes(ToXml(result))));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                response.Headers.Clear();
                response.Headers[ResponseHeader.IsDone] = "false";
                response.Content = Convert.ToBase64String(Encoding.UTF8.GetBytes(ex.Message));
            }
            return response;
        }

        private static string ToXml(object obj)
        {
            XmlSerializer serializer = XmlSerializer.Create("Response");
            serializer.Serialize(obj);
            foreach (Type t in serializer.EnvolvedTypes)
            {
                string alias;
                if (toJava.TryGetValue(t.AssemblyQualifiedName, out alias))
                    serializer.Alias(t.AssemblyQualifiedName, alias);
            }
            return serializer.ToXml();
        }

        private static object FromXml(string xml)
        {
            using (StringReader sr = new StringReader(xml))
            using (XmlTextReader reader = new XmlTextReader(sr))
            {
                XmlDeserializer deserializer = XmlDeserializer.Create(reader);
                foreach (string x in deserializer.EnvolvedTypes)
                {
                    string alias;
                    if (fromJava.TryGetValue(x, out alias))
                        deserializer.Alias(x, alias);
                }
                return ((List<object>)deserializer.Deserialize())[0];
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
