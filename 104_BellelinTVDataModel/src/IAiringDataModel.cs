using System;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
	/// <summary>
	/// Channel Airing Information
	/// </summary>
	public interface IAiringDataModel : IContentItem
	{
		/// <summary>
		/// EPG Channel Id.
		/// </summary>
		string ChannelId { get; }
		/// <summary>
		/// When the Airing starts.
		/// </summary>
		DateTime Start { get; }
		/// <summary>
		/// When the Airing ends.
		/// </summary>
		DateTime End { get; }
		/// <summary>
		/// Program information.
		/// </summary>
		IProgramDataModel ProgramObject { get; }

        /// <summary>
        /// Kept only for existing callers and marked obsolete; do not rely on it for new code.
        /// </summary>
        [Obsolete("2018/10/01: No HD per airing")]
        bool IsHD { get; }
	}
}
