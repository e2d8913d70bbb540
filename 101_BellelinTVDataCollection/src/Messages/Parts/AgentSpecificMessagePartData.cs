using Bellelin.Core.Diagnostics;


namespace Bellelin.TV.DataCollection.Messages.Parts
{
    /// <summary>Represents the specific to agent entity containing the data for the message.</summary>
    /// <remarks>
    /// This message part should contain all the parameters specific to the agent - mandatory and optional and
    /// hence is left flexible in terms that all the fields are settable by the clients.
    /// </remarks>
    public class AgentSpecificMessagePartData
    {
        /// <summary>Initializes a new instance of the <see cref="AgentSpecificMessagePartData"/> class.</summary>
        public AgentSpecificMessagePartData(
             string macAddress,
             string deviceIdentifier,
             string hardwareType,
             string osVersion,
             string clientSoftwareVersionApp,
             string clientSoftwareVersionCommonCode,
             string ipAddress,
             string deviceName,
             string oAuth2ClientId,
             string householdIdentifier,
             string companyLocationName,
             string companySite,
             string subscriberType,
             string clientType,
             Language languageAudio,
             Language languageSubtitles,
             Language languageInterface,
             Language languageShop)
        {
            // No argument is validated; every field, including the languages, may be null and is
            // stored as given.
            MacAddress = macAddress;
            DeviceIdentifier = deviceIdentifier;
            HardwareType = hardwareType;
            OSVersion = osVersion;
            ClientSoftwareVersionApp = clientSoftwareVersionApp;
            ClientSoftwareVersionCommonCode = clientSoftwareVersionCommonCode;
            // Assignment order differs from parameter order, but each value goes to its own
            // property, so only names matter here.
            ClientType = clientType;
            IpAddress = ipAddress;
            DeviceName = deviceName;
            OAuth2ClientId = oAuth2ClientId;
            HouseholdIdentifier = householdIdentifier;
            CompanyLocationName = companyLocationName;
            CompanySite = companySite;
            SubscriberType = subscriberType;

            LanguageAudio = languageAudio;
            LanguageSubtitles = languageSubtitles;
            LanguageInterface = languageInterface;
            LanguageShop = languageShop;
        }



        /// <summary>Gets the MAC address of the device.</summary>
        public string MacAddress
        {
            get;
        }

        /// <summary>Gets the unique identification of the device.</summary>
        public string DeviceIdentifier
        {
            get;
        }

        /// <summary>Gets the HW chipset name of the device.</summary>
        public string HardwareType
        {
            get;
        }

        /// <summary>Gets OS version of the device.</summary>
        public string OSVersion
        {
            get;
        }

        /// <summary>Gets the type of the client.</summary>
        public string ClientType
        {
            get;
        }

        /// <summary>Gets the client application version.</summary>
        public string ClientSoftwareVersionApp
        {
            get;
        }

        /// <summary>Gets the client common code version.</summary>
        public string ClientSoftwareVersionCommonCode
        {
            get;
        }

        /// <summary>Gets the IP address.</summary>
        public string IpAddress
        {
            get;
        }

        /// <summary>Gets the device name.</summary>
        public string DeviceName
        {
            get;
        }

        /// <summary>Gets the OAuth2 client identifier.</summary>
        public string OAuth2ClientId
        {
            get;
        }

        /// <summary>Gets the household identifier.</summary>
        public string HouseholdIdentifier
        {
            get;
        }

        /// <summary>Gets the name of the location of the company.</summary>
        public string CompanyLocationName
        {
            get;
        }

        /// <summary>Gets the company site.</summary>
        public string CompanySite
        {
            get;
        }

        /// <summary>Gets the type of the subscriber.</summary>
        public string SubscriberType
        {
            get;
        }

        /// <summary>Gets the audio language.</summary>
        public Language LanguageAudio
        {
            get;
        }

        /// <summary>Gets the subtitles language.</summary>
        public Language LanguageSubtitles
        {
            get;
        }

        /// <summary>Gets the user interface language.</summary>
        public Language LanguageInterface
        {
            get;
        }

        /// <summary>Gets the language for MyShop.</summary>
        public Language LanguageShop
        {
            get;
        }
    }
}
