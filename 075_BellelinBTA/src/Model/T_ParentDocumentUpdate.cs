namespace Bellelin.BTA.Model
{

	/// <summary>
	/// A group of elements to be submitted after acquiring Metadata files. This group includes the Version element needed to backup a processed Metadata file.
	/// </summary>
	public class T_ParentDocumentUpdate
	{
        /// <summary>
        /// Version starts at 0 unless it is set. Zero is therefore also the value you read when no
        /// version was supplied.
        /// </summary>
        internal const string PropertyVersion = "Version";
		/// <summary>
		/// The version of the parent document as specified in the original EPG XML data. If missing, this value will be assigned the minimum Version id of all child elements. If this element is missing and version information is not available, the created date time stamp of the processed title will be used.
		/// </summary>
		public ulong Version { get; set; } = 0;
	} //-->END CLASS DEFINITION
} //-->END NAMESPACE Bellelin.BTA.Model
