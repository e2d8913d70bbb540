/*
 * Two-level list of similar titles. The outer list holds Similar groups, and each group holds
 * T_Similar items. Both levels carry their own server count and recommendation title.
 */
using System;
using System.Collections.Generic;
using Selberio.Core;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    public class T_SimilarList : List<T_SimilarList.Similar>
    {
        public const String PropertyListItem = "Similar";
        public const String PropertyCountByServer = "count";

        /// <summary>
        /// Independent of Count and of the inner groups' counts; nothing here keeps them in step.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }

        // See BTA 2.0.3 BTA Update _W03_V30_New_BTA_Specs_-_backoffice_only_-_xml_and_txt_files.zip
        // ==> -/TitleData/Similar.xml
        public G_RecoTitle RecoTitle { get; set; }

        /// <summary>
        /// Nested so that its element names, SimilarItem and count, stay apart from the outer ones.
        /// </summary>
        public class Similar : List<T_Similar>
        {
            public const String PropertyListItem = "SimilarItem";
            public const String PropertyCountByServer = "count";

            [System.Runtime.Serialization.DataMember(Name = PropertyCountByServer)]
            public int CountByServer { get; set; }

            // See BTA 2.0.3 BTA Update _W03_V30_New_BTA_Specs_-_backoffice_only_-_xml_and_txt_files.zip
            // ==> -/TitleData/Similar.xml
            public G_RecoTitle RecoTitle { get; set; }

        }
    }
}
