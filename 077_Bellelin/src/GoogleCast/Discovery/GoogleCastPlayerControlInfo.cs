/*
 * Wraps the single player control status read from a JSON dictionary. The status defaults to
 * INVALID when the key is missing or its value is not a string, and instances are compared by that
 * status alone.
 */
using System;
using System.Collections.Generic;
using SELTEREL.JSON;

namespace Bellelin.GoogleCast.Discovery
{
	public class GoogleCastPlayerControlInfo : IEquatable<GoogleCastPlayerControlInfo>
	{
		// Strings
		protected const string PlayerControlStatusKey = "playerControlStatus";

		public virtual GoogleCastPlayerControlStatus PlayerControlStatus
        {
			get;
			protected set;
        }

		public GoogleCastPlayerControlInfo(Dictionary<string, IJsonValue> jsonPlayerControlInfo)
		{
			this.PlayerControlStatus = GoogleCastPlayerControlStatus.INVALID;
			if ((jsonPlayerControlInfo.TryGetValue(GoogleCastPlayerControlInfo.PlayerControlStatusKey, out IJsonValue playerControlStatusValue)) && playerControlStatusValue.ValueType == JsonValueType.String)
			{
				PlayerControlStatus = GoogleCastPlayerControlStatus.PlayerControlStatusFromString(playerControlStatusValue.GetString());
			}
		}

		public override bool Equals(object obj)
		{
			return this.Equals(obj as GoogleCastPlayerControlInfo);
		}

		public virtual bool Equals(GoogleCastPlayerControlInfo other)
		{
			// Two instances match when their statuses are equal under the == operator of
			// GoogleCastPlayerControlStatus.
			if (other != null && PlayerControlStatus == other.PlayerControlStatus)
				return true;
			return false;
		}

		public override int GetHashCode()
		{
			// Hashes the name of the status, giving 0 when the status or its name is null.
			return PlayerControlStatus?.Name?.GetHashCode() ?? 0;
		}

		public static bool operator ==(GoogleCastPlayerControlInfo x, GoogleCastPlayerControlInfo y)
		{
			// The cast to object gives a reference null test instead of a recursive call into this
			// operator.
			if ((object)x == null)
				return (object)y == null;

			return x.Equals(y);
		}

		public static bool operator !=(GoogleCastPlayerControlInfo x, GoogleCastPlayerControlInfo y)
		{
			if ((object)x == null)
				return (object)y != null;

			return !x.Equals(y);
		}
	}
}
