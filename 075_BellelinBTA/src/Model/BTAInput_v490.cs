/*
 * Defines the three rental kinds an item-rental request can carry: a video-on-demand movie, a
 * pay-per-view aired programme and a web-access item. Each class validates its own mutually
 * exclusive fields. Each serializes to a sequence of XML nodes rather than a single element, so
 * the enclosing document can splice the nodes straight into its own element. Each also offers
 * untyped Serialize and Deserialize overloads that cast the argument and forward to the typed
 * ones.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// A movie rental is an external VoD id plus at most one of the free-rental flag, incentive
    /// counter and DCC type, with an independent download flag.
    /// </summary>
    public class G_Rent_A_Movie : IValidatable, ISerializer<G_Rent_A_Movie, IEnumerable<XNode>>
    {
        internal const string TypeName = "G_Rent_A_Movie";

        internal const string PropertyExternalVODId = "VoDExtID";
        internal const string PropertyIsFreeRental = "FreeRental";
        internal const string PropertyIncentiveCounterId = "IncentiveCounterID";
        internal const string PropertyDCCTypeId = "DccTypeID";
        internal const string PropertyRentForDownload = "RentForDownload";

        public string ExternalVODId { get; set; }
        public bool? IsFreeRental { get; set; }
        public int? IncentiveCounterId { get; set; }
        public int? DccTypeId { get; set; }
        public bool? RentForDownload { get; set; }

        /// <summary>
        /// Counts how many of the three exclusive fields are set. IsFreeRental=true with
        /// DccTypeId=3 counts 2 and fails, while setting only RentForDownload counts 0 and moves on
        /// to the id check.
        /// </summary>
        public bool Validate()
        {
            // Only one of IsFreeRental, IncentiveCounterId or DccTypeId can be defined. May also be undefined.
            if (((this.IsFreeRental.HasValue ? 1 : 0)
                    + (this.IncentiveCounterId.HasValue ? 1 : 0)
                    + (this.DccTypeId.HasValue ? 1 : 0)) > 1)
            {
                return false;
            }
            // RentForDownload is not part of the count, and a null external id fails even when the
            // count is fine.
            return this.ExternalVODId != null;
        }

        public IEnumerable<XNode> Serialize(G_Rent_A_Movie typedObject)
        {
            IEnumerable<XNode> result = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }
                // The fields are built under a G_Rent_A_Movie element, but only its child nodes
                // are returned via Nodes(), so the wrapper name never reaches the output. The
                // order is id, free rental, download, incentive counter, DCC type.
                result = new XElement(G_Rent_A_Movie.TypeName,
                    new XElement(G_Rent_A_Movie.PropertyExternalVODId, typedObject.ExternalVODId),
                    typedObject.IsFreeRental.HasValue ? new XElement(PropertyIsFreeRental, typedObject.IsFreeRental.Value.ToString().ToLower()) : null,
                    typedObject.RentForDownload.HasValue ? new XElement(PropertyRentForDownload, typedObject.RentForDownload.Value.ToString().ToLower()) : null,
                    typedObject.IncentiveCounterId.HasValue ? new XElement(PropertyIncentiveCounterId, typedObject.IncentiveCounterId.Value.ToString()) : null,
                    typedObject.DccTypeId.HasValue ? new XElement(PropertyDCCTypeId, typedObject.DccTypeId.Value.ToString()) : null).Nodes();
            }
            return result;
        }

        public G_Rent_A_Movie Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// An argument that is not a G_Rent_A_Movie becomes null through the as cast, so the typed
        /// Serialize returns null instead of throwing.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as G_Rent_A_Movie);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }

    }

    /// <summary>
    /// A pay-per-view rental is exactly one of the two aired-programme groups, with an optional
    /// free-rental flag.
    /// </summary>
    public class G_Rent_A_PPV : IValidatable, ISerializer<G_Rent_A_PPV, IEnumerable<XNode>>
    {
        internal const string TypeName = "G_Rent_A_PPV";

        internal const string PropertyG_AiredProgram_D = "G_AiredProgram_D";
        internal const string PropertyG_AiredProgram_B = "G_AiredProgram_B";
        internal const string PropertyIsFreeRental = "FreeRental";

        public G_AiredProgram_B G_AiredProgram_B { get; set; }
        public G_AiredProgram_D G_AiredProgram_D { get; set; }
        public bool? IsFreeRental { get; set; }

        public bool Validate()
        {
            // The XOR is true only when exactly one group is set, so having both groups or neither
            // fails.
            if (!(this.G_AiredProgram_B != null ^ this.G_AiredProgram_D != null))
            {
                return false;
            }

            return G_AiredProgram_B != null ? G_AiredProgram_B.Validate() : G_AiredProgram_D.Validate();
        }

        public IEnumerable<XNode> Serialize(G_Rent_A_PPV typedObject)
        {
            IEnumerable<XNode> result = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }
                // The group that is set contributes its own serialized content, followed by
                // FreeRental when IsFreeRental has a value. As with the movie, only the child
                // nodes are returned.
                result = new XElement(G_Rent_A_PPV.TypeName,
                    typedObject.G_AiredProgram_B?.Serialize(typedObject.G_AiredProgram_B),
                    typedObject.G_AiredProgram_D?.Serialize(typedObject.G_AiredProgram_D),
                    typedObject.IsFreeRental.HasValue ? new XElement(G_Rent_A_PPV.PropertyIsFreeRental, typedObject.IsFreeRental.Value.ToString().ToLower()) : null).Nodes();
            }
            return result;
        }

        public G_Rent_A_PPV Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as G_Rent_A_PPV);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }

    }

    /// <summary>
    /// A web-access rental is identified by exactly one of an application id or a web-access id.
    /// </summary>
    public class G_Rent_A_WebAccess : IValidatable, ISerializer<G_Rent_A_WebAccess, IEnumerable<XNode>>
    {
        internal const string TypeName = "G_Rent_A_Webaccess";

        internal const string PropertyAppExternalId = "AppExtID";
        internal const string PropertyWebAccessExternalId = "WebaccessExtID";

        public string AppExternalId { get; set; }
        public string WebAccessExternalId { get; set; }

        public bool Validate()
        {
            // AppExternalId and WebAccessExternalId cannot both be defined at the same time.
            if (!(this.AppExternalId != null ^ this.WebAccessExternalId != null))
            {
                return false;
            }
            return this.AppExternalId != null || this.WebAccessExternalId != null;
        }

        public IEnumerable<XNode> Serialize(G_Rent_A_WebAccess typedObject)
        {
            IEnumerable<XNode> result = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }
                // Each id is written only when non-null, so after validation exactly one element
                // is produced, and only the child nodes are returned.
                result = new XElement(G_Rent_A_WebAccess.TypeName,
                    typedObject.AppExternalId != null ? new XElement(G_Rent_A_WebAccess.PropertyAppExternalId, typedObject.AppExternalId) : null,
                    typedObject.WebAccessExternalId != null ? new XElement(G_Rent_A_WebAccess.PropertyWebAccessExternalId, typedObject.WebAccessExternalId) : null).Nodes();
            }
            return result;
        }

        public G_Rent_A_WebAccess Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as G_Rent_A_WebAccess);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }

    }
}
