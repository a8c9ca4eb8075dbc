using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Db4objects.Db4o;
using GARTEDOR.DO;
using GARTEDOR.LocalDataAcceess;
using GARTEDOR.LocalDataAccess;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.OffLine;
using GARTEDOR.RPC.OffLine.Downloader;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.RPC.SYS;
using GARTEDOR.UtilityTools;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// The till's local data: the SQLite copy made by SQLiteManager in the start-up folder's data folder, filled by the
    /// downloaders, and the db4o file of offline bills.
    /// </summary>
    public class LocalDataTests : IDisposable
    {
        private readonly string customer = "t" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public LocalDataTests()
        {
            new SQLiteManager(customer);
        }

        public void Dispose()
        {
            DatasourceContext.CloseTransaction();
            File.Delete(DatasourceContext.DBPath);
        }

        // The offline sign-in looks the employee up by number and compares the MD5 of the typed password.
        [Fact]
        public void OffLineSignInFindsEmployeeByNumber()
        {
            EmployeeDO.insertNoVersion(new Employee { EmpId = "E1", ComId = "C1", EmpNo = "1001", EmpName = "张三", Password = Security.MD5("123") });

            Employee emp = CacheForEmp.GetEmployeeByNo("1001");
            Assert.Equal("张三", emp.EmpName);
            Assert.Equal(Security.MD5("123"), emp.Password);
            Assert.Null(CacheForEmp.GetEmployeeByNo("1002"));
        }

        private static Brand Brand(string id, string name, DateTime version)
        {
            return new Brand { BrandId = id, BrandNo = id, BrandName = name, CompanyId = "C1", Version = version };
        }

        private static ServerResponse BrandAnswer(params Brand[] brands)
        {
            string xml = RpcTests.Write(new BrandList((IEnumerable<Brand>)brands));
            return RpcTests.Answer(Convert.ToBase64String(ZipUtil.GZip(Encoding.UTF8.GetBytes(xml))), ResponseHeader.IsDone, ResponseHeader.IsObject);
        }

        // An empty table takes everything; the next run asks only for versions above the newest local one and upserts them.
        [Fact]
        public void DownloaderLoadsAllThenNewerVersions()
        {
            DateTime v1 = new DateTime(2020, 1, 1, 10, 0, 0), v2 = new DateTime(2020, 1, 2, 10, 0, 0);
            BrandLoader loader = new BrandLoader("C1");
            using (RpcTests.OneShotServer server = new RpcTests.OneShotServer(delegate(object request)
            {
                return BrandAnswer(Brand("B1", "甲", v1), Brand("B2", "乙", v2));
            }))
            {
                Rpc.URL = server.Url;
                loader.Execute();
            }
            Assert.Equal(2, BrandDO.count(""));

            using (RpcTests.OneShotServer server = new RpcTests.OneShotServer(delegate(object request)
            {
                return BrandAnswer(Brand("B2", "乙二", v2.AddDays(1)), Brand("B3", "丙", v2.AddDays(1)));
            }))
            {
                Rpc.URL = server.Url;
                loader.Execute();
                Assert.Contains("version > '2020-01-02 10:00:00.000'", Convert.ToString(((ProxyRequest)server.Received).Params["p0"]));
            }
            Assert.Equal(3, BrandDO.count(""));
            Assert.Equal("乙二", BrandDO.get("B2").BrandName);
            Assert.Equal(v2.AddDays(1), BrandDO.maxVersion(""));
            Assert.Equal(1, LocalTableUpdatetimeDO.get("pub_brand").IsInitial);
        }

        // A downloaded deletion record for pub_barcode removes that barcode from the local copy.
        [Fact]
        public void DeletedBarcodeIsRemovedFromLocalCopy()
        {
            BarcodeDO.insertNoVersion(new Barcode { BarcodeId = "BC1", GoodsId = "G1", BarcodeNo = "690001", Color = "01", SizeValue = "M", CreatedBy = "E1" });
            BillDeleted item = new BillDeleted { BillId = "BC1", TableName = "pub_barcode", DeletedTime = DateTime.Now };
            new BillDeletedLoader("C1").Save(new List<BillDeleted> { item }, true);

            Assert.Null(BarcodeDO.get("BC1"));
            Assert.Equal(1, BillDeletedDO.get("BC1").LocalDeleted);
        }

        // A bill saved offline goes to the db4o file and is found again by number, also from the file alone.
        [Fact]
        public void OffLineBillStoredAndReadBack()
        {
            StoIoVO vo = new StoIoVO { BillId = "R1", BillNo = "LS2020010100000007" };
            vo.DetailList.Add(new StoIoDetail { GoodsId = "G1", Qty = 2 });
            Single<OffLineDBForBiz>.Instance.Initailze(customer);
            Assert.True(Single<OffLineDBForBiz>.Instance.Store(vo));

            Assert.Equal("R1", CacheForStoIoVO.GetStoIoVOByBillNo("LS2020010100000007").BillId);
            Assert.Equal("LS2020010100000007", CacheForStoIoVO.MaxBillNo());
            string file = Path.Combine(Path.GetDirectoryName(typeof(OffLineDBForBiz).Assembly.Location), "Data", customer + "-" + OffLineDBForBiz.KEY);
            StoIoVO read = Db4oFactory.OpenFile(Db4oFactory.Configure(), file).Query<StoIoVO>()[0];
            Assert.Equal("G1", read.DetailList[0].GoodsId);
            File.Delete(file);
        }

        // The highest number kept offline is a bill's return bill number: that number is the largest, not the bill's own.
        [Fact]
        public void MaxBillNoIsTheReturnBillNoThatRanksHighest()
        {
            Single<OffLineDBForBiz>.Instance.Initailze(customer);
            Single<OffLineDBForBiz>.Instance.Store(new StoIoVO { BillId = "R1", BillNo = "LS2020010100000003", ReturnBillNo = "LS2020010100000009" });
            Single<OffLineDBForBiz>.Instance.Store(new StoIoVO { BillId = "R2", BillNo = "LS2020010100000005" });

            Assert.Equal("LS2020010100000009", CacheForStoIoVO.MaxBillNo());
            File.Delete(Path.Combine(Path.GetDirectoryName(typeof(OffLineDBForBiz).Assembly.Location), "Data", customer + "-" + OffLineDBForBiz.KEY));
        }
    }
}
