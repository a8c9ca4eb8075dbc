
/*
 * Holds a list of StoIoVO records, exposed under a Java class name.
 */
namespace GARTEDOR.MOD
{
	[JavaClass("GARTEDOR.MOD.BalanceResponse")]
	public class BalRetailResponse
	{
		public System.Collections.Generic.List<StoIoVO> List = new System.Collections.Generic.List<StoIoVO>();
	}
}
