/*
 * A list of Price entries whose items use the element name Price.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_Pricing : List<Price>
    {
        public const string PropertyListItem = "Price";
    }
}
