/*
 * Data-bundle actions for a user, keyed by SIM card number or MSISDN; each method returns a Guid
 * rather than a Task, and no completion event is declared here.
 */
using System;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services
{
    public interface IDataBundleService
    {
        Guid GetActiveDataBundlesForUserAsync(IUser user);

        Guid AddDataBundleForUserAndSimCardAsync(IUser user, string simcardNumber);

        Guid AddDataBundleForUserAndMsisdnAsync(IUser user, string msisdn);

        Guid RemoveDataBundleForUserAndMsisdnAsync(IUser user, string msisdn);
    }
}
