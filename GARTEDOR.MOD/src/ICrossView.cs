/*
 * Contract for a row view made of twenty string slots, Property_1 to Property_20, plus a read-only
 * SubTotal. The slot names are the Property_ prefix held in Reflect.Default_Property_F with a
 * number appended.
 */
namespace GARTEDOR.MOD
{
    public interface ICrossView
    {
        string Property_1 { get; set; }

        string Property_2 { get; set; }

        string Property_3 { get; set; }

        string Property_4 { get; set; }

        string Property_5 { get; set; }

        string Property_6 { get; set; }

        string Property_7 { get; set; }

        string Property_8 { get; set; }

        string Property_9 { get; set; }

        string Property_10 { get; set; }

        string Property_11 { get; set; }

        string Property_12 { get; set; }

        string Property_13 { get; set; }

        string Property_14 { get; set; }

        string Property_15 { get; set; }

        string Property_16 { get; set; }

        string Property_17 { get; set; }

        string Property_18 { get; set; }

        string Property_19 { get; set; }

        string Property_20 { get; set; }

        /// <summary>
        /// Read-only, so implementers compute it rather than accept a value for it.
        /// </summary>
        double SubTotal { get; }

    }
}
