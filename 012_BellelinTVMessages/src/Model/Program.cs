using System;

namespace Bellelin.TV.Messages.Model
{
    /// <summary>
    /// The domain model of a Program. Under <see cref="BaseObject.OtherProperties"/> you can find:
    /// <list type="bullet">
    ///     <item><strong>ShortDescription</strong>: The short description of the program.</item>
    ///     <item><strong>FullDescription</strong>: The full description of the program.</item>
    /// </list>
    /// </summary>
    public class Program : BaseObject
    {
        /// <summary>
        /// The title of the program
        /// </summary>
        public string Title { get; set; }


        /// <summary>
        /// The duration of the program
        /// </summary>
        public TimeSpan Duration { get; set; }


        /// <summary>
        /// The genre of the program
        /// </summary>
        public string Genre { get; set; }
    }
}
