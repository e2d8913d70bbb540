/*
 * Holds a payment on/off flag and a PIN as virtual, overridable auto-properties.
 */
using System;

namespace Bellelin.TV.DataModel
{
    public class PaymentSettings: IPaymentSettings
    {
        public virtual bool IsEnabled
        {
            get; set;
        }

        public virtual String PIN
        {
            get; set;
        }
    }
}
