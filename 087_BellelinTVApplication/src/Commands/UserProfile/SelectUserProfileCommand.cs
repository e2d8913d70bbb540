/*
 * Stores the selected user profile, passed as the command's context, into the injected value
 * storage with the cancellation token; the returned task is the storage's SetValue task.
 */
namespace Bellelin.TV.Application.Commands.UserProfile
{
    using global::Bellelin.Core.Storage.TaskBased;
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using TV.UserProfile.OTT;

    internal class SelectUserProfileCommand : global::Bellelin.Core.CommandPattern.TaskBased.BaseContextualCommand<UserProfile>
    {
        private readonly IValueStorage<UserProfile> _UserProfileStorage;

        public SelectUserProfileCommand(IValueStorage<UserProfile> userProfileStorage)
        {
            // A null storage fails at construction rather than on the first execution.
            _UserProfileStorage = userProfileStorage ?? throw new ArgumentNullException(nameof(userProfileStorage));
        }

        #region Implementation of BaseContextualCommand<UserProfile>

        /// <inheritdoc />
        protected override Task Execute(UserProfile context, CancellationToken? token) =>
            _UserProfileStorage.SetValue(context, token);

        #endregion

    }
}
