/*
 * Maps the host user type to the UI user type. Regular and Epic keep their names; null and every
 * other value become Unknown.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Enums;

namespace DrabeTec.Droid.Mappers
{
    public static class HostUserTypeToUIUserTypeMapper
    {
        public static UserType Map(DrabeTec.Host.Common.Enums.UserType? userType)
        {
            return userType switch
            {
                DrabeTec.Host.Common.Enums.UserType.Regular => UserType.Regular,
                DrabeTec.Host.Common.Enums.UserType.Epic => UserType.Epic,
                _ => UserType.Unknown,
            };
        }
    }
}
