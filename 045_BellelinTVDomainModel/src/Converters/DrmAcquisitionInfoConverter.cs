/*
 * Converts DRM acquisition info in both directions between the data and domain models. The
 * protocol enum goes through one of two injected protocol converters, chosen by direction, while
 * LicenseAcquisitionUrl is assigned directly. A null source gives null in either direction.
 */
using System.Annotations;
using Bellelin.Core.Conversion;

using Coll = System.Collections.ObjectModel;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.Enumeration;
using DrmAcquisitionInfo_DataModel = Bellelin.TV.DataModel.DrmAcquisitionInfo;
using DrmProtocol_Data = Bellelin.TV.DataModel.Enumeration.DrmProtocol;

namespace Bellelin.TV.DomainModel.Converters
{
	public class DrmAcquisitionInfoConverter : IConverter<DrmAcquisitionInfo_DataModel, DrmAcquisitionInfo>, IConverter<DrmAcquisitionInfo, DrmAcquisitionInfo_DataModel>
	{
		/// <summary>
		/// Get-only virtual properties set once in the constructor; a subclass override replaces
		/// the converter that each Convert call uses.
		/// </summary>
		protected virtual IConverter<DrmProtocol_Data, EnumTypes.DrmProtocol> DrmProtocolDataToDomainConverter { get; }
		protected virtual IConverter<EnumTypes.DrmProtocol, DrmProtocol_Data> DrmProtocolDomainToDataConverter { get; }

		public DrmAcquisitionInfoConverter(
			IConverter<DrmProtocol_Data, EnumTypes.DrmProtocol> drmProtocolDataToDomainConverter,
			IConverter<EnumTypes.DrmProtocol, DrmProtocol_Data> drmProtocolDomainToDataConverter)
		{
			// Each converter argument is required; a null one throws ArgumentNullException naming
			// that parameter.
			this.DrmProtocolDataToDomainConverter = drmProtocolDataToDomainConverter ?? throw new System.ArgumentNullException(nameof(drmProtocolDataToDomainConverter));
			this.DrmProtocolDomainToDataConverter = drmProtocolDomainToDataConverter ?? throw new System.ArgumentNullException(nameof(drmProtocolDomainToDataConverter));
		}

		#region IConverter<DrmAcquisitionInfo_DataModel, DrmAcquisitionInfo> Members

		/// <summary>
		/// The two public Convert overloads differ only in parameter type, so the compiler picks
		/// the direction from the static type of the argument.
		/// </summary>
		public DrmAcquisitionInfo Convert(DrmAcquisitionInfo_DataModel source)
		{
			DrmAcquisitionInfo returnValue = null;
			if(source != null)
			{
				returnValue = new DrmAcquisitionInfo
				{
					DrmProtocol = this.DrmProtocolDataToDomainConverter.Convert(source.DrmProtocol),
					LicenseAcquisitionUrl = source.LicenseAcquisitionUrl
				};
			}
			return returnValue;
		}

		#endregion

		#region IConverter<DrmAcquisitionInfo, DrmAcquisitionInfo_DataModel> Members

		public DrmAcquisitionInfo_DataModel Convert(DrmAcquisitionInfo source)
		{
			DrmAcquisitionInfo_DataModel returnValue = null;
			if(source != null)
			{
				// Builds a fresh data-model object and only reads from the domain source.
				returnValue = new DrmAcquisitionInfo_DataModel
				{
					DrmProtocol = this.DrmProtocolDomainToDataConverter.Convert(source.DrmProtocol),
					LicenseAcquisitionUrl = source.LicenseAcquisitionUrl
				};
			}
			return returnValue;
		}

		#endregion
	}
}
