using System;
using System.Linq;
using System.Text;
using DataModelDefinition = Bellelin.TV.DataModel;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.DomainModel.Converters
{
    /// <summary>
    /// Converter from DataModel.DrmAcquisitionInfo to DomainModel.DrmAcquisitionInfo and inverse
    /// </summary>
    public class DrmAcquisitionInfoConverter : IConverter<DataModelDefinition.DrmAcquisitionInfo, DrmAcquisitionInfo>, IConverter<DrmAcquisitionInfo, DataModelDefinition.DrmAcquisitionInfo>
    {
        #region Protected properties
        /// <summary>
        /// Converter from DataModel.Enumeration.DrmProtocol to DomainModel.EnumTypes.DrmProtocol
        /// </summary>
        protected virtual IConverter<Bellelin.TV.DataModel.Enumeration.DrmProtocol, Bellelin.TV.DomainModel.EnumTypes.DrmProtocol> DrmProtocolDataToDomainConverter { get; }
        /// <summary>
        /// Converter from DomainModel.EnumTypes.DrmProtocol to DataModel.Enumeration.DrmProtocol
        /// </summary>
        protected virtual IConverter<EnumTypes.DrmProtocol, DataModel.Enumeration.DrmProtocol> DrmProtocolDomainToDataConverter { get; }
        #endregion

        #region Ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="DrmAcquisitionInfoConverter"/> class.
        /// </summary>
        /// <param name="drmProtocolDataToDomainConverter">Converter from DataModel.Enumeration.DrmProtocol to DomainModel.EnumTypes.DrmProtocol</param>
        /// <param name="drmProtocolDomainToDataConverter">Converter from DomainModel.EnumTypes.DrmProtocol to DataModel.Enumeration.DrmProtocol</param>
        public DrmAcquisitionInfoConverter(
            IConverter<DataModel.Enumeration.DrmProtocol, EnumTypes.DrmProtocol> drmProtocolDataToDomainConverter,
            IConverter<EnumTypes.DrmProtocol, DataModel.Enumeration.DrmProtocol> drmProtocolDomainToDataConverter)
        {
            // Both protocol converters are required up front. Passing null fails here at
            // construction instead of later at the first Convert call.
            this.DrmProtocolDataToDomainConverter = drmProtocolDataToDomainConverter ?? throw new ArgumentNullException("drmProtocolDataToDomainConverter");
            this.DrmProtocolDomainToDataConverter = drmProtocolDomainToDataConverter ?? throw new ArgumentNullException("drmProtocolDomainToDataConverter");
        }
        #endregion

        #region IConverter<DataModelDefinition.DrmAcquisitionInfo, DrmAcquisitionInfo>
        /// <summary>
        /// Converts DataModel.DrmAcquisitionInfo to DomainModel.DrmAcquisitionInfo
        /// </summary>
        /// <param name="source">DataModel.DrmAcquisitionInfo to be converted in to DomainModel.DrmAcquisitionInfo</param>
        /// <returns>The converted object DomainModel.DrmAcquisitionInfo</returns>
        public DrmAcquisitionInfo Convert(DataModelDefinition.DrmAcquisitionInfo source)
        {
            // A null source gives null. The protocol is converted with the injected converter,
            // while the URL and device ID are copied as they are.
            DrmAcquisitionInfo convertedObject = null;
            if (source != null)
            {
                // An unrecognised protocol passes through as whatever the injected converter
                // returns, which can be null with DomainDataDrmProtocolConverter.
                convertedObject = new DrmAcquisitionInfo()
                {
                    DrmProtocol = DrmProtocolDataToDomainConverter.Convert(source.DrmProtocol),
                    LicenseAcquisitionUrl = source.LicenseAcquisitionUrl,
                    DRMClientDeviceID = source.DRMClientDeviceID
                };
            }
            return convertedObject;
        }

        #endregion

        #region IConverter<DrmAcquisitionInfo, DataModelDefinition.DrmAcquisitionInfo>
        /// <summary>
        /// Converts DomainModel.DrmAcquisitionInfo to DataModel.DrmAcquisitionInfo
        /// </summary>
        /// <param name="source">DomainModel.DrmAcquisitionInfo to be converted in to DataModel.DrmAcquisitionInfo</param>
        /// <returns>The converted object DataModel.DrmAcquisitionInfo</returns>
        public DataModelDefinition.DrmAcquisitionInfo Convert(DrmAcquisitionInfo source)
        {
            // Inverse direction with the same null rule. The string fields are passed through
            // unchanged.
            DataModelDefinition.DrmAcquisitionInfo convertedType = null;
            if (source != null)
            {
                convertedType = new DataModelDefinition.DrmAcquisitionInfo()
                {
                    DrmProtocol = DrmProtocolDomainToDataConverter.Convert(source.DrmProtocol),
                    LicenseAcquisitionUrl = source.LicenseAcquisitionUrl,
                    DRMClientDeviceID = source.DRMClientDeviceID
                };
            }
            return convertedType;
        }

        #endregion
    }
}
