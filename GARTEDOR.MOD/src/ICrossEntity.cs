/*
 * Contract for an entity that holds a goods number, color and size group ids, color, size, three
 * properties, quantity, price and amount, and copies from another.
 */
namespace GARTEDOR.MOD
{
    public interface ICrossEntity
    {
        string GoodsNoOfGoods { set; get; }
        string ColorGroupIdOfGoods { get; }
        string SizeValueGroupIdOfGoods { get; }

        string Property1 { set; get; }

        string Property2 { set; get; }

        string Property3 { set; get; }

        string Color { set; get; }

        string SizeValue { set; get; }

        double Qty { set; get; }

        double Price { set; get; }

        double Amount { set; get; }

        void Copy(ICrossEntity other);
    }
}
