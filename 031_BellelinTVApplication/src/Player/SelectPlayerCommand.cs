/*
 * A command marked obsolete that can always execute and does nothing when executed.
 */
using System;
using Bellelin.Core.Commands;

namespace Bellelin.TV.Application.Player
{
    [Obsolete("2018/08/08 no replacement as this class has no reason of existing")]
    public class SelectPlayerCommand : TV.Commands.Player.ISelectPlayerCommand, ICommand
    {
        #region ICommand members
        public bool CanExecute() => true;

        public void Execute()
        {
            
        }
        #endregion ICommand members
    }
}
