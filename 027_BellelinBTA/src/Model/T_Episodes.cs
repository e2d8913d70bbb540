/*
 * A list of T_Recording entries whose items use the element name Recording.
 */
using Selberio.Core;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_Episodes : List<T_Recording>
    {
        // Field property keys
        public const string PropertyListItem = "Recording";
    }
}
