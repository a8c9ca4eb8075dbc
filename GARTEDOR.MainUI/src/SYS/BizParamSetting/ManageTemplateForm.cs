/*
 * Lists the saved contents for one template id and lets the user make one the default or delete
 * it. Query loads the list over Rpc into the binding source. SetDefault and Delete both go through
 * Submit, which sends the current row with an action and, on success, reloads the list with Query
 * so the grid shows the server's state. Failures are shown with ShowError.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.SYS.BizParamSetting
{
    /// <summary>
    /// 模板维护：一个模板 id 下保存的各份模板，可设为默认或删除
    /// </summary>
    public class ManageTemplateForm : Form
    {
        private readonly string templateId;
        private readonly BindingSource bindingSource = new BindingSource();

        public ManageTemplateForm(string templateId)
        {
            this.templateId = templateId;
            Text = "模板维护";
            Width = 600;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            // The arguments are pairs of bound field name and column caption.
            GridControl grid = GridUtil.NewGrid(DockStyle.Fill, false, "Title", "模板名称", "IsDefault", "默认", "ModifyUser", "修改人", "ModifyTime", "修改时间");
            grid.DataSource = bindingSource;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 32;
            AddButton(buttons, "设为默认", delegate { SetDefault(); });
            AddButton(buttons, "删除", delegate { Delete(); });
            AddButton(buttons, "关闭", delegate { Close(); });
            // The fill-docked grid is added before the bottom panel, so the panel is docked first
            // and the grid fills the space left above it.
            Controls.Add(grid);
            Controls.Add(buttons);
            // The list is loaded synchronously while the form is being constructed.
            Query();
        }

        private static void AddButton(FlowLayoutPanel panel, string text, System.EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Click += click;
            panel.Controls.Add(button);
        }

        private void Query()
        {
            Response<ReportContentList> response = Rpc.Call<ReportContentList>(new ReportTemplateRequest { ActionMode = ReportTemplateRequest.Action.QueryForContentList, TemplateId = templateId });
            // The response value replaces the whole data source.
            if (response.IsDone) bindingSource.DataSource = response.Value;
            else CommonTools.ShowError(response.Exception);
        }

        private void SetDefault()
        {
            Submit(ReportTemplateRequest.Action.Update, 1);
        }

        private void Delete()
        {
            // With no current row nothing is asked. After confirmation, Submit sends the row with
            // IsDefault set to 0.
            if (bindingSource.Current != null && CommonTools.Confirm("确定删除选中的模板吗？")) Submit(ReportTemplateRequest.Action.Delete, 0);
        }

        private void Submit(ReportTemplateRequest.Action action, int isDefault)
        {
            ReportContent content = bindingSource.Current as ReportContent;
            if (content == null) return;
            // IsDefault is set on the bound object itself before the call, so the request carries
            // it: 1 when making the default, 0 for delete.
            content.IsDefault = isDefault;
            Response<bool> response = Rpc.Call<bool>(new ReportTemplateRequest { ActionMode = action, TemplateId = templateId, ReportContent = content });
            if (response.IsDone) Query();
            else CommonTools.ShowError(response.Exception);
        }
    }
}
