#region Using Directives

using System;
using System.Xml.Linq;

using Selberio.Core;

#endregion

namespace Bellelin.BTA.Model
{	
    /// <summary>
    /// BTADocUpdateUserDoc Class
    /// </summary>
    public class BTADocUpdateUser : BaseBTADoc<BTADocUpdateUser>
    {
        #region SERIALIZATION CONSTANTS
        /// <summary>
        /// Hides the base TypeName; the base name is used for the outer element.
        /// </summary>
        internal new const string TypeName = "UpdateUserDoc";

        #endregion
        
        /// <summary>
        /// Gets or sets User
        /// </summary>
        public BTADocUpdateUser_User User { get; set; }	  
        
        /// <summary>
        /// Validate document in C#.
        /// </summary>
        /// <returns>Validates the XML document</returns>
    	public override bool Validate()
        {
            // A user part is required, and its own validation must also pass.
            return
                this.User != null && 
                this.User.Validate();
        }
        
        /// <summary>
        /// Serialize object to XML in C#.
        /// </summary>
        /// <param name="typedObject">Object to serialize</param>
        /// <returns>Returns serialized XML object</returns>
        public override XDocument Serialize(BTADocUpdateUser typedObject)
        {
            // Stays null when the argument is null.
            XDocument xml = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                    throw new InvalidOperationException("Validate failed.");

                // Nesting is base document element, then UpdateUserDoc, then the User element
                // produced by the user serializer.
                var xmlBase = new XDocument(new XElement(BaseBTADoc<BTADocUpdateUser>.TypeName,
                      new XElement(TypeName, typedObject.User.Serialize(typedObject.User))
                ));
                xml = xmlBase;
            }

            return
                xml;
        }
        
        /// <summary>
        /// Deserialize element in C#.
        /// </summary>
        /// <param name="serialized">Serialized object to deserialize</param>
        /// <returns>The deserialized object</returns>
        public override BTADocUpdateUser Deserialize(XDocument xdocument)
        {
			throw new NotImplementedException();
        }
    }
}
