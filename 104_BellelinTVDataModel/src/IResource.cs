using Bellelin.Core.Identification;
using System.Diagnostics.CodeAnalysis;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Represents a generic Resource in the Data Model
    /// </summary>
    public interface IResource : IBaseDataModel, IIdentifiable
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        string Name { get; }

        /// <summary>
        /// Gets the type of the resource as it comes from the underlying service.
        /// </summary>
        /// <value>The untyped resource type</value>
        string Type { get; }

        /// <summary>
        /// Return the Content of this resource if it is digital. Otherwise <c>null</c> is returned.
        /// </summary>
        string Content { get; }

        /// <summary>
        /// Return the Content of this resource. Otherwise <c>null</c> is returned.
        /// </summary>
        byte[] DigitalContent { get; }
    }
}
