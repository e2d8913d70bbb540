using Bellelin.TV.Messages.Model;


namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context of the CategoryChanged message. This message 
    /// is triggered for each change that is being made to 
    /// the categories of the system.
    /// 
    /// Example scenarios in which this message is triggered:
    /// <list type="bullet">
    ///     <item>A category was renamed.</item>
    /// </list>
    /// </summary>
    /// <seealso cref="Message.CategoryChanged"/>
    /// <seealso cref="Category"/>
    public class CategoryChangedContext : AppEventContext
    {
        /// <summary>
        /// The changed category. Under <see cref="Model.Category.OtherProperties"/> you can find :
        /// <list type="bullet">
        ///     <item><strong>Version</strong>: The final state of the Category at the time of the change.</item>
        /// </list>
        /// </summary>
        public Category CategoryDataModel { get; set; }


        /// <summary>
        /// The type of change that occurred
        /// </summary>
        public CategoryChangeType ChangeType { get; set; }
    }
}
