/*
 * Converts a content category reference into a list of ref and extref attributes for the caller to
 * place on an element. Serialize calls Validate first, which needs at least one of the two
 * identifiers, then adds one attribute for each field that is not null. The object-typed overload
 * casts with as, so an argument of another type ends up as null.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Linq;

    public partial class T_ContentCategory_ref : IValidatable, ISerializer<T_ContentCategory_ref, List<XAttribute>>
    {
        #region Constants

        public const string PropertyRef = "ref";
        public const string PropertyExtRef = "extref";

        #endregion

        #region Public and overriden properties

        [DataMember(Name = "ref")]
        public string Ref { get; set; }

        [DataMember(Name = "extref")]
        public string ExtRef { get; set; }

        #endregion Public and overriden properties

        #region Public and overriden methods

        public bool Validate()
        {
            // Validation fails only when both identifiers are null; one present field satisfies
            // it.
            if (this.Ref == null
                && this.ExtRef == null)
            {
                return false;
            }

            return true;
        }

        #endregion Public and overriden methods

        #region Serialization

        /// <summary>
        /// Serializes the argument. Returns null rather than throwing on a null argument or failed
        /// validation.
        /// </summary>
        public List<XAttribute> Serialize(T_ContentCategory_ref typedObject)
        {
            if (typedObject == null
                || typedObject.Validate() == false)
            {
                return null;
            }

            // A new list is built on every call, so a caller can change it without affecting later
            // results. With only Ref "3" set, the list holds the single attribute ref="3".
            var rtn = new List<XAttribute>();

            if (typedObject.Ref != null)
            {
                rtn.Add(new XAttribute(PropertyRef, typedObject.Ref));
            }

            if (typedObject.ExtRef != null)
            {
                rtn.Add(new XAttribute(PropertyExtRef, typedObject.ExtRef));
            }

            return rtn;
        }

        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as T_ContentCategory_ref);
        }

        #endregion Serialization
    }
}
