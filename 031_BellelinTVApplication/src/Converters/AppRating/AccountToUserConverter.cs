/*
 * Maps an account to an app-rating user and returns null for a null account.
 */
#region

using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.AppRating;

#endregion

namespace Bellelin.TV.Application.Converters.AppRating
{
    /// <summary>
    /// Converts an <see cref="IAccount"/> into an <see cref="IUser"/>.
    /// </summary>
    public class AccountToUserConverter : IConverter<IAccount, IUser>
    {
        IUser IConverter<IAccount, IUser>.Convert(IAccount source)
        {
            if(source == null)
                return null;

            // Only the account number is carried over, as the user's Id; no other user field is
            // set here.
            IUser converted = new User()
                              {
                                  Id = source.AccountNumber
                              };
            return converted;
        }
    }
}
