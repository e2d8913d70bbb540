/*
 * Extends the shared airing model with an EPG start time and an optional schedule trail id, and
 * exposes its id for identity checks.
 */
using System;
using Bellelin.Core.Identification;
using Bellelin.Core.Serialization;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class Airing : AiringDataModel, IIdentifiable<object>
    {
        public Airing(string id) : base(id)
        {
        }

        public DateTime EPGStart { get; set; }
        public ulong? ScheduleTrailId { get; set; }

        object IIdentifiable<object>.Id => base.Id;

        /// <summary>
        /// Compares the base id with the given object; a null id always gives false.
        /// </summary>
        bool IEquatable<object>.Equals(object other)
        {
            return base.Id?.Equals(other) ?? false;
        }
    }
}
