using Bellelin.Core.Conversion;

namespace Bellelin.TV.Client.Converters
{
    /// <summary>
    /// Converts the CMS language (French or Dutch) into the core language; any other value maps to
    /// Undefined.
    /// </summary>
    internal class LanguageConverter : BaseConverter<Sylatro.CMS.SDK.Model.Language, Selberio.Core.Language>
    {
        protected override Selberio.Core.Language Convert(Sylatro.CMS.SDK.Model.Language source)
        {
            if (source == Sylatro.CMS.SDK.Model.Language.French) { return Selberio.Core.Language.French; }
            if (source == Sylatro.CMS.SDK.Model.Language.Dutch) { return Selberio.Core.Language.Dutch; }

            return Selberio.Core.Language.Undefined;
        }
    }
}
