/*
 * A named group of ContentDisplay entries inside T_WebAccess; the list holds the entries and the
 * properties hold the group's own attributes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.SELTANEX.Model
{
    public class WebAccessGroup : List<ContentDisplay>
    {
        public const string PropertyListItem = "ContentDisplay";
        public const string PropertySubItems = "Subitems";
        public const string PropertyName = "Name";
        public const string PropertyId = "id";

        //<Group Subitems="false" id="24693" name="Europe">
        [DataMember(Name=PropertySubItems)]
        public bool SubItems { get; set; }
        [DataMember(Name=PropertyName)]
        public string Name { get; set; }
        /// <summary>
        /// This is nullable, so a group with no id (null) can be told apart from one with id 0.
        /// </summary>
        [DataMember(Name=PropertyId)]
        public int? Id { get; set; }
    }
}
