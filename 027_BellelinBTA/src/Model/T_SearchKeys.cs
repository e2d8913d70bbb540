/*
 * Defines six fixed search key types, each carrying a name. The private constructor prevents any
 * other instances, so keys can be compared by reference. ToString returns the name, which is the
 * text an XElement gets when a key is given as its content.
 */
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA;
using Bellelin.BTA.Parsers;
using Bellelin.BTA.Exceptions;
using Bellelin.BTA.Model;
using System.Net.Http;

namespace Bellelin.BTA.Model
{
    public class T_SearchKeys
    {
        public static readonly T_SearchKeys Keywords = new T_SearchKeys("Keywords");
        public static readonly T_SearchKeys Gene = new T_SearchKeys("Gene");
        public static readonly T_SearchKeys Actor = new T_SearchKeys("Actor");
        public static readonly T_SearchKeys Director = new T_SearchKeys("Director");
        public static readonly T_SearchKeys Person = new T_SearchKeys("Person");
        public static readonly T_SearchKeys Title = new T_SearchKeys("Title");

        /// <summary>
        /// Every static field initializer, including the _Values one declared below, runs before
        /// this body, so the list is filled in declaration order.
        /// </summary>
        static T_SearchKeys()
        {
            if (_Values == null)
            {
                _Values = new List<T_SearchKeys>();
                _Values.Add(Keywords);
                _Values.Add(Gene);
                _Values.Add(Actor);
                _Values.Add(Director);
                _Values.Add(Person);
                _Values.Add(Title);
            }
        }

        public static IEnumerable<T_SearchKeys> Values
        {
            // Returns a fresh array on each call so callers cannot change the shared list.
            get { return _Values.ToArray(); }
        }
        static List<T_SearchKeys> _Values = null;

        private T_SearchKeys(string name)
        {
            this.Name = name;
        }

        public string Name
        {
            get;
            private set;
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
