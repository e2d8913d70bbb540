using System;

namespace Bellelin.TV.Messages.Model
{
    /// <summary>
    /// Category model
    /// </summary>
    public class Category : BaseObject
    {

        /// <summary>
        /// category name
        /// </summary>
        public String Name { get; set; }
    }
}
