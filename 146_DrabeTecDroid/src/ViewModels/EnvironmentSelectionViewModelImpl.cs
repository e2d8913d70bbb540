/*
 * Drives the environment selection screen. LoadEnvironments posts a fixed list of three
 * environments and clears the loading state, and SelectEnvironment hands the chosen environment's
 * type to the application object. The navigation handler is installed at construction and can be
 * installed again through ResetNavigationHandler. The environment list and the loading flag are
 * exposed as live data and are set only by these methods.
 */
using System.Collections.Generic;
using AndroidX.Lifecycle;
using Selberio.Core;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Models.Extended;
using DrabeTec.Droid.Services.Navigation;
using Environment = Mobi.Valrora.Bellelin.Pxtvui.Models.Environment;

namespace DrabeTec.Droid.ViewModels
{
    /// <summary>
    /// Implementation for <see cref="EnvironmentSelectionViewModel"/> interface.
    /// </summary>
    public class EnvironmentSelectionViewModelImpl : EnvironmentSelectionViewModel
    {
        #region Fields

        private readonly IUINavigationService _NavigationService;

        private readonly MutableLiveData _Environments = new();
        private readonly MutableLiveData _LoadingState = new();

        #endregion Fields

        #region Constructors

        public EnvironmentSelectionViewModelImpl(IUINavigationService navigationService)
        {
            _NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));

            this.InitNavigationHandler(navigationService);
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Installs the navigation handler again with the same service used at construction.
        /// </summary>
        public override void ResetNavigationHandler()
        {
            this.InitNavigationHandler(_NavigationService);
        }

        /// <inheritdoc />
        public override LiveData Environments()
        {
            return _Environments;
        }

        /// <inheritdoc />
        public override LiveData LoadingState()
        {
            return _LoadingState;
        }

        /// <inheritdoc />
        protected override void LoadEnvironments()
        {
            // The order is fixed as StageB, StageC, StageA, and the list is copied into a Java
            // ArrayList before posting.
            var environments = new List<ExtendedEnvironment>
            {
                BuildEnvironment(EnvironmentType.StageB),
                BuildEnvironment(EnvironmentType.StageC),
                BuildEnvironment(EnvironmentType.StageA)
            };

            _Environments.PostValue(new Java.Util.ArrayList(environments));
            _LoadingState.PostValue(false);
        }

        /// <summary>
        /// Build a <see cref="ExtendedEnvironment"/>.
        /// </summary>
        /// <param name="type">The environment type.</param>
        /// <returns>The environment for the given type.</returns>
        private ExtendedEnvironment BuildEnvironment(EnvironmentType type)
        {
            // Name is the enum member name; for example, StageB becomes "StageB".
            return new ExtendedEnvironment { Source = type, Name = type.ToString() };
        }

        /// <inheritdoc />
        protected override void SelectEnvironment(Environment environment)
        {
            // Only ExtendedEnvironment carries the Source type. Loading is set to true before the
            // hand-off, and any other Environment shows a generic error dialog instead.
            if (environment is ExtendedEnvironment extendedEnvironment)
            {
                _LoadingState.PostValue(true);
                DrabeTecAndroidApplication.Instance.EnvironmentSelected(extendedEnvironment.Source);
                return;
            }

            ShowDialogError(ErrorType.Generic);
        }
        #endregion Methods
    }
}
