/*
 * Holds one link as six string fields: type, label, target, source, description and option, each
 * with a DataMember name and an equal string constant.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.News
{
	public class Link
	{
		#region Properties

        public const string PropertyType = "Type";
        [DataMember(Name = "Type")]
        public string Type { get; set; }

        public const string PropertyLabel = "Label";
        [DataMember(Name = "Label")]
        public string Label { get; set; }

        /// <summary>
        /// Every field here is a plain string with no parsing or checks, so Target and Source hold
        /// whatever text was set, empty or null included.
        /// </summary>
        public const string PropertyTarget = "Target";
        [DataMember(Name = "Target")]
        public string Target { get; set; }

        public const string PropertySource = "Source";
        [DataMember(Name = "Source")]
        public string Source { get; set; }
		
        public const string PropertyDescription = "Description";
        [DataMember(Name = "Description")]
        public string Description { get; set; }

        public const string PropertyOption = "Option";
        [DataMember(Name = "Option")]
        public string Option { get; set; }


		#endregion
	}
}
