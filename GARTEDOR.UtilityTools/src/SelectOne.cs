/*
 * Implements a modal dialog for picking one string from a list. Select builds the form from the
 * list, sets the caption used in the title and warning text, shows the dialog, and returns the
 * chosen entry only when OK closed it. The OK button refuses to close the dialog while nothing is
 * selected. The designer part wires the two buttons to the click handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace GARTEDOR.UtilityTools
{
    public partial class SelectOne : XtraForm
    {
        public SelectOne(List<string> list)
        {
            InitializeComponent();
            listBoxControl1.Items.AddRange(list.ToArray());
        }

        private string Selected
        {
            get
            {
                // When nothing is selected this returns an empty string, which btnOK_Click treats
                // as "no selection".
                if(listBoxControl1.SelectedValue == null)
                    return "";     
                return listBoxControl1.SelectedValue.ToString();
            }
        }

        public static bool Select(List<string> list, out string selected, string caption)
        {
            using(SelectOne dia = new SelectOne(list))
            {
                // The caption must be set before ShowDialog, because btnOK_Click reads it to build
                // the warning text.
                dia.caption = caption;
                dia.Text = "请选择一个" + caption;
                // Cancel, or closing the window any other way, leaves DialogResult other than OK,
                // and the method returns false.
                if(dia.ShowDialog() == DialogResult.OK)
                {
                    selected = dia.Selected;
                    return true;
                }
            }
            // Every path that is not OK assigns an empty string, so the out parameter is always
            // set.
            selected = "";
            return false;
        }

        private string caption;
        
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A list entry whose text is empty is treated the same as no selection, so OK can
            // never return it.
            if(string.IsNullOrEmpty(Selected))
            {
                CommonTools.ShowWarning("请选择一个" + caption); 
            }
            else
                DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
