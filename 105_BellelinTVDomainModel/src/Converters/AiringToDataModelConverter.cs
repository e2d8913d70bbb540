/*
 * Converts an airing domain object into its data-model form through a generic ConvertDecorating
 * call on the source, and requires a program converter at construction.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;
using System;


namespace Bellelin.TV.DomainModel.Converters
{
    public class AiringToDataModelConverter : BaseConverter<IAiring, IAiringDataModel>
    {
        private readonly IConverter<IProgram, IProgramDataModel> _ProgramToDataModelConverter;

        public AiringToDataModelConverter(IConverter<IProgram, IProgramDataModel> programToDataModelConverter)
        {
            // A null program converter fails here, at construction, rather than at conversion
            // time.
            _ProgramToDataModelConverter = programToDataModelConverter ?? throw new ArgumentNullException(nameof(programToDataModelConverter));
        }

        protected override IAiringDataModel Convert(IAiring source)
        {
            // The whole result comes from ConvertDecorating, with IAiring as the source type and
            // IAiringDataModel as the target.
            return source.ConvertDecorating<IAiring, IAiringDataModel>();
        }
    }
}
