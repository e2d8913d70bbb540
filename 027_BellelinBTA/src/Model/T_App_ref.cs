/*
 * Writes an application reference as one AppRef element, with a ref or extref attribute only for
 * each field that is not null. The element name comes from TypeName, not from the class name. The
 * object-typed Serialize casts with as and forwards, so an argument of another type gives null.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Linq;

    public partial class T_App_ref : ISerializer<T_App_ref, XElement>
    {
        #region Constants

        public const string TypeName = "AppRef";
        public const string PropertyRef = "ref";
        public const string PropertyExtRef = "extref";

        #endregion

        #region Public and overriden properties

        [DataMember(Name = "ref")]
        public string Ref { get; set; }

        [DataMember(Name = "extref")]
        public string ExtRef { get; set; }

        #endregion Public and overriden properties

        #region Serialization

        /// <summary>
        /// Writes the argument and performs no validation, so an instance with neither field set
        /// yields a bare AppRef element; a null argument gives null.
        /// </summary>
        public XElement Serialize(T_App_ref typedObject)
        {
            if (typedObject == null) return null;

            XElement rtn = new XElement(TypeName);
            // Ref is added before ExtRef, so with both set the element carries ref and then
            // extref. A null field is left out rather than written empty.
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
            return this.Serialize(typedObject as T_App_ref);
        }

        #endregion Serialization
    }
}
