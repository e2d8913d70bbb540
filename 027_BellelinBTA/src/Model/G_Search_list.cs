/*
 * Wraps a display list under the DisplayList name, the same name BTAResponseDoSearch uses.
 */
using System.Runtime.Serialization;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class G_Search_list
    {
        public const string PropertyDisplayList = "DisplayList";

        [DataMember(Name = PropertyDisplayList)]
        public T_DisplayList DisplayList { get; set; }
    }
}
