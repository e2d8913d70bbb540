/*
 * Maps the UI user type back to the host user type using Equals guards in place of constant
 * patterns. Regular and Epic keep their names; anything else, Unknown included, becomes Guest.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Enums;

namespace DrabeTec.Droid.Mappers
{
    public static class UIUserTypeStringToHostUserTypeMapper
    {
        public static DrabeTec.Host.Common.Enums.UserType Map(UserType userType)
        {
            // Together with HostUserTypeToUIUserTypeMapper, a host Guest becomes UI Unknown and
            // then Guest again.
            return userType switch
            {
                _ when UserType.Regular.Equals(userType) => DrabeTec.Host.Common.Enums.UserType.Regular,
                _ when UserType.Epic.Equals(userType) => DrabeTec.Host.Common.Enums.UserType.Epic,
                _ => DrabeTec.Host.Common.Enums.UserType.Guest,
            };
        }
    }
}
