using System;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.SDK.HTTP
{
	/// <summary>
	/// Client DateTime Delta Header used to determine the time difference (in milliseconds)
	/// between the ClientDateTime from the previous request (and therefore the time the previous request was made)
	/// and the BTA platform's current DateTime.
	/// <para>This Delta allows to compensate any difference in the clock between the client and the BTA platform.</para>
	/// </summary>
	internal class ClientDateTimeDeltaHeader : HttpHeader
	{
		public const string Name = "clientDateTimeDelta";

		public ClientDateTimeDeltaHeader() : this(null)
		{
		}

		public ClientDateTimeDeltaHeader(string fieldValue) : base(Name, fieldValue)
		{
			this.HasMeaningInRequestMessage = false;
		}

		/// <summary>
		/// The milliseconds <see cref="TimeSpan"/> delta the BTA platform has with the client represented as this.
		/// </summary>
		public virtual TimeSpan? ClientDateTimeDelta
		{
			get
			{
				TimeSpan? value = null;

				var fv = this.FieldValue;
				// Only whole milliseconds parse; a fractional or empty value yields null rather
				// than an exception.
				if (fv != null && Int64.TryParse(fv, out var ms))
				{
					value = TimeSpan.FromMilliseconds(ms);
				}

				return value;
			}
			// TotalMilliseconds is a double, so it is truncated to whole milliseconds to keep
			// the value readable by the getter.
			set => this.FieldValue = value.HasValue ? ((long)value.Value.TotalMilliseconds).ToString() : null;
		}
	}
}
