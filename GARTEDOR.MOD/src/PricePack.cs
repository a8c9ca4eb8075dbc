
/*
 * Groups a goods item, its original price and the promotion query entries that apply to it. Copy
 * carries over the price and a copy of each promotion entry.
 */
namespace GARTEDOR.MOD {
    ///<summary>
    ///  该类为价格结构封装
    ///</summary>
    [JavaClassAttribute("GARTEDOR.MOD.PricePack")]
    public class PricePack {
      private Goods goods;
      private double orgPrice;
      private RetailPromotionQueryList retailPromotionQueryList = new RetailPromotionQueryList();

      public Goods Goods {
         get { return goods; }
      }

      public double OrgPrice {
         get { return orgPrice; }
      }

      public RetailPromotionQueryList RetailPromotionQueryList {
         get { return retailPromotionQueryList; }
      }

      public void Copy(PricePack source) {
         // A null source leaves this pack unchanged.
         if(source == null)
            return;
         this.orgPrice = source.orgPrice;
         // Clearing first leaves the target with exactly the source's entries, each added as the
         // result of that entry's own Copy.
         this.RetailPromotionQueryList.Clear();
         foreach(RetailPromotionQuery item in source.RetailPromotionQueryList) {
            this.RetailPromotionQueryList.Add(item.Copy());
         }
      }

      public PricePack Copy() {
         PricePack dest = new PricePack();
         dest.Copy(this);
         return dest;
      }
   }
}
