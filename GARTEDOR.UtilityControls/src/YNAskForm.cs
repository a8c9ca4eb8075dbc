/*
 * Shows a modal dialog with four buttons (yes, yes to all, no, no to all); each button stores a
 * YNType and closes the form. The static Ask reads that choice after ShowDialog returns and then
 * disposes the form. The generic Ask lets a caller work through many items but ask only until an
 * "all" answer is given.
 */
using System;
using System.Windows.Forms;

namespace GARTEDOR.UtilityControls
{
    public partial class YNAskForm : Form
    {
        public YNAskForm()
        {
            this.InitializeComponent();
        }

        public static YNType Ask(string ask)
        {
            YNAskForm frm = new YNAskForm();
            frm.lblMsg.Text = ask;          
            frm.ShowDialog();

            // The choice is read before Dispose, so the form must still be alive here.
            YNType yt = frm.ynType;
            frm.Dispose();

            return yt;
        }
        YNType ynType = new YNType();

        public delegate void SetGoodsAfterAskHandler<T>(T obj);
        public static bool Ask<T>(YNType ynType, T obj, SetGoodsAfterAskHandler<T> handler, string askMsg, out YNType t)
        {
            // The caller passes t back in as ynType for the next item, so an AY or AN answer skips
            // the dialog from then on.
            t = ynType;//保存选择的结果
            switch (t)
            {
                case YNType.AY:
                case YNType.AN:
                    break;
                default:
                    t = YNAskForm.Ask(askMsg);
                    break;
            }

            // Any value other than the four listed returns true without calling the handler.
            switch (t)
            {
                case YNType.Y:
                case YNType.AY:
                    if (handler != null) handler(obj);
                    break;
                case YNType.N:
                case YNType.AN:
                    return false;
            }
            return true;
        }

        private void btY_Click(object sender, EventArgs e)
        {
            ynType = YNType.Y;
            DialogResult = DialogResult.OK;
        }

        private void btAY_Click(object sender, EventArgs e)
        {
            ynType = YNType.AY;
            DialogResult = DialogResult.OK;
        }

        private void btN_Click(object sender, EventArgs e)
        {
            ynType = YNType.N;
            DialogResult = DialogResult.OK;
        }

        private void btAN_Click(object sender, EventArgs e)
        {
            ynType = YNType.AN;
            DialogResult = DialogResult.OK;
        }
    }
}
