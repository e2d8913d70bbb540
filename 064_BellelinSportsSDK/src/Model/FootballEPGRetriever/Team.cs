/*
 * Holds a team's identity and display data: an int Id, an IdalgoId, a label and a logo, plus
 * French and Dutch versions of the label, description, stadium and logo. Each property takes its
 * wire name from the constant of the same stem, using the language suffixes FR and NL. The class
 * only stores values and has no fallback between the plain and the language-specific fields.
 */
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    using System.Runtime.Serialization;

    public class Team
    {
        [DataMember(Name = PropertyId)]
        public int Id 
        { 
            get; 
            set;
        }
        
        /// <summary>
        /// IdalgoId is a second int kept beside Id. Nothing in the class ties one to the other, and
        /// both read 0 when unset.
        /// </summary>
        [DataMember(Name = PropertyIdalgoId)]
        public int IdalgoId 
        { 
            get;
            set;
        }
        
        /// <summary>
        /// Label and Logo sit next to their FR and NL variants. Choosing among them is left to the
        /// caller, since no property here reads another.
        /// </summary>
        [DataMember(Name = PropertyLabel)]
        public string Label 
        { 
            get;
            set; 
        }
        
        [DataMember(Name = PropertyLogo)]
        public string Logo 
        {
            get; 
            set;
        }
        
        [DataMember(Name = PropertyLabelInFrench)]
        public string LabelInFrench 
        {
            get;
            set;
        }
        
        [DataMember(Name = PropertyLabelInDutch)]
        public string LabelInDutch 
        { 
            get;
            set;
        }
        
        [DataMember(Name = PropertyDescriptionInFrench)]
        public string DescriptionInFrench 
        {
            get;
            set;
        }
        
        [DataMember(Name = PropertyDescriptionInDutch)]
        public string DescriptionInDutch 
        {
            get;
            set; 
        }
        
        /// <summary>
        /// Program has stadium fields under the same wire names, StadiumFR and StadiumNL, but the
        /// two classes neither share nor sync these values.
        /// </summary>
        [DataMember(Name = PropertyStadiumInFrench)]
        public string StadiumInFrench 
        { 
            get;
            set; 
        }
        
        [DataMember(Name = PropertyStadiumInDutch)]
        public string StadiumInDutch 
        {
            get;
            set; 
        }
        
        [DataMember(Name = PropertyLogoInFrench)]
        public string LogoInFrench 
        { 
            get;
            set;
        }
        
        [DataMember(Name = PropertyLogoInDutch)]
        public string LogoInDutch 
        {
            get;
            set;
        }

        public const string PropertyId = "Id";
        public const string PropertyIdalgoId = "IdalgoId";
        public const string PropertyLabel = "Label";
        public const string PropertyLogo = "Logo";
        public const string PropertyLabelInFrench = "LabelFR";
        public const string PropertyLabelInDutch = "LabelNL";
        public const string PropertyDescriptionInFrench = "DescriptionFR";
        public const string PropertyDescriptionInDutch = "DescriptionNL";
        public const string PropertyStadiumInFrench = "StadiumFR";
        public const string PropertyStadiumInDutch = "StadiumNL";
        public const string PropertyLogoInFrench = "LogoFR";
        public const string PropertyLogoInDutch = "LogoNL";
    }
}
