using System;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Base for request documents. Each concrete document has its root wrapped in a "BTA" element
    /// and is serialised with LINQ to XML.
    /// </summary>
    public abstract class BaseBTADoc<T> : Selberio.Core.IValidatable, Selberio.Core.ISerializer<T, 
        System.Xml.Linq.XDocument>, Selberio.Core.ISerializer
        where T: class
    {
        /// <summary>
        /// Derived classes declare their own TypeName, which hides this one. They reach the outer
        /// root name through BaseBTADoc&lt;T&gt;.TypeName.
        /// </summary>
        internal const string TypeName = "BTA";

        public abstract bool Validate();

        public abstract XDocument Serialize(T typedObject);

        public abstract T Deserialize(XDocument xdocument);

        public virtual object Serialize(object typedObject)
        {
            // The object argument is not used: this instance, cast to T, is what gets serialised.
            return Serialize(typedObject: this as T);
        }

        public virtual object Deserialize(object serialized)
        {
            // Any argument that is not an XDocument arrives at the typed overload as null.
            return Deserialize(xdocument: serialized as XDocument);
        }
    }

    /// <summary>
    /// Document type class for activating an item.
    /// </summary>
    public class BTADocActivate : BaseBTADoc<BTADocActivate>
    {
        /// <summary>
        /// Produces
        /// &lt;BTA&gt;&lt;ItemActivation&gt;&lt;AppExtID&gt;value&lt;/AppExtID&gt;&lt;/ItemActivation&gt;&lt;/BTA&gt;.
        /// </summary>
        internal const string TypeName = "ItemActivation";

        internal const string PropertyAppExtID = "AppExtID";

        /// <summary>
        /// Gets or sets an external application identifier.
        /// </summary>
        public string AppExtID { get; set; }

        public override bool Validate()
        {
            // Only null fails, so an empty AppExtID is accepted and written as an empty element.
            return this.AppExtID != null;
        }

        public override XDocument Serialize(BTADocActivate typedObject)
        {
            XDocument result = null;
            // A null argument yields a null document rather than an exception. An invalid object
            // throws InvalidOperationException.
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                result = new XDocument
                (
                    new XElement
                    (BaseBTADoc<BTADocActivate>.TypeName,
                        new XElement(TypeName,
                            new XElement(PropertyAppExtID, typedObject.AppExtID)
                        )
                    )
                );
            }

            return result;
        }

        public override BTADocActivate Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
    
    /// <summary>
    /// Document type class for an add recording action.
    /// </summary>
    public class BTADocAddRecording : BaseBTADoc<BTADocAddRecording>
    {
        internal const string TypeName = "AddRecordingDoc";

        internal const string PropertyContentType = "ContentType";
        
        internal const string PropertyAiredProgramA = "G_AiredProgram_A";
        
        internal const string PropertyAiredProgramB = "G_AiredProgram_B";
        
        internal const string PropertyRequestedRetentionType = "RetentionReq";
        
        internal const string PropertyDeleteWhenSpaceNeeded = "DeleteWhenSpaceNeeded";
        
        internal const string PropertyIsPrivate = "Private";

        /// <summary>
        /// Gets or sets a content type.
        /// </summary>
        public C_ContentType ContentType { get; set; }

        /// <summary>
        /// Gets or sets a G_AiredProgram_A.
        /// </summary>
        public G_AiredProgram_A G_AiredProgram_A { get; set; }

        /// <summary>
        /// Gets or sets a G_AiredProgram_B.
        /// </summary>
        public G_AiredProgram_B G_AiredProgram_B { get; set; }

        /// <summary>
        /// Gets or sets a retention type.
        /// </summary>
        public T_Retention RequestedRetentionType { get; set; }

        /// <summary>
        /// Gets or sets a optional Boolean element that can be set to false to keep the recordings in the recorded folder even when space is needed.
        /// </summary>
        public bool DeleteWhenSpaceNeeded { get; set; }
        
        /// <summary>
        /// Gets or sets a optional Boolean element that can be set to true to set the private attribute on a recording.
        /// </summary>
        public bool IsPrivate { get; set; }
        
        /// <summary>
        /// Validates the object properties.
        /// </summary>
        public override bool Validate()
        {
            // ContentType is required.
            if (ContentType == null)
            {
                return false;
            }

            // Exactly one of G_AiredProgram_A and G_AiredProgram_B must be set. When both or
            // neither are set, Validate returns false.
            if (G_AiredProgram_A != null && G_AiredProgram_B == null)
            {
                return G_AiredProgram_A.Validate();
            }

            // The same rule holds in the other direction: B alone is valid only if B itself
            // validates.
            return (G_AiredProgram_B != null && G_AiredProgram_A == null) && G_AiredProgram_B.Validate();
        }

        /// <summary>
        /// Serializes the object to an XDocument.
        /// </summary>
        public override XDocument Serialize(BTADocAddRecording typedObject)
        {
            XDocument result = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // Child order follows the constructor arguments: ContentType, the aired program,
                // retention, DeleteWhenSpaceNeeded, Private. Null arguments are skipped by
                // XElement, so an unset program or an Undefined retention leaves no element.
                result = new XDocument
                (
                    new XElement
                    (BaseBTADoc<BTADocAddRecording>.TypeName,
                        new XElement(TypeName,
                            new XElement(PropertyContentType, typedObject.ContentType.Value),
                            typedObject.G_AiredProgram_A == null ? null : typedObject.G_AiredProgram_A.Serialize(typedObject.G_AiredProgram_A),
                            typedObject.G_AiredProgram_B == null ? null : typedObject.G_AiredProgram_B.Serialize(typedObject.G_AiredProgram_B), 
                            (typedObject.RequestedRetentionType == T_Retention.Undefined) ? null : new XElement(PropertyRequestedRetentionType, typedObject.RequestedRetentionType.Value),
                            new XElement(PropertyDeleteWhenSpaceNeeded, typedObject.DeleteWhenSpaceNeeded.ToString().ToLower()),
                            new XElement(PropertyIsPrivate, typedObject.IsPrivate.ToString().ToLower())
                        )
                    )
                );
            }

            return result;
        }

        /// <summary>
        /// Deserializes an XDocument to the object.
        /// </summary>
        public override BTADocAddRecording Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
    
    /// <summary>
    /// Document type class for an add series recording action.
    /// </summary>
    public class BTADocAddSeriesRecording : BaseBTADoc<BTADocAddSeriesRecording>
    {
        internal const string TypeName = "AddSeriesRecordingDoc";

        internal const string PropertyContentType = "ContentType";
        
        internal const string PropertyAiredProgramC = "G_AiredProgram_C";
        
        internal const string PropertyAiredProgramB = "G_AiredProgram_B";
        
        internal const string PropertyDeleteWhenSpaceNeeded = "DeleteWhenSpaceNeeded";
        
        internal const string PropertyChannelBound = "ChannelBound";
        
        internal const string PropertyEpisodeScope = "EpisodeScope";
        
        internal const string PropertyEpisodesToKeep = "NrEpisodesToKeep";
        
        internal const string PropertyIsPrivate = "Private";
        
        internal const string PropertyRequestedRetention = "RetentionReq";

        /// <summary>
        /// Gets or sets a content type.
        /// </summary>
        public T_ContentType ContentType { get; set; }

        /// <summary>
        /// Gets or sets a G_AiredProgram.
        /// </summary>
        public G_AiredProgram_C G_AiredProgram_C { get; set; }
        
        /// <summary>
        /// Gets or sets a G_AiredProgram.
        /// </summary>
        public G_AiredProgram_B G_AiredProgram_B { get; set; }

        /// <summary>
        /// Gets or sets a optional Boolean element that can be set to false to keep the recordings in the recorded folder even when space is needed.
        /// </summary>
        public bool DeleteWhenSpaceNeeded { get; set; }

        /// <summary>
        /// Gets or sets a Boolean signalling if a recording has to be bound to the broadcast channel or is freely recordable on each channel. Default value is false.
        /// </summary>
        /// <remarks>
        /// For 'One hub one channel' this must be set to false.
        /// </remarks>
        public bool ChannelBound { get; set; }

        /// <summary>
        /// Gets or sets a episode scope.
        /// </summary>
        public EpisodeScope EpisodeScope { get; set; }

        /// <summary>
        /// Gets or sets a number of episodes to keep for a series.
        /// </summary>
        public int EpisodesToKeep { get; set; }

        /// <summary>
        /// Gets or sets a optional Boolean element that can be set to true to set the private attribute on a recording.
        /// </summary>
        public bool? IsPrivate { get; set; }

        /// <summary>
        /// Gets or sets a retention type.
        /// </summary>
        public T_Retention RequestedRetention { get; set; }

        /// <summary>
        /// Serializes the object to an XDocument.
        /// </summary>
        public override XDocument Serialize(BTADocAddSeriesRecording typedObject)
        {
            XDocument result = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                result = new XDocument
                (
                    new XElement
                    (BaseBTADoc<BTADocAddSeriesRecording>.TypeName,
                        new XElement(TypeName,
                            new XElement(PropertyContentType, typedObject.ContentType.Value),
                            typedObject.G_AiredProgram_C?.Serialize(typedObject.G_AiredProgram_C),
                            typedObject.G_AiredProgram_B?.Serialize(typedObject.G_AiredProgram_B), 
                            new XElement(PropertyDeleteWhenSpaceNeeded, typedObject.DeleteWhenSpaceNeeded.ToString().ToLower()),
                            new XElement(PropertyChannelBound, typedObject.ChannelBound.ToString().ToLower()),
                            new XElement(PropertyEpisodeScope, typedObject.EpisodeScope.Value),
                            new XElement(PropertyEpisodesToKeep, typedObject.EpisodesToKeep.ToString()),
                            !typedObject.IsPrivate.HasValue ? null : new XElement(PropertyIsPrivate, typedObject.IsPrivate.ToString().ToLower()),
                            (typedObject.RequestedRetention == T_Retention.Undefined) ? null : new XElement(PropertyRequestedRetention, typedObject.RequestedRetention.Value)
                        )
                    )
                );
            }

            return result;
        }

        /// <summary>
        /// Deserializes an XDocument to the object.
        /// </summary>
        public override BTADocAddSeriesRecording Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Validates the object properties.
        /// </summary>
        public override bool Validate()
        {
            // ContentType and EpisodeScope are dereferenced during serialisation, so both must be
            // non-null.
            if (ContentType == null)
            {
                return false;
            }

            if (this.EpisodeScope == null)
            {
                return false;
            }
            
            // Exactly one of G_AiredProgram_C and G_AiredProgram_B must be set and must itself
            // validate.
            if (this.G_AiredProgram_C != null && this.G_AiredProgram_B == null)
            {
                return this.G_AiredProgram_C.Validate();
            }

            return (this.G_AiredProgram_B != null && this.G_AiredProgram_C == null) && this.G_AiredProgram_B.Validate();
        }
        
    }
    
    /// <summary>
    /// Document type class for an add social check-in action.
    /// </summary>
    public class BTADocAddSocialCheckin : BaseBTADoc<BTADocAddSocialCheckin>
    {
        internal const string TypeName = "AddSocialCheckinDoc";

        internal const string PropertyCheckins = "Checkins";

        /// <summary>
        /// Gets or sets a check-ins.
        /// </summary>
        public T_Checkins Checkins { get; set; }

        /// <summary>
        /// Validates the object properties.
        /// </summary>
        public override bool Validate()
        {
            if (Checkins == null)
            {
                return false;
            }

            // An empty check-in list fails validation, because T_Checkins requires at least one
            // item.
            return Checkins.Validate();
        }

        /// <summary>
        /// Serializes the object to an XDocument.
        /// </summary>
        public override XDocument Serialize(BTADocAddSocialCheckin typedObject)
        {
            XDocument result = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                result = new XDocument
                (
                    new XElement
                    (BaseBTADoc<BTADocAddSocialCheckin>.TypeName,
                        new XElement(TypeName,
                            typedObject.Checkins.Serialize(typedObject.Checkins)
                        )
                    )
                );
            }

            return result;
        }

        /// <summary>
        /// Deserializes an XDocument to the object.
        /// </summary>
        public override BTADocAddSocialCheckin Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }

    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_Checkins : System.Collections.Generic.List<T_Checkin_Item>, Selberio.Core.IValidatable,
        Selberio.Core.ISerializer<T_Checkins, System.Xml.Linq.XElement>, Selberio.Core.ISerializer
    {
        internal const string TypeName = "Checkins";
        
        public bool Validate()
        {
            // Valid only when it holds at least one item.
            return Count > 0;
        }

        public XElement Serialize(T_Checkins typedObject)
        {
            // A null or empty list returns null rather than throwing, unlike T_SocialRatings.
            if (typedObject == null || !typedObject.Validate())
            {
                return null;
            }

            XElement result = new XElement(TypeName);
            // Items are written in list order.
            foreach (var item in this)
            {
                result.Add(item.Serialize(item));
            }

            return result;
        }

        public T_Checkins Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_Checkins);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }
    }
    
    /// <summary>
    /// Document type class for an add social rating action.
    /// </summary>
    public class BTADocAddSocialRating : BaseBTADoc<BTADocAddSocialRating>
    {
        internal const string TypeName = "AddSocialRatingDoc";

        internal const string PropertySocialRatings = "SocialRatings";

        /// <summary>
        /// Gets or sets social ratings.
        /// </summary>
        public T_SocialRatings SocialRatings { get; set; }

        /// <summary>
        /// Validates the object properties.
        /// </summary>
        public override bool Validate()
        {
            if (SocialRatings == null)
            {
                return false;
            }

            // An empty rating list fails validation.
            return SocialRatings.Validate();
        }

        /// <summary>
        /// Serializes the object to an XDocument.
        /// </summary>
        public override XDocument Serialize(BTADocAddSocialRating typedObject)
        {
            XDocument result = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                result = new XDocument
                (
                    new XElement
                    (BaseBTADoc<BTADocAddSocialRating>.TypeName,
                        new XElement(TypeName,
                            typedObject.SocialRatings.Serialize(typedObject.SocialRatings)
                        )
                    )
                );
            }

            return result;
        }

        /// <summary>
        /// Deserializes an XDocument to the object.
        /// </summary>
        public override BTADocAddSocialRating Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }

    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_SocialRatings : System.Collections.Generic.List<T_SocialRating>, Selberio.Core.IValidatable,
        Selberio.Core.ISerializer<T_SocialRatings, System.Xml.Linq.XElement>, Selberio.Core.ISerializer
    {
        internal const string TypeName = "SocialRatings";
        
        public bool Validate()
        {
            // Valid only when it holds at least one item.
            return Count > 0;
        }

        public XElement Serialize(T_SocialRatings typedObject)
        {
            XElement result = null;
            if (typedObject != null)
            {
                // An empty list throws InvalidOperationException here, whereas a null argument
                // returns null.
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                result = new XElement(TypeName);
                foreach (var item in this)
                {
                    result.Add(item.Serialize(item));
                }
            }

            return result;
        }

        public T_SocialRatings Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_SocialRatings);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }
    }
}
