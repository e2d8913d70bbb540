/*
 * Adds the device and subscriber description of an agent-specific message to the JSON object built
 * by the data-collection base, which already holds category and type. Each agent field becomes one
 * snake_case key, and a field is left out entirely when it is null, while an empty string is still
 * written. The four language settings are written through their Value text rather than as objects.
 * Subclasses call this Serialize first and then add their own keys to the same object.
 */
using SELTEREL.JSON;
using Bellelin.TV.DataCollection.Messages;

namespace Bellelin.TV.DataCollection.Serialization
{
    internal abstract class SerializableAgentSpecificMessageBase : SerializableDataCollectionMessageBase
    {
        /// <summary>
        /// Accepts only AgentSpecificMessageBase, so the type check in Serialize succeeds for every
        /// instance built through this constructor.
        /// </summary>
        protected SerializableAgentSpecificMessageBase(AgentSpecificMessageBase itemToContain)  : base(itemToContain)
        {
        }

        protected override IJsonValue Serialize()
        {
            // The base call runs first so category and type are in place; the indexer assignments
            // below replace any key of the same name rather than failing.
            JsonObject serialized = base.Serialize().GetObject();

            // If ContainedItem is not agent-specific, the base object is returned unchanged with
            // no agent keys.
            if (ContainedItem is AgentSpecificMessageBase agentSpecific)
            {
                // Every field is read through AgentData, so AgentData must be non-null here or a
                // NullReferenceException is thrown.
                string macAddress = agentSpecific.AgentData.MacAddress;
                string deviceIdentifier = agentSpecific.AgentData.DeviceIdentifier;
                string hwType = agentSpecific.AgentData.HardwareType;
                string osVersion = agentSpecific.AgentData.OSVersion;
                string clientType = agentSpecific.AgentData.ClientType;
                string clientSoftwareVersionApp = agentSpecific.AgentData.ClientSoftwareVersionApp;
                string clientSoftwareVersionCommonCode = agentSpecific.AgentData.ClientSoftwareVersionCommonCode;
                string ipAddress = agentSpecific.AgentData.IpAddress;
                string deviceName = agentSpecific.AgentData.DeviceName;
                string oauth2_client_id = agentSpecific.AgentData.OAuth2ClientId;
                string householdIdentifier = agentSpecific.AgentData.HouseholdIdentifier;
                string companyLocationName = agentSpecific.AgentData.CompanyLocationName;
                string companySite = agentSpecific.AgentData.CompanySite;
                string subscriberType = agentSpecific.AgentData.SubscriberType;
                Language audioLanguage = agentSpecific.AgentData.LanguageAudio;
                Language subtitlesLanguage = agentSpecific.AgentData.LanguageSubtitles;
                Language interfaceLanguage = agentSpecific.AgentData.LanguageInterface;
                Language shopLanguage = agentSpecific.AgentData.LanguageShop;

                // A null value drops the key, so consumers see a missing key rather than a JSON
                // null.
                if (macAddress != null)
                {
                    serialized.Properties["mac_address"] = JsonValue.CreateStringValue(macAddress);
                }

                if (deviceIdentifier != null)
                {
                    serialized.Properties["device_identifier"] = JsonValue.CreateStringValue(deviceIdentifier);
                }

                if (hwType != null)
                {
                    serialized.Properties["hw_type"] = JsonValue.CreateStringValue(hwType);
                }

                if (osVersion != null)
                {
                    serialized.Properties["operating_system_version"] = JsonValue.CreateStringValue(osVersion);
                }

                if (clientType != null)
                {
                    serialized.Properties["client_type"] = JsonValue.CreateStringValue(clientType);
                }

                if (clientSoftwareVersionApp != null)
                {
                    // Key names are emitted exactly as written, including the upper-case APP and
                    // CC suffixes, so renaming one changes the wire format.
                    serialized.Properties["client_software_version_APP"] = JsonValue.CreateStringValue(clientSoftwareVersionApp);
                }

                if (clientSoftwareVersionCommonCode != null)
                {
                    serialized.Properties["client_software_version_CC"] = JsonValue.CreateStringValue(clientSoftwareVersionCommonCode);
                }

                if (ipAddress != null)
                {
                    serialized.Properties["ip_address"] = JsonValue.CreateStringValue(ipAddress);
                }

                if (deviceName != null)
                {
                    serialized.Properties["device_name"] = JsonValue.CreateStringValue(deviceName);
                }

                if (oauth2_client_id != null)
                {
                    serialized.Properties["oauth2_client_id"] = JsonValue.CreateStringValue(oauth2_client_id);
                }

                if (householdIdentifier != null)
                {
                    serialized.Properties["household_identifier"] = JsonValue.CreateStringValue(householdIdentifier);
                }

                if (companyLocationName != null)
                {
                    serialized.Properties["company_location_name"] = JsonValue.CreateStringValue(companyLocationName);
                }

                if (companySite != null)
                {
                    serialized.Properties["company_site"] = JsonValue.CreateStringValue(companySite);
                }

                if (subscriberType != null)
                {
                    serialized.Properties["subscriber_type"] = JsonValue.CreateStringValue(subscriberType);
                }

                // Language values are emitted as their Value text; for example, a Language whose
                // Value is "en" becomes "language_audio": "en".
                if (audioLanguage != null)
                {
                    serialized.Properties["language_audio"] = JsonValue.CreateStringValue(audioLanguage.Value);
                }

                if (subtitlesLanguage != null)
                {
                    serialized.Properties["language_subtitles"] = JsonValue.CreateStringValue(subtitlesLanguage.Value);
                }

                if (interfaceLanguage != null)
                {
                    serialized.Properties["language_interface"] = JsonValue.CreateStringValue(interfaceLanguage.Value);
                }

                if (shopLanguage != null)
                {
                    serialized.Properties["language_shop"] = JsonValue.CreateStringValue(shopLanguage.Value);
                }
            }

            // Returns the same object the base created, now extended, so subclasses keep adding to
            // it.
            return serialized;
        }
    }
}
