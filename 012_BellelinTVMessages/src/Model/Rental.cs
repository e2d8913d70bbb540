namespace Bellelin.TV.Messages.Model
{
    /// <summary>
    /// The domain model of a Rental. Under <see cref="BaseObject.OtherProperties"/> you can find:
    /// <list type="bullet">
    ///     <item><strong>ValidFrom</strong>: The starting date of the rental.</item>
    ///     <item><strong>ValidUntil</strong>: The ending date of the rental.</item>
    /// </list>
    /// </summary>
    public class Rental : BaseObject
    {
    }
}
