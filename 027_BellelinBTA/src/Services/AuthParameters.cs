/*
 * Holds authentication fields for a request and appends each non-null one to a query string, under
 * fixed names that match the data-member names on the fields.
 */
using System;
using System.Runtime.Serialization;
using Selberio.Core;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    /// <summary>
    /// Because this is a struct, each copy is independent, so setting a field on a copy leaves the
    /// original unchanged.
    /// </summary>
    public struct AuthParameters
    {
        /// <summary>
        /// These constants repeat the DataMember names below, so keep each pair identical when
        /// renaming.
        /// </summary>
        public const String PropertyUserType = "auth_UserType";
        public const String PropertyAccountNumber = "auth_Accnt";
        public const String PropertyLogin = "auth_Login";
        public const String PropertyPassword = "auth_Password";
        public const String PropertyAPIN = "auth_APIN";
        public const String PropertyTPIN = "auth_TPIN";
        public const String PropertyPPIN = "auth_PPIN";

        [DataMemberAttribute(Name = "auth_UserType")]
        public Auth_UserType UserType;

        [DataMemberAttribute(Name = "auth_Accnt")]
        public String AccountNumber;

        [DataMemberAttribute(Name = "auth_Login")]
        public String Login;

        [DataMemberAttribute(Name = "auth_Password")]
        public String Password;

        [DataMemberAttribute(Name = "auth_APIN")]
        public String APIN;

        [DataMemberAttribute(Name = "auth_TPIN")]
        public String TPIN;

        [DataMemberAttribute(Name = "auth_PPIN")]
        public String PPIN;

        /// <summary>
        /// Returns a new string and does not modify the input. Fields are appended in a fixed
        /// order: user type, account, login, password, then the three PIN fields.
        /// </summary>
        public String AddToQueryString(String queryString)
        {
            var _queryString = queryString;

            // Only null is skipped, so an empty string still passes these checks and is appended.
            // The user type contributes its Name.
            if (UserType != null)
                _queryString = _queryString.AddToQueryString(PropertyUserType, UserType.Name);
            if (AccountNumber != null)
                _queryString = _queryString.AddToQueryString(PropertyAccountNumber, AccountNumber);
            if (Login != null)
                _queryString = _queryString.AddToQueryString(PropertyLogin, Login);
            if (Password != null)
                _queryString = _queryString.AddToQueryString(PropertyPassword, Password);
            if (APIN != null)
                _queryString = _queryString.AddToQueryString(PropertyAPIN, APIN);
            if (TPIN != null)
                _queryString = _queryString.AddToQueryString(PropertyTPIN, TPIN);
            if (PPIN != null)
                _queryString = _queryString.AddToQueryString(PropertyPPIN, PPIN);

            return _queryString;
        }

    }
}
