/*
 * Unwraps identifiers back to the model objects they contain. IsMappable tests whether an
 * identifier implements the matching container interface. Map returns the contained item, or
 * throws when the test fails.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.TV.Model;
using Bellelin.Core.Container;

namespace Bellelin.TVReplay.Implementation.ContextMappers {

    internal static class ToBEPContextMapper {

        public static Boolean IsMappable(ChannelIdentifier identifier) {

            // The is test is false for null, so a null identifier counts as not mappable.
            return identifier is IContainer<T_Channel>;
        }

        public static T_Channel Map(ChannelIdentifier identifier) {

            if (identifier == null) { throw new ArgumentNullException(nameof(identifier)); }
            // Checking first replaces an InvalidCastException from the cast below with an
            // ArgumentException that names the parameter.
            if (!IsMappable(identifier)) {

                throw new ArgumentException("The supplied argument is not mappable.", nameof(identifier));
            }

            return ((IContainer<T_Channel>)(object)identifier).ContainedItem;
        }

        public static Boolean IsMappable(BroadcastIdentifier identifier) {

            // This is the same test as for channels, but against the Airing container.
            return identifier is IContainer<Airing>;
        }

        public static Airing Map(BroadcastIdentifier identifier) {

            if (identifier == null) { throw new ArgumentNullException(nameof(identifier)); }
            if (!IsMappable(identifier)) {

                throw new ArgumentException("The supplied argument is not mappable.", nameof(identifier));
            }

            return ((IContainer<Airing>)(object)identifier).ContainedItem;
        }
    }
}
