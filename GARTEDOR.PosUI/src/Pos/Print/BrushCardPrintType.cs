/*
 * Defines two string constants naming the card-swipe print modes.
 */
namespace GARTEDOR.PosUI.Pos.Print
{
	/// <summary>
	/// 刷卡打印类型
	/// </summary>
	public class BrushCardPrintType
	{
		public const string Print_Sys_Driver="系统驱动";
		public const string Print_Com_Driver="并口指令";

		public BrushCardPrintType()
		{
		}
	}
}
