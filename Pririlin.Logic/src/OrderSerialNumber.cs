using System;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents order serial number data.
    /// </summary>
	[Serializable]
    public class OrderSerialNumber
    {
		/// <summary>
		/// Initializes a new instance of the OrderSerialNumber class.
		/// </summary>
        public OrderSerialNumber()
        {
			// Both values start empty rather than null so they can be compared or written out
			// right away.
			OrderID = String.Empty;
			SerialNumber = String.Empty;
        }

		/// <summary>
		/// Gets or sets order ID.
		/// </summary>
		public string OrderID { get; set; }

		/// <summary>
		/// Gets or sets serial number.
		/// </summary>
		public string SerialNumber { get; set; }
    }
}
