using System;
using System.Collections.Generic;
using GARTEDOR.CommonData;
using GARTEDOR.RPC;
using Xunit;

[assembly: RootModule(RootModuleName = "测试")]

namespace GARTEDOR.Tests
{
    [ModuleInfo(ModuleName = "列表", ModuleType = ModuleTypes.Report)]
    [ToolbarSequence(Actions = "查询,|,导出")]
    public class ModuleInfoTestForm
    {
    }

    public class CommonDataTests
    {
        // A remote file entry is asked for by the name given, so each entry of a folder is asked for by its own name.
        [Fact]
        public void RemoteFileInfoIsAskedForByName()
        {
            object transfer = Activator.CreateInstance(typeof(ModuleInfoAttribute).Assembly.GetType("GARTEDOR.CommonData.RemoteFile.FileTransfer"));
            using (RpcTests.OneShotServer server = new RpcTests.OneShotServer(delegate(object request)
            {
                return RpcTests.Answer(null, ResponseHeader.IsDone, ResponseHeader.IsNull);
            }))
            {
                Rpc.URL = server.Url;
                transfer.GetType().GetMethod("GetFileInfo").Invoke(transfer, new object[] { "/repository/a.txt" });
                Assert.Equal("/repository/a.txt", ((RemoteFileRequest)server.Received).fileName);
            }
        }

        // Amounts round half away from zero to the money digits of the business parameters.
        [Fact]
        public void RoundKeepsMoneyDigitsAndRoundsHalfUp()
        {
            Global.BizParamConfig.FormatMoneyPoint = 2;
            Assert.Equal(2.68, BizMathUtil.Round(2.675));
            Assert.Equal(-1.01, BizMathUtil.Round(-1.005));
            Global.BizParamConfig.FormatMoneyPoint = 0;
            Assert.Equal(3, BizMathUtil.Round(2.5));
        }

        // A bill dated before the month the system went live is refused with a reason.
        [Fact]
        public void BillBeforeStartMonthIsRefused()
        {
            Global.BizParamConfig.MonthlyCloseDate = "202403";
            string msg;
            Assert.False(StoBizUtil.IsMonthValidDate(new DateTime(2024, 2, 29), out msg));
            Assert.False(string.IsNullOrEmpty(msg));
        }

        [Fact]
        public void InOneMonthOfToday()
        {
            Assert.True(StoBizUtil.InOneMonth(Global.Now.AddDays(-20)));
            Assert.False(StoBizUtil.InOneMonth(Global.Now.AddDays(40)));
        }

        // Opening data is closed once the date is past the start month.
        [Fact]
        public void OpeningPeriodEndsAfterStartMonth()
        {
            Global.BizParamConfig.MonthlyCloseDate = "202403";
            Assert.False(BizDateUtil.IsValidDate(new DateTime(2024, 3, 31)));
            Assert.True(BizDateUtil.IsValidDate(new DateTime(2024, 4, 1)));
            Global.BizParamConfig.MonthlyCloseDate = "";
            Assert.False(BizDateUtil.IsValidDate(new DateTime(2030, 1, 1)));
        }

        // Modules of an assembly marked with a root module are found with the root prefixed
        // and the toolbar order of their class.
        [Fact]
        public void AnalyseFindsModulesOfRootAssembly()
        {
            ModuleInfoAnalyse.Instance.Analyse(typeof(ModuleInfoTestForm).Assembly.Location);
            ModuleInfo info = ModuleInfoAnalyse.Instance.GetModuleInfoByClassName(typeof(ModuleInfoTestForm).FullName);
            Assert.NotNull(info);
            Assert.Equal("测试.列表", info.ModuleName);
            Assert.Equal("查询,|,导出", info.ActionsSequence);
            Assert.Contains(ModuleInfoAnalyse.Instance.RootModuleList, r => r.RootModuleName == "测试");
        }

        // Window-kind module types always apply; feature types need the feature.
        [Fact]
        public void ModulesOfUnusedFeaturesAreRemoved()
        {
            List<ModuleInfo> list = new List<ModuleInfo>
            {
                new ModuleInfo { ModuleName = "报表", ModuleType = ModuleTypes.Report, ModuleTypeExclude = ModuleTypes.NotPlugInApp },
                new ModuleInfo { ModuleName = "珠宝", ModuleType = ModuleTypes.Jewelry }
            };
            ModuleInfo.RemoveUseless(ref list, Global.ModuleType);
            Assert.Single(list);
            Assert.Equal("报表", list[0].ModuleName);
        }
    }
}
