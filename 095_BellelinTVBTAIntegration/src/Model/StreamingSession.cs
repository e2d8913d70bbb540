using System;

namespace Bellelin.TV.BTAIntegration.Model
{
	/// <summary>
	/// The base class for all requested streaming sessions.
	/// </summary>
	public class StreamingSession : DataModel.StreamingSession
	{
		/// <summary>
		/// Holds the id returned by the overridden Id property; the base constructor receives null,
		/// so this field is the only source of the id.
		/// </summary>
		private string _Id;

		/// <summary> Protected constructor for deserialization purposes. </summary>
		[Obsolete("For deserialization purposes only.")]
		protected StreamingSession() : this(null)
		{
		}

		/// <summary> Creates a new <see cref="StreamingSession"/> for the given <paramref name="id"/>.</summary>
		/// <param name="id">Identifier of the wanted <see cref="StreamingSession"/>.</param>
		public StreamingSession(string id) : base(null)
		{
			// Assigned after the base constructor has run, so any base-class code that reads Id
			// during construction sees null.
			_Id = id;
		}

		/// <inheritdoc />
		protected override string Id => _Id;

		/// <inheritdoc />
		public virtual void SetId(string id)
		{
			// Lets the id be replaced after construction; the deserialization constructor starts
			// with a null id, and this is how it gets one later.
			_Id = id;
		}

		/// <summary>
		/// Indicates if this session starts with ?cscEnabled=false
		/// </summary>
		public bool IsCSCEnabled { get; set; }
	}
}
