/*
 * Tells the till's bound input boxes whether they are read-only. Nothing is stored: each property
 * reads the current RetailState of the shared PosContext when it is asked.
 */
using System.ComponentModel;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Pos.PO
{
    /// <summary>
    /// 收银界面各录入框的只读状态，随零售状态变化
    /// </summary>
    public class UIPO : INotifyPropertyChanged
    {
        /// <summary>
        /// Each member is "Fld" plus the name of one property below, and OnChange relies on that
        /// pairing.
        /// </summary>
        public enum EventFlag
        {
            FldIsInputGoodsNoReadOnly,
            FldIsInputVipNoReadOnly,
            FldIsInputEmpNoReadOnly,
            FldIsInputDiscountReadOnly
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private static RetailState State
        {
            get { return Singleton<PosContext>.Instance.RetailState; }
        }

        public bool IsInputGoodsNoReadOnly
        {
            // In state 退货 the goods box stays editable, as it does in 录入商品; every other state
            // makes it read-only.
            get { return State != RetailState.录入商品 && State != RetailState.退货; }
        }

        public bool IsInputVipNoReadOnly
        {
            get { return State != RetailState.VIP刷卡; }
        }

        public bool IsInputEmpNoReadOnly
        {
            get { return State != RetailState.营业员刷卡; }
        }

        public bool IsInputDiscountReadOnly
        {
            get { return State != RetailState.普通折扣 && State != RetailState.特殊折扣; }
        }

        /// <summary>
        /// 通知界面：切换到flag对应的录入框，所有录入框的只读状态重新读取
        /// </summary>
        public void OnChange(EventFlag flag)
        {
            if (PropertyChanged == null) return;
            // One event is raised per flag, whatever flag is passed. Substring(3) strips "Fld", so
            // FldIsInputVipNoReadOnly becomes IsInputVipNoReadOnly.
            foreach (EventFlag f in System.Enum.GetValues(typeof(EventFlag)))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(f.ToString().Substring(3)));
            }
        }
    }
}
