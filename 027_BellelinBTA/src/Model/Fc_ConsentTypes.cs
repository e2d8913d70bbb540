/*
 * Closed set of consent types built on BaseEnumeration. The constructor is private, so the two
 * static instances are the only ones, and Values lists them.
 */
using System;
using System.Collections.Generic;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    public sealed class Fc_ConsentTypes : BaseEnumeration
    {
        private Fc_ConsentTypes(string name)
            : base (name)
        { }
        /// <summary>
        /// Undefined is simply null and is left out of Values.
        /// </summary>
        public static readonly Fc_ConsentTypes Undefined = null;
        public static readonly Fc_ConsentTypes TargetedAds = new Fc_ConsentTypes("TVTA");

        public static readonly Fc_ConsentTypes Recommendation = new Fc_ConsentTypes("TVReco");

        private static List<Fc_ConsentTypes> _Values = null;
        private static Object _Lock = new object();


        /// <summary>
        /// Static field initializers run before this body, so both instances already exist when the
        /// list is built.
        /// </summary>
        static Fc_ConsentTypes()
        {
            if (_Values == null)
            {
                _Values = new List<Fc_ConsentTypes>(
                    new Fc_ConsentTypes[]
                {
                    Fc_ConsentTypes.TargetedAds,
                    Fc_ConsentTypes.Recommendation      
                }
                    );
            }
           
        }
        public static System.Collections.Generic.IEnumerable<Fc_ConsentTypes> Values
        {
            get
            {
                // Returns an array copy, so callers cannot change the stored list.
                return _Values.ToArray();
            }
        }

    }
}
