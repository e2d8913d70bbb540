/*
 * Maps NPVR type values between the data and domain models through two explicit interface
 * implementations, so callers must hold the converter as the matching IConverter interface to use
 * either direction. Each direction knows only Undefined and NPVR: it starts from Undefined and
 * replaces that only when the source equals NPVR. Every other source value therefore ends as
 * Undefined.
 */
using Bellelin.TV.DataModel.EnumTypes;
using DomainModelDefinition = Bellelin.TV.DomainModel;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.DomainModel.Converters
{
    /// <summary>
    /// Converter from DataModel."NPVRType" to DomainModel.EnumTypes.NPVRType and inverse.
    /// </summary>
    public class NPVRTypeConverter : IConverter<DataModel.EnumTypes.NPVRType, DomainModelDefinition.EnumTypes.NPVRType>, IConverter<DomainModelDefinition.EnumTypes.NPVRType, DataModel.EnumTypes.NPVRType>
    {
        #region IConverter<DataModel.EnumTypes.NPVRType, DomainModelDefinition.EnumTypes.NPVRType>
        /// <summary>
        /// Converts DataModel.NPVRType to DomainModel.EnumTypes.NPVRType
        /// </summary>
        /// <param name="source">DataModel.NPVRType to be converted in to DomainModel.EnumTypes.NPVRType</param>
        /// <returns>The converted object DomainModel.EnumTypes.NPVRType</returns>
        DomainModelDefinition.EnumTypes.NPVRType IConverter<DataModel.EnumTypes.NPVRType, DomainModelDefinition.EnumTypes.NPVRType>.Convert(DataModel.EnumTypes.NPVRType source)
        {
            // Undefined is the default result, so an unmatched source needs no extra branch.
            DomainModelDefinition.EnumTypes.NPVRType domainType = DomainModelDefinition.EnumTypes.NPVRType.Undefined;
            // This branch assigns the value already held, so removing it would change no result.
            if (source == DataModel.EnumTypes.NPVRType.Undefined)
            {
                domainType = DomainModelDefinition.EnumTypes.NPVRType.Undefined;
            }
            else if (source == DataModel.EnumTypes.NPVRType.NPVR)
            {
                // This is the only branch that changes the result: data NPVR becomes domain NPVR.
                domainType = DomainModelDefinition.EnumTypes.NPVRType.NPVR;
            }
            return domainType;
        }
        #endregion

        #region IConverter<DomainModelDefinition.EnumTypes.NPVRType, DataModel.EnumTypes.NPVRType>
        /// <summary>
        /// Converts DomainModel.EnumTypes.NPVRType to DataModel.NPVRType
        /// </summary>
        /// <param name="source">DomainModel.EnumTypes.NPVRType to be converted in to DataModel.NPVRType</param>
        /// <returns>The converted object DataModel.NPVRType</returns>
        DataModel.EnumTypes.NPVRType IConverter<DomainModelDefinition.EnumTypes.NPVRType, DataModel.EnumTypes.NPVRType>.Convert(DomainModelDefinition.EnumTypes.NPVRType source)
        {
            // Mirrors the direction above, with Undefined as the default that is replaced only for
            // NPVR. As a result, NPVR and Undefined each round-trip unchanged.
            DataModel.EnumTypes.NPVRType dataType = DataModel.EnumTypes.NPVRType.Undefined;
            if (source == DomainModelDefinition.EnumTypes.NPVRType.Undefined)
            {
                dataType = DataModel.EnumTypes.NPVRType.Undefined;
            }
            else if (source == DomainModelDefinition.EnumTypes.NPVRType.NPVR)
            {
                // Domain NPVR is the only input that yields something other than data Undefined.
                dataType = DataModel.EnumTypes.NPVRType.NPVR;
            }
            return dataType;
        }

        #endregion
    }
}
