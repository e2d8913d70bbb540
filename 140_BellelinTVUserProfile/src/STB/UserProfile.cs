/*
 * Immutable STB profile record: the constructor checks each string and object argument in
 * declaration order and throws ArgumentNullException on the first null, storing the jwtValue
 * string internally beside its fields. Its nested ServiceType adds a required IsProfileOptin
 * string to the service id, platform and optional name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.UserProfile.STB
{
    public class UserProfile
    {
        public UserProfile(
            string jwtValue,
            string sub, 
            string iss, 
            DateTime iat, 
            TimeSpan exp, 
            string aud, 
            string jti,
            AuthSourceIp auth,
            ServiceType service,
            Profile profile,
            Role role, 
            bool? isFailsafe = null,
            bool? isLinecheckBased = null)
        {
            // Internal, so only this assembly reads the string the profile came from; every other
            // field is public.
            JwtValue = jwtValue ?? throw new ArgumentNullException(nameof(jwtValue));

            Sub = sub ?? throw new ArgumentNullException(nameof(sub));
            Iss = iss ?? throw new ArgumentNullException(nameof(iss));
            // DateTime and TimeSpan are value types and take no check; Exp holds a duration, while
            // Iat holds a point in time.
            Iat = iat;
            Exp = exp;
            Aud = aud ?? throw new ArgumentNullException(nameof(aud));
            Jti = jti ?? throw new ArgumentNullException(nameof(jti));

            Auth = auth ?? throw new ArgumentNullException(nameof(auth));
            Service = service ?? throw new ArgumentNullException(nameof(service));
            Profile = profile ?? throw new ArgumentNullException(nameof(profile));
            Role = role ?? throw new ArgumentNullException(nameof(role));

            // Both flags stay null when omitted, which is a third state next to true and false.
            IsFailsafe = isFailsafe;
            IsLinecheckBased = isLinecheckBased;
        }

        internal string JwtValue { get; }

        public string Sub { get; }
        public string Iss { get; }
        public DateTime Iat { get; }
        public TimeSpan Exp { get; }
        public string Aud { get; }
        public string Jti { get; }

        public AuthSourceIp Auth { get; }
        public ServiceType Service { get; }
        public Profile Profile { get; }
        public Role Role { get; }
        public bool? IsFailsafe { get; }
        public bool? IsLinecheckBased { get; }

        public class AuthSourceIp
        {
            /// <summary>
            /// The only constructor here without a null check, so SourceIp may be null.
            /// </summary>
            public AuthSourceIp(string sourceIp)
            {
                SourceIp = sourceIp;
            }

            public string SourceIp { get; }
        }

        public class ServiceType
        {
            /// <summary>
            /// IsProfileOptin is a string, not a bool, and is checked before platform, so it throws
            /// first when both are null.
            /// </summary>
            public ServiceType(ServiceId id, string isProfileOptin, PlatformType platform, string name = null)
            {
                Id = id ?? throw new ArgumentNullException(nameof(id));
                IsProfileOptin = isProfileOptin ?? throw new ArgumentNullException(nameof(isProfileOptin));
                Platform = platform ?? throw new ArgumentNullException(nameof(platform));

                // Name alone is optional and may be null.
                Name = name;
            }

            public ServiceId Id { get; }
            public string Name { get; }
            public string IsProfileOptin { get; }
            public PlatformType Platform { get; }

            /// <summary>
            /// Two platforms, Bep and Ntvbe; Values lists them in that order, and ToString gives,
            /// for example, "PlatformType.Ntvbe".
            /// </summary>
            public class PlatformType
            {
                public static PlatformType Bep = new PlatformType("Bep", "BEP");
                public static PlatformType Ntvbe = new PlatformType("Ntvbe", "NTVBE");

                public static readonly IEnumerable<PlatformType> Values = new ReadOnlyCollection<PlatformType>(new[] { Bep, Ntvbe });

                private PlatformType(string name, string value)
                {
                    Name = name;
                    Value = value;
                }

                public string Name { get; }
                internal string Value { get; }

                public override string ToString()
                {
                    return $"{nameof(PlatformType)}.{Name}";
                }
            }
        }
    }
}
