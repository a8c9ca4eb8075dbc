/*
 * Lets the user pick a customer either by typing a customer number and pressing Enter, which looks
 * it up over RPC, or by clicking the editor button, which opens a selection form. Both paths end
 * in SetCustomer when they succeed. SetCustomer stores the customer, sets Tag and Text according
 * to TagIsId and ShowCustomerName, and raises CustomerChanged. The key and button handlers are
 * attached in OnLoaded. A failed Enter lookup clears the editor and still raises CustomerChanged,
 * so listeners see a null Customer.
 */
using System;
using System.ComponentModel;
using GARTEDOR.UtilityControls;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.BaseUI;
using GARTEDOR.UtilityTools;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;

namespace GARTEDOR.SelectData
{   
    public class CustomerButtonEdit : ButtonEditEx
    {
        /// <summary>
        /// 初始化 CustomerButtonEdit 类默认实例
        /// </summary>
        public CustomerButtonEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 使用指定的 IContainer 和 CustomerButtonEdit 组件显示界面初始化 CustomerButtonEdit 类的实例。
        /// </summary>
        /// <param name="container">指定的 IContainer</param>
        public CustomerButtonEdit(IContainer container)
        {
            // Adding the control to the container first lets the container own it and dispose it
            // along with its other components.
            container.Add(this);
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除正在使用的任何资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion

        /// <summary>
        /// 当前客户
        /// </summary>
        [Browsable(false)]
        public Customer Customer
        {
            // Stays null until a lookup or selection succeeds, and goes back to null after a
            // failed Enter lookup.
            get { return customer; }
        }

        /// <summary>
        /// 设置控件是否显示客户名称，默认为显示客户编号。
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        [Description("设置控件是否显示客户名称，默认为显示客户编号。")]
        public bool ShowCustomerName
        {
            get { return showCustomerName; }
            // Read only inside SetCustomer, so changing it does not refresh the Text already shown
            // until the next customer is set.
            set { showCustomerName = value; }
        }

        /// <summary>
        /// 设置控件的Tag属性是否为CustomerId，默认为CustomerId。
        /// </summary>
        [Browsable(true)]
        [DefaultValue(true)]
        [Description("设置控件的Tag属性是否为CustomerId，默认为CustomerId。")]
        public bool TagIsId
        {
            get { return tagIsId; }
            // Like ShowCustomerName, this takes effect only on the next SetCustomer call.
            set { tagIsId = value; }
        }

        private Customer customer = null;
        private bool showCustomerName = false;
        private bool tagIsId = true;

        /// <summary>
        /// 选择不同客户时，触发此事件
        /// </summary>
        public event CustomerChangedHandler CustomerChanged;

        /// <summary>
        /// 当客户改变时，响应此事件
        /// </summary>
        /// <param name="sender">发起事件的对象</param>
        public delegate void CustomerChangedHandler(CustomerButtonEdit sender);

        /// <summary>
        /// 处理控件加载完毕时触发的事件。
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();

            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // Caps the typed customer number, which is sent as-is to the lookup on Enter.
            this.Properties.MaxLength = 20;
            // Removing the handlers before adding them means a repeated OnLoaded leaves exactly
            // one subscription of each. Removing a handler that was never attached does nothing.
            this.ButtonClick -= new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(
                this.CustomerButtonEdit_ButtonClick);
            this.KeyDown -= CustomerButtonEdit_KeyDown;
            this.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(
                this.CustomerButtonEdit_ButtonClick);
            this.KeyDown += CustomerButtonEdit_KeyDown;
        }

        /// <summary>
        /// 按客户编号获取客户。
        /// </summary>
        /// <param name="customerNo">指定的客户编号。</param>
        /// <param name="obj">客户实体。</param>
        private static bool GetByCustomerNo(string customerNo, out Customer obj)
        {
            // 客户请求
            CustomerRequest mStockRequest = new CustomerRequest();

            // 获取客户基本信息
            mStockRequest.ActionMode = CustomerRequest.ActionType.GetByNo;
            // The typed customer number goes into PkId, and ActionMode GetByNo selects lookup by
            // number.
            mStockRequest.PkId = customerNo;

            Response<CustomerVO> mResponse = Rpc.Call<CustomerVO>(mStockRequest);

            // There are three outcomes: a completed call with a null Value warns and returns
            // false, a completed call with a value returns its Master, and a failed call shows the
            // exception and returns false.
            if (mResponse.IsDone)
            {
                // 若获取的客户实体为空，则提示用户客户编号不存在
                if (mResponse.Value == null)
                {
                    CommonTools.ShowWarning("客户编号不存在！");
                    obj = null;
                    return false;
                }
                else
                {
                    obj = mResponse.Value.Master;
                    return true;
                }
            }
            else
            {
                CommonTools.ShowError(mResponse.Exception);
                obj = null;
                return false;
            }
        }

        /// <summary>
        /// 处理按键事件
        /// </summary>
        /// <param name="sender">触发此事件的对象</param>
        /// <param name="e">按键事件参数</param>
        private void CustomerButtonEdit_KeyDown(object sender, KeyEventArgs e)
        {
            Keys mKeys = e.KeyData;

            // 若回车则以当前编辑框的值为参数查询客户，并获取客户信息
            if (mKeys == Keys.Enter)
            {
                // 查询是否存在客户编号，若不存在则客户编号栏清空；否则界面数据赋值；
                Customer mCustomer;

                // Any text is sent, including an empty string. An unknown number ends up in the
                // clearing branch below.
                if (GetByCustomerNo(this.Text, out mCustomer))
                {
                    SetCustomer(mCustomer);
                }
                else
                {
                    // The state is cleared directly instead of through SetCustomer(null), so Text
                    // becomes an empty string here but null in SetCustomer.
                    this.Text = "";
                    this.Tag = null;
                    this.customer = null;

                    // Raised even on failure, so a listener can react to the customer being
                    // cleared.
                    if (this.CustomerChanged != null)
                        this.CustomerChanged(this);
                }
            }
        }

        /// <summary>
        /// 处理按钮按下事件
        /// </summary>
        /// <param name="sender">触发此事件的对象</param>
        /// <param name="e">按钮按下事件参数</param>
        private void CustomerButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Customer mCustomer;

            // If the form returns false, the current customer, Text and Tag stay unchanged and no
            // event is raised.
            if (SelectCustomerForm.Get(out mCustomer))
            {
                SetCustomer(mCustomer);
            }
        }

        /// <summary>
        /// 设置当前客户。
        /// </summary>
        /// <param name="obj">设置的客户。</param>
        private void SetCustomer(Customer obj)
        {
            this.customer = obj;

            if (this.customer == null)
            {
                this.Tag = null;
                this.Text = null;
            }
            else
            {
                if (this.tagIsId)
                {
                    // The type of Tag depends on TagIsId: it holds CustomerId in one mode and
                    // CustomerNo in the other. Code that reads Tag must match the mode.
                    this.Tag = this.customer.CustomerId;
                }
                else
                {
                    this.Tag = obj.CustomerNo;
                }

                // With the default false, Text shows CustomerNo, so pressing Enter again looks up
                // the same customer. With true, Text holds the name, which a later Enter would
                // send as a number.
                if (!showCustomerName)
                {
                    this.Text = this.customer.CustomerNo;
                }
                else
                {
                    this.Text = this.customer.CustomerName;
                }
            }

            // Raised on every call, even when the same customer is set again or obj is null.
            if (this.CustomerChanged != null)
                this.CustomerChanged(this);
        }
    }
}
