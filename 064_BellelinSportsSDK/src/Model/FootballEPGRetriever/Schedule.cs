/*
 * Describes one showing of a program: the pack it belongs to, a home or visitor marker, a delay as
 * an int and a show time, all stored without checks.
 */
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    using System;
    using System.Runtime.Serialization;

    public class Schedule
    {
        [DataMember(Name = PropertyLinkedPack)]
        public Pack LinkedPack 
        { 
            get; 
            set;
        }
        
        /// <summary>
        /// The wire name HomeOrVisitorOrNULL differs in case from the property name, so matching
        /// depends on the constant, not on the property name.
        /// </summary>
        [DataMember(Name = PropertyHomeOrVisitorOrNull)]
        public string HomeOrVisitorOrNull 
        { 
            get;
            set; 
        }
        
        [DataMember(Name = PropertyDelay)]
        public int Delay 
        { 
            get;
            set;
        }
        
        /// <summary>
        /// ShowTime is a non-nullable DateTime, so an unset value reads DateTime.MinValue rather
        /// than null.
        /// </summary>
        [DataMember(Name = PropertyShowTime)]
        public DateTime ShowTime 
        {
            get;
            set; 
        }

        public const string PropertyLinkedPack = "LinkedPack";
        public const string PropertyHomeOrVisitorOrNull = "HomeOrVisitorOrNULL";
        public const string PropertyDelay = "Delay";
        public const string PropertyShowTime = "ShowTime";
    }
}
