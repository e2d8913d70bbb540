/*
 * Converts accounts both ways between the data-model and domain interfaces. Domain to data
 * delegates to ConvertDecorating, and data to domain wraps the source in a new Account. Both
 * directions are reached only through explicit interface implementations, which call protected
 * virtual methods that subclasses can override.
 */
using System.Annotations;
using Bellelin.Core.Conversion;

using Coll = System.Collections.ObjectModel;
using Bellelin.TV.DataModel;
using IAccount_DataModel = Bellelin.TV.DataModel.IAccount;

namespace Bellelin.TV.DomainModel.Converters
{
	public class AccountConverter : IConverter<IAccount_DataModel, IAccount>, IConverter<IAccount, IAccount_DataModel>
	{
		protected virtual IAccount_DataModel ConvertToDataModel([ParameterValidation]IAccount source)
		{
			return ConverterExtensionMethods.ConvertDecorating<IAccount, IAccount_DataModel>(source);
		}

		protected virtual IAccount ConvertToDomainModel([ParameterValidation]IAccount_DataModel source)
		{
			// A null data-model source yields null rather than an Account.
			if (source == null)
			{
				return null;
			}
			return new Account(source);
		}


		#region IConverter<IAccount_DataModel, IAccount> Members

		IAccount IConverter<IAccount_DataModel, IAccount>.Convert(IAccount_DataModel source)
		{
			return this.ConvertToDomainModel(source);
		}

		#endregion

		#region IConverter<IAccount, IAccount_DataModel> Members

		IAccount_DataModel IConverter<IAccount, IAccount_DataModel>.Convert(IAccount source)
		{
			return this.ConvertToDataModel(source);
		}

		#endregion
	}
}
