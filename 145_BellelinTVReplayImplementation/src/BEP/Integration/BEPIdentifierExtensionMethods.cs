/*
 * Extension methods that read raw values out of identifiers by casting them to the container
 * interface of the model object they wrap; an identifier wrapping something else throws
 * InvalidCastException.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.TV.Model.BEP;

namespace Bellelin.TVReplay.Implementation.BEP.Integration {

    internal static class BEPIdentifierExtensionMethods {

        public static T_ID GetAccountId(this BEPAccountIdentifier identifier) {

            // Item2 is the user-account half of the wrapped pair; Item1 is not read.
            return ((IContainer<Tuple<T_AccountInfo, T_UserAccountInfo>>)identifier).ContainedItem.Item2.AccountId;
        }

        public static String GetDeviceId(this BEPClientIdentifier identifier) {

            return ((IContainer<T_RegisteredDevice2>)identifier).ContainedItem.DeviceId;
        }
    }
}
