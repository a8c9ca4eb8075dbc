/*
 * Opens modules. GetDestForm creates the target form either from a registered module or straight
 * from a FormTypeParam type. InvokeForm then attaches the FormParam, runs the requested action and
 * shows the form as a dialog or through the main form. It hooks the form's LoadFormEvent back to
 * itself, so forms opened from that form go through the same path.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BaseUI
{
    /// <summary>
    /// 模块代理：按窗体参数创建目标窗体，执行参数指定的动作，再按弹出或嵌入方式显示在主窗体中。
    /// </summary>
    public class ModuleProxy
    {
        private readonly IMainForm mainForm;

        public ModuleProxy(IMainForm mainForm)
        {
            this.mainForm = mainForm;
        }

        /// <summary>
        /// 按模块名或窗体类型创建（或取已打开的）目标窗体；找不到模块时返回 null。
        /// </summary>
        public static Form GetDestForm(FormParam formParam)
        {
            ModuleInfo moduleInfo = ModuleInfo.GetModuleInfo(formParam);
            if (moduleInfo != null)
            {
                // A registered module that cannot run returns null. It does not fall through to
                // the type-based path.
                if (!moduleInfo.IsCanRun)
                {
                    return null;
                }
                return ModuleInfo.CreateForm(moduleInfo.DllName, moduleInfo.ClassName, formParam);
            }
            FormTypeParam typeParam = formParam as FormTypeParam;
            if (typeParam == null || typeParam.DestFormType == null)
            {
                return null;
            }
            // 没有登记为模块的窗体直接按类型创建
            Type type = typeParam.DestFormType;
            ConstructorInfo constructor = type.GetConstructor(new Type[] { typeof(FormParam) });
            // A constructor taking FormParam is preferred. Otherwise the parameterless constructor
            // is used, and Activator throws if there is none. A type that is not a Form yields
            // null through the as cast.
            return (constructor != null ? constructor.Invoke(new object[] { formParam }) : Activator.CreateInstance(type)) as Form;
        }

        /// <summary>
        /// 执行参数中的动作并显示窗体：弹出式模块以对话框显示，其他窗体交给主窗体显示。
        /// 显示后该窗体再要打开的窗体也由本代理处理。
        /// </summary>
        public void InvokeForm(Form destForm, FormParam formParam)
        {
            BaseForm baseForm = destForm as BaseForm;
            // This clears any result left from an earlier run. Otherwise a stale Cancel would make
            // the form look as if its action had cancelled it.
            destForm.DialogResult = DialogResult.None;
            try
            {
                if (baseForm != null)
                {
                    baseForm.FormParam = formParam;
                    // Removing the handler before adding it keeps a form that is invoked again
                    // from being subscribed twice.
                    baseForm.LoadFormEvent -= InvokeForm;
                    baseForm.LoadFormEvent += InvokeForm;
                    if (formParam.IsAutoCallAction)
                    {
                        baseForm.InvokeAction(formParam.Action, formParam.Param);
                    }
                }
            }
            catch (Exception ex)
            {
                // When the action throws, the error is shown and the form is neither shown nor
                // disposed here.
                CommonTools.ShowError(ex);
                return;
            }
            // 动作中把结果设为取消的窗体不显示
            if (destForm.DialogResult == DialogResult.Cancel)
            {
                destForm.Dispose();
                return;
            }
            if (IsPop(formParam))
            {
                // A pop form that is already visible is left as it is. The dialog owner is the
                // source form, or the main form when there is no source.
                if (!destForm.Visible)
                {
                    // 关闭的对话框释放掉，下次打开时重新创建
                    destForm.ShowDialog(formParam.SourceForm ?? mainForm as Form);
                    destForm.Dispose();
                }
            }
            else if (mainForm != null)
            {
                mainForm.ShowPopForm(destForm);
            }
            else
            {
                destForm.Show();
                destForm.Activate();
            }
        }

        private static bool IsPop(FormParam formParam)
        {
            // An explicit show mode wins. With None, the module registration decides, and an
            // unregistered form is never shown as a pop-up.
            if (formParam.FormShowMode != FormShowMode.None)
            {
                return formParam.FormShowMode == FormShowMode.Pop;
            }
            ModuleInfo moduleInfo = ModuleInfo.GetModuleInfo(formParam);
            return moduleInfo != null && moduleInfo.IsPop;
        }
    }
}
