/*
 * Maps a device OS type to an application type string, and every OSType value gives "native". The
 * explicit interface call forwards to the protected virtual Convert, which subclasses can
 * override.
 */
#region References

using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;
using System;

#endregion

namespace Bellelin.TV.Application.IAM.Converters
{
    public class OSTypeToApplicationTypeConverter : IConverter<OSType, string>
    {
        #region IConverter<OSType, string>

        string IConverter<OSType, string>.Convert(OSType source)
        {
            return Convert(source);
        }

        protected virtual string Convert(OSType source)
        {
            return "native";
        }

        #endregion
    }
}
