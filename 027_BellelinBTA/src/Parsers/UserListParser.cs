/*
 * Builds a user list from an XML element by handing each direct "User" child to an injected
 * per-user parser and keeping the results in document order. A null element yields null instead of
 * a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class UserListParser : BTAParserBase, IParser<XElement, T_UserList>
    {
        #region Fields

        private readonly IParser<XElement, T_UserInfo> _UserInfoParser;

        #endregion

        #region Constructors

        public UserListParser(IParser<XElement, T_UserInfo> recordingQuotaParser)
        {
            // A null parser is rejected here, so Parse never has to check it; the exception
            // reports the name "recordingQuotaParser".
            _UserInfoParser = recordingQuotaParser ?? throw new ArgumentNullException("recordingQuotaParser");
        }
        #endregion


        #region Properties
        /// <summary>
        /// Parse reads the child parser through this virtual property, so a subclass can supply a
        /// different one.
        /// </summary>
        protected virtual IParser<XElement, T_UserInfo> UserInfoParser { get { return _UserInfoParser; } }

        #endregion

        #region Interface implementations

        /// <summary>
        /// Explicit implementation: callers must hold the object as IParser&lt;XElement,
        /// T_UserList&gt; to reach it.
        /// </summary>
        T_UserList IParser<XElement, T_UserList>.Parse(XElement element)
        {
            T_UserList result = null;
            if (element != null)
            {
                result = new T_UserList();
                result.AddRange(
                    element.Elements("User").Select(e => UserInfoParser.Parse(e))
                    );
            }
            return result;
        }
        #endregion
    }
}
