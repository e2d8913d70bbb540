/*
 * Builds a line number from a user profile's service: the value of its id and whether its platform
 * is Bep.
 */
using System;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.Application.ContextMappers.LineNumberMapping
{
    using UserProfile = Bellelin.TV.UserProfile.OTT.UserProfile;

    internal class UserProfileToLineNumberContextMapper : BaseConverter<UserProfile, LineNumber>
    {
        public static readonly IConverter<UserProfile, LineNumber> Instance =
            new UserProfileToLineNumberContextMapper();

        private UserProfileToLineNumberContextMapper() { }

        protected override LineNumber Convert(UserProfile source)
        {
            if (source == null)
            {
                return null;
            }
            var service = source.Service;
            // Any platform other than Bep gives false. Only the profile is null-checked; Service
            // and its Id are read directly.
            bool isBep = service.Platform == UserProfile.ServiceType.PlatformType.Bep;
            return new LineNumber(service.Id.Value, isBep);
        }
    }
}
