/*
 * Wraps a lookup editor for picking a goods record from a list that GoodsProxy returns when the
 * control loads, with an optional blank entry at the top. A pick can come from the dropdown, from
 * the pop-up search form, or from typed text. EditValueChanging lets GoodsChanging subscribers
 * veto a change. Validated and the pop-up form pass the chosen row to SetGoods, which records it,
 * sets Tag and raises GoodsChanged, with newGoods and oldGoods carrying the selection between
 * these paths. A saved back color is swapped for a focus color on Enter and Leave, and read-only
 * mode stops that swap, hides the buttons and applies fixed colors.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 这个下拉框是要实时显示服务器的资料的
    /// </summary>
    [DefaultBindingProperty("GoodsId")]
    public partial class GoodsCodeLookUpEdit : DevExpress.XtraEditors.XtraUserControl
                                            ,IControlExpand
    {
        /// <summary>
        /// The three designer buttons are kept in fields so the Show*Button setters can remove and
        /// add them again later. Button order after this depends on which ones are shown, so the
        /// click handler tests the button itself.
        /// </summary>
        public GoodsCodeLookUpEdit()
        {
            InitializeComponent();

            button0 = lookUpEdit1.Properties.Buttons[0];
            button1 = lookUpEdit1.Properties.Buttons[1];
            button2 = lookUpEdit1.Properties.Buttons[2];

            // Clearing and re-adding makes the visible buttons follow the two Show flags, while
            // button2 is always added last.
            lookUpEdit1.Properties.Buttons.Clear();

            if (showComboxButton)
                lookUpEdit1.Properties.Buttons.Add(button0);

            if (showPopupButton)
                lookUpEdit1.Properties.Buttons.Add(button1);

            lookUpEdit1.Properties.Buttons.Add(button2);

            string ct = "选择商品。- ";
            // The tooltip title names the current input mode, mnemonic code for Plus and goods
            // number otherwise, and the mode button's click handler keeps it in step.
            ct += button2.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus ? "输入助记码选择。" : "输入商品编号选择。";
            lookUpEdit1.ToolTipTitle = ct;

            // The color saved before any focus or read-only color is applied; Leave and
            // SetReadOnlyStyle restore it.
            backColor = lookUpEdit1.BackColor;

            lookUpEdit1.BackColorChanged += new EventHandler(lookUpEdit1_BackColorChanged);
            lookUpEdit1.Enter += new EventHandler(lookUpEdit1_Enter);
            lookUpEdit1.Leave += new EventHandler(lookUpEdit1_Leave);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Keeps the user control exactly as tall as the inner editor, so the designer's
            // 25-pixel height shrinks to the editor's own height.
            this.Height = lookUpEdit1.Height;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The data query runs only at run time, so placing the control in the designer does
            // not call the proxy.
            if (!DesignMode)
            {
                LoadData();
            }
        }

        private void LoadData()
        {
            GoodsFilterEventArgs args = new GoodsFilterEventArgs();
            // Subscribers to GoodsFilter may fill in FilterCondition before the query is made with
            // it.
            this.OnGoodsFilter(args);
            GoodsList list = GoodsProxy.SelectWith(args.FilterCondition);
            // A null result gets no blank row and leaves hasEmpty false, so the binding source
            // ends up with a null list.
            if (list != null && allowEmpty)
            {
                // The blank row goes in at index 0 with an empty GoodsId and "<空>" shown in every
                // column, so choosing it gives an empty-string key, not null.
                list.InsertEmpty();
                Goods goods = list[0];
                goods.GoodsId = "";
                goods.GoodsCode = "<空>";
                goods.GoodsNo = "<空>";
                goods.GoodsName = "<空>";
                hasEmpty = true;
            }

            GoodsListBindingSource.DataSource = list;

        }

        public delegate void GoodsChangedHandler(GoodsCodeLookUpEdit sender,GoodsChangedEventArgs e);
        public delegate void GoodsChangingHandler(GoodsCodeLookUpEdit sender,GoodsChangingEventArgs e);

        public event GoodsChangedHandler GoodsChanged;
        public event GoodsChangingHandler GoodsChanging;

        /// <summary>
        /// Key for this event's handlers in the component's Events list, instead of a delegate
        /// field.
        /// </summary>
        private static readonly object EventGoodsFilter = new object();

        public event EventHandler<GoodsFilterEventArgs> GoodsFilter
        {
            add { Events.AddHandler(EventGoodsFilter, value); }
            remove { Events.RemoveHandler(EventGoodsFilter, value); }
        }

        protected virtual void OnGoodsFilter(GoodsFilterEventArgs args)
        {
            // With no subscriber the args pass through unchanged, so the query uses whatever
            // FilterCondition defaults to.
            EventHandler<GoodsFilterEventArgs> handler = Events[EventGoodsFilter] as EventHandler<GoodsFilterEventArgs>;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        private bool tagIsId = true;
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Description("设置控件的Tag属性是否为GoodsId，默认为GoodsId。")]
        [System.ComponentModel.Browsable(true)]
        public bool TagIsId
        {
            get { return tagIsId; }
            set { tagIsId = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public Goods Goods
        {
            // The last row chosen through SetGoods or set by GoodsId; it is null after
            // ResetControl or when the key matches no row.
            get { return newGoods; }
        }

        private bool showGoodsName = false;
        [System.ComponentModel.Description("设置控件是否显示商品名称，默认为显示商品编号。")]
        [System.ComponentModel.DefaultValue(false)]
        public bool ShowGoodsName
        {
            get { return showGoodsName; }
            set 
            { 
                showGoodsName = value;
                if (value)
                {
                    // Choosing either value replaces the designer's default display column
                    // GoodsCode.
                    lookUpEdit1.Properties.DisplayMember = "GoodsName";
                }
                else
                {
                    lookUpEdit1.Properties.DisplayMember = "GoodsNo";
                }
            }
        }

        /// <summary>
        /// The designer's combo, pop-up and mode buttons, kept so they can be removed and re-added
        /// and matched by reference in the click handler.
        /// </summary>
        DevExpress.XtraEditors.Controls.EditorButton button0 = null;
        DevExpress.XtraEditors.Controls.EditorButton button1 = null;
        DevExpress.XtraEditors.Controls.EditorButton button2 = null;

        private bool showComboxButton = true;
        [System.ComponentModel.Description("设置是否显示下拉选择框的Button。")]
        [System.ComponentModel.DefaultValue(true)]
        public bool ShowComboxButton
        {
            get { return showComboxButton; }
            set 
            { 
                showComboxButton = value;
                if (value)
                {
                    if (!lookUpEdit1.Properties.Buttons.Contains(button0))
                    {
                        // Add appends, so a button shown again goes after the ones already present
                        // rather than back to its first place.
                        lookUpEdit1.Properties.Buttons.Add(button0);
                    }
                }
                else
                {
                    // Removal looks up the button's current index, because earlier removals and
                    // re-adds shift positions.
                    for (int i = 0; i < lookUpEdit1.Properties.Buttons.Count;i++ )
                    {
                        if (lookUpEdit1.Properties.Buttons[i].Equals(button0))
                        {
                            lookUpEdit1.Properties.Buttons.RemoveAt(i);
                            break;
                        }
                    }
                }
            }
        }
        private bool showPopupButton = true;
        [System.ComponentModel.Description("设置是否显示弹出选择框的Button。")]
        [System.ComponentModel.DefaultValue(true)]
        public bool ShowPopupButton
        {
            get { return showPopupButton; }
            set 
            { 
                showPopupButton = value;
                if (value)
                {
                    if (!lookUpEdit1.Properties.Buttons.Contains(button1))
                    {
                        lookUpEdit1.Properties.Buttons.Add(button1);
                    }
                }
                else
                {
                    for (int i = 0; i < lookUpEdit1.Properties.Buttons.Count; i++)
                    {
                        if (lookUpEdit1.Properties.Buttons[i].Equals(button1))
                        {
                            lookUpEdit1.Properties.Buttons.RemoveAt(i);
                            break;
                        }
                    }
                }
            }
        }

        private bool allowEmpty = false;
        /// <summary>
        /// Set once a blank row has been inserted, so turning AllowEmpty on again does not add a
        /// second one.
        /// </summary>
        private bool hasEmpty = false;
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Description("设置是否允许选择空值，如果允许下拉框中会有空值。")]
        public bool AllowEmpty
        {
            get { return allowEmpty; }
            set 
            { 
                allowEmpty = value;
                // Turning the flag off leaves an inserted blank row in the list.
                if (value && !hasEmpty)
                {
                    // Before OnLoad the binding source still holds the designer's type, so the
                    // cast gives null and LoadData adds the blank row later.
                    GoodsList list = GoodsListBindingSource.DataSource as GoodsList ;
                    if (list != null)
                    {
                        list.InsertEmpty();
                        Goods goods = list[0];
                        goods.GoodsId = "";
                        goods.GoodsCode = "<空>";
                        goods.GoodsNo = "<空>";
                        goods.GoodsName = "<空>";
                        hasEmpty = true;
                    }
                }
            }
        }

        private Goods newGoods;
        private Goods oldGoods;

        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("商品Id")]
        [System.ComponentModel.Category("Data")]
        public string GoodsId
        {
            // Null when nothing is selected or the edit value is not a string.
            get { return lookUpEdit1.EditValue as string; }
            set 
            {
                lookUpEdit1.EditValue = value; 
                // The previous selection shifts into oldGoods, and the new one is the row whose
                // key equals value, or null when none matches.
                oldGoods = newGoods;
                newGoods = lookUpEdit1.Properties.GetDataSourceRowByKeyValue(value) as Goods;
            }
        }

        private void lookUpEdit1_Enter(object sender, EventArgs e)
        {
            if (readOnly)
                return;

            // Setting BackColor fires BackColorChanged, which would store the focus color as the
            // color to restore, so the saved color is put back afterwards.
            Color restoreColor = backColor;
            lookUpEdit1.BackColor = ControlCommonDefine.FocusColor;
            backColor = restoreColor;
        }

        private Color backColor;
        private void lookUpEdit1_BackColorChanged(object sender, EventArgs e)
        {
            // In read-only mode the read-only color is not saved, so turning read-only off brings
            // back the earlier color.
            if (readOnly)
                return;

            backColor = lookUpEdit1.BackColor;
        }

        private void lookUpEdit1_Leave(object sender, EventArgs e)
        {
            if (readOnly)
                return;

            lookUpEdit1.BackColor = backColor;
        }

        /// <summary>
        /// The pop-up button opens the pop-up search; the mode button switches between code and number lookup
        /// and swaps the first two columns, so repeated clicks alternate the column order.
        /// </summary>
        private void lookUpEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button == button1)
            {                
                Goods goods;
                // SetGoods runs only when the search form reports a choice; a cancelled form
                // leaves the selection as it was.
                if (SelectGoodsForm.Get(out goods))
                {
                    SetGoods(goods);
                }
            }
            else if (e.Button == button2)
            {
                e.Button.Kind = e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus
                                ? DevExpress.XtraEditors.Controls.ButtonPredefines.Delete :
                DevExpress.XtraEditors.Controls.ButtonPredefines.Plus;

                string ct = "选择商品。- ";
                ct += e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus ? "输入助记码选择。" : "输入商品编号选择。";
                lookUpEdit1.ToolTipTitle = ct;

                // The first two columns swap places. For example [GoodsCode, GoodsNo, GoodsName]
                // becomes [GoodsNo, GoodsCode, GoodsName], and the next click swaps them back.
                LookUpColumnInfo GoodsCode = lookUpEdit1.Properties.Columns[0];
                LookUpColumnInfo GoodsNo = lookUpEdit1.Properties.Columns[1];
                LookUpColumnInfo GoodsName = lookUpEdit1.Properties.Columns[2];
                this.lookUpEdit1.Properties.Columns.Clear();
                this.lookUpEdit1.Properties.Columns.Add(GoodsNo);
                this.lookUpEdit1.Properties.Columns.Add(GoodsCode);
                this.lookUpEdit1.Properties.Columns.Add(GoodsName);
                // Focus goes to the user control and then the inner editor so typing can continue
                // straight after the mode switch.
                Focus();
                this.lookUpEdit1.Focus();
            }
        }

        private void SetGoods(Goods obj)
        {
            // Choosing the same GoodsId as the last recorded selection changes nothing and raises
            // no event.
            if (oldGoods != null && obj.GoodsId == oldGoods.GoodsId)
                return;

            GoodsChangedEventArgs args = new GoodsChangedEventArgs();
            args.OldGoods = oldGoods;
            newGoods = obj;
            args.NewGoods = newGoods;

            // Going through the GoodsId setter moves obj into oldGoods and looks the row up again,
            // so the next call compares against this pick.
            this.GoodsId = newGoods.GoodsId;

            if (newGoods != null)
            {
                // Tag holds either the id or the goods number, as chosen by TagIsId.
                if (tagIsId)
                {
                    this.Tag = newGoods.GoodsId;
                }
                else
                {
                    this.Tag = obj.GoodsNo;
                }
            }

            if (GoodsChanged != null)
                GoodsChanged(this, args);
        }

        private void lookUpEdit1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Both key values are mapped to rows, and a value with no matching row gives null.
            Goods oldg = lookUpEdit1.Properties.GetDataSourceRowByKeyValue(e.OldValue) as Goods;
            Goods newg = lookUpEdit1.Properties.GetDataSourceRowByKeyValue(e.NewValue) as Goods ;


            GoodsChangingEventArgs args = new GoodsChangingEventArgs();
            args.OldGoods = oldg;
            args.NewGoods = newg;
            
            if (GoodsChanging != null)
                GoodsChanging(this, args);

            // If a GoodsChanging handler sets Cancel, the editor keeps its old value.
            e.Cancel = args.Cancel;
        }

        private void lookUpEdit1_Validated(object sender, EventArgs e)
        {
            // Runs once the editor has been validated, so a typed value that matches a row is
            // committed like a dropdown pick; text with no match changes nothing.
            Goods obj = lookUpEdit1.Properties.GetDataSourceRowByKeyValue(lookUpEdit1.EditValue) as Goods;
            if (obj != null)
            {
                SetGoods(obj);
            }
        }

        private bool readOnly = false;
        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                readOnly = value;
                SetReadOnlyStyle();
            }
        }
        /// <summary>
        /// readOnly must already be set here, because the BackColorChanged handler checks it to
        /// avoid saving the read-only color.
        /// </summary>
        private void SetReadOnlyStyle()
        {
            this.lookUpEdit1.Properties.ReadOnly = readOnly;
            if (readOnly)
            {
                lookUpEdit1.BackColor = ControlCommonDefine.ReadOnlyBackColor;
                lookUpEdit1.ForeColor = ControlCommonDefine.ReadOnlyForeColor;
                foreach (EditorButton eb in this.lookUpEdit1.Properties.Buttons)
                {
                    // Every button currently in the collection is hidden or shown; those removed
                    // through the Show properties are not affected.
                    eb.Visible = false;
                }
            }
            else
            {
                lookUpEdit1.BackColor = backColor;
                foreach (EditorButton eb in this.lookUpEdit1.Properties.Buttons)
                {
                    eb.Visible = true;
                }
            }
        }

        /// <summary>
        /// Clears the value, both stored selections and Tag without going through SetGoods, so this
        /// method itself raises no GoodsChanged.
        /// </summary>
        public void ResetControl()
        {
            this.lookUpEdit1.EditValue = null;
            this.oldGoods = null;
            this.newGoods = null;
            this.Tag = null;
        }
    }
}
