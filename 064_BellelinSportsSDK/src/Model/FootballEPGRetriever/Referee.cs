/*
 * Holds a referee's first name, last name and image string, each mapped by DataMember to the
 * constant of the same name; the class only stores these values. Program keeps its referee as a
 * single string instead of using this type.
 */
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    using System.Runtime.Serialization;

    public class Referee
    {
        [DataMember(Name = PropertyFirstName)]
        public string FirstName 
        { 
            get; 
            set;
        }
        
        [DataMember(Name = PropertyLastName)]
        public string LastName 
        { 
            get;
            set;
        }
        
        [DataMember(Name = PropertyImage)]
        public string Image 
        {
            get;
            set;
        }

        public const string PropertyFirstName = "FirstName";
        public const string PropertyLastName = "LastName";
        public const string PropertyImage = "Image";
    }
}
