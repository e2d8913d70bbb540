/*
 * Builds the XML request document for a batch. A document object carrying an id and a list of
 * batch requests is written as the base TypeName root element, wrapping a BatchDoc element; each
 * request writes its own BatchRequest child. Serialization works on the argument passed in, not on
 * the instance the method is called on, and the argument is validated before anything is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class BTADocGetBatch : BaseBTADoc<BTADocGetBatch>
    {
        /// <summary>
        /// Element name of the inner batch element. It hides the base type's TypeName, which the
        /// serializer still uses for the outer root.
        /// </summary>
        public const string TypeName = "BatchDoc";
        public const string PropertyId = "id";

        /// <summary>
        /// Id(Mandatory)
        /// </summary>
        [DataMember(Name = PropertyId)]
        public int Id { get; set; }

        /// <summary>
        /// Requests are written as BatchRequest children in list order. A null list writes none,
        /// but no entry may be null, because Serialize is called on the entry itself.
        /// </summary>
        public List<T_BatchRequest> BatchRequestList { get; set; }

        /// <summary>
        /// Override and simply evaluate to false if validation fails.
        /// <calleddoc />
        /// </summary>
        /// <returns><si>false</si> if this instance can be serialized.</returns>
        public override bool Validate()
        {
            return (true);
        }

        /// <summary>
        /// Returns null for a null argument and throws InvalidOperationException when the argument
        /// fails Validate. Example: Id 7 with one request of id 2 and value x gives the base root,
        /// holding BatchDoc id="7", holding BatchRequest id="2" with text x.
        /// </summary>
        public override XDocument Serialize(BTADocGetBatch typedObject)
        {
            XDocument xdocument = null;

            if (typedObject != null)
            {
                if (typedObject.Validate())
                {
                    // The id attribute and the requests both come from typedObject.
                    xdocument = new XDocument(
                        new XElement(BaseBTADoc<BTADocGetBatch>.TypeName,
                            new XElement(BTADocGetBatch.TypeName,
                                        typedObject.BatchRequestList?.Select(b => b.Serialize(b)),
                                        new XAttribute(BTADocGetBatch.PropertyId, typedObject.Id))));
                }
                else
                    throw new System.InvalidOperationException("Validate failed.");
            }

            return xdocument;
        }

        public override BTADocGetBatch Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// One request inside a batch, serialized as a BatchRequest element with an id attribute and
    /// optional text. The non-generic overloads let it be handled as a plain ISerializer by casting
    /// and forwarding to the typed ones.
    /// </summary>
    public class T_BatchRequest : IValidatable, ISerializer<T_BatchRequest, XElement>, ISerializer
    {
        public const string TypeName = "BatchRequest";
        public const string PropertyId = "id";

        /// <summary>
        /// Text content of the element; null leaves the element empty. XLinq escapes markup
        /// characters when the element is written.
        /// </summary>
        public string Value { get; set; }

        [DataMember(Name = PropertyId)]
        public int Id { get; set; }

        #region IValidatable implementation

        /// <summary>
        /// Accepts every instance; BTADocGetBatch does not call this for its requests.
        /// </summary>
        public bool Validate()
        {
            bool valid =  true;

            return valid;
        }
        #endregion


        /// <summary>
        /// Builds the element from the argument; a null argument gives null.
        /// </summary>
        public XElement Serialize(T_BatchRequest typedObject)
        {
            if (typedObject == null) return null;

            var xml = new XElement(T_BatchRequest.TypeName,
                new XAttribute(T_BatchRequest.PropertyId, typedObject.Id));

            // Only a non-null Value becomes text, so Id 3 with Value null gives an empty
            // BatchRequest with id="3".
            if (typedObject.Value != null) xml.Add(typedObject.Value);

            return xml;
        }

        public T_BatchRequest Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// A non-T_BatchRequest argument becomes null and gives null.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_BatchRequest);
        }

        public object Deserialize(object serialized)
        {
            // A non-XElement argument becomes null before it reaches the typed overload.
            return Deserialize(serialized as XElement);
        }
    }
}
