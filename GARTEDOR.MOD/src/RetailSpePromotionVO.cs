/*
 * Extends a special promotion with its detail lines and warehouses, and copies all three deeply.
 */
namespace GARTEDOR.MOD
{
	[JavaClass("GARTEDOR.MOD.RetailSpePromotionVO")]
	public class RetailSpePromotionVO :RetailSpePromotion
	{   //属性接口
		private RetailSpePromotionDetailList  detailList=new RetailSpePromotionDetailList();
		private RetailPromotionWarehouseList  warehouseList=new RetailPromotionWarehouseList();
		/// <summary>
		/// Returns the object itself, exposing the base record as a property.
		/// </summary>
		public	RetailSpePromotion RetailSpePromotion{get{return this;}}
		public	RetailSpePromotionDetailList DetailList{get{return detailList;}}
		public	RetailPromotionWarehouseList WarehouseList{get{return warehouseList;}}
		public RetailSpePromotionVO Copy()
		{ 
			RetailSpePromotionVO dst = new RetailSpePromotionVO(); 
			dst.Copy(this); 
			return dst; 
		}
		/// <summary>
		/// A null source is ignored; the lists are cleared and refilled with copies of each element
		/// rather than replaced, so references already taken to DetailList and WarehouseList stay
		/// valid.
		/// </summary>
		public void Copy(RetailSpePromotionVO source)
		{  
			if(source==null) return ;   
			base.Copy(source); 
			detailList.Clear();
			foreach( RetailSpePromotionDetail val in source.detailList)
			{   detailList.Add(val.Copy());    }
			warehouseList.Clear();
			foreach( RetailPromotionWarehouse val in source.warehouseList)
			{   warehouseList.Add(val.Copy());    }
		}
	}
}
