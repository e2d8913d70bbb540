using Selberio.Core;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;


namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Program reference used by the social types, written as XML by hand.
    /// </summary>
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class G_SocialProgram : IValidatable, ISerializer<G_SocialProgram, IEnumerable<XNode>>
    {
        public const string TypeName                    = "G_SocialProgram";
        public const string PropertyProgRefNumber       = "ProgRefNo";
        public const string PropertyChannelRef          = "ChannelRef";

        /// <summary>
        /// Gets or sets the 'prog_RefNo' element values.
        /// </summary>
        [DataMember(Name = PropertyProgRefNumber)]
        public string ProgRefNumber { get; set; }

        /// <summary>
        /// Gets or sets the 'ChanneRef' element values.
        /// </summary>
        [DataMember(Name = PropertyChannelRef)]
        public T_Channel_ref ChannelRef { get; set; }

        #region IValidatable implementation

        /// <summary>
        /// Validates the provided parameters.
        /// </summary>
        /// <returns>True if the private members are valid.</returns>
        public bool Validate()
        {
            // Valid when at least one of the two members is set; both null fails.
            return ProgRefNumber != null
                || ChannelRef != null;
        }

        #endregion // IValidatable implementation


        #region ISerializer implementation

        /// <summary>
        /// Serializes the current instance into a XNode enumerable.
        /// </summary>
        /// <param name="typedObject">The typed object.</param>
        /// <returns>The XNode enumerable instance of the current instance.</returns>
        public IEnumerable<XNode> Serialize(G_SocialProgram typedObject)
        {
            // Returns null rather than throwing when the argument is null or this instance is
            // invalid; callers adding the result to an XElement simply add nothing.
            if (typedObject == null || !Validate())
            {
                return null;
            }

            // Only the child nodes are returned, so the G_SocialProgram wrapper element is dropped
            // and its children are spliced into the caller's element. ProgRefNo is always emitted,
            // empty when the value is null.
            return new XElement(
                    TypeName,
                    new XElement(PropertyProgRefNumber, this.ProgRefNumber),
                    this.ChannelRef != null ? new XElement(PropertyChannelRef, this.ChannelRef.Serialize(ChannelRef)) : null
                ).Nodes();
        }

        /// <summary>
        /// Serializes the specified object.
        /// </summary>
        /// <param name="typedObject">The object.</param>
        /// <returns>The IEnumerable of XNode instance of the current instance.</returns>
        /// <exception cref="NotImplementedException">This method must not be used.</exception>
        public object Serialize(object typedObject)
        {
            // Untyped entry point always throws; use the typed overload.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deserializes the specified serialized.
        /// </summary>
        /// <param name="serialized">The serialized.</param>
        /// <returns>The G_SocialProgram instance of the current instance.</returns>
        /// <exception cref="NotImplementedException">This method must not be used.</exception>
        public G_SocialProgram Deserialize(IEnumerable<XNode> serialized)
        {
            // Deserialization is not supported for this type.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deserializes the specified serialized.
        /// </summary>
        /// <param name="serialized">The serialized.</param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException">This method must not be used.</exception>
        public object Deserialize(object serialized)
        {
            throw new NotImplementedException();
        }

        #endregion ISerializer implementation
    }
}
