/*
 * Carries the settings for opening one form from another: the calling form, an action name, a
 * parameter of any type, how the instance is produced and how it is shown. The abstract FormParam
 * holds these settings. FormTypeParam adds the target as a Type, and FormNodeParam adds it as a
 * node name. ModuleLoader.LoadForm passes its args to a form's constructor only when that form
 * declares a public constructor taking a FormParam. VersionInfo is a separate holder of four
 * public string fields.
 */
using System;
using System.Windows.Forms;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// Action调用传递参数
    /// </summary>
    public abstract class FormParam
    {
        /// <summary>
        /// 是否自动调用Action方法
        /// </summary>
        private bool isAutoCallAction = true;

        /// <summary>
        /// 自动调用Action方法
        /// </summary>
        public bool IsAutoCallAction
        {
            get { return isAutoCallAction; }
            set { isAutoCallAction = value; }
        }


        /// <summary>
        /// 调用窗体
        /// </summary>
        protected Form sourceForm = null;
        /// <summary>
        /// 调用窗体
        /// </summary>
        public Form SourceForm
        {
            set { sourceForm = value; }
            get { return sourceForm; }
        }

        /// <summary>
        /// 调用方法名
        /// </summary>
        protected string action;
        /// <summary>
        /// 调用方法名
        /// </summary>
        public string Action
        {
            set { action = value; }
            get { return action; }
        }
       
        /// <summary>
        /// 参数
        /// </summary>
        protected object param = null;
        /// <summary>
        /// 参数
        /// </summary>
        public object Param
        {
            set { param = value; }
            get { return param; }
        }

        /// <summary>
        /// 对象工厂产生Form实例模式
        /// </summary>
        protected FormInvokeMode formInvokeMode = FormInvokeMode.CreateNew;

        /// <summary>
        /// 对象工厂产生Form实例模式
        /// </summary>
        public FormInvokeMode FormInvokeMode
        {
            set { formInvokeMode = value; }
            get { return formInvokeMode; }
        }


        /// <summary>
        /// Defaults to None. Unlike the other backing fields it is private, so subclasses set it
        /// through the property.
        /// </summary>
        private FormShowMode formShowMode = FormShowMode.None;
        public FormShowMode FormShowMode
        {
            set { formShowMode = value; }
            get { return formShowMode; }
        }

    }

    /// <summary>
    ///  对象类型参数配置\AssemblyQualifiedName
    /// </summary>
    public class FormTypeParam : FormParam
    {
        /// <summary>
        /// 配置类型
        /// </summary>
        private Type destFormType;
        /// <summary>
        /// 配置类型
        /// </summary>
        public Type DestFormType
        {
            set { destFormType = value; }
            get { return destFormType; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormTypeParam()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public FormTypeParam(Type type, Form sourceForm, string action, object param, FormInvokeMode mode, bool isCallAction,FormShowMode formShowMode)
        {
            // The protected fields are assigned directly, while IsAutoCallAction and FormShowMode
            // are set through their properties because their backing fields are private to
            // FormParam.
            this.destFormType = type;
            this.action = action;
            this.param = param;
            this.sourceForm = sourceForm;
            this.formInvokeMode = mode;
            this.IsAutoCallAction = isCallAction;
            this.FormShowMode = formShowMode;
        }
    }

    /// <summary>
    /// A plain data holder with public fields and no behaviour.
    /// </summary>
    public class VersionInfo
    {
        public string ProjectId;
        public string ProjectName;
        public string VersionId;
        public string Remark;
    }
    /// <summary>
    /// 节点方式调用的参数
    /// </summary>
    public class FormNodeParam : FormParam
    {
        /// <summary>
        /// Names the target form by node name rather than by Type; it stays null until a
        /// constructor or NodeName sets it.
        /// </summary>
        private string nodeName;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormNodeParam()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormNodeParam(string nodeName, Form sourceForm, string action, object param, FormInvokeMode mode, bool isCallAction, FormShowMode formShowMode)
        {
            this.nodeName = nodeName;
            this.action = action;
            this.param = param;
            this.sourceForm = sourceForm;
            this.formInvokeMode = mode;
            this.IsAutoCallAction = isCallAction;
            this.FormShowMode = formShowMode;
        }
        public string NodeName
        {
            set { nodeName = value; }
            get { return nodeName; }
        }
    }
}
