/*
 * Flattens a RegisterRequest into its wire DTO by copying its string fields and taking the raw
 * Value of the UserType, Language and OperatingSystem objects, so OperatingSystem.iOS becomes
 * "ios".
 */
using Bellelin.Core.Conversion;
using Bellelin.PushNotification.SDK.Register.Models;
using Bellelin.PushNotification.SDK.Register.Models.Serialization;
using System;

namespace Bellelin.PushNotification.SDK.Register.Converters
{
    internal class RegisterRequestToRegisterRequestBodyConverter : BaseConverter<Models.RegisterRequest, RegisterRequestBody>
    {
        /// <summary>
        /// A null source is not mapped to null here; the first member read on it throws.
        /// </summary>
        protected override RegisterRequestBody Convert(Models.RegisterRequest source)
        {
            RegisterRequestBody target = new RegisterRequestBody()
            {
                UserId = source.UserId,
                UserType = source.UserType.Value,
                PushId = source.PushId,
                Language = source.Language.Value,
                ClientVersion = source.ClientVersion,
                OperatingSystemName = source.OperatingSystem.Value,
                OperatingSystemVersion = source.OperatingSystemVersion
            };

            return target;
        }
    }
}
