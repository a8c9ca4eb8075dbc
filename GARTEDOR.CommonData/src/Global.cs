/*
 * Holds the client's process-wide session as static members: login state and response, user,
 * department, shop, shift record, subsystem type, business parameters, cached module flags and a
 * server-clock offset. Login stores the response, sets Rpc.ClientIdentity and then raises
 * restartEvent; Logout clears those values without raising anything. The Shop and RtlShiftRecord
 * setters raise their change events synchronously on every assignment. ModuleType builds its flags
 * lazily from bizParamConfig and keeps them until Login resets them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.SYS;
using GARTEDOR.UtilityTools;
using log4net;
using System.Drawing;

/*
 * Global的引用即不要引用其他非常规系统类
 */

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// Process-wide session state shared by every form: login, current shop, settings and feature
    /// flags.
    /// </summary>
    public static class Global
    {
        private static bool showDialog = true;
        private static bool hasLogin = false;
        /// <summary>
        /// Starts as none, the marker that tells ModuleType to build the flags on the next read.
        /// </summary>
        private static ModuleTypes moduleType = ModuleTypes.none;
        private static bool isSlientUpgradeStarting = false;
        /// <summary>
        /// Equals int.MinValue + 1, the value used here to mark a grid's new-item row handle.
        /// </summary>
        public static readonly int GridViewNewRowHandle = -2147483647;
        /// <summary>
        /// Keyed by subsystem, so each subsystem holds at most one main form. It is separate from
        /// ExecutingForm, and neither updates the other.
        /// </summary>
        public static Dictionary<SubSystemType, IMainForm> ExecutingFormDic = new Dictionary<SubSystemType, IMainForm>();
        public delegate void RestartHandler(object sender, System.EventArgs e);

        /// <summary>
        /// Only Login raises this event, and it passes null for both the sender and the arguments.
        /// </summary>
        public static event RestartHandler restartEvent;

        /// <summary>
        /// The field is readonly and the BizParamConfig getter returns this same instance. Any
        /// parameter change must therefore go into this object, and HasJewelry, HasSqn and
        /// K3ConnectionString see the change on their next read.
        /// </summary>
        private static readonly BizParamConfig bizParamConfig = new BizParamConfig();

        public static bool ShowDialog
        {
            get { return showDialog; }
            set { showDialog = value; }
        }

        public static bool HasLogin
        {
            get { return hasLogin; }
            set { hasLogin = value; }
        }

        /// <summary>
        /// HasJewelry and HasSqn read the parameter on every call, unlike ModuleType, which caches.
        /// </summary>
        public static bool HasJewelry
        {
            get
            {
                return Global.bizParamConfig.HasJewelryB;
            }
        }

        public static bool HasSqn
        {
            get
            {
                return Global.bizParamConfig.HasSqnBool;
            }
        }

        /// <summary>
        /// The flags are built once from the business parameters and cached; Login resets the cache
        /// to none so the next read rebuilds it.
        /// </summary>
        public static ModuleTypes ModuleType
        {
            get
            {
                if (moduleType != ModuleTypes.none)
                {
                    return moduleType;
                }

                // Starts from all so every module marked with the all flag always passes the
                // filter, whatever else is enabled.
                ModuleTypes serverModuleType = ModuleTypes.all;
                // Each integer parameter adds its bit only when it equals exactly 1. For example,
                // IsUseColor = 1 and IsUseSizevalue = 1 with everything else off gives all |
                // hasColor | hasSize = 1 + 2 + 4 = 7.
                if (bizParamConfig.IsUseColor == 1)
                {
                    serverModuleType |= ModuleTypes.hasColor;
                }

                if (Global.bizParamConfig.IsUseSizevalue == 1)
                {
                    serverModuleType |= ModuleTypes.hasSize;
                }

                if (Global.bizParamConfig.IsUseProperty1 == 1)
                {
                    serverModuleType |= ModuleTypes.hasProperty1;
                }

                if (Global.bizParamConfig.HasConsignment == 1)
                {
                    serverModuleType |= ModuleTypes.hasConsignment;
                }

                if (Global.bizParamConfig.HasFranchisee == 1)
                {
                    serverModuleType |= ModuleTypes.hasFranchisee;
                }

                if (Global.bizParamConfig.HasVip == 1)
                {
                    serverModuleType |= ModuleTypes.hasVip;
                }

                if (Global.bizParamConfig.HasRetail == 1)
                {
                    serverModuleType |= ModuleTypes.hasRetail;
                }

                if (Global.bizParamConfig.HasWholesale == 1)
                {
                    serverModuleType |= ModuleTypes.hasWholesale;
                }
                // The last three checks read boolean properties instead of comparing integers with
                // 1.
                if (Global.bizParamConfig.HasJewelryB)
                {
                    serverModuleType |= ModuleTypes.hasJewelry;
                }

                if (Global.bizParamConfig.HasSqnBool)
                {
                    serverModuleType |= ModuleTypes.hasSqn;
                }

                if (Global.bizParamConfig.HasK3Bool)
                {
                    serverModuleType |= ModuleTypes.hasK3;
                }
                // If the parameters change without a new Login, the cached flags stay stale.
                moduleType = serverModuleType;

                return moduleType;
            }
        }

        /// <summary>
        /// Offline, NeedDownload and NeedOfflineDB read SystemType, whereas ProjectPurview reads
        /// StartUpSystem; the two can hold different values.
        /// </summary>
        public static bool Offline
        {
            get
            {
                return SystemType == SubSystemType.POSOffline;
            }
        }

        public static bool NeedDownload
        {
            get
            {
                return SystemType == SubSystemType.POS;
            }
        }

        public static bool NeedOfflineDB
        {
            get
            {
                return (SystemType == SubSystemType.POS) || (SystemType == SubSystemType.POSOffline);
            }
        }

        public static bool IsSlientUpgradeStarting
        {
            get
            {
                return isSlientUpgradeStarting;
            }
            set
            {
                isSlientUpgradeStarting = value;
            }
        }

        public static string ProjectPurview
        {
            get
            {
                // MainUI, SysManagerUI and UuUI share one purview name; POS and offline POS share
                // another.
                switch (Global.StartUpSystem)
                {
                    // NoName and WholeSale have no case and fall to the default.
                    case SubSystemType.MainUI: 
                        return "GARTEDOR.MainUI";
                    case SubSystemType.POS:
                    case SubSystemType.POSOffline:
                        return "GARTEDOR.PosUI";
                    case SubSystemType.SysManagerUI:
                    case SubSystemType.UuUI:
                        return "GARTEDOR.MainUI";
                    default:
                        return "未知";
                }
            }
        }

        /// <summary>
        /// Set by callers; nothing in this class assigns it.
        /// </summary>
        public static IMainForm ExecutingForm { get; set; }

        public static SubSystemType SystemType { get; set; }

        /// <summary>
        /// Implicit values run 0–6, from NoName to WholeSale. Aliases compare equal to their base,
        /// so SystemType = Shop makes NeedDownload true, just as POS does.
        /// </summary>
        public enum SubSystemType
        {
            NoName,
            MainUI,		
            POS,		
            POSOffline, 
            SysManagerUI,
            UuUI,
            /// <summary>
            /// 批发系统（本程序没有单独的批发子系统）
            /// </summary>
            WholeSale,
            // 其他名称：后台、前台(POS/店铺)、离线前台、调整工具、UU 系统各取同一个值
            MainSystem = MainUI, BackendSystem = MainUI, Erp = MainUI, BOS = MainUI, SaleSystem = MainUI,
            PosSale = POS, PosSystem = POS, Pos = POS, POS系统 = POS, POSSHOP = POS, Shop = POS, LOWPOS = POS,
            IntegratedSystem = POS, CSPlantform = POS, P0301 = POS, TerminalSale = POS, StoreManage = POS,
            RetailStore = POS, 门对门管理系统 = POS,
            ShopMonitor = POSOffline,
            AdjustmentTool = SysManagerUI,
            UUSystem = UuUI
        }

        /// <summary>
        /// A plain field that defaults to NoName, separate from the SystemType property.
        /// </summary>
        public static SubSystemType StartUpSystem = SubSystemType.NoName;

        public static bool IsDevelopMode = false;

        /// <summary>
        /// 只在服务端程序中使用的模块类型；客户端的 ModuleType 不含它，用于排除时从不排除
        /// </summary>
        public const ModuleTypes ServerAppTypes = ModuleTypes.none;


        public static VersionInfo VersionInfo;

        /// <summary>
        /// Reads version.config from the executable's folder and, when the file is absent, fills in
        /// fixed defaults instead. Call it before reading VersionInfo, which is null until then.
        /// </summary>
        public static void LoadVersionInfo()
        {
            string versionFilePath = Path.Combine(Application.StartupPath, "version.config");

            if (File.Exists(versionFilePath))
            {
                // If the file does not deserialize to VersionInfo, the as cast leaves VersionInfo
                // null rather than falling back to the defaults below.
                VersionInfo = XmlDeserializer.Deserialize(versionFilePath) as VersionInfo;
            }
            else
            {
                VersionInfo = new VersionInfo();
                VersionInfo.VersionId = "20080731_1830";
                VersionInfo.ProjectId = "GARTEDOR.EShang"; //GARTEDOR.EShang-e商
                VersionInfo.ProjectName = "e商连锁商业平台";
            }
        }

        /// <summary>
        /// Plain fields set from outside. Among them, Login assigns only LoginInfo and AspCustomer.
        /// </summary>
        public static int MachineId;
        public static AspCustomer AspCustomer;

        public static Employee User;
        public static Dept Dept;

        public static LoginResponse LoginInfo;

        public static VipParamConfig VipParamConfig;

        public static AspModuleExpList ModuleExpList;

        public static RetailBillPrint RetailBillPrint;

        /// <summary>
        /// 业务参数配置
        /// </summary>
        public static BizParamConfig BizParamConfig
        {
            get
            {
                return bizParamConfig;
            }
        }

        /// <summary>
        /// lastServerTime stays at DateTime.MinValue until Now is assigned, and the getter uses
        /// that value to mean no server time is known.
        /// </summary>
        static DateTime lastServerTime;
        static DateTime lastLocalTime;

        /// <summary>
        /// 根据用户登录时的时间差，
        /// 实时更新服务器时间
        /// </summary>
        public static DateTime Now
        {
            get
            {
                // Before any assignment, the local clock is returned as is.
                if (lastServerTime == DateTime.MinValue)
                    return DateTime.Now;

                // Adds the local time elapsed since the last set to the server time. For example,
                // if the server sent 10:00:00 when the local clock read 09:58:00, a read 30 s
                // later returns 10:00:30.
                return lastServerTime.AddMilliseconds(DateTime.Now.Subtract(lastLocalTime).TotalMilliseconds);
            }
            set
            {
                // Takes the local reference at assignment, so the offset covers only the time
                // after this set.
                lastLocalTime = DateTime.Now;
                lastServerTime = value;
            }
        }

        /// <summary>
        /// The cached module flags are cleared before restart handlers run, so handlers see flags
        /// rebuilt for the new login.
        /// </summary>
        public static void Login(LoginResponse login)
        {
            moduleType = ModuleTypes.none;
            System.Console.WriteLine("Global.Login...");
            HasLogin = true;
            LoginInfo = login;
            AspCustomer = login.AspCustomer;
            // The identity is in place before the event fires, so RPC calls made by the handlers
            // carry the new login.
            Rpc.ClientIdentity = login.Identity;
            if (restartEvent != null)
            {
                // Handlers run synchronously, before Login returns.
                restartEvent(null, null);
            }
        }

        /// <summary>
        /// Logout raises no restart event and leaves the module flag cache, the user, the
        /// department and the shop as they are.
        /// </summary>
        public static void Logout()
        {
            System.Console.WriteLine("Global.Logout...");
            HasLogin = false;
            LoginInfo = null;
            AspCustomer = null;
            Rpc.ClientIdentity = null;
        }

        /// <summary>
        /// Logger named "Global", shared by every caller of this class.
        /// </summary>
        public static readonly ILog Logger = LogManager.GetLogger("Global");

        public delegate void RtlShiftRecordChangedHandler(RtlShiftRecord record);

        private static RtlShiftRecord _rtlShiftRecord;
        public static event RtlShiftRecordChangedHandler RtlShiftRecordChanged;
        public static RtlShiftRecord RtlShiftRecord
        {
            set
            {
                // The event fires on every assignment, including null or an unchanged value.
                _rtlShiftRecord = value;
                if (RtlShiftRecordChanged != null) RtlShiftRecordChanged(_rtlShiftRecord);
            }
            get { return _rtlShiftRecord; }
        }

        private static Warehouse _shop;

        /// <summary>
        /// 当前登录店铺
        /// </summary>
        public static Warehouse Shop
        {
            get { return _shop; }
            set
            {
                // As with RtlShiftRecord, subscribers run before the setter returns, for any value
                // including null.
                _shop = value;
                if (ShopChanged != null) ShopChanged(_shop);
            }
        }

        public delegate void ShopChangedHandler(Warehouse shop);

        public static event ShopChangedHandler ShopChanged;

        /// <summary>
        /// Created once with the class. Nothing here clears it, including Logout.
        /// </summary>
        public static ModCollectionList ModCollectionList = new ModCollectionList();

        public static bool IsTryAppUser = false;
        public static bool IsUpgrade = false;

        public static bool LocalQuery = false;

        public static bool LocalQueryStock = false;
        public static float MonitorSizeMultiple
        {
            get
            {
                // Screen width relative to 1024 pixels, e.g. 1280 wide gives 1.25.
                return SystemInformation.PrimaryMonitorSize.Width / 1024.0f;
            }
        }

        public static Font NewSmallMonitorSizeFont(Font oldFont)
        {
            // Always Tahoma, one point smaller than the source font; a font of size 1 or less
            // gives a non-positive size.
            return new Font("Tahoma", oldFont.Size - 1);
        }

        /// <summary>
        /// Small, Normal and Big are 0–2, and every alias equals Small, including Medium and
        /// Width1024. MonitorSize defaults to Normal and is not derived from MonitorSizeMultiple
        /// here.
        /// </summary>
        public enum MonitorSizeType
        {
            Small,
            Normal,
            Big,
            // 其他名称：各种小屏、窄屏都同 Small
            小 = Small, 小屏 = Small, SmallSize = Small, S800X600 = Small, s10N800_600 = Small, Size800 = Small,
            Width800 = Small, Width1024 = Small, SINGLE_17 = Small, Medium = Small, seven_twenty_four = Small,
        }
        public static MonitorSizeType MonitorSize = MonitorSizeType.Normal;

        public static PosConfig PosConfig;

        public static PosAutoRemindConfig PosAutoRemindConfig;

        public static string K3ConnectionString
        {
            get
            {
                // Rebuilt from the current parameters on every read, with the connection timeout
                // fixed at 5.
                string str = "data source={0}; initial catalog={1}; user id={2};password={3};connection timeout=5";
                // The password is placed into the string as is; values containing ';' or '=' would
                // alter the connection string.
                str = string.Format(str, BizParamConfig.K3DbServer, BizParamConfig.K3DbDatabase, BizParamConfig.K3DbUser, BizParamConfig.K3DbPassword);
                return str;
            }
        }

        /// <summary>
        /// Plain fields that this class never writes.
        /// </summary>
        public static string LastLoadModuleName;
        public static string LastLoadMethodName;
    }
}
