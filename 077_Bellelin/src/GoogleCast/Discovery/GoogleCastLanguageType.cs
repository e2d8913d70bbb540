/*
 * Defines a fixed set of language values, each wrapping a short non-null code string, and exposes
 * the three predefined instances as a copied sequence.
 */
namespace Bellelin.GoogleCast.Discovery
{
    using System;

    /*
    https://developers.google.com/cast/docs/reference/caf_receiver/cast.framework.CastReceiverOptions#languages
    https://developers.google.com/cast/docs/receiver_apps/localization
    */

    public class GoogleCastLanguageType
    {
        public string Name { get; private set; }

        protected GoogleCastLanguageType(string mediaStatus): base()
        {
            // A null code is rejected here, so every instance has a non-null Name.
            this.Name = mediaStatus ?? throw new ArgumentNullException(nameof(mediaStatus));                      
        }

        
        public static readonly GoogleCastLanguageType NL = new GoogleCastLanguageType("nl");
        public static readonly GoogleCastLanguageType FR = new GoogleCastLanguageType("fr");
        public static readonly GoogleCastLanguageType EN = new GoogleCastLanguageType("en");
        
        
        private static System.Collections.Generic.List<GoogleCastLanguageType> _Values;
        public static System.Collections.Generic.IEnumerable<GoogleCastLanguageType> Values
        {
            get
            {
                // Returns an array copy, so callers cannot add to or remove from the shared list.
                return _Values.ToArray();
            }
        }

        /// <summary>
        /// Static field initializers run before this body, so NL, FR and EN already exist when they
        /// are added in that order.
        /// </summary>
        static GoogleCastLanguageType()
        {
            if (_Values == null)
            {
                _Values = new System.Collections.Generic.List<GoogleCastLanguageType>();
                _Values.Add(NL);
                _Values.Add(FR);
                _Values.Add(EN);
            }
        }
    }
}
