/*
 * Wire shape of the registration JSON. The DataMember names set the keys, so ClientVersion is
 * written as "version". All members are strings because the converter has already reduced the
 * enumeration objects to their values.
 */
using System.Runtime.Serialization;

namespace Bellelin.PushNotification.SDK.Register.Models.Serialization
{
    [DataContract]
    public class RegisterRequestBody
    {
        [DataMember(Name = "userType")]
        public string UserType { get; set; }

        [DataMember(Name = "userId")]
        public string UserId { get; set; }

        [DataMember(Name = "pushId")]
        public string PushId { get; set; }

        [DataMember(Name = "operatingSystemName")]
        public string OperatingSystemName { get; set; }

        [DataMember(Name = "operatingSystemVersion")]
        public string OperatingSystemVersion { get; set; }

        [DataMember(Name = "language")]
        public string Language { get; set; }

        [DataMember(Name = "version")]
        public string ClientVersion { get; set; }
    }
}
