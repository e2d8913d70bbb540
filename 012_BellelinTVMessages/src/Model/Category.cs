namespace Bellelin.TV.Messages.Model
{
    /// <summary>
    /// The domain model of a Category. Under <see cref="BaseObject.OtherProperties"/> you can find:
    /// <list type="bullet">
    ///     <item><strong>Type</strong>: The CategoryType.</item>
    ///     <item><strong>Version</strong>: The version of the data (changes every time any property of the data updates).</item>
    /// </list>
    /// </summary>
    public class Category : BaseObject
    {
        /// <summary>
        /// The name of the category
        /// </summary>
        public string Name { get; set; }
    }
}
