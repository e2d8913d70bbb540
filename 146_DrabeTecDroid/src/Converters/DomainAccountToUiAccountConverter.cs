/*
 * Copies the Id and account number of a domain account into a new UI account; a null source gives
 * one with both values null.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Bellelin.TV.DomainModel;
using System;

namespace DrabeTec.Droid.Converters
{
    public class DomainAccountToUiAccountConverter : IDomainAccountToUiAccountConverter
    {
        public UiAccount Convert(IAccount source)
        {
            return new UiAccount()
            {
                Id = source?.Id,
                AccountNumber = source?.AccountNumber
            };
        }
    }
}
