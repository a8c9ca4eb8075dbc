/*
 * Carries a multiple value and an optional description as a plain response record.
 */
namespace GARTEDOR.MOD
{
	[JavaClass("GARTEDOR.MOD.RetailMulIntegralResponse")]
	public class RetailMulIntegralResponse
	{   
		public double    Multiples;
		/// 默认值： null
		public string     Description;
	}
}
