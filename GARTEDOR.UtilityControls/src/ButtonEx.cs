/*
 * A DevExpress SimpleButton that fills in a preset image from the project resources and a Chinese
 * caption with an access key when ButtonAction is set to OK, Cancel, Close or Save. The setter
 * stores the value and applies the preset at once, so the last assignment wins. None and every
 * alias of None leave the current Image and Text as they are, even after an earlier preset.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using GARTEDOR.UtilityControls.Properties;

namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 自定义按钮
    /// </summary>
    public class ButtonEx : SimpleButton
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public ButtonEx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按钮功能类型
        /// </summary>
        private ButtonActionType buttonAction = ButtonActionType.None;

        /// <summary>
        /// 按钮功能类型
        /// </summary>
        public ButtonActionType ButtonAction
        {
            get { return this.buttonAction; }
            set
            {
                this.buttonAction = value;

                // Runs on every assignment, even an unchanged value, so assigning OK again
                // overwrites any Image or Text set by hand since.
                this.SetButton();
            }
        }

        /// <summary>
        /// 设置按钮
        /// </summary>
        private void SetButton()
        {
            // The switch compares numeric values, so an alias such as Submit takes the OK case and
            // Query or Custom take the None case.
            switch (this.buttonAction)
            {
                case ButtonActionType.None:
                    break;
                case ButtonActionType.OK:
                    this.Image = Resources.OK;
                    // The ampersand makes the following letter the access key, here O; Cancel and
                    // Close both use X.
                    this.Text = "确定(&O)";
                    break;
                case ButtonActionType.Cancel:
                    this.Image = Resources.Cancel;
                    this.Text = "取消(&X)";
                    break;
                case ButtonActionType.Close:
                    this.Image = Resources.Close;
                    this.Text = "关闭(&X)";
                    break;
                case ButtonActionType.Save:
                    this.Image = Resources.Save;
                    this.Text = "保存(&S)";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 按钮功能类型
        /// </summary>
        public enum ButtonActionType
        {
            /// <summary>
            /// 无功能
            /// </summary>
            None,

            /// <summary>
            /// 确定按钮
            /// </summary>
            OK,

            /// <summary>
            /// 取消按钮
            /// </summary>
            Cancel,

            /// <summary>
            /// 关闭按钮
            /// </summary>
            Close,

            /// <summary>
            /// 保存按钮
            /// </summary>
            Save,

            // 其他名称：提交同确定，其余为不预设图片和文字的按钮
            Submit = OK,
            /// <summary>
            /// Each of these names has the value of None, so a button given one of them keeps
            /// whatever image and text the caller sets.
            /// </summary>
            NONE = None, NORMAL = None, Normal = None, Nothing = None, Custom = None, UserDefined = None,
            Click = None, Query = None, Report = None, LockOrder = None, LoadMaxForm = None
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
