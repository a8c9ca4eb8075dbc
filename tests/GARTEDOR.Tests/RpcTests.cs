/*
 * Each test starts a OneShotServer with a delegate that builds the reply from the decoded request,
 * calls Rpc.Call or a proxy, then checks both the client's result and what the server captured.
 * The server thread decodes the posted ClientRequest, unpacks its Content with Read, records
 * Identity and Received, and sends back the answer serialized by Write. Read and Write translate
 * between Java class names and .NET types so the XML matches the application server's format.
 * Answer sets header flags that tell the client how to read Content. Rpc.ClientIdentity and
 * Rpc.URL are static, so the tests share that state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.RPC.SYS;
using GARTEDOR.UtilityTools;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// Rpc.Call end to end against a one-request HTTP server on 127.0.0.1 that reads the request the way
    /// the application server does and answers in its wire format.
    /// </summary>
    public class RpcTests
    {
        /// <summary>
        /// Serves exactly one request on a background thread. Received and Identity are set before
        /// the response is written, so they are filled in by the time the client call returns.
        /// </summary>
        internal sealed class OneShotServer : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();
            private readonly Thread thread;
            public object Received;
            public string Identity;
            public string Url;

            public OneShotServer(System.Func<object, ServerResponse> answer)
            {
                // Binding port 0 makes the OS pick a free port. The probe is then stopped so
                // HttpListener can bind that same port.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Url = "127.0.0.1:" + port;
                listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
                listener.Start();
                thread = new Thread(delegate()
                {
                    // Blocks until the first request arrives. Only that one request is handled.
                    HttpListenerContext ctx = listener.GetContext();
                    string body;
                    using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                        body = reader.ReadToEnd();
                    ClientRequest request = (ClientRequest)Read(body);
                    Identity = request.Headers[RequestHeader.Identity];
                    // Content is unpacked in the reverse order of packing: base64 decode, then
                    // gunzip, then UTF-8 decode, then XML deserialization.
                    Received = Read(Encoding.UTF8.GetString(ZipUtil.GUnzip(Convert.FromBase64String(request.Content))));
                    byte[] bytes = Encoding.UTF8.GetBytes(Write(answer(Received)));
                    ctx.Response.ContentType = "text/xml;charset=utf-8";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                });
                thread.IsBackground = true;
                thread.Start();
            }

            public void Dispose()
            {
                // Waits at most ten seconds for the handler, so a test whose client never connects
                // still finishes before the listener is closed.
                thread.Join(10000);
                listener.Close();
            }
        }

        /// <summary>
        /// Java boxed type names that Read aliases to .NET types. XML names not listed here get no
        /// alias.
        /// </summary>
        private static readonly Dictionary<string, Type> JavaTypes = new Dictionary<string, Type>
        {
            { "java.lang.String", typeof(string) }, { "java.lang.Integer", typeof(int) },
            { "java.lang.Boolean", typeof(bool) }, { "java.lang.Double", typeof(double) },
        };

        internal static object Read(string xml)
        {
            XmlDeserializer deserializer = XmlDeserializer.Create(XmlReader.Create(new StringReader(xml)));
            // Aliases must be registered before Deserialize runs so each Java name resolves to the
            // matching assembly-qualified .NET name.
            foreach (string name in deserializer.EnvolvedTypes)
            {
                if (JavaTypes.ContainsKey(name))
                    deserializer.Alias(name, JavaTypes[name].AssemblyQualifiedName);
            }
            // Only the first deserialized object is returned. An empty list would throw here.
            return ((List<object>)deserializer.Deserialize())[0];
        }

        /// <summary>
        /// Writes the [JavaClass] names and java.lang.String, as the server does.
        /// </summary>
        internal static string Write(object obj)
        {
            XmlSerializer serializer = XmlSerializer.Create("Response");
            serializer.Serialize(obj);
            // EnvolvedTypes is known only after Serialize has run, and the aliases must be in
            // place before ToXml produces the text.
            foreach (Type t in serializer.EnvolvedTypes)
            {
                object[] attrs = t.GetCustomAttributes(typeof(JavaClassAttribute), false);
                if (attrs.Length > 0)
                    serializer.Alias(t.AssemblyQualifiedName, ((JavaClassAttribute)attrs[0]).JavaClassName);
                else if (t == typeof(string))
                    serializer.Alias(t.AssemblyQualifiedName, "java.lang.String");
            }
            return serializer.ToXml();
        }

        internal static ServerResponse Answer(string content, params ResponseHeader[] trueHeaders)
        {
            ServerResponse response = new ServerResponse();
            response.Content = content;
            // Each flag passed in is set to "true". Flags that are not passed are left unset.
            foreach (ResponseHeader h in trueHeaders)
                response.Headers[h] = "true";
            return response;
        }

        [Fact]
        public void ObjectAnswer()
        {
            using (OneShotServer server = new OneShotServer(delegate(object request)
            {
                LoginResponse value = new LoginResponse();
                value.Code = LoginResponse.CodeEnum.Ok;
                value.EmpInfo = new Employee { EmpNo = ((LoginRequest)request).LoginCode };
                string xml = Write(value);
                // With IsObject set, Content is base64 of gzipped UTF-8 XML, the same packing the
                // server decodes from requests.
                return Answer(Convert.ToBase64String(ZipUtil.GZip(Encoding.UTF8.GetBytes(xml))), ResponseHeader.IsDone, ResponseHeader.IsObject);
            }))
            {
                // Reset to null after the call so later tests don't send this identity. The server
                // checks that it arrived in the Identity header.
                Rpc.ClientIdentity = "session-1";
                Response<LoginResponse> response = Rpc.Call<LoginResponse>("http://" + server.Url + "/Main.rpc",
                    new LoginRequest { LoginCode = "admin", Password = Security.MD5("1") });
                Rpc.ClientIdentity = null;

                Assert.True(response.IsDone, Convert.ToString(response.Exception));
                Assert.Equal(LoginResponse.CodeEnum.Ok, response.Value.Code);
                Assert.Equal("admin", response.Value.EmpInfo.EmpNo);
                Assert.Equal("session-1", server.Identity);
                // The password arrives exactly as Security.MD5 produced it on the client, as a
                // lowercase hex string.
                Assert.Equal("c451ce71928e4d11d6dff6b94218fea5", ((LoginRequest)server.Received).Password);
            }
        }

        // Through a generic proxy: the script names the DO method, the arguments go in Params.
        [Fact]
        public void PrimitiveAnswer()
        {
            using (OneShotServer server = new OneShotServer(delegate(object request)
            {
                // Without IsObject, the content is the bare text "42", which the client converts
                // to the int it expects.
                return Answer("42", ResponseHeader.IsDone);
            }))
            {
                Rpc.URL = server.Url;
                Assert.Equal(42, VipTypeProxy.Count("t.rank > 1"));
                ProxyRequest received = (ProxyRequest)server.Received;
                // The proxy names its single argument p0 and refers to it by that name in the
                // script.
                Assert.Equal("VipTypeDO.count(p0)", received.Script);
                Assert.Equal("t.rank > 1", received.Params["p0"]);
            }
        }

        [Fact]
        public void NullAnswer()
        {
            using (OneShotServer server = new OneShotServer(delegate(object request)
            {
                // IsNull with a null Content makes the call succeed with a null Value.
                return Answer(null, ResponseHeader.IsDone, ResponseHeader.IsNull);
            }))
            {
                Response<LoginResponse> response = Rpc.Call<LoginResponse>("http://" + server.Url + "/Main.rpc", new LoginRequest());
                Assert.True(response.IsDone, Convert.ToString(response.Exception));
                Assert.Null(response.Value);
            }
        }

        [Fact]
        public void ErrorAnswer()
        {
            using (OneShotServer server = new OneShotServer(delegate(object request)
            {
                // With no IsDone header, Content is treated as base64 error text, which ends up in
                // response.Exception.Message.
                return Answer(Convert.ToBase64String(Encoding.UTF8.GetBytes("密码错误")));
            }))
            {
                Response<int> response = Rpc.Call<int>("http://" + server.Url + "/Main.rpc", new LoginRequest());
                Assert.False(response.IsDone);
                Assert.Contains("密码错误", response.Exception.Message);
            }
        }
    }
}
