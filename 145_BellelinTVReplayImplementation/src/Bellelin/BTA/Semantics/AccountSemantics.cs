/*
 * Provides an extension that reads the site of an account record and throws ArgumentNullException
 * when the account is null.
 */
using System;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Semantics
{
    internal static class AccountSemantics
    {
        public static string GetSite(this T_AccountInfo btaAccountInfo)
        {
            if (btaAccountInfo == null)
            {
                throw new ArgumentNullException(nameof(btaAccountInfo));
            }
            return btaAccountInfo.Site;
        }
    }
}
