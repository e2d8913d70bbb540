namespace Bellelin.TV.DataModel
{
    using System.Collections.Generic;

    /// <summary>
    /// Defines the entities that are rentable in the TV system.
    /// </summary>
    public interface IRentable : IBaseDataModel
    {
        /// <summary>
        /// Gets a list of configurations that are available for renting.
        /// </summary>
        ICollection<IConfiguration> AvailableConfigurations { get; }
    }
}
