/*
 * Loads, edits and saves one company's VIP business settings. On load it fetches the settings for
 * the logged-in company and copies them into the held object, or gives that object a new key and
 * the company id when none are stored, then binds it so the designer's controls edit it directly.
 * Save first moves focus so pending edits reach the object, checks the conversion rate when the
 * integral-cash flag is set, then sends a save request and copies back the server's result.
 */
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.UtilityControls;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;
namespace GARTEDOR.VIPManageUI
{
    [ModuleInfo(ModuleName = "VIP管理.VIP业务参数", IsShowInMenu = true, IsPop = true, Image = "设置", ModuleType = ModuleTypes.Property)]
    public partial class VipParamConfigForm : SingleBaseForm
    {
        /// <summary>
        /// Only ever overwritten through Copy, so the binding made in BindUI keeps pointing at the
        /// same object.
        /// </summary>
        VipParamConfig config = new VipParamConfig();

        public VipParamConfigForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            try
            {

                VipParamConfig temp = VipParamConfigProxy.GetByCompanyId(Global.LoginInfo.CompInfo.ComId);
                // A null result means no stored settings yet, so a new record is started instead.
                if (temp != null)
                {
                    config.Copy(temp);
                }
                else
                {
                    config.PkId = Sequence.NewKey();
                    config.CompanyId = Global.LoginInfo.CompInfo.ComId;
                }
                BindUI();
            }
            catch (System.Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        void BindUI()
        {
            this.bindingSource.DataSource = this.config;
        }

        [MethodProperty(MethodName = "保存", Sequence = 1d)]
        void Save()
        {
            this.lblTitle.Focus(); //用于控件的值更新
            if (config.IsUseIntegralCash)
            {
                // A zero rate blocks the save only when integral cash is on; focus goes to the
                // rate field and nothing is sent.
                if (config.Integral2cashRate == 0)
                {
                    CommonTools.ShowWarning("请填写 积分金额换算率。");
                    base.Focus("Integral2cashRate");
                    return;
                }
            }

            Response<VipParamConfig> response = Rpc.Call<VipParamConfig>(new VipParamConfigRequest { Config = this.config, ActionMode = VipParamConfigRequest.ActionType.Save });
            if (response.IsDone)
            {
                // The server's returned settings replace the local ones, so the form reflects what
                // was actually stored; they are saved, so closing does not ask.
                this.config.Copy(response.Value);
                this.config.IsModified = false;
                CommonTools.ShowMsg("保存成功。");
            }
            else
            {
                // On failure the edits stay in config and IsModified is left unchanged.
                CommonTools.ShowError(response.Exception);
            }
        }
    }
}
