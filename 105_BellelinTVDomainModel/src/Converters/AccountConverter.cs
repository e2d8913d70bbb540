/*
 * Converts accounts in both directions between the data model and the domain model. Each explicit
 * Convert implementation forwards to a protected virtual method, so a subclass can change either
 * direction by overriding that method alone.
 */
using DataModel = Bellelin.TV.DataModel;
using Bellelin.Core.Conversion;
using Bellelin.TV.Core;

namespace Bellelin.TV.DomainModel.Converters
{ 
	public class AccountConverter : IConverter<DataModel.IAccount, IAccount>, IConverter<IAccount, DataModel.IAccount>
    {
        protected virtual DataModel.IAccount ConvertToDataModel(IAccount source)
        {
            return source.ConvertDecorating<IAccount, DataModel.IAccount>();
        }
        protected virtual IAccount ConvertToDomainModel(DataModel.IAccount source)
        {
            // A null source gives null; otherwise the data account is wrapped in a new Account.
            return source == null ? null : new Account(source);
        }

        IAccount IConverter<DataModel.IAccount, IAccount>.Convert(DataModel.IAccount source)
        {
            return ConvertToDomainModel(source);
        }

        DataModel.IAccount IConverter<IAccount, DataModel.IAccount>.Convert(IAccount source)
        {
            return ConvertToDataModel(source);
        }

    }
}
