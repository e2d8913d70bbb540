namespace Bellelin.TV.BEPContentManagement.Model
{
    /// <summary>
    /// The context an action carries (navigation, selection, UI default); the contexts share no
    /// member, the action's type argument names the concrete one.
    /// </summary>
    public interface IActionContext
    {
    }
}
