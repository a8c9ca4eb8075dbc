/*
 * Extends RetailDeposit with a list of detail rows and provides copying that returns this derived
 * type.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailDepositVO")]
    public class RetailDepositVO : RetailDeposit
    {
        private RetailDepDetailList retailDepDetailList = new RetailDepDetailList();

        #region Properties

        public RetailDepDetailList RetailDepDetailList
        {
            get { return retailDepDetailList; }
            set { retailDepDetailList = value; }
        }

        public RetailDeposit RetailDeposit
        {
            get { return this; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Hides the base Copy so callers get a RetailDepositVO; the base fields come from
        /// base.Copy inside Copy(src).
        /// </summary>
        public new RetailDepositVO Copy()
        {
            RetailDepositVO v = new RetailDepositVO();
            v.Copy(this);
            return v;
        }
        public void Copy(RetailDepositVO src)
        {
            base.Copy(src);
            // Assigns the source's list field as it stands; the entries are not copied one by one.
            retailDepDetailList = src.retailDepDetailList;
        }
        #endregion Methods

    }
}
