/*
 * Pop-up form that inserts a new goods type bound to a single GoodsType record. Add prepares the
 * record with a fresh key, company id, parent id and code, binds it, and only then clears its
 * modified flag. Save calls DoSave, which validates the bound record and sends an Insert request
 * over Rpc. On success the returned value is copied back and dataChanged is notified before the
 * form closes. The record's IsModified flag decides what QueryFormClosing returns and is cleared
 * after each successful save.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;


namespace GARTEDOR.BaseDocumentUI
{
    [ModuleInfo(ModuleName = "基础资料.增加商品类型", IsShowInMenu = false, IsPop = true)]
    public partial class GoodsTypeAddForm : SingleBaseForm
    {
        public GoodsTypeAddForm()
        {
            InitializeComponent();
        }
        public GoodsTypeAddForm(object formParam): this()
        {
            // A parameter that is not a FormParam leaves formParam null.
            this.formParam = formParam as FormParam;
        }


        /// <summary>
        /// Starts as an empty record, so the bound fields and IsModified have a target before Add
        /// replaces it.
        /// </summary>
        private GARTEDOR.MOD.GoodsType goodsType = new GARTEDOR.MOD.GoodsType();
        private FormParam formParam;

        #region 初期化
        private void GoodsTypeAddForm_Load(object sender, EventArgs e)
        {
        }
        #endregion

        private void BindHandler(PubCode obj, out object value, out string text)
        {
            value = obj.Code;
            text = obj.Code;
        }

        #region 关闭窗口

        /// <summary>
        /// 关闭窗口时
        /// </summary>
        /// <returns></returns>
        protected override bool QueryFormClosing()
        {
            // 保证最后一次编辑的值能被更新
            this.lblTitle.Focus();

            // 有没更新的修正
            if (this.goodsType.IsModified) return base.QueryFormClosing();

            // Reached only when the record has no unsaved edits; the base check is consulted only
            // when IsModified is set.
            return false;
        }
        #endregion

        private void Add(GARTEDOR.MOD.GoodsType parent, string code)
        {
            this.goodsType = new GARTEDOR.MOD.GoodsType();
            this.goodsType.CompanyId = Global.LoginInfo.CompInfo.ComId;
            this.goodsType.GoodsTypeId = Sequence.NewKey();
            this.goodsType.ParentId = parent.GoodsTypeId;
            this.goodsType.GoodsTypeCode = "";
            this.goodsType.GoodsTypeName = "";
            this.goodsType.Code = code;
            BindUI();
            // Cleared after BindUI, so the initial values assigned above and the binding do not
            // count as user edits.
            this.goodsType.IsModified = false;
            // Subscribed last, so the setup steps above do not reach the handler.
            this.goodsType.Changed += new GARTEDOR.MOD.GoodsType.ChangedHandler(goodsType_Changed);
        }

        private void goodsType_Changed(GARTEDOR.MOD.GoodsType src, GARTEDOR.MOD.GoodsType.EventFlag flag)
        {
        } 

        [MethodProperty(MethodName = "保存", IsPrivilege = false)]
        private void Save()
        {
            // The form closes only when validation and the insert both succeed; on failure it
            // stays open with the error shown.
            if (DoSave())
                Close();
        }

        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private bool DoSave()
        {
            if (!ValidateInput()) return false;

            return SaveAdd();
        }
        #endregion

        private bool SaveAdd()
        {
            GARTEDOR.RPC.GoodsTypeRequest request
                        = new GARTEDOR.RPC.GoodsTypeRequest();
            request.Action = GARTEDOR.RPC.Actions.Insert;
            request.GoodsType = this.goodsType;
            GARTEDOR.RPC.Response<GARTEDOR.MOD.GoodsType> response
                = GARTEDOR.RPC.Rpc.Call<GARTEDOR.MOD.GoodsType>(request);

            // The server's copy is written back before dataChanged fires, so listeners receive the
            // stored values; the modified flag is cleared last, after the copy.
            if (response.IsDone)
            {
                // 将数据库中的值复制回"要保存数据"
                // 通过将最新的值从属性更改事件通知来更新用户界面。
                this.goodsType.Copy(response.Value);
                if (this.dataChanged != null)
                {
                    this.dataChanged(this.goodsType, ActionEnum.Add);
                }

                // 重置编辑中标志
                this.goodsType.IsModified = false;
            }
            else
            {
                // A failed call leaves the record and its modified flag as they were; Save then
                // keeps the form open.
                CommonTools.ShowError(response.Exception);
                return false;
            }

            return true;
        }

        #region 入力チェック
        /// <summary>
        /// 入力チェック
        /// </summary>
        private bool ValidateInput()
        {
            // 保证最后一次编辑值都得到传递
            this.lblTitle.Focus();
            // Focusing the title first makes the active editor give up its text; EndEdit then
            // writes pending values into goodsType before Verify checks them.
            this.bindingSource.EndEdit();

            string errorMessage;

            if (!this.goodsType.Verify(out errorMessage))
            {
                CommonTools.ShowError(errorMessage);
                return false;
            }

            return true;
        }
        #endregion

        private void BindUI()
        {
            // Rebinding to the current record replaces whatever the binding source held before,
            // including the initial empty instance.
            this.bindingSource.DataSource = goodsType;
            SetEditState();
        }

        /// <summary>
        /// 是否有修改
        /// </summary>
        private bool IsModified
        {
            get { return goodsType.IsModified; }
        }

        /// <summary>
        /// 重置有无修改标志
        /// </summary>
        private void ResetModified()
        {
            goodsType.IsModified = false;
        }


        #region 界面设置

        /// <summary>
        /// 设置显示状态
        /// </summary>
        protected override void SetViewState()
        {
            base.SetViewState();
        }
        /// <summary>
        /// 设置编辑状态
        /// </summary>
        protected override void SetEditState()
        {
            base.SetEditState();
        }

        #endregion
    }
}
