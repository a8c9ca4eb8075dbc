/*
 * Sets up a DevExpress lookup editor over ColorCache.ColorList that stores ColorId and shows
 * Color, and shows the raw value whenever no display text comes out.
 */
using DevExpress.XtraEditors.Repository;

namespace GARTEDOR.SelectData
{
    public class ColorLookUpEdit : RepositoryItemLookUpEdit
    {
        public ColorLookUpEdit()
            : base()
        {
            // Detaching first keeps the handler attached only once.
            this.CustomDisplayText -= RepositoryItemLookUpEditEx_CustomDisplayText;
            this.CustomDisplayText += RepositoryItemLookUpEditEx_CustomDisplayText;

            this.DataSource = ColorCache.ColorList;
            this.ValueMember = "ColorId";
            this.DisplayMember = "Color";
            this.NullText = "";
        }

        void RepositoryItemLookUpEditEx_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {          
            // An unmatched non-null value would otherwise show blank; a null value keeps the empty
            // NullText.
            if (string.IsNullOrEmpty(e.DisplayText) && e.Value!=null)
            {
                e.DisplayText = e.Value.ToString();
            }
        }
    }
}
