using System;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents a item of shopping cart.
    /// </summary>
    [Serializable]
    public class ShoppingCartItem : Product
    {
        /// <summary>
        /// Initialize a instance of ShoppingCartItem.
        /// </summary>
        public ShoppingCartItem()
        {
        }

        /// <summary>
        /// Gets or sets the quantity of this item.
        /// </summary>
        public int Quantity
        {
            // Zero until set; TotalPrice multiplies the price by this value.
            get;
            set;
        }
    }
}
