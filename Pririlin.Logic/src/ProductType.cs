namespace Pririlin.Logic
{
    /// <summary>
    /// Represents a object of prodct type.
    /// </summary>
    public class ProductType : EnumItem<int, ProductType>
    {
        public ProductType()
        {
        }

        public override string ToString()
        {
            // Shows the item's Value, so text output gives the name rather than the numeric key.
            return Value;
        }
    }
}
