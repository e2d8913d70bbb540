using Bellelin.Core.RFCs;
using System;
using System.Collections.Generic;

namespace Bellelin.Core.HTTP1_1
{
    public class HttpCookie
    {
        public HttpCookie(string name, string value)
        {
            // The name must satisfy RFC6265 cookie-name syntax. The value is not validated and may
            // be null.
            if (!RFC6265.IsCookieName(name))
            {
                throw new ArgumentException("name");
            }

            Name = name;
            Value = value;

            // Strips every leading and trailing double quote, so "\"abc\"" becomes abc. A null
            // value gives null Octets.
            Octets = value?.TrimStart('"').TrimEnd('"');
        }
                
        public virtual string Name { get; }
        public virtual string Value { get; }

        /// <summary>
        /// Represents the cookie content without any quotes. Use this property when sending the cookie.
        /// </summary>
        public virtual string Octets { get; }

        /// <summary>
        /// This and the properties below are set only within the assembly or by subclasses. A new
        /// cookie has null Attributes and DateTime.MinValue times.
        /// </summary>
        public virtual List<AttributeValuePair<string>> Attributes { get; protected internal set; }

        // RFC6265/4.1.2.1 
        public virtual DateTime ExpiryTime { get; protected internal set; }

        // RFC6265/4.1.2.2
        public virtual string Domain { get; protected internal set; }
        // RFC6265/5
        // Although seemingly useful for isolating cookies between different paths within a given host,
        // the Path attribute cannot be relied upon for security (see Section 8).

        // RFC6265/4.1.2.4
        public virtual string Path { get; protected internal set; }

        
        // RFC6265/5.3/2
        public virtual DateTime CreationTime { get; protected internal set; }

        // RFC6265/5.3/10
        public virtual DateTime LastAccessTime { get; protected internal set; }

        // RFC6265/5.4: Serialize the cookie-store
        public virtual bool IsPersistent { get; protected internal set; }

        // RFC6265/5.2.3
        public virtual bool IsHostOnly { get; protected internal set; }

        // RFC6265/4.1.2.5
        // Although seemingly useful for protecting cookies from active network attackers, the Secure attribute protects only the cookie's confidentiality.
        public virtual bool IsSecureOnly { get; protected internal set; }

        // RFC6265/4.1.2.6
        public virtual bool IsHttpOnly { get; protected internal set; }
    }
}
