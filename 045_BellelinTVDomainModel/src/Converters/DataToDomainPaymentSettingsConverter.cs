/*
 * Turns data-model payment settings into a new domain PaymentSettings, copying only IsEnabled; a
 * null source gives null.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.Conversion;
using Coll = System.Collections.ObjectModel;
using Bellelin.Core.Range;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModel.Converters
{
	public class DataToDomainPaymentSettingsConverter : IConverter<DataModel.IPaymentSettings,IPaymentSettings>
	{
		protected virtual IPaymentSettings Convert(DataModel.IPaymentSettings source)
		{
			if (source == null)
			{
				return null;
			}
			return new PaymentSettings { IsEnabled = source.IsEnabled };
		}

		/// <summary>
		/// The explicit interface method forwards to the protected virtual Convert, so subclasses
		/// can change the mapping.
		/// </summary>
		IPaymentSettings IConverter<DataModel.IPaymentSettings, IPaymentSettings>.Convert(DataModel.IPaymentSettings source)
		{
			return this.Convert(source);
		}
	}
}
