/*
 * A list of T_Program entries with element name Program, plus the count the server reports.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Selberio.Core;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_ProgramList : List<T_Program>
    {
        public const string PropertyListItem = "Program";
        public const string PropertyCountByServer = "count";

        /// <summary>
        /// Stored as a string here, while Airings and T_Ratings keep their "count" as int.
        /// </summary>
        [DataMember(Name = PropertyCountByServer)]
        public string CountByServer { get; set; }
    }
}
