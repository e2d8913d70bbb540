namespace Bellelin.TV.Messages.Model
{
    /// <summary>
    /// Identity is Id; Name is only a display label.
    /// </summary>
    public class Device : BaseObject
    {
        /// <summary>
        /// Label name
        /// </summary>
        public string Name { get; set; }
    }
}
