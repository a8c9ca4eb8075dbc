/*
 * Provides a fixed set of price-type values as static read-only instances, each holding a code, a
 * name and a display caption. The private constructor means the five fields declared here are the
 * only instances, so callers can compare them by reference.
 */
namespace GARTEDOR.PriceTypeUI
{

    public class PriceTypePropsEnu
    {
        /// <summary>
        /// 采购价格
        /// </summary>
        public static readonly PriceTypePropsEnu Purchase = new PriceTypePropsEnu("P", "Supplier", "采购参考价");
      
        /// <summary>
        /// 零售价格
        /// </summary>
        public static readonly PriceTypePropsEnu Retail = new PriceTypePropsEnu("R", "Retail", "零售参考价");

        /// <summary>
        /// 批发价格
        /// </summary>
        public static readonly PriceTypePropsEnu WholeSale = new PriceTypePropsEnu("S", "WholeSale", "批发参考价");

        /// <summary>
        /// 会员价格
        /// </summary>
        public static readonly PriceTypePropsEnu VIP = new PriceTypePropsEnu("V", "VIP", "会员参考价");

        /// <summary>
        /// Stands for no price type, with an empty Code and "None" as both name and caption.
        /// </summary>
        public static readonly PriceTypePropsEnu None = new PriceTypePropsEnu("", "None", "None");

        public readonly string Code;
        public readonly string Caption;
        public readonly string Name;

        /// <summary>
        /// The arguments go in the order code, name, caption, which differs from the field order.
        /// For example, Purchase gets Code "P" and Name "Supplier", not "Purchase".
        /// </summary>
        private PriceTypePropsEnu(string code, string name, string caption)
        {
            this.Code = code;
            this.Name = name;
            this.Caption = caption;
        }
    

    }

}
