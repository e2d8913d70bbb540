/*
 * Payment settings as an enabled flag and a PIN, both virtual so subclasses can change how they
 * are stored.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.DataModel
{
    public class PaymentSettings : IPaymentSettings
    {
        #region Properties

        public virtual bool IsEnabled { get; set; }
        public virtual string PIN { get; set; }

        #endregion
    }
}
