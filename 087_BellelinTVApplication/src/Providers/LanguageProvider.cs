/*
 * Adapts the UI language from a Selberio language provider into the VOD catalog's language type by
 * copying its ISO name. The parameterless GetValue and the token overload both end in one await on
 * the wrapped provider, and no token is passed on to it.
 */
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;
using TVLanguage = Bellelin.TV.VODCatalog.API.Language;
using Selberio.Core;
namespace Bellelin.TV.Application.Providers
{
    public class LanguageProvider : IValueProvider<TVLanguage>
    {
        private readonly IValueProvider<Selberio.Core.Language> _UISelberioLanguageProvider;
        public LanguageProvider(IValueProvider<Selberio.Core.Language> uiLanguageProvider)
        {
            _UISelberioLanguageProvider = uiLanguageProvider ?? throw new ArgumentNullException("uiLanguageProvider");
        }

        public virtual async Task<TVLanguage> GetValue(CancellationToken? token = default(CancellationToken?))
        {
         
            var UIselberiolang = await _UISelberioLanguageProvider.GetValue(null).ConfigureAwait(false);

            // Only ISOLanguage is set; the other members keep their defaults.
            var UITVLanguage = new TVLanguage() { ISOLanguage = UIselberiolang.ISOName };
            return UITVLanguage;
        }

        public virtual Task<TVLanguage> GetValue()
        {
            return GetValue(null);
        }
    }
}
