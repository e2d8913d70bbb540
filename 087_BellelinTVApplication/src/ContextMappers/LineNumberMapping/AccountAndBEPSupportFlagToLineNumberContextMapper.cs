/*
 * Builds a line number from a tuple of an account and a flag, using the account number and the
 * flag unchanged.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Application.ContextMappers.LineNumberMapping
{
    internal class AccountAndBEPSupportFlagToLineNumberContextMapper : BaseConverter<Tuple<IAccount, bool>, LineNumber>
    {
        public static readonly IConverter<Tuple<IAccount, bool>, LineNumber> Instance =
            new AccountAndBEPSupportFlagToLineNumberContextMapper();

        private AccountAndBEPSupportFlagToLineNumberContextMapper() { }

        protected override LineNumber Convert(Tuple<IAccount, bool> source)
        {
            // A null tuple gives null, but a tuple whose account is null throws ArgumentException,
            // so callers see the two cases differently.
            if (source == null)
            {
                return null;
            }

            var account = source.Item1;
            if (account == null)
                throw new ArgumentException("source does not contains an account.");

            // E.g. a tuple (account with number N, true) yields LineNumber(N, true).
            return new LineNumber(account.AccountNumber, source.Item2);
        }
    }
}
