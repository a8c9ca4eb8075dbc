/*
 * Lets the user pick one of seven DevExpress skins with a button, applies it to the whole
 * application, records it on the current user and saves it through an RPC call. OnLoad links each
 * button to its skin name and gives all of them one shared click handler. The handler finds the
 * clicked button's skin, does nothing if that skin is already active, and shows an error if the
 * server call fails.
 */
#region 引入命名空间
using System.Collections.Generic;
using DevExpress.LookAndFeel;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
#endregion

namespace GARTEDOR.PosUI.Sys
{
    /// <summary>
    /// 变换风格
    /// </summary>
    [ModuleInfo(ModuleName = "销售管理.变换风格", IsShowInMenu = false, IsPop = true, IsPrivilege = false, Image = "变换风格")]
    public partial class SkinSettingForm : SingleBaseForm
    {
        /// <summary>
        /// Null when the opening form is not a MenuForm.
        /// </summary>
        private MenuForm mainForm;

        private Dictionary<DevExpress.XtraEditors.SimpleButton, string> buttonSkinNameMap = new Dictionary<DevExpress.XtraEditors.SimpleButton, string>();

        #region 构造

        public SkinSettingForm(FormParam formParm)
        {
            InitializeComponent();

            this.mainForm = formParm.SourceForm as MenuForm;
        }

        #endregion 构造

        #region 控件注册加载

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // Each button may appear only once, because Add throws on a repeated key.
            buttonSkinNameMap.Add(btnBlack, "Black");
            buttonSkinNameMap.Add(btnBlue, "Blue");
            buttonSkinNameMap.Add(btnCaramel, "Caramel");
            buttonSkinNameMap.Add(btnIMaginary, "iMaginary");
            buttonSkinNameMap.Add(btnLilian, "Lilian");
            buttonSkinNameMap.Add(btnMoneyTwins, "Money Twins");
            buttonSkinNameMap.Add(btnTheAsphaltWorld, "The Asphalt World");
            foreach (var btn in buttonSkinNameMap.Keys)
            {
                btn.Click += new System.EventHandler(this.ButtonOnClick);
            }
        }

        private void ButtonOnClick(object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;
            string skinName;
            // Only buttons added in OnLoad get this handler, so the lookup finds the clicked
            // button.
            if (buttonSkinNameMap.TryGetValue(btn, out skinName))
            {
                // An ordinal, case-sensitive comparison, so clicking the active skin again sends
                // no update.
                if (!string.Equals(skinName, UserLookAndFeel.Default.SkinName))
                {
                    // The skin is applied and stored on Global.User before the RPC, so it stays in
                    // effect for this session even if saving fails.
                    UserLookAndFeel.Default.SetSkinStyle(skinName);
                    Global.User.SkinName = skinName;

                    var result = Rpc.Call<bool>(new EmployeeRequest()
                    {
                        EmpId = Global.User.EmpId,
                        SkinName = Global.User.SkinName,
                        Action = EmployeeRequest.ActionType.UpdateSkin
                    });
                    if (!result.IsDone)
                    {
                        CommonTools.ShowError(result.Exception);
                    }
                }
            }
        }

        #endregion
    }
}
