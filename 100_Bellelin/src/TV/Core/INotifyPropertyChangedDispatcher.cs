/*
 * Declares one method through which callers hand over an action to be run.
 */
namespace Bellelin.TV.Core
{
  using System;

  public interface INotifyPropertyChangedDispatcher
  {
    void Invoke(Action action);
  }
}
