/*
 * A page navigator made of four buttons and a spin editor that holds the current page number;
 * btnLast sets 0, which SetPageNumber treats as the final position. Button clicks change the
 * number through CurrentPageNumber, which updates button enabling while isInitialization mutes the
 * editor's change event, and then raise PageChanged themselves. Typing a number in the editor
 * raises PageChanged with Custom. Handlers are attached on Load, so value changes before then
 * raise nothing.
 */
using System.Windows.Forms;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.UtilityControls
{
    public partial class PagingNavigator : UserControl
    {
        public class PageChangedArgs
        {
            public PageChangeType PageChangeType { get; set; }
            public int PageNumber { get; set; }
            public bool Initialization { get; set; }
        }

        public enum PageChangeType
        {
            First,
            Previous,
            Next,
            Last,
            Custom
        }

        public delegate void PageChangedHandler(object sender, PageChangedArgs args);

        /// <summary>
        /// While this is true RaisePageChanged does nothing; it is set around programmatic page
        /// changes so the editor's EditValueChanged does not fire a second event.
        /// </summary>
        private bool isInitialization = false;

        public int TotalRecord { get; set; }
        public int PerRecord { get; set; }

        /// <summary>
        /// Ceiling division: 45 records at 10 per page give 5 pages and 40 give 4. PerRecord must
        /// be nonzero, or this throws DivideByZeroException.
        /// </summary>
        public int TotalPage
        {
            get
            {
                return TotalRecord % PerRecord == 0 ? TotalRecord / PerRecord : TotalRecord / PerRecord + 1;
            }
        }

        public int MaxPageNumber { get; set; }

        public int Position
        {
            get { return (int)edtPageNumber.Value; }
            set
            {
                isInitialization = true;
                SetPageNumber(value);
            }
        }

        /// <summary>
        /// The mute flag is on only for the SetPageNumber call and is cleared in finally, even when
        /// that call throws.
        /// </summary>
        public int CurrentPageNumber
        {
            get { return (int)edtPageNumber.Value; }
            set
            {
                isInitialization = true;
                try
                {
                    SetPageNumber(value);
                }
                finally
                {
                    isInitialization = false;
                }
            }
        }

        /// <summary>
        /// Rejects negatives, then sets the buttons. 0 enables First and Previous and disables Next
        /// and Last; 1 disables First and Previous; any value above 1 enables all four.
        /// </summary>
        private void SetPageNumber(
            int value
            )
        {
            if (value < 0)
            {
                throw new System.Exception("页号不能小于0");
            }

            edtPageNumber.Value = value;

            btnFirst.Enabled = value > 1 || value == 0;
            btnPre.Enabled = value > 1 || value == 0;

            btnNext.Enabled = !(value == 0);
            btnLast.Enabled = !(value == 0);
        }

        /// <summary>
        /// The host calls this when the shown page is the final one: forward buttons are turned
        /// off, and backward buttons are on from page 2.
        /// </summary>
        public void Last()
        {
            btnFirst.Enabled = CurrentPageNumber > 1;
            btnPre.Enabled = CurrentPageNumber > 1;
            btnNext.Enabled = false;
            btnLast.Enabled = false;
        }

        public event PageChangedHandler PageChanged;

        private void RaisePageChanged(
            PageChangeType pageChangeType,
            int pageNumber
            )
        {
            if (PageChanged == null || isInitialization)
            {
                return;
            }

            PageChangedArgs args = new PageChangedArgs();
            args.PageChangeType = pageChangeType;
            args.PageNumber = pageNumber;
            PageChanged(this, args);
        }

        public PagingNavigator()
        {
            InitializeComponent();

            Load += new System.EventHandler(PagingNavigator_Load);
        }

        private void PagingNavigator_Load(object sender, System.EventArgs e)
        {
            btnFirst.Click += new System.EventHandler(btnFirst_Click);
            btnPre.Click += new System.EventHandler(btnPre_Click);
            btnNext.Click += new System.EventHandler(btnNext_Click);
            btnLast.Click += new System.EventHandler(btnLast_Click);
            edtPageNumber.EditValueChanged += new System.EventHandler(edtPageNumber_EditValueChanged);
        }

        private void edtPageNumber_EditValueChanged(
                object sender,
                System.EventArgs e
                )
        {
            RaisePageChanged(PageChangeType.Custom, CurrentPageNumber);
        }

        private void btnLast_Click(
                object sender,
                System.EventArgs e
                )
        {
            CurrentPageNumber = 0;
            RaisePageChanged(PageChangeType.Last, CurrentPageNumber);
        }

        private void btnNext_Click(
                object sender,
                System.EventArgs e
                )
        {
            // Reads and writes through CurrentPageNumber, so the editor's own change event is
            // muted and only this Custom event fires.
            CurrentPageNumber++;
            RaisePageChanged(PageChangeType.Custom, CurrentPageNumber);
        }

        private void btnPre_Click(
                object sender,
                System.EventArgs e
                )
        {
            // From page 0, the last-page position, Previous goes to page 1; on page 1 it stays put
            // but still raises the event.
            if (CurrentPageNumber == 0)
            {
                CurrentPageNumber = 1;
            }
            else if (CurrentPageNumber > 1)
            {
                CurrentPageNumber--;
            }

            RaisePageChanged(PageChangeType.Custom, CurrentPageNumber);
        }

        private void btnFirst_Click(
                        object sender,
                        System.EventArgs e
                        )
        {
            CurrentPageNumber = 1;
            RaisePageChanged(PageChangeType.Custom, CurrentPageNumber);
        }
    }
}
