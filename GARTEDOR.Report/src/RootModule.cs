using GARTEDOR.CommonData;

// 模块发现（ModuleInfoAnalyse）凭此特性找到本程序集中的模块；模块名不以此开头的，放在本根模块之下
[assembly: RootModule(RootModuleName = "报表统计", Sequence = 8, IsPosCanFind = true)]
