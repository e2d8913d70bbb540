/*
 * Turns an account into the app-rating user, using the account number as the user id; a null
 * account yields null.
 */
using System;
using System.Text;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.AppRating;
using IUser = global::Bellelin.TV.DomainModel.AppRating.IUser;
using User = global::Bellelin.TV.DomainModel.AppRating.User;

namespace Bellelin.TV.Application.Converters.AppRating
{
    public class AccountToUserConverter : IConverter<IAccount, IUser>
    {
        IUser IConverter<IAccount, IUser>.Convert(IAccount source)
        {
            if (source == null)
                return null;
            return new User {Id=source.AccountNumber};
        }
    }
}
