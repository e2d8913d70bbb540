/*
 * Builds one string id for a single app launch from an app identifier and a launch id. Both are
 * required. It exposes and compares that id the same way AppIdentifier does.
 */
using System;
using Bellelin.Core.Identification;

namespace Bellelin.TV.Application.Models.Reporting
{
    public sealed class AppLaunchIdentifier : IIdentifiable<string>, IEquatable<string>
    {
        private const string IdSeparator = "_";

        private readonly AppIdentifier _AppIdentifier;
        private readonly string _AppLaunchId;
        private readonly string _Id;

        public AppLaunchIdentifier(AppIdentifier appId, string appLaunchId)
        {
            _AppIdentifier = appId ?? throw new ArgumentNullException(nameof(appId));
            _AppLaunchId = appLaunchId ?? throw new ArgumentNullException(nameof(appLaunchId));
            // The id is composed once, here. string.Join uses AppIdentifier.ToString, so app id
            // "tv" and launch id "42" give "tv_42".
            _Id = string.Join(IdSeparator, _AppIdentifier, _AppLaunchId);
        }

        #region Implementation of IIdentifiable<out string>

        string IIdentifiable<string>.Id => _Id;

        #endregion Implementation of IIdentifiable<out string>

        #region Implementation of IEquatable<string>

        bool IEquatable<string>.Equals(string other)
        {
            return _Id == other;
        }

        #endregion Implementation of IEquatable<string>
    }
}
