using System.Runtime.Serialization;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    /// Represents the pipedschedule segment container object (root)
    /// </summary>
    public class T_AiringListv2
    {
        #region Constants

        /// <summary>
        /// These are the serialized names used by the DataMember attributes. Renaming one changes
        /// the wire format.
        /// </summary>
        public const string PropertyParentDocumentUpdate = "ParentDocumentUpdate";
        public const string PropertyPipedScheduleDocumentVersion = "PipedScheduleDocumentVersion";
        public const string PropertyMeta = "Meta";
        public const string PropertyProgramScheduleData = "ProgramScheduleData";

        #endregion


        #region Properties
        /// <summary>
        /// Represents the parent document’s update version info.      
        /// </summary>
        [DataMember(Name = PropertyParentDocumentUpdate)]
        public T_ParentDocumentUpdate ParentDocumentUpdate { get; set; }
        /// <summary>
        /// Version  
        /// </summary>
        [DataMember(Name = PropertyPipedScheduleDocumentVersion)]
        public virtual decimal PipedScheduleDocumentVersion { get; set; }
        /// <summary>
        /// Represents the metadata for programs and schedules.
        /// </summary>
        [DataMember(Name = PropertyMeta)]
        public virtual T_EPGMeta Meta { get; set; }
        /// <summary>
        /// Represents the PIPED Schedule data.
        /// </summary>
        [DataMember(Name = PropertyProgramScheduleData)]
        public virtual T_ExtendedProgramSchedulev2 ProgramScheduleData { get; set; }

        #endregion
    }
}
