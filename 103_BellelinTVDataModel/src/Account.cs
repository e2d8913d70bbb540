using SELTEREL.JSON;
using System;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Account data with an account number and an optional reboot threshold for an unused device.
    /// Values are kept in private fields so that Deserialize can overwrite them while the
    /// properties stay read-only.
    /// </summary>
    public class Account : BaseDataModel, IAccount
    {
        private string _AccountNumber;
        /// <summary>
        /// Null means no reboot threshold is set.
        /// </summary>
        private TimeSpan? _V7QuiescentRebootRecommendedAfter;

        /// <summary>
        /// Initializes a new instance of the <see cref="Account" /> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="accountNumber">The account number.</param>
        /// <param name="v7QuiescentRebootRecommendedAfter">If set, the STB must be rebooted if it is unused (in quiescent mode) since more than the specified value. Check description of DeviceStatus enum for more info.</param>
        public Account(string id, string accountNumber, TimeSpan? v7QuiescentRebootRecommendedAfter = null) : base(id)
        {
            _AccountNumber = accountNumber;
            _V7QuiescentRebootRecommendedAfter = v7QuiescentRebootRecommendedAfter;
        }

        /// <summary>
        /// Protected virtual so subclasses can override the value the IAccount view returns.
        /// </summary>
        protected virtual string AccountNumber
        {
            get { return _AccountNumber; }
        }

        protected virtual TimeSpan? V7QuiescentRebootRecommendedAfter
        {
            get { return _V7QuiescentRebootRecommendedAfter; }
        }

        /// <summary>
        /// Explicit IAccount members route through the protected virtual properties, so overrides
        /// also apply through the interface.
        /// </summary>
        string IAccount.Id
        {
            get { return Id; }
        }

        string IAccount.AccountNumber
        {
            get { return AccountNumber; }
        }

        TimeSpan? IAccount.V7QuiescentRebootRecommendedAfter
        {
            get { return V7QuiescentRebootRecommendedAfter; }
        }

        /// <summary>
        /// If the base does not produce a JsonObject, the result is null and no account fields are
        /// added.
        /// </summary>
        public override IJsonValue Serialize()
        {
            var baseValue = base.Serialize() as JsonObject;
            if (baseValue != null)
            {
                baseValue.Properties.Add("accountNumber", JsonSerializer.SerializeValue(AccountNumber));
                baseValue.Properties.Add("v7QuiescentRebootRecommendedAfter", JsonSerializer.SerializeValue(V7QuiescentRebootRecommendedAfter));
            }

            return baseValue;
        }

        public override void Deserialize(IJsonValue value)
        {
            // Base fields are read first. The object check then throws InvalidOperationException
            // when the value is null or not an object.
            base.Deserialize(value);

            var jsonObject = value?.GetObject();
            if (jsonObject == null)
            {
                throw new InvalidOperationException();
            }

            // Both keys are read without a ContainsKey guard, unlike the optional keys in
            // ChannelDataModel.
            _AccountNumber = JsonSerializer.DeserializeStringValue(jsonObject.Properties["accountNumber"]);
            _V7QuiescentRebootRecommendedAfter = JsonSerializer.DeserializeTimeSpanValue(jsonObject.Properties["v7QuiescentRebootRecommendedAfter"]);

        }
    }
}
