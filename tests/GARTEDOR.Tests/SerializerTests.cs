/*
 * Round-trips objects through the project's XmlSerializer and XmlDeserializer and checks what
 * comes back. Sample builds one LoginResponse that covers each kind of value the serializer must
 * carry, and AssertSample checks every one of those values, so the two must change together. The
 * stream form gives back a List<object> holding everything written under the root element. The
 * file form gives back the single object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using GARTEDOR.MOD;
using GARTEDOR.RPC.SYS;
using GARTEDOR.UtilityTools;
using Xunit;

namespace GARTEDOR.Tests
{
    public class SerializerTests
    {
        /// <summary>
        /// Identity holds &lt;, &amp; and &gt;, so the text must be escaped on write and unescaped
        /// on read. The time carries 345 ms, so a format that drops milliseconds fails the equality
        /// check. Message and DeptInfo stay unset so that null fields are covered.
        /// </summary>
        private static LoginResponse Sample()
        {
            LoginResponse r = new LoginResponse();
            r.Code = LoginResponse.CodeEnum.IsLoginIn;
            r.Identity = "tok<&>";
            r.ServerTime = new DateTime(2011, 7, 6, 15, 53, 12, 345);
            r.EmpInfo = new Employee { EmpNo = "001", EmpName = "张三" };
            r.UserViewsList = new UserViewsList();
            r.UserViewsList.Add(new UserViews { Module = "GoodsList", Action = "View" });
            r.UserViewsList.Add(new UserViews { Module = "StoIo", Action = "Save" });
            return r;
        }

        private static void AssertSample(LoginResponse r)
        {
            Assert.Equal(LoginResponse.CodeEnum.IsLoginIn, r.Code);
            Assert.Equal("tok<&>", r.Identity);
            Assert.Equal(new DateTime(2011, 7, 6, 15, 53, 12, 345), r.ServerTime);
            Assert.Null(r.Message);
            Assert.Null(r.DeptInfo);
            Assert.Equal("张三", r.EmpInfo.EmpName);
            Assert.Equal(2, r.UserViewsList.Count);
            Assert.Equal("StoIo", r.UserViewsList[1].Module);
            Assert.Equal("Save", r.UserViewsList[1].Action);
        }

        // What XmlSerializer writes (as Rpc sends it), XmlDeserializer reads back: nested object, list,
        // enum, date, special characters and null fields.
        [Fact]
        public void ObjectGraphRoundTrip()
        {
            // "Request" names the root element, and each object written under it comes back as one
            // entry of the list, so the sample is objects[0].
            XmlSerializer serializer = XmlSerializer.Create("Request");
            serializer.Serialize(Sample());
            using (XmlReader reader = XmlReader.Create(new StringReader(serializer.ToXml())))
            {
                List<object> objects = (List<object>)XmlDeserializer.Create(reader).Deserialize();
                AssertSample((LoginResponse)objects[0]);
            }
        }

        // The indented file form (settings, upgrade scripts) reads back through Deserialize(path).
        [Fact]
        public void FileRoundTrip()
        {
            // GetTempFileName already creates an empty file, and the finally block deletes it even
            // when an assertion fails.
            string path = Path.GetTempFileName();
            try
            {
                XmlSerializer.Serialize(Sample(), path);
                AssertSample((LoginResponse)XmlDeserializer.Deserialize(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        // A bill's lines read back hold no unsaved change (the till's 收货单 opened for 审核 asked 数据已经修改但还没有保存
        // on 关闭, as each line read was counted as added).
        [Fact]
        public void ListReadBackIsNotModified()
        {
            StoIoVO vo = new StoIoVO();
            vo.DetailList.Add(new StoIoDetail { GoodsId = "G1", Qty = 2 });
            XmlSerializer serializer = XmlSerializer.Create("Request");
            serializer.Serialize(vo);
            using (XmlReader reader = XmlReader.Create(new StringReader(serializer.ToXml())))
            {
                StoIoVO read = (StoIoVO)((List<object>)XmlDeserializer.Create(reader).Deserialize())[0];
                Assert.Equal("G1", read.DetailList[0].GoodsId);
                // False means that filling the list while reading did not record its lines as
                // changes.
                Assert.False(read.DetailList.IsModified);
            }
        }
    }
}
