/*
 * Models an access point whose display name and poster image are picked per viewer language from
 * two internal dictionaries keyed by Language. The language comes from one of two sources,
 * depending on which constructor ran: a provider awaited on each call, or a fixed value. Both
 * lookups try the viewer's language first, then Language.Dutch, then the first stored entry. The
 * chosen poster path is resolved against the URI of the PosterDefault server, which is fetched
 * from the server provider on every request.
 */
using Selberio.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace Bellelin.TV.Client.Models
{
    public class AccessPoint : IAccessPoint
    {
        /// <summary>
        /// Null only when the second constructor was used; both getters test this field to decide
        /// whether to read _Language instead.
        /// </summary>
        private readonly IValueProvider<Language> _LanguageProvider;
        private readonly IValueProvider<ServerType, Server> _ServerProvider;
        /// <summary>
        /// Left at its default when the first constructor ran, and then never read, because
        /// _LanguageProvider is set in that case.
        /// </summary>
        private readonly Language _Language;

        public AccessPoint(string id,
            IValueProvider<Language> languageProvider,
            IValueProvider<ServerType, Server> serverProvider)
        {
            Id = id;
            _LanguageProvider = languageProvider ?? throw new ArgumentNullException(nameof(languageProvider));
            _ServerProvider = serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
        }

        /// <summary>
        /// The later form that 097's AccessPointConverter builds: the viewer's language is given
        /// as it stands rather than through a provider, and the server provider is kept unchecked.
        /// </summary>
        public AccessPoint(string id, Language language, IValueProvider<ServerType, Server> serverProvider)
        {
            Id = id;
            _Language = language;
            _ServerProvider = serverProvider;
        }

        [Obsolete("2018/10/01: Will be implemented when the Language can be observed.")]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual string Id { get; }
        public AccessPointType Type { get; set; }
        public IList<ISwimLane> SwimLanes { get; set; }
        public IList<string> Genres { get; set; }

        async Task<string> IAccessPoint.GetDisplayName()
        {
            // Assumes DisplayNames has been assigned; the provider is asked with a null token.
            // Example: for a language with no entry and a dictionary holding only Dutch, the Dutch
            // name is returned; an empty dictionary gives an empty string.
            var language = _LanguageProvider == null ? _Language : await _LanguageProvider.GetValue(null).ConfigureAwait(false);

            if (DisplayNames.TryGetValue(language, out var displayName))
            {
                return displayName;
            }

            if (DisplayNames.TryGetValue(Language.Dutch, out displayName))
            {
                return displayName;
            }

            return DisplayNames.Values.Any() ? DisplayNames.Values.First() : "";
        }

        async Task<Uri> IAccessPoint.GetPosterUri()
        {
            // Only the second constructor can leave this null; the method then returns before
            // asking for the language or the server.
            if (_ServerProvider == null)
            {
                return null;
            }

            var language = _LanguageProvider == null ? _Language : await _LanguageProvider.GetValue(null).ConfigureAwait(false);
            var server = await _ServerProvider.GetValue(ServerType.PosterDefault, null).ConfigureAwait(false);

            string partialUri;

            if (Posters.TryGetValue(language, out var poster))
            {
                partialUri = poster;
            }
            else if (Posters.TryGetValue(Language.Dutch, out poster))
            {
                partialUri = poster;
            }
            else if (Posters.Values.Any())
            {
                partialUri = Posters.Values.First();
            }
            else
            {
                return null;
            }

            // The Uri(Uri, string) constructor resolves partialUri relative to the server URI, so
            // a rooted or absolute path in the dictionary replaces part or all of the base.
            return new Uri(server.Uri, partialUri);
        }

        string Bellelin.Core.Identification.IIdentifiable<string>.Id => Id;
        /// <summary>
        /// This is an ordinal, case-sensitive comparison. A null Id returns false for every
        /// argument, including null.
        /// </summary>
        bool IEquatable<string>.Equals(string other) => Id?.Equals(other) == true;
        internal IDictionary<Language, string> DisplayNames { get; set; }
        internal IDictionary<Language, string> Posters { get; set; }
    }
}
