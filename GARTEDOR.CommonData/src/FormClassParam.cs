/*
 * Carries the DLL name and form class name alongside the action, parameter, source form and invoke
 * mode it inherits from FormParam, so that all values needed to open a form are held in one
 * object.
 */
namespace GARTEDOR.CommonData
{
    using System.Windows.Forms;

    /// <summary>
    /// 通过反射调用窗体，用本类封装所有调用参数
    /// </summary>
    public class FormClassParam : FormParam
    {
        private string dllName;
        private string formClassName;

        /// <summary>
        /// Assigns its own two fields and the four inherited ones directly.
        /// </summary>
        public FormClassParam(string dllName, string formClassName, Form sourceForm, string action, object param, FormInvokeMode mode)
        {
            this.dllName = dllName;
            this.formClassName = formClassName;
            this.action = action;
            this.param = param;
            this.sourceForm = sourceForm;
            this.formInvokeMode = mode;
        }

        public string DllName
        {
            get
            {
                return this.dllName;
            }
            set
            {
                this.dllName = value;
            }
        }

        public string FormClassName
        {
            get
            {
                return this.formClassName;
            }
            set
            {
                this.formClassName = value;
            }
        }
    }
}
