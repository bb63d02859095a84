using System;
using Pririlin.Localization;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents a object of manual order.
    /// </summary>
    [Serializable]
    public class Order
    {
        /// <summary>
        /// Initializes a new instance of the Order class.
        /// </summary>
        public Order()
        {
            // Nested objects are created up front so callers can read PaymentMethod, User and
            // ShoppingCart without null checks on a new order.
            PaymentMethod = new PaymentMethod();
            User = new Account();
            // The ID starts as an empty string rather than null until one is assigned.
            OrderID = String.Empty;
			ShoppingCart = new ShoppingCart();
			Subject = String.Empty;
        }

		/// <summary>
        /// Gets or sets the id of this order.
        /// </summary>
        public string OrderID { get; set; }

        /// <summary>
        /// Gets or sets the subject of this order.
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// Gets or sets the product of this order.
        /// </summary>
        public ShoppingCart ShoppingCart { get; set; }

        /// <summary>
        /// Gets or sets the user instance who order.
        /// </summary>
        public Account User { get; set; }

        /// <summary>
        /// Gets or sets the order time.
        /// </summary>
        public DateTime OrderTime { get; set; }

        /// <summary>
        /// Gets or sets the PaymentMethod of this order.
        /// </summary>
        public PaymentMethod PaymentMethod { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this oeder is completed.
        /// </summary>
        public bool OrderCompleted { get; set; }

		/// <summary>
        /// Gets order status name.
        /// </summary>
		public string OrderStatusName
		{
			// The text comes from the localization strings, so it follows the current UI culture
			// of the request.
			get
			{
				// Only two states exist: completed gives the verify text, anything else counts as
				// waiting for payment.
				if(OrderCompleted)
				{
					return Strings.LB_VerifyOrder;
				}
				else
				{
					return Strings.LB_WaitingPayment;
				}
			}
		}

        /// <summary>
        /// Gets or sets the pay time.
        /// </summary>
        public DateTime PayTime { get; set; }

		/// <summary>
		/// Gets or sets customer order serial number array.
		/// </summary>
		public OrderSerialNumber[] SerialNumbers { get; set; }
    }
}
