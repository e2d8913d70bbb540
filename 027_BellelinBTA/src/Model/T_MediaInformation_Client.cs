/*
 * Holds a single code string with its wire name, plus a plain list type for carrying several of
 * them.
 */
namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    public class T_TRC
    {
        [DataMember(Name = "code")]
        public string Code { get; set; }

        public const string PropertyCode = "code";
    }

    public class T_TRC_list : List<T_TRC>
    {
        public T_TRC_list() { }
    }
}
