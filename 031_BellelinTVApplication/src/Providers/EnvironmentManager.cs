using Selberio.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// Used to know current environment to apply.
	/// </summary>
	public class EnvironmentManager : IEnvironmentStorage
	{
		private object SettingsEnvironmentTypeLockObject = new object();
		private EnvironmentType _EnvironmentType;

		/// <summary>
		/// Retrieve the current environment stored in the settings.
		/// </summary>
		/// <returns>The current environment.</returns>
		public virtual Task<EnvironmentType> GetCurrentEnvironment()
		{
			// This reads the persisted setting, not the in-memory field that GetValue uses.
			return Task.FromResult(Settings.Current.CurrentEnvironment);
		}

		/// <summary>
		/// Assign the environment type.
		/// </summary>
		protected EnvironmentType EnvironmentType
		{
			get => _EnvironmentType;

			set
			{
				// The in-memory value always changes, but the persisted setting is written only
				// while it is still Undefined, so the first chosen environment sticks.
				_EnvironmentType = value;
				lock (SettingsEnvironmentTypeLockObject)
				{
					if (Settings.Current.CurrentEnvironment == EnvironmentType.Undefined)
					{
						Settings.Current.CurrentEnvironment = _EnvironmentType;
					}
				}
			}
		}

		/// <summary>
		/// Retrieve the current environment by calling <see cref="EnvironmentSelectionRequired"/> event.
		/// </summary>
		/// <returns>The new environment.</returns>
		protected virtual Task<EnvironmentType> GetFreshlyLoadedEnvironmentType()
		{
			var setEnvironmentTask = new TaskCompletionSource<EnvironmentType>();
			LetUserSelectEnvironment(setEnvironmentTask);
			return setEnvironmentTask.Task;
		}

		private void LetUserSelectEnvironment(TaskCompletionSource<EnvironmentType> tcs)
		{
			var userSelectedEnvironmentTask = Task.Run(() =>
			{
				// The selection event is raised on a thread-pool thread, so handlers must marshal
				// any UI work themselves and fill the args synchronously.
				var args = LaunchEnvironmentSelectionRequired();
				// If no handler sets the args, SelectedEnvironmentType keeps its default value and
				// that value is stored.
				EnvironmentType = args.SelectedEnvironmentType;
				return EnvironmentType;
			});

			tcs.ContinueTask(userSelectedEnvironmentTask, () =>
			{
				tcs.TrySetResult(userSelectedEnvironmentTask.Result);
			});
		}

		/// <summary>
		/// Save the given environment in this service.
		/// </summary>
		/// <param name="environmentType">The new environment to save.</param>
		/// <param name="cancellationToken">Token if the task need to be cancelled.</param>
		/// <returns>The <see cref="Task"/>.</returns>
		protected virtual Task SetValue(EnvironmentType environmentType, CancellationToken? cancellationToken)
		{
			EnvironmentType = environmentType;
			return Task.FromResult(true);
		}

		/// <summary>
		/// Get the environment saved.
		/// </summary>
		/// <param name="cancellationToken">Token if the task need to be cancelled.</param>
		/// <returns>The environment saved.</returns>
		protected virtual Task<EnvironmentType> GetValue(CancellationToken? cancellationToken)
		{
			// When the field is still Undefined, each call asks the user again unless a subclass
			// deduplicates the request.
			if (EnvironmentType != EnvironmentType.Undefined)
			{
				return Task.FromResult(EnvironmentType);
			}
			return GetFreshlyLoadedEnvironmentType();
		}

		/// <summary>
		/// Used to launch the env selection.
		/// </summary>
		/// <returns>The event arguments holding the selected environment.</returns>
		private EnvironmentSelectionRequiredEventArgs LaunchEnvironmentSelectionRequired()
		{
			var ea = new EnvironmentSelectionRequiredEventArgs();

			InvokeEnvironmentSelectionRequired(ea);

			return ea;
		}

		/// <summary>
		/// This method is executed when the environment is requested while none is set yet.
		/// </summary>
		/// <param name="ea">Contains the values to be sent when invoking the event.</param>
		/// <returns>Updated version of the arguments.</returns>
		protected virtual EnvironmentSelectionRequiredEventArgs InvokeEnvironmentSelectionRequired(EnvironmentSelectionRequiredEventArgs ea) { EnvironmentSelectionRequired?.Invoke(this, ea); return ea; }

		/// <summary>
		/// This event is executed when the environment is requested while none is set yet.
		/// </summary>
		public event EnvironmentSelectionRequiredHandler EnvironmentSelectionRequired;
		public delegate void EnvironmentSelectionRequiredHandler(object sender, EnvironmentSelectionRequiredEventArgs args);

		#region Implementation of IEnvironmentStorage

		Task IEnvironmentStorage.SetActiveEnvironment(EnvironmentType environmentType)
		{
			return SetValue(environmentType, default(CancellationToken?));
		}

		#endregion

		#region Implementation of IValueStorage

		Task IValueStorage<EnvironmentType>.SetValue(EnvironmentType value, CancellationToken? token)
		{
			return SetValue(value, token);
		}

		Task<EnvironmentType> IValueProvider<EnvironmentType>.GetValue(CancellationToken? token)
		{
			return GetValue(token);
		}

		Task<EnvironmentType> Bellelin.Core.Providers.IValueProvider<Task<EnvironmentType>>.GetValue()
		{
			return GetValue(default(CancellationToken?));
		}

		#endregion
	}
}
