/*
 * Plain data holder for named set-top box settings, plus a list type for them. Each setting is
 * four optional strings with no checks of their own.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_GenericSTBSetting
    {
        public const string PropertyName = "Name";
        public const string PropertyValue = "Value";
        public const string PropertyIDKMapping = "IDKMapping";
        /// <summary>
        /// Lowercase, unlike the other element names here, and XML names are case-sensitive, so it
        /// has to be matched exactly.
        /// </summary>
        public const string PropertyPurpose = "purpose";
        
        [DataMember(Name = PropertyName)]
        public string Name { get; set; }

        [DataMember(Name = PropertyValue)]
        public string Value { get; set; }

        [DataMember(Name = PropertyIDKMapping)]
        public string IDKMapping { get; set; }

        [DataMember(Name = PropertyPurpose)]
        public string Purpose { get; set; }

    }

    public class T_GenericSTBSettings : List<T_GenericSTBSetting>
    {
        public const string PropertyListItem = "Setting";
    }
}
