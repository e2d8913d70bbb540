/*
 * A closed set of rental transaction types (PPV, VOD, WG and WWW), with Find mapping a name string
 * back to its instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model.Constants;


namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Type of rental transaction.
    /// </summary>
    public class T_TransactionType: BaseEnumeration 
    {
        #region Static members
        /// <summary>
        /// Undefined is null and left out of _Values, so it equals what Find returns for any name
        /// with no match.
        /// </summary>
        public static readonly T_TransactionType Undefined = null;
        public static readonly T_TransactionType PPV    = new T_TransactionType("PPV");
		public static readonly T_TransactionType VOD    = new T_TransactionType("VOD");
        public static readonly T_TransactionType WG     = new T_TransactionType("WG");
		public static readonly T_TransactionType WWW 	= new T_TransactionType("WWW"); 

        private static List<T_TransactionType> _Values;

        private static readonly object _Lock = new object();

        public static IEnumerable<T_TransactionType> Values
        {
           // Hands out a copy, so callers cannot change the registered set.
           get {return _Values.ToArray();}
        }

        static T_TransactionType()
        {
            lock(_Lock)
            {
            if (_Values == null)
            {
                // Static field initializers run before this body, so all four instances already
                // exist when they are listed here.
                _Values = new List<T_TransactionType> { PPV, VOD, WG, WWW };
                }
            }
        }
        #endregion //#Region Static members

        #region T_TransactionType implementation
        private T_TransactionType(string name) : base(name){}
        
        public static T_TransactionType Find(string value)
        {            
            // Returns the first instance whose Name equals value; for example, Find("WG") returns
            // WG.
            return _Values.FirstOrDefault(v => v.Name == value);
        }
        #endregion //#Region T_TransactionType implementation
    }
}
