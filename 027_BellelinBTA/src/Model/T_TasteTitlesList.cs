/*
 * Lists taste titles with a server count and a total tastes figure. Both are stored on the list
 * object itself and are not derived from its entries.
 */
namespace Bellelin.BTA.Model
{
	using System.Collections.Generic;
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

        public class T_TasteTitlesList : List<TasteTitle>
        {
            /// <summary>
            /// Each entry in the list is named TasteTitle.
            /// </summary>
            public const string PropertyListItem = "TasteTitle";
            public const string PropertyCountByServer = "count";
            public const string PropertyTotalTastes = "totalTastes";
            [DataMember(Name = PropertyCountByServer)]
            public int CountByServer { get; set; }
            [DataMember(Name = PropertyTotalTastes)]
            public int TotalTastes { get; set; }
        }
		
}
