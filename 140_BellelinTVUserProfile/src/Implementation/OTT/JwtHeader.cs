/*
 * Models a token header with type, algorithm, key id and key-set URI, all four required and
 * non-null.
 */
using System;

namespace Bellelin.TV.UserProfile.Implementation.OTT
{
    public class JwtHeader
    {
        /// <summary>
        /// Alg and Kid can only be created inside this assembly because their constructors are
        /// internal, though outside code can read them.
        /// </summary>
        public class Alg
        {
            public String Value { get; }

            internal Alg(String value)
            {
                Value = value ?? throw new ArgumentNullException(nameof(value));
            }
        }

        public class Kid
        {
            public Guid Value { get; }
            internal Kid(Guid value)
            {
                // Guid.Empty is rejected, so default(Guid) or an unparsed key id cannot pass as a
                // key identifier.
                if (value == Guid.Empty)
                    throw new ArgumentException("Can not be empty.", nameof(value));

                Value = value;
            }
        }

        public String Typ { get; }
        public Alg Algorithm { get; }
        public Kid KeyIdentifier { get; }
        public Uri Jku { get; }

        internal JwtHeader(String typ, Alg algorithm, Kid keyIdentifier, Uri jku)
        {
            Typ = typ ?? throw new ArgumentNullException(nameof(typ));
            Algorithm = algorithm ?? throw new ArgumentNullException(nameof(algorithm));
            KeyIdentifier = keyIdentifier ?? throw new ArgumentNullException(nameof(keyIdentifier));
            Jku = jku ?? throw new ArgumentNullException(nameof(jku));
        }
    }
}
