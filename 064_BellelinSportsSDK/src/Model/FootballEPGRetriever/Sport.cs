/*
 * Pairs a sport's int id with its name, under the wire names Id and Name; an unset Id reads 0.
 */
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    using System.Runtime.Serialization;

    public class Sport
    {
        [DataMember(Name = PropertyId)]
        public int Id 
        { 
            get;
            set;
        }
        
        [DataMember(Name = PropertyName)]
        public string Name 
        {
            get;
            set; 
        }

        public const string PropertyId = "Id";
        public const string PropertyName = "Name";
    }
}
