/*
 * Shared base for the request documents. It fixes the "BTA" root name and routes the untyped
 * Serialize and Deserialize calls to the typed overloads that each subclass implements.
 */
using Selberio.Core;
using Bellelin.BTA.Services;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public abstract class BaseBTADoc<T> : IValidatable, ISerializer<T, XDocument>
        where T : class
    {
        public const string TypeName = "BTA";

        public abstract bool Validate();

        public virtual object Serialize(object typedObject)
        {
            return Serialize(this as T);
        }

        public abstract XDocument Serialize(T typedObject);

        public virtual object Deserialize(object serialized)
        {
            return Deserialize(serialized as XDocument);
        }

        public abstract T Deserialize(XDocument xdocument);
    }
}
