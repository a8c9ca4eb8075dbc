/*
 * Extends TryappUserAdvice with a detail list, and Master returns the object itself so the head
 * fields can be reached as a plain TryappUserAdvice.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.TryappUserAdviceVO")]
    public class TryappUserAdviceVO : TryappUserAdvice
    {
        private TryappUserAdviceDetailList adviceDetailList = new TryappUserAdviceDetailList();

        #region Properties

        public TryappUserAdviceDetailList AdviceDetailList
        {
            get { return adviceDetailList; }
            set { adviceDetailList = value; }
        }

        public TryappUserAdvice Master
        {
            get { return this; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Hides the base Copy, so the result is typed as TryappUserAdviceVO and carries the detail
        /// list.
        /// </summary>
        public new TryappUserAdviceVO Copy()
        {
            TryappUserAdviceVO v = new TryappUserAdviceVO();
            v.Copy(this);
            return v;
        }
        public void Copy(TryappUserAdviceVO src)
        {
            base.Copy(src);
            // The detail list is taken by assignment, with no copying of each entry.
            adviceDetailList = src.adviceDetailList;
        }
        #endregion Methods

    }
}
