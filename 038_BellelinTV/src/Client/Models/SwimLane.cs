/*
 * Wraps swim lane data from the integration model behind ISwimLane, and asks a provider for the
 * viewer language every time a display name is requested. GroupedSwimLaneItem bundles several swim
 * lane items so they count as one item.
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
    public class SwimLane : ISwimLane
    {
        private readonly IValueProvider<Language> _LanguageProvider;

        public SwimLane(SwimLaneData data, IValueProvider<Language> languageProvider)
        {
            Data = data ?? throw new ArgumentNullException(nameof(data));
            _LanguageProvider = languageProvider ?? throw new ArgumentNullException(nameof(languageProvider));
        }

        internal SwimLaneData Data { get; }

        [Obsolete("Will be implemented when the Language can be observed.")]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual string Id => Data.Id;

        string Bellelin.Core.Identification.IIdentifiable<string>.Id => Id;

        bool ISwimLane.ShouldShowIfEmpty => Data.ShouldShowIfEmpty;

        /// <summary>
        /// True only when an item query exists and its type is exactly "Client". The comparison is
        /// case-sensitive, and a missing query gives false.
        /// </summary>
        bool ISwimLane.IsClientType => Data.ItemQuery?.Type == "Client";

        async Task<string> ISwimLane.GetDisplayName()
        {
            var names = Data.DisplayNames;
            // Because the language is awaited on each call, a language change shows up the next
            // time the name is asked for. The lookup then tries this language, Language.Dutch, the
            // first entry, and finally an empty string.
            var language = await _LanguageProvider.GetValue(null).ConfigureAwait(false);

            if (names.TryGetValue(language, out var displayName))
            {
                return displayName;
            }

            if (names.TryGetValue(Language.Dutch, out displayName))
            {
                return displayName;
            }

            return names.Values.Any() ? names.Values.First() : "";
        }

        bool IEquatable<string>.Equals(string other) => Id?.Equals(other) == true;
    }

    public class GroupedSwimLaneItem : ISwimLaneItem
    {
        public GroupedSwimLaneItem(IList<ISwimLaneItem> items)
        {
            // The list is stored as passed, not copied, so later changes to it are visible through
            // Items.
            Items = items;
        }

        public IList<ISwimLaneItem> Items { get; set; }
    }
}
