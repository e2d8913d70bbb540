/*
 * Models the fields shared by the AVR event messages and renders them in two forms: a text body
 * and a JSON object. ToBodyString passes a string through a fixed chain of Add…ToBody steps. Each
 * step hands one field, some with a length limit and a flag, to the AddValueToPipeSeparatedString
 * extension. Subclasses override ToBodyString to run this chain first and then append their own
 * steps. Validate checks the required enum-like fields and three length limits, and
 * MessageSizeInBytes measures the rendered body. Serialize and Deserialize mirror each other
 * through ISerializable and store enum-like values by their Name.
 */
using SELTEREL.JSON;
using Bellelin.TV.AVR.SDK.Parsers;
using System;
using System.Linq;
using System.Text;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class BaseAVRMessage : ISerializable<IJsonValue>
    {
        /// <summary>
        /// Time comes first, then "GMT" with the zzz offset, then the date; the quoted slashes keep
        /// the culture's date separator out. For example, 14:05:09 at an offset of +01:00 renders
        /// as "14:05:09 GMT+01:00" followed by month/day/year.
        /// </summary>
        private const string DATE_TIME_FORMAT = "{0:HH:mm:ss} GMT{0:zzz} {0:MM'/'dd'/'yyyy}";
        /// <summary>
        /// Joins SoftwareKey and SoftwareVersion with no separator after a lowercase "cd=": key "K"
        /// and version "2.1" give "cd=K2.1", and a null part formats as empty.
        /// </summary>
        private const string AVR_VERSION_FORMAT = "cd={0}{1}";

        /// <summary>
        /// These limits are handed to the body builder. Validate also enforces the MAC, IP and
        /// device-name limits, but the software-version and device-id limits are only passed along.
        /// </summary>
        private const int MAX_LENGTH_MACADDRESS = 20;
        private const int MAX_LENGTH_IPADDRESS = 20;
        private const int MAX_LENGTH_DEVICENAME = 20;
        private const int MAX_LENGTH_SOFTWARE_VERSION = 30;
        private const int MAX_LENGTH_DEVICE_ID = 120;

        public virtual EventId EventId {get; set;}

        public virtual String AddEventIdToBody(String bodyString)
        {
            // A null EventId still runs this step and passes null on; Validate is what rejects a
            // missing EventId.
            return bodyString.AddValueToPipeSeparatedString(EventId == null ? null : EventId.Name);
        }

        public EventType EventType {get; set;}

        public virtual String AddEventTypeToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(EventType == null ? null : EventType.Name);
        }

        public String MacAddress {get; set;}

        protected virtual String AddMacAddressToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(MacAddress, MAX_LENGTH_MACADDRESS, false);
        }

        public String IPAddress {get; set;}

        protected virtual String AddIPAddressToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(IPAddress, MAX_LENGTH_IPADDRESS, false);
        }

        public String HouseholdId {get; set;}

        protected virtual String AddHouseholdIdToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(HouseholdId);
        }

        public UserType UserType {get; set;}

        protected virtual String AddUserTypeToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(UserType == null ? null : UserType.Name);
        }

        public String UserId {get; set;}

        protected virtual String AddUserIdToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(UserId);
        }

        public String SoftwareKey {get; set;}
        public String SoftwareVersion {get; set;}

        /// <summary>
        /// Feeds the base body the lowercase "cd=" form. The uppercase "CD=" form below is appended
        /// only by subclasses, at the end of their bodies.
        /// </summary>
        protected virtual String AddAVRSpecificationVersionToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(String.Format(AVR_VERSION_FORMAT, SoftwareKey, SoftwareVersion));
        }

        protected virtual String AddSoftwareVersionToBody(String bodyString)
        {
            // Concatenates device type, OS, OS version, key and version with no separators, using
            // "0" for a missing OS version while null names format as empty. For example, type
            // "D", OS "O", no OS version, key "K" and version "2.1" give "CD=DO0K2.1", which is
            // passed with the 30 limit.
            String value = String.Format("CD={0}{1}{2}{3}{4}", 
                DeviceType?.Name, 
                OperatingSystem?.Name, 
                OSVersion == null ? "0" : OSVersion, 
                SoftwareKey, 
                SoftwareVersion);

            return bodyString.AddValueToPipeSeparatedString(value, MAX_LENGTH_SOFTWARE_VERSION, false);
        }

        public String OSVersion { get; set; }
        public DeviceType DeviceType { get; set; }
        public OperatingSystem OperatingSystem { get; set; }

        public String DeviceId { get; set; }

        protected virtual String AddDeviceIdToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(DeviceId, MAX_LENGTH_DEVICE_ID, false);
        }

        public DateTime Timestamp {get; set;}

        protected virtual String AddTimestampToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(String.Format(DATE_TIME_FORMAT, Timestamp));
        }

        public String DeviceName {get; set;}

        protected virtual String AddDeviceNameToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(DeviceName, MAX_LENGTH_DEVICENAME, false);
        }

        /// <summary>
        /// This order fixes each field's position in the body, and every step receives the string
        /// built so far, so reordering or dropping a call shifts every later field. SoftwareVersion
        /// and DeviceId are not in this chain; subclasses add them after their own fields.
        /// </summary>
        public virtual String ToBodyString()
        {
            String result = String.Empty;

            result = AddEventIdToBody(result);
            result = AddEventTypeToBody(result);
            result = AddMacAddressToBody(result);
            result = AddIPAddressToBody(result);
            result = AddHouseholdIdToBody(result);
            result = AddUserTypeToBody(result);
            result = AddUserIdToBody(result);
            result = AddAVRSpecificationVersionToBody(result);
            result = AddTimestampToBody(result);
            result = AddDeviceNameToBody(result);

            return result;
        }

        /// <summary>
        /// Returns false at the first failing rule. Null or empty MAC, IP and device name pass;
        /// only non-empty values longer than their limits fail, such as a 21-character device name.
        /// </summary>
        public virtual Boolean Validate()
        {
            if (EventId == null)
            {
                return false;
            }

            if (EventType == null)
            {
                return false;
            }

            if (!String.IsNullOrEmpty(MacAddress) && MacAddress.Length > MAX_LENGTH_MACADDRESS)
            {
                return false;
            }

            if (!String.IsNullOrEmpty(IPAddress) && IPAddress.Length > MAX_LENGTH_IPADDRESS)
            {
                return false;
            }

            if (!String.IsNullOrEmpty(DeviceName) && DeviceName.Length > MAX_LENGTH_DEVICENAME)
            {
                return false;
            }

            return true;
        }

        public Int32 MessageSizeInBytes
        {
            get
            {
                // Renders the whole body on every read through the virtual ToBodyString, so
                // subclass fields and their trailing newline are counted. Any non-ASCII character
                // takes two or more bytes.
                return Encoding.UTF8.GetByteCount(ToBodyString());
            }
        }

        protected virtual IJsonValue Serialize()
        {
            JsonObject result = JsonObject.CreateJsonObject();

            // Enum-like values are stored by Name, or null when unset; Deserialize maps them back
            // by the same Name.
            result.Properties.Add("eventId", JsonSerializer.SerializeValue(EventId == null ? null : EventId.Name));
            result.Properties.Add("eventType", JsonSerializer.SerializeValue(EventType == null ? null : EventType.Name));
            result.Properties.Add("macAddress", JsonSerializer.SerializeValue(MacAddress));
            result.Properties.Add("ipAddress", JsonSerializer.SerializeValue(IPAddress));
            result.Properties.Add("houseHoldId", JsonSerializer.SerializeValue(HouseholdId));
            result.Properties.Add("osVersion", JsonSerializer.SerializeValue(OSVersion));
            result.Properties.Add("operatingSystem", JsonSerializer.SerializeValue(OperatingSystem == null ? null : OperatingSystem.Name));
            result.Properties.Add("userType", JsonSerializer.SerializeValue(UserType == null ? null : UserType.Name));
            result.Properties.Add("userId", JsonSerializer.SerializeValue(UserId));
            result.Properties.Add("softwareKey", JsonSerializer.SerializeValue(SoftwareKey));
            result.Properties.Add("softwareVersion", JsonSerializer.SerializeValue(SoftwareVersion));
            result.Properties.Add("timestamp", JsonSerializer.SerializeValue(new DateTime?(Timestamp)));
            result.Properties.Add("deviceType", JsonSerializer.SerializeValue(DeviceType == null ? null : DeviceType.Name));
            result.Properties.Add("deviceName", JsonSerializer.SerializeValue(DeviceName));
            result.Properties.Add("deviceId", JsonSerializer.SerializeValue(DeviceId));

            return result;
        }

        /// <summary>
        /// This is the entry point from the interface. Subclasses override this overload to read
        /// their extra properties after calling base, so calling the JsonObject overload directly
        /// reads only the base fields. A value that is not a JSON object throws
        /// InvalidOperationException.
        /// </summary>
        protected virtual void Deserialize(IJsonValue serialized)
        {
            JsonObject serializedObject = serialized.GetObject();
            if (serializedObject == null)
            {
                throw new InvalidOperationException();
            }

            Deserialize(serializedObject);
        }

        protected virtual void Deserialize(JsonObject serialized)
        {
            // EventId.Values here resolves to the type's static member, not the instance property.
            // A name with no match leaves the property null, and the lambda re-reads the JSON
            // property for each candidate.
            EventId = EventId.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(serialized.Properties["eventId"]));
            EventType = EventType.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(serialized.Properties["eventType"]));
            MacAddress = JsonSerializer.DeserializeStringValue(serialized.Properties["macAddress"]);
            IPAddress = JsonSerializer.DeserializeStringValue(serialized.Properties["ipAddress"]);
            HouseholdId = JsonSerializer.DeserializeStringValue(serialized.Properties["houseHoldId"]);
            OSVersion = JsonSerializer.DeserializeStringValue(serialized.Properties["osVersion"]);
            OperatingSystem = OperatingSystem.Values.FirstOrDefault(o => o.Name == JsonSerializer.DeserializeStringValue(serialized.Properties["operatingSystem"]));
            UserType = UserType.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(serialized.Properties["userType"]));
            UserId = JsonSerializer.DeserializeStringValue(serialized.Properties["userId"]);
            SoftwareKey = JsonSerializer.DeserializeStringValue(serialized.Properties["softwareKey"]);
            SoftwareVersion = JsonSerializer.DeserializeStringValue(serialized.Properties["softwareVersion"]);
            // When the reader returns no value, GetValueOrDefault yields DateTime.MinValue.
            Timestamp = JsonSerializer.DeserializeDateTimeValue(serialized.Properties["timestamp"]).GetValueOrDefault();
            DeviceType = DeviceType.Values.FirstOrDefault(d => d.Name == JsonSerializer.DeserializeStringValue(serialized.Properties["deviceType"])); 
            DeviceName = JsonSerializer.DeserializeStringValue(serialized.Properties["deviceName"]);
            DeviceId = JsonSerializer.DeserializeStringValue(serialized.Properties["deviceId"]);
        }

        /// <summary>
        /// These explicit interface members forward to the protected virtuals, so callers that go
        /// through ISerializable reach subclass overrides.
        /// </summary>
        IJsonValue ISerializable<IJsonValue>.Serialize()
        {
            return Serialize();
        }

        void ISerializable<IJsonValue>.Deserialize(IJsonValue serialized)
        {
            Deserialize(serialized);
        }
    }
}
