/*
 * List of AppRegistry items whose per-item name constant is App.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Bellelin.TVBoot.SDK.Model
{
    public class AppRegistryList : List<AppRegistry>
    {
        public const string PropertyListItem = "App";
    }
}
