/*
 * Carries an optional user agent string and writes it as XML nodes under a
 * G_X-WebBasedInfoSequence wrapper, returning only the wrapper's children.
 */
using Selberio.Core;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class G_XWebBasedInfoSequence : IValidatable, ISerializer<G_XWebBasedInfoSequence, IEnumerable<XNode>>
    {
        public const string TypeName = "G_X-WebBasedInfoSequence";

        public const string PropertyUserAgent = "UserAgentString";
        
        [DataMember(Name = PropertyUserAgent)]
        public string UserAgent { get; set; }

        #region IValidatable Members
        /// <summary>
        /// With no checks here, any non-null instance passes, including one whose UserAgent is
        /// null.
        /// </summary>
        public bool Validate()
        {
            return true;
        }
        #endregion

        #region ISerializer<G_XWebBasedInfoSequence, IEnumerable<XNode>> Members
        public IEnumerable<XNode> Serialize(G_XWebBasedInfoSequence typedObject)
        {
            if (typedObject != null)
            {
                if (typedObject.Validate())
                {
                    // Example: a null UserAgent gives a wrapper with no children, so the result is
                    // an empty sequence, not null. UserAgent x gives a single UserAgentString
                    // element.
                    return new XElement(TypeName,
                        typedObject.UserAgent == null ?
                            (XElement)null : new XElement(PropertyUserAgent, typedObject.UserAgent)
                    ).Nodes();
                }
                else
                {
                    throw new InvalidOperationException("Validate failed.");
                }
            }

            // Only a null argument gives null.
            return null;
        }

        public G_XWebBasedInfoSequence Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ISerializer Members
        public object Serialize(object typedObject)
        {
            // The as cast makes any other type null, so the result is null.
            return this.Serialize(typedObject as G_XWebBasedInfoSequence);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }
        #endregion

    }
}
