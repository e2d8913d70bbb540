using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;
using System.Linq;
using IGetAccountsResult = Bellelin.TV.Services.AccountService.IGetAccountsResult;

namespace Bellelin.TV.DomainModelServices.Converters
{
    /// <summary>
    /// Maps the data-model accounts result to a domain result holding either the converted accounts or
    /// the converted error.
    /// </summary>
    public class AccountsResultConverter : IConverter<IGetAccountsResult, IDomainModelResult<ICollection<IAccount>>>
    {
        public AccountsResultConverter(
            IConverter<DataModel.IAccount, IAccount> accountConverter,
            IConverter<DataModel.Error, Error> errorConverter)
        {
            this.AccountConverter = accountConverter ?? throw new ArgumentNullException(nameof(accountConverter));
            this.ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
        }

        protected virtual IConverter<DataModel.IAccount, IAccount> AccountConverter { get; }
        protected virtual IConverter<DataModel.Error, Error> ErrorConverter { get; }

        IDomainModelResult<ICollection<IAccount>> IConverter<IGetAccountsResult, IDomainModelResult<ICollection<IAccount>>>.Convert(IGetAccountsResult source)
        {
            // A null source yields a null result.
            if (source == null)
            {
                return null;
            }

            // On failure only the converted error is carried, with the HTTP details of the service result.
            if (source.IsSuccess == false)
            {
                return DomainModelResultFactory.Create<ICollection<IAccount>>(source, this.ErrorConverter.Convert(source.Error));
            }

            // Accounts are converted one by one in source order; a null accounts list stays null.
            ICollection<IAccount> accounts = source.Accounts?.Select(a => this.AccountConverter.Convert(a)).ToList();

            return DomainModelResultFactory.Create(source, accounts);
        }
    }
}
