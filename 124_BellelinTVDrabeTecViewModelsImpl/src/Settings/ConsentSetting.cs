using Bellelin.Core.Container;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.EnumTypes;
using Bellelin.TV.DomainModelServices;

using System;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Settings
{
    /// <summary>
    /// <see cref="API.Settings.IConsentSetting"/>
    ///
    /// <see cref="IConsent"/>
    /// </summary>
    public class ConsentSetting: API.Settings.IConsentSetting, IContainer<IConsent>
    {
        #region Properties

        /// <summary>
        /// <see cref="IConsentManagementService"/>
        /// </summary>
        protected virtual IConsentManagementService ConsentManagementService { get; }

        /// <summary>
        /// <see cref="ConsentSetting.ConsentSetting(IConsent, IConsentManagementService)"/>
        /// </summary>
        /// <param name="consent"><see cref="ContainedItem"/></param>
        /// <param name="consentManagementService"><see cref="ConsentManagementService"/></param>
        /// <exception cref="ArgumentNullException">If <paramref name="consentManagementService"/> is <see langword="null"/></exception>
        public ConsentSetting(IConsent consent, IConsentManagementService consentManagementService)
        {
            // Only the service is required; the consent may be null, in which case Type and Value
            // start as null.
            ConsentManagementService = consentManagementService ?? throw new ArgumentNullException(nameof(consentManagementService));

            ContainedConsent = consent;

            // Value is copied once here and afterwards only follows successful updates, not later
            // changes to the contained consent.
            Value = consent?.Value;
        }

        #endregion

        #region Fields

        /// <summary>
        /// <see cref="IContainer{T}.ContainedItem"/>
        /// </summary>
        protected internal IConsent ContainedConsent { get; }
        #endregion

        #region IContainer<IConsent>

        /// <summary>
        /// <see cref="ConsentSetting.ContainedConsent"/>
        /// </summary>
        public IConsent ContainedItem => ContainedConsent;

        /// <summary>
        /// <see cref="IContainer{T}.ContainedItem"/>
        /// </summary>
        IConsent IContainer<IConsent>.ContainedItem => ContainedItem;
        #endregion

        #region IConsentSetting

        /// <summary>
        /// <see cref="IConsent.Type"/>
        /// </summary>
        protected virtual ConsentType Type => ContainedConsent?.Type;

        /// <summary>
        /// <see cref="IConsent.Value"/>
        /// </summary>
        protected virtual bool? Value { get; set;}

        /// <summary>
        /// <see cref="API.Settings.IConsentSetting.UpdateValue(bool)"/>
        /// </summary>
        /// <param name="value">The new value</param>
        /// <returns><see cref="Task"/> which resolves with the execution result.</returns>
        protected virtual async Task<API.Error.IError> UpdateValue(bool value)
        {
            // Type is taken from the contained consent, so a setting built with a null consent
            // sends a consent with a null type.
            var result = await ConsentManagementService.SetConsent(new Bellelin.TV.DomainModel.Consent { Type = Type, Value = value });
            // A null result counts as a failure, like an unsuccessful one.
            if (result?.IsSuccessful == true)
            {
                // The local value changes only after the service reports success, so it never
                // shows a value the service rejected.
                Value = value;
            }
            else
            {
                // The failure is returned rather than thrown; the retry action repeats the same
                // update with the same value.
                return new Error.Error("could_not_update_consent_value", API.Error.ErrorType.HardError, new Exception(result?.Error?.Code.ToString()), async () => await UpdateValue(value).ConfigureAwait(false));
            }
            // Null means the update succeeded.
            return null;
        }

        /// <summary>
        /// <see cref="API.Settings.IConsentSetting.Type"/>
        /// </summary>
        ConsentType API.Settings.IConsentSetting.Type => Type;

        /// <summary>
        /// <see cref="API.Settings.IConsentSetting.Value"/>
        /// </summary>
        bool? API.Settings.IConsentSetting.Value => Value;

        /// <summary>
        /// <see cref="API.Settings.IConsentSetting.UpdateValue(bool)"/>
        /// </summary>
        /// <param name="value">The new value</param>
        /// <returns><see cref="Task"/> which resolves with the execution result.</returns>
        Task<API.Error.IError> API.Settings.IConsentSetting.UpdateValue(bool value)
        {
            return UpdateValue(value);
        }
        #endregion
    }
}
