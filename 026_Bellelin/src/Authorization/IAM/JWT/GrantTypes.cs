/*
 * Defines the fixed set of OAuth grant type values, each pairing a display name with the wire
 * string that IAMJWT writes into its grant_types claim through each value's Value. GrantTypes
 * wraps the full list as an enumeration.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.Authorization.IAM.JWT
{
    public class GrantType : EnumerationValue<string>
    {
        protected GrantType(string name, string value) : base(name, value) {}

        public static GrantType AuthorizationCode = new GrantType("AuthorizationCode", "authorization_code");
        public static GrantType Implicit = new GrantType("Implicit", "implicit");
        public static GrantType Password = new GrantType("Password", "password");
        public static GrantType ClientCredentials = new GrantType("ClientCredentials", "client_credentials");
        public static GrantType RefreshToken = new GrantType("RefreshToken", "refresh_token");
        public static GrantType JWTBearer = new GrantType("JWTBearer", "urn:ietf:params:oauth:grant-type:jwt-bearer");
        public static GrantType Saml2Bearer = new GrantType("Saml2Bearer", "urn:ietf:params:oauth:grant-type:saml2-bearer");
    }

    public class GrantTypes : Enumeration<GrantType>
    {
        public GrantTypes() : this(Values) {}
        protected GrantTypes(IEnumerable<GrantType> values) : base(values) {}

        /// <summary>
        /// Hides the base Values and builds a new array of all seven grant types on each read, so
        /// callers cannot alter a shared list; the parameterless constructor passes this set to the
        /// base.
        /// </summary>
        public static new IEnumerable<GrantType> Values
        {
            get
            {
                return new[]
                {
                    GrantType.AuthorizationCode, GrantType.Implicit, GrantType.Password,
                    GrantType.ClientCredentials, GrantType.RefreshToken, GrantType.JWTBearer,
                    GrantType.Saml2Bearer
                };
            }
        }
    }
}
