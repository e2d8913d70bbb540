using Selberio.Core;
using Bellelin.TV.BTAIntegration.Model;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace Bellelin.TV.Client.Models
{
    /// <summary>
    /// A content row built from SwimLaneData for the viewer's language, which SwimLaneConverter
    /// passes in together with the id of the access point that holds the row. Its name follows that
    /// language with the same fallback order as access points: viewer's language, then Dutch, then
    /// any name.
    /// </summary>
    public class SwimLane : ISwimLane
    {
        private readonly Language _Language;

        public SwimLane(SwimLaneData data, Language language)
        {
            Data = data ?? throw new ArgumentNullException(nameof(data));
            _Language = language;
        }

        internal SwimLaneData Data { get; }

        /// <summary>
        /// Id of the access point this row belongs to; set by SwimLaneConverter, read when a client
        /// row needs its access point.
        /// </summary>
        public string AccessPointId { get; set; }

        [Obsolete("Will be implemented when the Language can be observed.")]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual string Id => Data.Id;

        string Bellelin.Core.Identification.IIdentifiable<string>.Id => Id;

        bool ISwimLane.ShouldShowIfEmpty => Data.ShouldShowIfEmpty;

        /// <summary>
        /// The row is filled by the client itself when its item query is of type Client. A missing
        /// query gives false.
        /// </summary>
        bool ISwimLane.IsClientType => Data.ItemQuery?.Type == QueryType.Client;

        /// <summary>
        /// The row is filled from a Sylatro CMS scheduler feed when its item query is of type CMS. A
        /// missing query gives false.
        /// </summary>
        bool ISwimLane.IsSylatroType => Data.ItemQuery?.Type == QueryType.CMS;

        Task<string> ISwimLane.GetDisplayName()
        {
            var names = Data.DisplayNames;

            if (names.TryGetValue(_Language, out var displayName))
            {
                return Task.FromResult(displayName);
            }

            if (names.TryGetValue(Language.Dutch, out displayName))
            {
                return Task.FromResult(displayName);
            }

            return Task.FromResult(names.Values.Any() ? names.Values.First() : "");
        }

        bool IEquatable<string>.Equals(string other) => Id?.Equals(other) == true;
    }
}
