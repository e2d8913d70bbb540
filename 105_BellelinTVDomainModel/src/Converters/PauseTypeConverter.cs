/*
 * Converts pause type values between the data and domain enum types in both directions through
 * explicit interface implementations, so neither direction can be called on the class type
 * directly. Both directions recognise only Undefined and Pause. Each starts with Undefined and
 * switches to Pause only on an equal source, so any other source value comes out as Undefined.
 */
using Bellelin.TV.DataModel.EnumTypes;
using DomainModelDefinition = Bellelin.TV.DomainModel;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.DomainModel.Converters
{
    /// <summary>
    /// Converter from DataModel."PauseType" to DomainModel.EnumTypes.PauseType and inverse.
    /// </summary>
    public class PauseTypeConverter : IConverter<DataModel.EnumTypes.PauseType, DomainModelDefinition.EnumTypes.PauseType>, IConverter<DomainModelDefinition.EnumTypes.PauseType, DataModel.EnumTypes.PauseType>
    {
        #region IConverter<DataModel.EnumTypes.PauseType, DomainModelDefinition.EnumTypes.PauseType>
        /// <summary>
        /// Converts DataModel.PauseType to DomainModel.EnumTypes.PauseType
        /// </summary>
        /// <param name="source">DataModel.PauseType to be converted in to DomainModel.EnumTypes.PauseType</param>
        /// <returns>The converted object DomainModel.EnumTypes.PauseType</returns>
        DomainModelDefinition.EnumTypes.PauseType IConverter<DataModel.EnumTypes.PauseType, DomainModelDefinition.EnumTypes.PauseType>.Convert(DataModel.EnumTypes.PauseType source)
        {
            // Starting from Undefined gives every unrecognised data value that result without a
            // final else.
            DomainModelDefinition.EnumTypes.PauseType domainType = DomainModelDefinition.EnumTypes.PauseType.Undefined;
            // This branch stores the same Undefined already held, so it has no effect on the
            // result.
            if (source == DataModel.EnumTypes.PauseType.Undefined)
            {
                domainType = DomainModelDefinition.EnumTypes.PauseType.Undefined;
            }
            else if (source == DataModel.EnumTypes.PauseType.Pause)
            {
                // The only path to a non-default result: data Pause becomes domain Pause.
                domainType = DomainModelDefinition.EnumTypes.PauseType.Pause;
            }
            return domainType;
        }
        #endregion

        #region IConverter<DomainModelDefinition.EnumTypes.PauseType, DataModel.EnumTypes.PauseType>
        /// <summary>
        /// Converts DomainModel.EnumTypes.PauseType to DataModel.PauseType
        /// </summary>
        /// <param name="source">DomainModel.EnumTypes.PauseType to be converted in to DataModel.PauseType</param>
        /// <returns>The converted object DataModel.PauseType</returns>
        DataModel.EnumTypes.PauseType IConverter<DomainModelDefinition.EnumTypes.PauseType, DataModel.EnumTypes.PauseType>.Convert(DomainModelDefinition.EnumTypes.PauseType source)
        {
            // Same scheme in reverse, so Pause and Undefined survive a round trip through both
            // methods unchanged.
            DataModel.EnumTypes.PauseType dataType = DataModel.EnumTypes.PauseType.Undefined;
            if (source == DomainModelDefinition.EnumTypes.PauseType.Undefined)
            {
                dataType = DataModel.EnumTypes.PauseType.Undefined;
            }
            else if (source == DomainModelDefinition.EnumTypes.PauseType.Pause)
            {
                // Domain Pause is the only input that produces data Pause; everything else returns
                // Undefined.
                dataType = DataModel.EnumTypes.PauseType.Pause;
            }
            return dataType;
        }

        #endregion
    }
}
