/*
 * Sorts a view list in place by goods number, then Property1, Property2, Property3 and finally
 * color. Each later key is consulted only when all earlier keys tie.
 */
using System;

namespace GARTEDOR.MOD
{
	public class StoIoCompare
	{
		public static void Sort(StoIoDetailViewList list)
		{
			list.Sort(
				(left,right) =>
				{
					int result = left.GoodsNoOfGoods.CompareTo(right.GoodsNoOfGoods);
					if(result == 0)
					{
						result = left.Property1.CompareTo(right.Property1);
						if(result == 0)
						{
							result = left.Property2.CompareTo(right.Property2);
							if(result == 0)
							{
								result = left.Property3.CompareTo(right.Property3);
								if (result == 0)
								{
									return left.Color.CompareTo(right.Color);
								}
							}
						}
					}
					return result;

				});
		}		
	}
}
