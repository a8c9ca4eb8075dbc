/*
 * Identifies a good by its number and three property strings, so keys built from entities or from
 * raw strings can be compared and used as hash keys. Every constructor ends in the four-field one,
 * and the two-value forms fill the last two properties with "-". The static IsSame overloads use
 * the same field-by-field string comparison as Equals without needing a key on both sides. IsValid
 * rejects input whose four values are all null or empty.
 */
using System;
using System.Diagnostics;

namespace GARTEDOR.MOD
{
    [DebuggerDisplay("GoodNo:{GoodNo} GoodProperty:{GoodProperty}")]
    [Serializable]
    public class CombineKey:IEquatable<object>
    {
        public const string SEPERATOR = ".";
        public string GoodNo;
        public string GoodProperty1;
        public string GoodProperty2;
        public string GoodProperty3;

        /// <summary>
        /// Example: new CombineKey("G1", "red") holds G1, red, -, -, which is the same filling that
        /// the three-argument IsSame uses.
        /// </summary>
        public CombineKey(string goodNo, string goodProperty1)
            : this(goodNo, goodProperty1, "-", "-")
        {
        }
        public CombineKey(string goodNo, string goodProperty1, string goodProperty2, string goodProperty3)
        {
            this.GoodNo = goodNo;
            this.GoodProperty1 = goodProperty1;
            this.GoodProperty2 = goodProperty2;
            this.GoodProperty3 = goodProperty3;
        }
        public CombineKey(ICrossEntity entity):this(entity.GoodsNoOfGoods,entity.Property1,entity.Property2,entity.Property3)
        {
         
        }
        /// <summary>
        /// All four fields on both keys must be non-null, since each comparison calls Equals on a
        /// field.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (! (obj is CombineKey))
                return false;

            var other = obj as CombineKey;
            return other.GoodNo.Equals(GoodNo) && other.GoodProperty1.Equals(GoodProperty1) && other.GoodProperty2.Equals(GoodProperty2) && other.GoodProperty3.Equals(GoodProperty3);
        }
        public override string ToString()
        {
            // Example: G1, red, -, - gives "G1.red.-.-".
            return string.Format("{0}.{1}.{2}.{3}", GoodNo, GoodProperty1, GoodProperty2, GoodProperty3);
        }
        public override int GetHashCode()
        {
            // XOR of the four string hashes; values swapped between fields hash alike, and Equals
            // then tells such keys apart.
            return GoodNo.GetHashCode() ^ GoodProperty1.GetHashCode() ^ GoodProperty2.GetHashCode() ^ GoodProperty3.GetHashCode();
        }
        public static bool IsValid(ICrossEntity entity)
        {
            // False only when all four values are null or empty; one non-empty value, such as a
            // good number with empty properties, makes it valid.
            return  ! (string.IsNullOrEmpty(entity.GoodsNoOfGoods) && string.IsNullOrEmpty(entity.Property1) && string.IsNullOrEmpty(entity.Property2) && string.IsNullOrEmpty(entity.Property3));
        }

        public static bool IsValid(string goodNo, string property1, string property2 , string property3)
        {
            return !(string.IsNullOrEmpty(goodNo) && string.IsNullOrEmpty(property1) && string.IsNullOrEmpty(property2) && string.IsNullOrEmpty(property3));
        } 
        public static bool IsSame(CombineKey itSelf, ICrossEntity entity)
        {
           return  IsSame(itSelf, entity.GoodsNoOfGoods, entity.Property1, entity.Property2, entity.Property3);
        }
        public static bool IsSame(ICrossEntity entity1,ICrossEntity entity2)
        {
            // The first entity is turned into a key and the second is compared through its raw
            // fields.
            return IsSame(new CombineKey(entity1), entity2.GoodsNoOfGoods, entity2.Property1, entity2.Property2, entity2.Property3);
        }
        public static bool IsSame(CombineKey itSelf, string goodsNo, string property1)
        {
            return IsSame(itSelf, goodsNo, property1, "-", "-");
        }
        public static bool IsSame(CombineKey itSelf, string goodsNo, string property1, string property2, string property3)
        {
            return itSelf.GoodNo.Equals(goodsNo) && itSelf.GoodProperty1.Equals(property1) && itSelf.GoodProperty2.Equals(property2) && itSelf.GoodProperty3.Equals(property3);
        }
    }
}
