using Bellelin.Core.Conversion;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.AVRIntegration.Converters
{
    /// <summary>
    /// Convert the <see cref="Quality"/> to a <see cref="Resolution"/>
    /// </summary>
    /// <seealso cref="Bellelin.Core.Conversion.IConverter{Bellelin.TV.Messages.Model.Quality, Bellelin.TV.AVR.SDK.Model.Resolution}" />
    public class QualityToResolutionConverter : IConverter<Quality, Resolution>
    {
        /// <summary>
        /// Converts the specified input value.
        /// </summary>
        /// <param name="source">The quality.</param>
        /// <returns>
        /// The converted resolution.
        /// </returns>
        public Resolution Convert(Quality source)
        {
            var result = Resolution.Undefined;

            // Only SD and HD map directly; every other quality, including the default value, goes
            // to GetDefaultValue.
            switch(source)
            {
                case Quality.SD:
                    result = Resolution.SD;
                    break;
                case Quality.HD:
                    result = Resolution.HD;
                    break;
                default:
                    result = GetDefaultValue(source);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Gets the default value.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns></returns>
        protected virtual Resolution GetDefaultValue(Quality source)
        {
            // By default, unmapped qualities become Undefined; subclasses may override this.
            return Resolution.Undefined;
        }
    }
}
