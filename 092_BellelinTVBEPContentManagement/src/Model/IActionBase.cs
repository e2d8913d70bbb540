namespace Bellelin.TV.BEPContentManagement.Model
{
    /// <summary>
    /// A tile action. Action holds the closed set of actions without context; IAction&lt;TContext&gt;
    /// is the action that carries a context.
    /// </summary>
    public interface IAction
    {
    }
}
