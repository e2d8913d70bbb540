using System;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.SDK.HTTP
{
	/// <summary>
	/// Client DateTime header to specify the timestamp of the request/response on the client side (current date + time in the client's timezone).
	/// </summary>
	internal class ClientDateTimeHeader : HttpHeader
	{
		public const string Name = "clientDateTime";

		public ClientDateTimeHeader() : this(null)
		{
		}

		public ClientDateTimeHeader(string fieldValue) : base(Name, fieldValue)
		{
			this.HasMeaningInResponseMessage = false;
		}

		/// <summary>
		/// The <see cref="DateTime"/> (UTC) representing the client's DateTime this header represents.
		/// </summary>
		public virtual DateTime? ClientDateTime
		{
			get
			{
				DateTime? value = null;

				var fv = this.FieldValue;
				// The value is milliseconds since 1970-01-01, e.g. "1000" reads back as 1970-01-01
				// 00:00:01.
				if (fv != null && Int64.TryParse(fv, out var ms))
				{
					value = ms.ToDateTimeWithBase1970Jan1st();
				}

				return value;
			}
			// A null value clears the field so the header carries no time.
			set => this.FieldValue = value.HasValue ? value.Value.TotalMillisecondsSince1970Jan1st().ToString().ToString() : null;
		}
	}
}
