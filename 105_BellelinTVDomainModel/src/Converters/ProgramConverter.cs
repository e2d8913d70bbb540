using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using DataModelDefinition = Bellelin.TV.DataModel;
using DomainModelDefinition = Bellelin.TV.DomainModel;
using Bellelin.TV.Core;

namespace Bellelin.TV.DomainModel.Converters
{
    /// <summary>
    /// Converter class for domain and data model <see cref="Program"/> objects.
    /// </summary>
    /// <seealso cref="IConverter{TSource, TTarget}"/>
    /// <seealso cref="IConverter{TTarget, TSource}"/>
    public class ProgramConverter : IConverter<DataModelDefinition.IProgramDataModel, IProgram>, IConverter<IProgram, DataModelDefinition.IProgramDataModel>
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgramConverter"/> class.
        /// </summary>
        /// <param name="parentalRatingConverter">Parental rating converter instance.</param>
        public ProgramConverter(IConverter<DataModelDefinition.ParentalRating, ParentalRating> parentalRatingConverter)
        {
            // The rating converter is passed into every Program created by this converter, so it
            // must not be null.
            this.ParentalRatingConverter = parentalRatingConverter ?? throw new System.ArgumentNullException(nameof(parentalRatingConverter));
        }

        #endregion

        #region Protected properties
        /// <summary>
        /// Gets the parental rating converter instance.
        /// </summary>
        protected virtual IConverter<DataModelDefinition.ParentalRating, ParentalRating> ParentalRatingConverter { get; }
        #endregion

        #region Protected methods
        /// <summary>
        /// Converts data model to domain object.
        /// </summary>
        /// <param name="source">Source to convert.</param>
        /// <returns>Converted instance.</returns>
        protected virtual IProgram Convert(DataModelDefinition.IProgramDataModel source)
        {
            if (source == null)
                return null;

            // Program is built from the data model together with the rating converter, which it
            // uses for parental ratings.
            IProgram program = new Program(source, ParentalRatingConverter);

            // Episodes of a series are returned wrapped in Episode around the base program, so
            // callers receive the wrapper, not the plain Program.
            if (source.IsEpisodeOfSerie)
                return new Episode(program);

            return program;
        }

        /// <summary>
        /// Converts domain object to data model.
        /// </summary>
        /// <param name="source">Source to convert.</param>
        /// <returns>Converted instance.</returns>
        protected virtual DataModelDefinition.IProgramDataModel Convert(IProgram source)
        {
            if (source == null)
                return null;

            // Goes back through the decorator chain to the data model with ConvertDecorating. This
            // only works for programs built in a form that chain can handle.
            return source.ConvertDecorating<IProgram, DataModelDefinition.IProgramDataModel>();
        }
        #endregion

        #region IConverter<DataModelDefinition.IProgramDataModel, IProgram>
        /// <inheritdoc cref="Convert(DataModelDefinition.IProgramDataModel)"/>
        IProgram IConverter<DataModelDefinition.IProgramDataModel, IProgram>.Convert(DataModelDefinition.IProgramDataModel source)
        {
            return Convert(source);
        }
        #endregion

        #region IConverter<IProgram, DataModelDefinition.IProgramDataModel>
        /// <inheritdoc cref="Convert(IProgram)"/>
        DataModelDefinition.IProgramDataModel IConverter<IProgram, DataModelDefinition.IProgramDataModel>.Convert(IProgram source)
        {
            return Convert(source);
        }
        #endregion
    }
}
