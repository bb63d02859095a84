using System;

namespace Pririlin.Logic
{
    /// <summary>
    /// Represents the payment method.
    /// </summary>
    [Serializable]
    public class PaymentMethod
    {
        /// <summary>
        /// Initial a instance of PaymentMethod.
        /// </summary>
        public PaymentMethod()
        {
            // Every string starts empty rather than null, so a new method can be shown or stored
            // before it is filled in.
            PaymentMethodClassName = String.Empty;
            PaymentMethodLib = String.Empty;
            PaymentMethodLogo = String.Empty;
            PaymentMethodName = String.Empty;
        }

        /// <summary>
        /// Gets orsets the ID of payment method.
        /// </summary>
        public int PaymentMethodID { get; set; }

        /// <summary>
        /// Gets or sets the name of payment method.
        /// </summary>
        public string PaymentMethodName { get; set; }

        /// <summary>
        /// Gets or sets the logo of payment method.
        /// </summary>
        public string PaymentMethodLogo { get; set; }

        /// <summary>
        /// Gets or sets the lib of payment method.
        /// </summary>
        public string PaymentMethodLib { get; set; }

        /// <summary>
        /// Gets or sets the class name of payment method.
        /// </summary>
        public string PaymentMethodClassName { get; set; }
    }
}
