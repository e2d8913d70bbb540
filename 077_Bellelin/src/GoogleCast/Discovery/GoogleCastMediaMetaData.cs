/*
 * Builds a read-only description of what a cast receiver is playing from a parsed JSON dictionary:
 * a session id plus one play item. The play item arrives as a string of JSON text, so the
 * constructor parses it a second time, reads its type, and fills only the matching Airing,
 * Channel, Recording or Movie object. For a channel it also collects a list of airings. Equality
 * and hashing go by the media type and that one object, and both operators route through Equals.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SELTEREL.JSON;

namespace Bellelin.GoogleCast.Discovery
{
	public class GoogleCastMediaMetaData : IEquatable<GoogleCastMediaMetaData>
	{
		// Note that for now, there is really only one MediaMetaData, where the playItem exists within the MediaMetaData
		// Yet the GoogleCast receiver patterns all hint that there may be other MediaMetaData in the future to contain a playItem or multiple playItems
		// In that case, all of these variables here would have to be placed in an play item object of its own

		// Strings
		protected const string SessionIdKey = "sessionId";
		protected const string PlayItemKey = "playItem";
		protected const string TypeKey = "type";
		protected const string MovieKey = "movie";
		protected const string AiringKey = "airing";
		protected const string ChannelKey = "channel";
		protected const string RecordingKey = "recording";
		protected const string AiringsKey = "airings";

        public virtual string SessionId
        {
            get;
            protected set;
        }

		// MediaType
		public virtual GoogleCastMediaType MediaType
        {
			get;
			protected set;
        }

		public virtual GoogleCastChannel Channel
        {
			get;
			protected set;
        }

		public virtual GoogleCastAiring Airing
        {
			get;
			protected set;
        }

		public virtual GoogleCastRecording Recording
        {
			get;
			protected set;
        }

		public virtual GoogleCastMovie Movie
        {
			get;
			protected set;
        }

		public virtual List<IGoogleCastMediaAsset> ChannelAirings
        {
			get;
			protected set;
        }

		public GoogleCastMediaMetaData(Dictionary<string, IJsonValue> jsonMediaInfo)
		{
			// SessionId is never null: it stays empty when the key is missing or its value is not
			// a JSON string.
			this.SessionId = "";
			if ((jsonMediaInfo.TryGetValue(GoogleCastMediaMetaData.SessionIdKey, out IJsonValue value)) && value.ValueType == JsonValueType.String)
            {
				SessionId = value.GetString();
			}

			// Play Item
			this.MediaType = GoogleCastMediaType.INVALID;
			// Every media object starts null and ChannelAirings starts as an empty list, so a
			// missing or malformed play item leaves MediaType INVALID with no object set, and
			// ChannelAirings is never null.
			this.Channel = null;
			this.Airing = null;
			this.Recording = null;
			this.Movie = null;
			this.ChannelAirings = new List<IGoogleCastMediaAsset>();
			// The play item is not a nested object but a string that holds JSON text; a missing
			// key or any other JSON type skips all play-item parsing.
			if ((jsonMediaInfo.TryGetValue(GoogleCastMediaMetaData.PlayItemKey, out IJsonValue playItemValue)) && playItemValue.ValueType == JsonValueType.String)
			{
				using (StringReader readerPlayitem = new StringReader(playItemValue.GetString()))
				{
					JsonReader jsonReader = new JsonReader(readerPlayitem);
					// Parses the embedded text into an object of its own; the StringReader is
					// disposed when the using block ends.
					JsonObject json = jsonReader.ReadObject();

					Dictionary<string, IJsonValue> jsonsPlayitem = json.Properties;
					IJsonValue typeValue = (jsonsPlayitem.ContainsKey(GoogleCastMediaMetaData.TypeKey)) ? jsonsPlayitem[GoogleCastMediaMetaData.TypeKey] : null;
					if (typeValue != null && typeValue.ValueType == JsonValueType.String)
					{
						// The mapping from the type string is left to GoogleCastMediaType; if the
						// result matches none of the four branches below, that value is kept and
						// no media object is read.
						this.MediaType = GoogleCastMediaType.MediaTypeFromString(typeValue.GetString());
						if (this.MediaType == GoogleCastMediaType.AIRING)
                        {
							if ((jsonsPlayitem.TryGetValue(GoogleCastMediaMetaData.AiringKey, out IJsonValue dataValue)) && dataValue.ValueType == JsonValueType.Object)
                            {
								this.Airing = new GoogleCastAiring(dataValue.GetObject().Properties);
							}
							// A declared type whose object is missing or is not a JSON object is
							// downgraded to INVALID, and the constructor returns at once so no
							// later field is touched.
							if (this.Airing == null)
                            {
								MediaType = GoogleCastMediaType.INVALID;
								return;
							}
						}
						else if (this.MediaType == GoogleCastMediaType.CHANNEL)
                        {
							if ((jsonsPlayitem.TryGetValue(GoogleCastMediaMetaData.ChannelKey, out IJsonValue dataValue)) && dataValue.ValueType == JsonValueType.Object)
                            {
								this.Channel = new GoogleCastChannel(dataValue.GetObject().Properties);
							}
							// Airings are read only once the channel itself has been parsed;
							// without a channel the type falls back to INVALID, as in the other
							// branches.
							if (this.Channel != null)
                            {
								// A missing or non-array airings value leaves ChannelAirings
								// empty; array entries that are not JSON objects are skipped, so
								// for [ {..}, 5, {..} ] two airings are added, in array order.
								if ((jsonsPlayitem.TryGetValue(GoogleCastMediaMetaData.AiringsKey, out IJsonValue airingsValue)) && airingsValue.ValueType == JsonValueType.Array)
                                {
									foreach (IJsonValue airingValue in airingsValue.GetArray().Values)
                                    {
										if (airingValue.ValueType == JsonValueType.Object)
                                        {
											GoogleCastAiring airing = new GoogleCastAiring(airingValue.GetObject().Properties);
											if (airing != null)
                                            {
												this.ChannelAirings.Add(airing);
                                            }
                                        }
                                    }
                                }
                            }
							else
                            {
								this.MediaType = GoogleCastMediaType.INVALID;
								return;
							}
						}
						else if (this.MediaType == GoogleCastMediaType.RECORDING)
                        {
							if ((jsonsPlayitem.TryGetValue(GoogleCastMediaMetaData.RecordingKey, out IJsonValue recordingValue)) && recordingValue.ValueType == JsonValueType.Object)
                            {
								this.Recording = new GoogleCastRecording(recordingValue.GetObject().Properties);
							}
							// As for airings, a missing recording object turns the type into
							// INVALID.
							if (this.Recording == null)
                            {
								this.MediaType = GoogleCastMediaType.INVALID;
								return;
							}
						}
						else if (this.MediaType == GoogleCastMediaType.MOVIE)
                        {
							if ((jsonsPlayitem.TryGetValue(GoogleCastMediaMetaData.MovieKey, out IJsonValue movieValue)) && movieValue.ValueType == JsonValueType.Object)
                            {
								this.Movie = new GoogleCastMovie(movieValue.GetObject().Properties);
							}
							if (this.Movie == null)
                            {
								this.MediaType = GoogleCastMediaType.INVALID;
								return;
							}
						}
					}
				}
			}
		}

		public override bool Equals(object obj)
		{
			return this.Equals(obj as GoogleCastMediaMetaData);
		}

		/// <summary>
		/// Only this instance's MediaType selects which object is compared, and the result is false
		/// unless that type equals one of the four listed types.
		/// </summary>
		public virtual bool Equals(GoogleCastMediaMetaData other)
		{
			// NOTE: Doesn't compare channelAirings!
			if (other != null &&
				((MediaType == GoogleCastMediaType.AIRING && Airing == other.Airing) ||
				(MediaType == GoogleCastMediaType.CHANNEL && Channel == other.Channel) ||
				(MediaType == GoogleCastMediaType.RECORDING && Recording == other.Recording) ||
				(MediaType == GoogleCastMediaType.MOVIE && Movie == other.Movie)))
				return true;
			return false;
		}

        public override int GetHashCode()
		{
			// Because the constructor fills at most one of the four objects, the first non-null
			// one in this order is the one that matches MediaType; with none set, the hash is that
			// of MediaType alone.
			int xValue = 0;
			if (Airing != null)
				xValue = Airing.GetHashCode();
			else if (Channel != null)
				xValue = Channel.GetHashCode();
			else if (Recording != null)
				xValue = Recording.GetHashCode();
			else if (Movie != null)
				xValue = Movie.GetHashCode();
			// SessionId is left out here because Equals does not compare it.
			return MediaType.GetHashCode() ^ xValue;
		}

		public static bool operator ==(GoogleCastMediaMetaData x, GoogleCastMediaMetaData y)
        {
			// Casting to object makes this a reference test for null instead of a recursive call
			// into this operator; two nulls are equal, and a null left side is unequal to any
			// instance.
			if ((object)x == null)
				return (object)y == null;

			return x.Equals(y);
		}

		public static bool operator !=(GoogleCastMediaMetaData x, GoogleCastMediaMetaData y)
		{
			// Uses the same reference null test as the == operator, so that the two operators
			// agree.
			if ((object)x == null)
				return (object)y != null;

			return !x.Equals(y);
		}
	}
}
