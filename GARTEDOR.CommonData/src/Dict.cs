/*
 * Shared UI enums and two small interfaces: price view kinds, separator position, form state, form
 * show and invoke modes, stock data source, collection change kinds, numbered action codes and the
 * module feature flags that Global.ModuleType combines. Many enums add extra names that are
 * aliases of a base member. An alias has the same value as its base member, so a comparison cannot
 * tell the two apart.
 */
using System;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 查看成本价格,批发价格枚举
    /// </summary>
    public enum ViewTypes
    {
        /// <summary>
        /// 成本价格
        /// </summary>
        Cost = 0,
        /// <summary>
        /// 批发价格
        /// </summary>
        WholesalePrice = 1,
        // 其他名称：成本/采购价格类视图同 Cost，销售价格同 WholesalePrice
        Hidden = Cost, Tag = Cost, Browse = Cost, Column = Cost, ColumnView = Cost, Sensitive = Cost,
        HiddenSensitive = Cost, Normal = Cost, None = Cost, OpenOrHide = Cost,
        /// <summary>
        /// Plain is the only alias of WholesalePrice (1). Every other extra name above equals Cost
        /// (0), so default(ViewTypes) and all of those names compare equal to Cost.
        /// </summary>
        Plain = WholesalePrice,
    }

    public enum SeparatePos
    {
        None,       //无
        Before,     //前分割
        After,	    //后分割
        /// <summary>
        /// None, Before and After take 0, 1 and 2 by implicit numbering. All five extra names equal
        /// Before, and nothing aliases After, so a check for Before also matches StartNewGroup.
        /// </summary>
        Top = Before, First = Before, Front = Before, Start = Before, StartNewGroup = Before
    }

    /// <summary>
    /// Every alias below equals View (2), including Modify and EditData. A test for Edit (3) is
    /// therefore false for Modify.
    /// </summary>
    public enum FormStateType
    {
        None = 0,
        All = 1,
        View = 2,
        Edit = 3,
        New = 4,
        Undefined = 5,
        // 其他名称：查看状态下的动作同 View
        Normal = View, Browsed = View, ViewMode = View, LOAD = View, Modify = View, Account = View, EditData = View
    }

    /// <summary>
    /// Contract for a subsystem's main window. Global.ExecutingFormDic stores implementations keyed
    /// by Global.SubSystemType, and Global.ExecutingForm holds one of them.
    /// </summary>
    public interface IMainForm
    {
        void ShowPopForm(System.Windows.Forms.Form destForm);

        void MinimizeForm();

        #region property
        bool IsWatchIdle
        {
            get;
        }
        int LoginTimes
        {
            get;
            set;
        }

        Global.SubSystemType SystemType
        {
            get;
        }

        Type InstanceType
        {
            get;
        }

        FormList FormList
        {
            get;
        }

        int OpenFormsCount
        {
            get;
        }
        #endregion
    }

    /// <summary>
    /// 弹出窗口方式
    /// </summary>
    public enum FormShowMode
    {
        None = 0,
        Normal = 1,
        Pop = 2
    }

    public enum FormInvokeMode
    {
        CreateNew = 0,
        OnlyInvoke = 1
    }

    /// <summary>
    /// 数量分类： 
    /// 系统计算(System)
    /// 人工录入(Manual)
    /// </summary>
    public enum StockDataDict
    {
        /// <summary>
        /// System is 0 and Manual is 1 by implicit numbering, so an unset field of this type reads
        /// as System.
        /// </summary>
        System,
        Manual
    }

    public enum CollectionChangedType
    {
        Insert, Delete,
        /// <summary>
        /// Add equals Insert (0) and Remove equals Delete (1), so handlers see only two distinct
        /// values.
        /// </summary>
        Add = Insert, Remove = Delete
    }

    /// <summary>
    /// Codes are grouped by hundreds: 0–7 for flow, 101–124 for record and list actions, and
    /// 201–210 for editing. Del (104) and Delete (105) are different values, as are New, Add and
    /// Insert (101–103), so each spelling must be matched separately.
    /// </summary>
    public enum ActionDict
    {
        //流程
        None = 0,

        OK = 1,

        Close = 2,

        CloseForm = 3,

        Reset = 4,

        MoreOption = 5,

        Run = 6,

        Load = 7,

        New = 101,

        Add = 102,

        Insert = 103,

        Del = 104,

        Delete = 105,

        Modify = 106,

        Query = 107,

        View = 108,

        Export = 109,

        Print = 110,

        Report = 111,

        Import = 112,

        Audit = 113,

        AntiAudit = 114,

        Transfer = 115,

        Select = 116,

        EndCase = 117,

        Sort = 118,

        First = 119,

        Prior = 120,

        Next = 121,

        Last = 122,

        Refresh = 123,

        RefreshData = 124,

        Save = 201,

        SaveAs = 202,

        Cancel = 203,

        AddCol = 204,

        DelCol = 205,

        AddRow = 206,

        DelRow = 207,

        ScanBarcode = 208,
        /// <summary>
        /// 批量修改
        /// </summary>
        Update = 209,
        /// <summary>
        /// 导入盘点 的枚举
        /// </summary>
        ImportStockCheck = 210
    }

    /// <summary>
    /// Values are single bits so they can be combined; none is a bit of its own rather than zero,
    /// so none is not the empty set.
    /// </summary>
    [Flags]
    public enum ModuleTypes
    {
        /// <summary>
        /// all is 1 rather than 0, so it is a real bit that can be tested with (value &amp; all) !=
        /// 0.
        /// </summary>
        all = 1,
        hasColor = 2,
        hasSize = 4,
        hasProperty1 = 8,
        hasFranchisee = 16,
        hasConsignment = 32,
        hasRetail = 64,
        hasVip = 128,
        hasWholesale = 256,
        hasVipAddMoney = 512,
        hasVipExchangeGoods = 1024,
        hasJewelry = 2048,
        hasSqn = 4096,
        /// <summary>
        /// The fourteen feature bits from all to hasK3 sum to 16383. Even a value with every
        /// feature set stays below none (16384), so a built value never equals the not-built
        /// marker.
        /// </summary>
        hasK3 = 8192,
        /// <summary>
        /// Global uses this value as the marker that the module flags have not been built yet.
        /// </summary>
        none = 16384,

        // 模块与动作上使用的其他名称。与功能有关的取对应的功能位，尺码横排等打印格式取 hasSize；
        // 只描述窗口种类的名称取 all（总是显示）；用于排除的名称取 none（从不排除）。
        Jewelry = hasJewelry,
        Wholesale = hasWholesale,
        Retail = hasRetail,
        /// <summary>
        /// SupperCommerceVersion and Standard equal hasSize (4), while Jewelry, Wholesale and
        /// Retail equal their own feature bits.
        /// </summary>
        SupperCommerceVersion = hasSize,
        Standard = hasSize,
        /// <summary>
        /// These three equal none, a bit that the ModuleType getter never ORs into the value it
        /// builds.
        /// </summary>
        NotPlugInApp = none,
        ViewForm = none,
        EditorForm = none,
        /// <summary>
        /// Every name from here on equals all (1), which Global.ModuleType always includes. Note
        /// that None here is all, not none.
        /// </summary>
        AboveForm = all, AddRule = all, AnalyseReport = all, aux = all, Base = all, BaseInformation = all,
        BasicInfo = all, BillEdit = all, Common = all, DefaultEdit = all, Detail = all, Edit = all,
        ForBill = all, Form = all, form = all, InnerModule = all, List = all, ListForm = all,
        Modeless = all, None = all, Other = all, Override = all, PosModule = all, Property = all,
        Query = all, Report = all, Reported = all, ReportExport = all, ReportSelection = all,
        SalesRetail = all, SalesRptForm = all, Stock = all, SubForm = all, Table = all, WinForm = all
    }


    public interface IEnableBarcode
    {
        void SetColumnVisible();

    }

}
