/*
 * Bill request that carries a PriceTypeVO with an ActionMode taken from four ActionType values,
 * and is tagged through JavaClassAttribute with its own fully qualified name.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.PriceSupplierTypeRequest")]
    public class PriceSupplierTypeRequest : BillRequest
    {
        public enum ActionType
        {
            Get,
            Insert,
            Update,
            Delete
        }

         /// <summary>
         /// If never assigned, it reads as Get, the first enum member, whose value is zero.
         /// </summary>
         public ActionType ActionMode;
         public PriceTypeVO PriceTypeVO;//价格类型Object

    }
}
