using System;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
	/// <summary>
	/// Position is nullable when none is stored; AbsolutePosition always has a value.
	/// </summary>
	public interface IStreamPosition : IBaseDataModel
    {
		/// <summary>
		/// Special way to identify the type of streaming session.
		/// </summary>
		/// <value>The type of the stream.</value>
		Bellelin.TV.DataModel.EnumTypes.StreamType StreamType { get; }
		/// <summary>
		/// Content identifier.
		/// </summary>
		string ContentId { get; }
		/// <summary>
		/// Position within the stream (ReplayTV or NpvrRecording).
		/// </summary>
		TimeSpan? Position { get; }
		/// <summary>
		/// Show the position relative to the beginning of the content.
		/// </summary>
		TimeSpan AbsolutePosition { get; }
	}
}
