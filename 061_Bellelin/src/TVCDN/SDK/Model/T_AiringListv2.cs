using System.Runtime.Serialization;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    /// Represents the T_AiringListv2
    /// </summary>
    public class T_AiringListv2
    {
        #region [ Constants ]
        /// <summary>
        /// Defines the PropertyParentDocumentUpdate
        /// </summary>
        public const string PropertyParentDocumentUpdate = "ParentDocumentUpdate";

        /// <summary>
        /// Defines the PropertyPipedScheduleDocumentVersion
        /// </summary>
        public const string PropertyPipedScheduleDocumentVersion = "PipedScheduleDocumentVersion";

        /// <summary>
        /// Defines the PropertyMeta
        /// </summary>
        public const string PropertyMeta = "Meta";

        /// <summary>
        /// Defines the PropertyProgramScheduleData
        /// </summary>
        public const string PropertyProgramScheduleData = "ProgramScheduleData";

        #endregion

        #region [ Properties ]

        /// <summary>
        /// Gets or sets the ParentDocumentUpdate
        /// </summary>
        [DataMember(Name = PropertyParentDocumentUpdate)]
        public T_ParentDocumentUpdate ParentDocumentUpdate { get; set; }

        /// <summary>
        /// Gets or sets the PipedScheduleDocumentVersion
        /// </summary>
        [DataMember(Name = PropertyPipedScheduleDocumentVersion)]
        public decimal PipedScheduleDocumentVersion { get; set; }

        /// <summary>
        /// Gets or sets the Meta
        /// </summary>
        [DataMember(Name = PropertyMeta)]
        public T_EPGMeta Meta { get; set; }

        /// <summary>
        /// Gets or sets the ProgramScheduleData
        /// </summary>
        [DataMember(Name = PropertyProgramScheduleData)]
        public T_ExtendedProgramSchedulev2 ProgramScheduleData { get; set; }

        #endregion
    }
}
