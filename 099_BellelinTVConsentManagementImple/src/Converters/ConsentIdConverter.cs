/*
 * Reads the ConsentId back out of a ConsentSubjectIdentifier, and returns null for a null
 * identifier; callers use the shared Instance.
 */
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.TV.ConsentManagement.Implementation.Model;
using Bellelin.TV.UserConsent.SDK.API.Model;

namespace Bellelin.TV.ConsentManagement.Implementation.Converters
{
    internal class ConsentIdConverter : BaseConverter<ConsentSubjectIdentifier, ConsentId>
    {
        private ConsentIdConverter()
        {
        }

        protected override ConsentId Convert(ConsentSubjectIdentifier source)
        {
            if (source == null)
            {
                return null;
            }

            // The identifier must wrap an SDK UserConsent, as the ones ConsentSubjectConverter
            // creates do, or the cast throws.
            return ((IContainer<Bellelin.TV.UserConsent.SDK.API.Model.UserConsent>)source).ContainedItem.ConsentId;
        }

        internal static readonly ConsentIdConverter Instance = new ConsentIdConverter();
    }
}
