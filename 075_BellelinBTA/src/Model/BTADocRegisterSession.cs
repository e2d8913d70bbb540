using System;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    #region RegisterSessionDoc Request

    /// <summary>
    /// Wrapper for RegisterSessionDoc.
    /// public class BTADocRegisterSession : BaseBTADoc<BTADocRegisterSession>
    /// {
    ///     Duration Expected connection duration in minutes. If the session is still present after Duration time has expired, it will be automatically removed by the STC SHALL proceed 
    ///     PerformChannelValidation [OPTIONAL]  Indicates whether client SHALL receive validation status of each channel in given channel bouquet. Default value is false.
    ///     ChannelBouquetUpdate [OPTIONAL]
    ///     MaximumResults Defines maximum number of channels in reply.
    /// }
    /// EXAMPLE 
    /// <BTAMessage>
    ///     <BTARequest>
    ///         <Resource name="Sessions"/>
    ///         <HTTPMethod name="PUT"/>
    ///     </BTARequest>
    ///     <BTRMBody>
    ///     </BTRMBody>
    /// </BTAMessage>
    /// EXAMPLE
    /// <RegisterSessionDoc>
    ///     <Duration>0</Duration>
    /// </RegisterSessionDoc>
    /// 
    /// 
    /// </summary>
    public class BTADocRegisterSession : BaseBTADoc<BTADocRegisterSession>
    {
        #region Public Properties

        /// <summary>
        /// Expected connection duration, serialized as:
        /// <Duration>0</Duration>
        /// Optional; when set it must not be negative.
        /// </summary>
        public int? Duration
        {
            get;
            set;
        }

        #endregion

        #region Public Method Implementations

        /// <summary>
        /// A null Duration is valid and leaves the element out. A set value must be zero or more,
        /// so 0 passes and -1 fails.
        /// </summary>
        public override bool Validate()
        {
            if (this.Duration != null)
            {
                return this.Duration.Value >=0 ;
            }

            return true;
        }

        public override XDocument Serialize(BTADocRegisterSession typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new System.InvalidOperationException("Validate failed.");
                }
                // A null Duration produces an empty RegisterSessionDoc element.
                xdocument = new XDocument(new XElement(BaseBTADoc<BTADocRegisterSession>.TypeName, new XElement(TypeName,
                        typedObject.Duration != null? new XElement(PropertyDuration, typedObject.Duration.Value): null
                    )));
            }
            return xdocument;
        }
        public override BTADocRegisterSession Deserialize(XDocument xdocument)
        {
            throw new System.NotSupportedException();

        }

        #endregion

        internal const string TypeName = "RegisterSessionDoc";
        internal const string PropertyDuration = "Duration";
        
    }
    #endregion
}
