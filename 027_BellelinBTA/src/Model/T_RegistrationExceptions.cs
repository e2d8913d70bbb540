/*
 * Holds the allowed maximum and the current number of registration exceptions, plus when the next
 * one expires.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_RegistrationExceptions
    {
        public const string TypeName = "T_RegistrationExceptions";

        public const string PropertyMaxNumberOfRegistrationExceptions = "MaxRegistrationExceptions";
        public const string PropertyCurrentNumberOfRegistrationExceptions = "CurrentRegistrationExceptions";
        public const string PropertyExpiresAt = "NextExpiration";
        
        /// <summary>
        /// These attribute names repeat the constants' strings as literals. If a constant changes,
        /// the matching literal here must change with it.
        /// </summary>
        [DataMember(Name = "MaxRegistrationExceptions")]
        public int MaxNumberOfRegistrations { get; set; }     
   
        [DataMember(Name = "CurrentRegistrationExceptions")]
        public int CurrentNumberOfRegistrationExceptions { get; set; }
        
        /// <summary>
        /// Nullable, so it stays null when no expiration is given.
        /// </summary>
        [DataMember(Name = "NextExpiration")]
        public DateTime? ExpiresAt { get; set; }
    }
}
