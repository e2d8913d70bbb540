using DataModelDefinition = Bellelin.TV.DataModel;
using DomainModelDefinition = Bellelin.TV.DomainModel;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.DomainModel.Converters
{
    /// <summary>
    /// Converter from DataModel.LTCType to DomainModel.LTCType and inverse.
    /// </summary>
    public class LTCConverter : IConverter<DataModelDefinition.LTCType, DomainModelDefinition.LTCType>, IConverter<DomainModelDefinition.LTCType, DataModelDefinition.LTCType>
    {
        #region IConverter<DataModelDefinition.LTCType, DomainModelDefinition.LTCType>
        /// <summary>
        /// Converts DataModel.LTCType to DomainModel.LTCType
        /// </summary>
        /// <param name="source">DataModel.LTCType to be converted in to DomainModel.LTCType</param>
        /// <returns>The converted object DomainModel.LTCType</returns>
        public DomainModelDefinition.LTCType Convert(DataModelDefinition.LTCType source)
        {
            // Starts as null, so any value other than the two conservation types, null included,
            // gives null.
            DomainModelDefinition.LTCType convertedLtcType = null;
            // Only ShortTermConservation and LongTermConservation are mapped. This mapping must be
            // kept in step with the inverse method below.
            if (source == DataModelDefinition.LTCType.ShortTermConservation)
            {
                convertedLtcType = DomainModelDefinition.LTCType.ShortTermConservation;
            }
            else if (source == DataModelDefinition.LTCType.LongTermConservation)
            {
                convertedLtcType = DomainModelDefinition.LTCType.LongTermConservation;
            }
            return convertedLtcType;

        }
        #endregion

        #region IConverter<DomainModelDefinition.LTCType, DataModelDefinition.LTCType>
        /// <summary>
        /// Converts DomainModel.LTCType to DataModel.LTCType
        /// </summary>
        /// <param name="source">DomainModel.LTCType to be converted in to DataModel.LTCType</param>
        /// <returns>The converted object DataModel.LTCType</returns>
        public DataModelDefinition.LTCType Convert(DomainModelDefinition.LTCType source)
        {
            // Mirror of the mapping above. An unmatched or null domain value gives null.
            DataModelDefinition.LTCType convertedLtcType = null;
            if (source == DomainModelDefinition.LTCType.ShortTermConservation)
            {
                convertedLtcType = DataModelDefinition.LTCType.ShortTermConservation;
            }
            else if (source == DomainModelDefinition.LTCType.LongTermConservation)
            {
                convertedLtcType = DataModelDefinition.LTCType.LongTermConservation;
            }
            return convertedLtcType;
        }

        #endregion
    }
}
