/*
 * A button editor that finds goods by number. The button opens a picker, and pressing Enter or
 * leaving with changed text looks the number up for the user's company. Every outcome goes through
 * SetGoods, which stores the goods, writes Tag and Text according to TagIsId and ShowGoodsName,
 * resets the remembered text and raises GoodsChanged. The button and key handlers are attached in
 * OnLoaded, while Enter and Leave are attached in the constructor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 商品编号输入框：按钮打开选择商品窗口，输入编号回车或离开时按编号取商品。
    /// Tag 为 GoodsId（TagIsId 为 false 时为 GoodsNo），文字为编号（ShowGoodsName 时为名称）。
    /// </summary>
    public class GoodsButtonEdit : GARTEDOR.UtilityControls.ButtonEditEx
    {
        private string oldText = "";
        private bool showGoodsName = false;
        private bool tagIsId = true;
        private Goods goods;

        public delegate void GoodsChangedHandler(GoodsButtonEdit sender);
        public event GoodsChangedHandler GoodsChanged;

        public GoodsButtonEdit()
        {
            // oldText holds the text at entry, so Leave can tell whether the user typed anything.
            Enter += delegate { oldText = Text; };
            Leave += delegate
            {
                // When names are shown, the text is not a number, so no lookup is made; unchanged
                // text also skips the lookup and its warning.
                if (!string.Equals(Text, oldText) && !showGoodsName) SetGoodsNo(Text);
            };
        }

        public GoodsButtonEdit(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// 当前商品；未选或编号不存在时为 null
        /// </summary>
        [Browsable(false)]
        public Goods Goods
        {
            get { return goods; }
        }

        [DefaultValue(false)]
        [Description("设置控件是否显示商品名称，默认为显示商品编号。")]
        public bool ShowGoodsName
        {
            get { return showGoodsName; }
            set { showGoodsName = value; }
        }

        [DefaultValue(true)]
        [Description("设置控件的Tag属性是否为GoodsId，默认为GoodsId。")]
        public bool TagIsId
        {
            get { return tagIsId; }
            set { tagIsId = value; }
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            // Removing each handler before adding it keeps exactly one of each if OnLoaded runs
            // more than once.
            ButtonClick -= GoodsButtonEdit_ButtonClick;
            ButtonClick += GoodsButtonEdit_ButtonClick;
            KeyDown -= GoodsButtonEdit_KeyDown;
            KeyDown += GoodsButtonEdit_KeyDown;
        }

        private void GoodsButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Goods obj;
            // A cancelled picker leaves the current goods and text untouched.
            if (SelectGoodsForm.Get(out obj)) SetGoods(obj);
        }

        private void GoodsButtonEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter && !showGoodsName) SetGoodsNo(Text);
        }

        /// <summary>
        /// 按编号取商品；空编号或取不到时清空
        /// </summary>
        private void SetGoodsNo(string goodsNo)
        {
            Goods obj = null;
            if (!string.IsNullOrEmpty(goodsNo))
            {
                try
                {
                    // On an exception the error is shown and obj stays null, so the warning below
                    // is shown as well and the control is cleared.
                    obj = GoodsProxy.GetWithByGoodsNoAndCompanyId(goodsNo, Global.User.ComId);
                }
                catch (Exception ex)
                {
                    CommonTools.ShowError(ex);
                }
                if (obj == null) CommonTools.ShowWarning("商品编号[{0}]不存在！", goodsNo);
            }
            // Empty text clears the control without a warning, while a number that is not found
            // clears it after the warning.
            SetGoods(obj);
        }

        private void SetGoods(Goods obj)
        {
            goods = obj;
            if (obj == null)
            {
                Text = "";
                Tag = null;
            }
            else
            {
                Tag = tagIsId ? obj.GoodsId : obj.GoodsNo;
                Text = showGoodsName ? obj.GoodsName : obj.GoodsNo;
            }
            // Syncing oldText stops the next Leave from looking up the same text again.
            oldText = Text;
            // Raised on every call, including clears and choosing the same goods again.
            if (GoodsChanged != null) GoodsChanged(this);
        }
    }
}
