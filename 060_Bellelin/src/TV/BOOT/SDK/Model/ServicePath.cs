using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TV.BOOT.SDK.Model
{
    /// <summary>
    ///     Class ServicePath.
    /// </summary>
    public class ServicePath
    {

        ///<summary>
        ///  property Id
        ///</summary >
        public const string PropertyId = "id";


        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        public virtual string Id { get; set; }
        /// <summary>
        /// Gets or sets the path.
        /// </summary>
        /// <value>The path.</value>
        public virtual string Path { get; set; }
    }

}
