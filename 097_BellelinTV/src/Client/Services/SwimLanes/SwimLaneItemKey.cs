/*
 * Identifies swim lane items by lane Id, UI language and shop language, giving keys value equality
 * and an ordering for use in hashed or sorted collections.
 */
using System;

namespace Bellelin.TV.Client.Services.SwimLanes
{
    public class SwimLaneItemKey : IComparable<SwimLaneItemKey>
    {
        public SwimLaneItemKey(
            string swimLaneId,
            string uiLanguage,
            string shopLanguage
        )
        {
            SwimLaneId = swimLaneId ?? throw new ArgumentNullException(nameof(swimLaneId));
            UILanguage = uiLanguage ?? throw new ArgumentNullException(nameof(uiLanguage));
            ShopLanguage = shopLanguage ?? throw new ArgumentNullException(nameof(shopLanguage));
        }

        protected virtual string SwimLaneId { get; }
        protected virtual string UILanguage { get; }
        protected virtual string ShopLanguage { get; }

        /// <summary>
        /// Orders by SwimLaneId, then UILanguage, then ShopLanguage, using culture-sensitive string
        /// comparison; any key sorts after null. For example, ("a","en","de") precedes
        /// ("a","fr","de") because the Ids tie and "en" sorts before "fr".
        /// </summary>
        protected virtual int CompareTo(SwimLaneItemKey other)
        {
            if (other == null)
                return 1;

            var result = SwimLaneId.CompareTo(other.SwimLaneId);

            if (result != 0)
                return result;

            result = UILanguage.CompareTo(other.UILanguage);

            if (result != 0)
                return result;

            return ShopLanguage.CompareTo(other.ShopLanguage);
        }

        public override int GetHashCode()
        {
            // Bitwise AND of the three field hashes; keys that are equal under Equals always
            // produce the same value.
            return SwimLaneId.GetHashCode() & UILanguage.GetHashCode() & ShopLanguage.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            var key = obj as SwimLaneItemKey;

            if (key == null)
                return false;

            return SwimLaneId == key.SwimLaneId &&
                   ShopLanguage == key.ShopLanguage &&
                   UILanguage == key.UILanguage;
        }

        /// <summary>
        /// Only reachable through the interface, since the class's own CompareTo is protected.
        /// </summary>
        int IComparable<SwimLaneItemKey>.CompareTo(SwimLaneItemKey other) => CompareTo(other);
    }
}
