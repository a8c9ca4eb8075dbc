using System;
using System.Windows.Forms;
using GARTEDOR.CommonData;

namespace GARTEDOR.Tests
{
    /// <summary>The back office's main form, as far as the screens and the module loader ask it: the open screens.</summary>
    internal class MainForm : IMainForm
    {
        private readonly FormList forms = new FormList();
        public void ShowPopForm(Form destForm) { destForm.Show(); }
        public void MinimizeForm() { }
        public bool IsWatchIdle { get { return false; } }
        public int LoginTimes { get; set; }
        public Global.SubSystemType SystemType { get { return Global.SubSystemType.SaleSystem; } }
        public Type InstanceType { get { return GetType(); } }
        public FormList FormList { get { return forms; } }
        public int OpenFormsCount { get { return forms.Count; } }
    }
}
