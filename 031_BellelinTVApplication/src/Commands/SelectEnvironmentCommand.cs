/*
 * Adapts a supplied callback into a command that selects an environment type. Any value is
 * accepted and passed straight to the callback.
 */
using System;
using Selberio.Core;
using Bellelin.Core.Commands;
using Bellelin.TV.Commands.Environment;

namespace Bellelin.TV.Application.Commands
{
	/// <summary>
	/// A command for selecting an environment.
	/// </summary>
	public class SelectEnvironmentCommand : ISelectEnvironmentCommand
	{
		readonly Action<EnvironmentType> _SelectEnvironmentTypeAction;

		public SelectEnvironmentCommand(Action<EnvironmentType> selectEnvironmentTypeAction)
		{
			// The callback is required at construction, so Execute can invoke it without a null
			// check.
			this._SelectEnvironmentTypeAction = selectEnvironmentTypeAction ?? throw new ArgumentNullException(nameof(selectEnvironmentTypeAction));
		}

		public bool CanExecute(EnvironmentType parameter) => true;

		public void Execute(EnvironmentType parameter)
		{
			_SelectEnvironmentTypeAction.Invoke(parameter);
		}
	}
}
