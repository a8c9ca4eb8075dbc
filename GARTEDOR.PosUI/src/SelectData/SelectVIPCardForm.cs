/*
 * Dialog for picking a member card. Each query loads the whole member list, from the server when
 * online and from the local cache otherwise, then keeps the entries whose card number or name
 * match the typed key.
 */
using System.Collections;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.RPC.OffLine;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData;

namespace GARTEDOR.PosUI.SelectData
{
    /// <summary>
    /// 选择会员卡：在线查服务器的会员资料，离线查本机数据库
    /// </summary>
    public class SelectVIPCardForm : SelectGridForm
    {
        private readonly bool online;

        private SelectVIPCardForm(bool online)
            : base("选择会员卡", false, "VipNo", "会员卡号", "VipName", "会员名称", "VipTypeNameOfT", "会员类型", "VipIntegral", "可用积分")
        {
            this.online = online;
        }

        protected override IList Query(string key)
        {
            // Both sources are called with an empty string, and the key filtering happens
            // afterwards in this method.
            VipList list = online ? VipProxy.SelectWith("") : CacheForVIP.Select("");
            return Filter<Vip>(list, v => Like(key, v.VipNo, v.VipName));
        }

        public static bool Get(Form owner, out Vip vip)
        {
            // This overload always searches online.
            return Get(owner, true, out vip);
        }

        public static bool Get(Form owner, bool online, out Vip vip)
        {
            vip = null;
            using (SelectVIPCardForm form = new SelectVIPCardForm(online))
            {
                // On cancel, vip stays null and false is returned.
                if (form.ShowDialog(owner) != DialogResult.OK) return false;
                vip = (Vip)form.Selected;
                return true;
            }
        }
    }
}
