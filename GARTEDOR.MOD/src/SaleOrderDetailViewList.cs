/*
 * Keeps a list of sale order detail views in sync: when a row's Amount changes, size cells are
 * totalled into a summary row for the same goods number. Adding an item hooks its PropertyChanged
 * to the handler. The handler finds the rows with a real DetailId and that goods number, plus a
 * summary row marked by an empty-GUID DetailId whose Remark holds the goods number. In the 尺码横排
 * style it asks the GetSize subscriber for the size list and writes per-size sums into that
 * summary row. ToStandardList turns the views back into plain SaleOrderDetail rows.
 */
namespace GARTEDOR.MOD
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// A typed list of view rows that also aggregates cells across rows sharing a goods number.
    /// </summary>
    public class SaleOrderDetailViewList : AbstractList<SaleOrderDetailView>
    {
        /// <summary>
        /// Selects the layout. Both the summary aggregation and ToStandardList act only when this
        /// is 尺码横排.
        /// </summary>
        private DisplayStyle _DisplayStyle;
        private GetColorHandle _GetColor;
        private GetSizeHandle _GetSize;

        public SaleOrderDetailViewList()
        {
        }

        /// <summary>
        /// Custom accessors that swap the delegate without a lock. Each pass combines the handler
        /// into the value just read and publishes the result only if no other thread changed the
        /// field in between; otherwise it retries with the newer value.
        /// </summary>
        public event GetColorHandle GetColor
        {
            add
            {
                GetColorHandle handle;
                GetColorHandle current = this._GetColor;
                do
                {
                    handle = current;
                    current = System.Threading.Interlocked.CompareExchange<GetColorHandle>(ref this._GetColor, (GetColorHandle)Delegate.Combine(handle, value), handle);
                }
                while (current != handle);
            }
            remove
            {
                GetColorHandle handle;
                GetColorHandle current = this._GetColor;
                do
                {
                    handle = current;
                    current = System.Threading.Interlocked.CompareExchange<GetColorHandle>(ref this._GetColor, (GetColorHandle)Delegate.Remove(handle, value), handle);
                }
                while (current != handle);
            }
        }

        public event GetSizeHandle GetSize
        {
            add
            {
                GetSizeHandle handle;
                GetSizeHandle current = this._GetSize;
                do
                {
                    handle = current;
                    current = System.Threading.Interlocked.CompareExchange<GetSizeHandle>(ref this._GetSize, (GetSizeHandle)Delegate.Combine(handle, value), handle);
                }
                while (current != handle);
            }
            remove
            {
                GetSizeHandle handle;
                GetSizeHandle current = this._GetSize;
                do
                {
                    handle = current;
                    current = System.Threading.Interlocked.CompareExchange<GetSizeHandle>(ref this._GetSize, (GetSizeHandle)Delegate.Remove(handle, value), handle);
                }
                while (current != handle);
            }
        }

        public SaleOrderDetailViewList(DisplayStyle style)
        {
            this._DisplayStyle = style;
        }

        public DisplayStyle Style
        {
            get
            {
                return this._DisplayStyle;
            }
            set
            {
                this._DisplayStyle = value;
            }
        }

        /// <summary>
        /// Returns an empty list for any style other than 尺码横排. In that style each view becomes a
        /// base SaleOrderDetail filled by Copy, so the twenty cells and SubTotal are not carried
        /// over.
        /// </summary>
        public SaleOrderDetailList ToStandardList(string[] colors, string[] sizes)
        {
            SaleOrderDetailList list = new SaleOrderDetailList();
            if (this.Style == DisplayStyle.尺码横排)
            {
                foreach (SaleOrderDetailView view in this)
                {
                    SaleOrderDetail detail = new SaleOrderDetail();
                    detail.Copy(view);
                    list.Add(detail);
                }
            }
            return list;
        }

        /// <summary>
        /// On ItemAdded the new row is subscribed before the list event is forwarded, so the
        /// handler is already wired when listeners react.
        /// </summary>
        protected override void OnItemChanged(ListChangedEventArgs ev)
        {
            if (ev.ListChangedType == ListChangedType.ItemAdded)
            {
                SaleOrderDetailView view = base[ev.NewIndex];
                view.PropertyChanged += new PropertyChangedEventHandler(this.pdoView_PropertyChanged);
            }
            base.OnListChanged(ev);
        }

        /// <summary>
        /// Recomputes the summary row for the goods number of the row whose Amount changed.
        /// </summary>
        private void pdoView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any other property change is ignored.
            if (e.PropertyName.Equals("Amount"))
            {
                SaleOrderDetailView pdoView = (SaleOrderDetailView)sender;
                // Detail rows are those whose DetailId is not the empty GUID string and whose
                // goods number matches the changed row.
                SaleOrderDetailView[] pdoViews = QUERY.Filter<SaleOrderDetailView>(this, delegate (SaleOrderDetailView eachView) {
                    return eachView.DetailId != Guid.Empty.ToString() && eachView.GoodsNoOfG == pdoView.GoodsNoOfG;
                });
                // A summary row is one with an empty-GUID DetailId whose Remark equals the goods
                // number. Without one there is nothing to update.
                if (!QUERY.Any<SaleOrderDetailView>(this, delegate (SaleOrderDetailView eachView) {
                    return eachView.DetailId == Guid.Empty.ToString() && eachView.Remark == pdoView.GoodsNoOfG;
                }))
                {
                    return;
                }
                // Indexing with [0] cannot fail because the Any check above used the same
                // predicate. If several summary rows match, only the first is updated.
                SaleOrderDetailView subPdoView = QUERY.Filter<SaleOrderDetailView>(this, delegate (SaleOrderDetailView eachView) {
                    return eachView.DetailId == Guid.Empty.ToString() && eachView.Remark == pdoView.GoodsNoOfG;
                })[0];
                if (this._DisplayStyle == DisplayStyle.尺码横排)
                {
                    // With no size provider subscribed, the size count is unknown, so nothing is
                    // written.
                    if (this._GetSize == null)
                    {
                        return;
                    }
                    // If several handlers are subscribed, the delegate call returns the last
                    // handler's array.
                    string[] sizes = this._GetSize(pdoView.GoodsNoOfG);
                    // The size index is 0-based and the cell fields are 1-based. With three sizes,
                    // _Property_1 to _Property_3 are summed and all other cells are left
                    // untouched.
                    QUERY.ForEach<string>(sizes, new ActionAndIndex<string>(delegate (string eachSize, int sizeIndex) {
                        double total = QUERY.Sum<SaleOrderDetailView>(pdoViews, new Func<SaleOrderDetailView, double>(delegate (SaleOrderDetailView eachView) {
                            // A missing value counts as 0, and unparseable text also ends as 0
                            // through TryParse.
                            object value = Reflect.GetValue(eachView, "_Property_" + (sizeIndex + 1));
                            if (value == null)
                            {
                                return 0.0;
                            }
                            double number;
                            double.TryParse(value.ToString(), out number);
                            return number;
                        }));
                        // Stores the sum as text in the summary row under the same field name. For
                        // example, detail cells "2" and "5" in _Property_2 make the summary's
                        // _Property_2 "7".
                        Reflect.SetValue(subPdoView, "_Property_" + (sizeIndex + 1), total.ToString());
                    }));
                }
            }
        }
    }
}
