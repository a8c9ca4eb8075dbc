/*
 * BillRequest for goods pictures: GoodsId plus single and list forms of both GoodsImg and
 * GoodsIcon, with ActionMode choosing the operation.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC {
	// GoodsImageRequest.cs
	// TIMESTAMP:2014/12/14 13:11:00
	// GARTEDOR.RPC.GoodsImageRequest

	[JavaClass("GARTEDOR.RPC.GoodsImageRequest")]
	public class GoodsImageRequest: BillRequest 
	{
		public string GoodsId;
		
		public GoodsImg Img;
		
		public GoodsIcon Icon;
		
		public GoodsImgList ImgList;
		
		public GoodsIconList IconList;
		
		/// <summary>
		/// Members take their values from their position, so Get is 0 and the default, and
		/// PostUpdateImage is 5; inserting a member renumbers every member after it.
		/// </summary>
		public enum ActionType
		{
			Get,		
			GetIcon,	
            GetImage,   
            
            SaveOne,
            SaveList,
            PostUpdateImage
		}
		public ActionType ActionMode;
	}
}
