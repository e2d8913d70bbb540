/*
 * Extends the shared account model with site, household and location details, keeping the base
 * constructor's id and account number.
 */
using Bellelin.Core.Serialization;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class Account : Bellelin.TV.DataModel.Account
    {
        /// <summary>
        /// Both values go straight to the base account; the extra properties stay at their defaults
        /// until set.
        /// </summary>
        public Account(string id, string accountNumber) : base(id, accountNumber)
        {
        }

        public string AccountSite { get; set; }

        public int HouseHoldId { get; set; }

        public string LocationName { get; set; }

        public int LocationId { get; set; }

        public string Site { get; set; }
    }
}
