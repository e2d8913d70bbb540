using System;
using Bellelin.Core.Identification;
using Bellelin.API;
using SELTEREL.JSON;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// A concrete <see cref="BaseDataModel" />.
    /// </summary>
    public class AiringDataModel : BaseDataModel, IAiringDataModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AiringDataModel" /> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public AiringDataModel(string id) : base(id)
        { }

        /// <summary>
        /// Gets or sets the start.
        /// </summary>
        /// <value>
        /// The start.
        /// </value>
        public virtual DateTime Start { get; set; }

        /// <summary>
        /// Gets or sets the channel identifier.
        /// </summary>
        /// <value>
        /// The channel identifier.
        /// </value>
        public virtual string ChannelId { get; set; }

        /// <summary>
        /// Gets or sets the program object.
        /// </summary>
        /// <value>
        /// The program object.
        /// </value>
        public virtual IProgramDataModel ProgramObject {
            // Nullable. When it is null, End falls back to Start.
            get; set;
        }

        /// <summary>
        /// Gets or sets the is high definition.
        /// </summary>
        /// <value>
        /// The is hd.
        /// </value>
        public virtual bool IsHD { get; set; }

        /// <summary>
        /// Gets or sets the end.
        /// </summary>
        /// <value>
        /// The end.
        /// </value>
        public virtual DateTime End { get { return Start.AddMinutes(ProgramObject?.RuntimeMinutes ?? 0); } }
    }
}
