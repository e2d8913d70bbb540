/*
 * Builds the XML request for recording a single aired program. Validate requires a content type
 * and a valid aired-program group. Serialize calls Validate first and throws
 * InvalidOperationException if it fails. It then nests every element under a BTA root and an
 * AddRecordingDoc element. The two program groups serialize themselves into child elements, and
 * the retention request is written only when it is set.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;
using Bellelin.BTA.Services;

using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class BTADocAddRecording : BaseBTADoc<BTADocAddRecording>
    {
        /// <summary>
        /// Hides the base constant "BTA". Inside this class plain TypeName means this value, so the
        /// root element has to name BaseBTADoc&lt;BTADocAddRecording&gt;.TypeName in full.
        /// </summary>
        public new const string TypeName = "AddRecordingDoc";

        public const string PropertyContentType = "ContentType";

        public const string PropertyAiredProgramA = "G_AiredProgram_A";
        public const string PropertyAiredProgramB = "G_AiredProgram_B";
        
        public const string PropertyRequestedRetentionType = "RetentionReq";
        public const string PropertyDeleteWhenSpaceNeeded = "DeleteWhenSpaceNeeded";
        public const string PropertyIsPrivate = "Private";

        #region Properties

        [DataMember(Name = PropertyContentType)]
        public C_ContentType ContentType { get; set; }

        [DataMember(Name = PropertyAiredProgramA)]
        public G_AiredProgram_A G_AiredProgram_A { get; set; }

        [DataMember(Name = PropertyAiredProgramB)]
        public G_AiredProgram_B G_AiredProgram_B { get; set; }

        [DataMember(Name = PropertyRequestedRetentionType)]
        public T_Retention RequestedRetentionType { get;set;  }

        [DataMember(Name = PropertyDeleteWhenSpaceNeeded)]
        public bool DeleteWhenSpaceNeeded { get;set;  }

        [DataMember(Name = PropertyIsPrivate)]
        public bool IsPrivate { get;set;  }

        #endregion Properties

        public override bool Validate()
        {
            if (ContentType == null)
            {
                return false;
            }
            // When group A is set, its result decides alone and group B is not checked. Otherwise
            // B must be set and valid, so both groups null gives false.
            if (G_AiredProgram_A != null)
            {
                return G_AiredProgram_A.Validate();
            }
            return G_AiredProgram_B != null && G_AiredProgram_B.Validate();
        }

        public override XDocument Serialize(BTADocAddRecording typedObject)
        {
            XDocument result = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // Null entries passed to XElement add nothing, so an unset group or retention
                // leaves no element. The booleans are lowered from "True"/"False" to
                // "true"/"false".
                result = new XDocument(new XElement(BaseBTADoc<BTADocAddRecording>.TypeName,
                    new XElement(TypeName,
                        new XElement(PropertyContentType, typedObject.ContentType.Name),
                        typedObject.G_AiredProgram_A == null ? null : typedObject.G_AiredProgram_A.Serialize(typedObject.G_AiredProgram_A),
                        typedObject.G_AiredProgram_B == null ? null : typedObject.G_AiredProgram_B.Serialize(typedObject.G_AiredProgram_B),
                        typedObject.RequestedRetentionType == null ? null : new XElement(PropertyRequestedRetentionType, typedObject.RequestedRetentionType.ToString()),
                        new XElement(PropertyDeleteWhenSpaceNeeded, typedObject.DeleteWhenSpaceNeeded.ToString().ToLower()),
                        new XElement(PropertyIsPrivate, typedObject.IsPrivate.ToString().ToLower()))));
            }

            return result;
        }

        public override BTADocAddRecording Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
