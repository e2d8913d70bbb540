/*
 * Describes one server: its name, address, type, location, group list, hardware list, attributes
 * and allowed sizes. Scalar and nested members take their serialized names from the constants
 * declared above them.
 */
using Bellelin.BTA.Model.Constants;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class Server
    {
        public const string PropertyAttributeListItem                   = "Attribute";
        public const string PropertyGroupList                           = "GroupList";
        public const string PropertyName                                = "Name";
        public const string PropertyAddress                             = "Address";
        public const string PropertyType                                = "Type";
        public const string PropertyLocationId                          = "LocationID";
         public const string PropertyAllowedSizeListItem                 = "AllowedSize";
       public const string PropertyHWList                              = "HWList";
        /// <summary>
        /// These three attribute name constants are not bound to any property in this class.
        /// </summary>
        public const string PropertyAttributePosterPort                 = "posterPort";
        public const string PropertyAttributePosterPath                 = "posterPath";
        public const string PropertyAttributeImageSizing                 = "imageSizing";
     
        /// <summary>
        /// Has no DataMember attribute; PropertyAttributeListItem names each item instead.
        /// </summary>
        public List<Attribute> Attributes { get; set; }

        /// <summary>
        /// Like Attributes, it has no DataMember attribute; PropertyAllowedSizeListItem names each
        /// item.
        /// </summary>
        public List<AllowedSize> AllowedSizes { get; set; }

        [DataMember(Name = PropertyGroupList)]
        public GroupList GroupList { get; set; }

        [DataMember(Name = PropertyName)]
        public string Name { get; set; }

        [DataMember(Name = PropertyAddress)]
        public string Address { get; set; }

        [DataMember(Name = PropertyType)]
        public string Type { get; set; }

        /// <summary>
        /// A plain int defaults to 0 when never set, so a location of 0 cannot be told apart from
        /// an unset one.
        /// </summary>
        [DataMember(Name = PropertyLocationId)]
        public int LocationId { get; set; }

        [DataMember(Name = PropertyHWList)]
        public T_UBDL_HWList HwList { get; set; }
    }
}
