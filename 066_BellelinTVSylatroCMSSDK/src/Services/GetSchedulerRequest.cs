/*
 * Immutable input for a scheduler fetch. Language and environment must be non-null, while id
 * accepts any uint and sanitize defaults to false.
 */
using System;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services
{
    using Model;

    public class GetSchedulerRequest
    {
        public GetSchedulerRequest(uint id, Language language, Environment environment, bool sanitize = false)
        {
            Id = id;
            Language = language ?? throw new ArgumentNullException(nameof(language));
            Environment = environment ?? throw new ArgumentNullException(nameof(environment));
            Sanitize = sanitize;
        }

        public uint Id { get; }

        public Language Language { get; }

        public Environment Environment { get; }

        public bool Sanitize { get; }
    }
}
