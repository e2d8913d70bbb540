/*
 * Model types for the BTA integration. Streaming sessions keep their own id and link to an airing,
 * recording or channel, and a channel model adds three JSON properties to its base serialization.
 * Settings objects group streaming, replay and EPG values. A network manager caches the latest
 * network information pushed by its provider and shares one pending fetch among concurrent callers
 * before converting the result into a location or a connection. The rest are a string enumeration
 * of streaming profiles, a device-id service and a VOD variant whose id is exposed only through
 * its interfaces.
 */
namespace Bellelin.TV.BTAIntegration.Model
{
	using System;
	using System.Collections.Generic;

	using Bellelin.Core;
	using Bellelin.Core.Enumeration;
	using Bellelin.Core.Identification;
	using Bellelin.Core.TaskBased;
	using Bellelin.TV.NetworkInformation;
	using Bellelin.DeviceManagement;
	using Bellelin.TV.DataModel;
	using SELTEREL.JSON;

	using EnumerationValue = Bellelin.Core.Enumeration.EnumerationValue<string>;
	using JsonSerializer = Selberio.Core.JsonSerializer;

	using Bellelin.BTA.SDK.HTTP;

    /// <summary>
    /// Session whose id lives in this class rather than in the base: the base gets null, and the
    /// overridden Id reads _Id.
    /// </summary>
    public class StreamingSession : Bellelin.TV.DataModel.StreamingSession
	{
		//The constructors
		protected StreamingSession() : this(null)
		{
		}

		/// <summary>
		/// The id passed here only reaches _Id, and the base constructor always receives null.
		/// </summary>
		public StreamingSession(string id) : base(null)
		{
			_Id = id;
		}

		//The properties

		protected override string Id
		{
			get
			{
				return _Id;
			}
		}

		//The fields
		private string _Id;

		//The methods
		public virtual void SetId(string id)
		{
			// Replaces the id later on, and because Id reads the field, the next read of Id
			// returns the new value.
			_Id = id;
		}

		// USE CSC RATHER THAN DRM REQUEST
		public bool IsCSCEnabled
		{
			get;
			set;
		}
	}

	public class AiringStreamingSession : StreamingSession, IAiringStreamingSession
	{
		/// <summary>
		/// Goes through the protected chain, so _Id starts as null until SetId is called. The same
		/// holds for the recording and channel sessions below.
		/// </summary>
		public AiringStreamingSession() : base()
		{
		}

		public IAiringDataModel Airing
		{
			get;
			set;
		}
	}

	public class RecordingStreamingSession : StreamingSession, IRecordingStreamingSession
	{
		public RecordingStreamingSession() : base()
		{
		}

		public IRecordingDataModel Recording
		{
			get;
			set;
		}

	}

	public class ChannelStreamingSession : StreamingSession, IChannelStreamingSession
	{
		public ChannelStreamingSession() : base()
		{
		}

		public IChannelDataModel Channel
		{
			get;
			set;
		}
	}

    /// <summary>
    /// Because the class lists ISerializable&lt;IJsonValue&gt; again, calls through that interface
    /// map to the new Serialize and Deserialize here, while calls through a base-typed variable
    /// still reach the base methods.
    /// </summary>
    public class ChannelDataModel : Bellelin.TV.DataModel.ChannelDataModel, Selberio.Core.ISerializable<IJsonValue>
    {
        public ChannelDataModel(string id) : base(id)
        {
        }

        public string ReferenceNumber { get; set; }

        public int InternalId { get; set; }

        //ADD SERIALIZATION FOR THE NEWLY ADDED PROPERTIES WHICH NEEDS STREAMING CALL
        public new IJsonValue Serialize()
        {
            // If the base output is null or is not a JsonObject, the cast yields null and null is
            // returned. The extra properties are then lost, and so is any non-object value the
            // base produced.
            var serializedChannelObject = base.Serialize() as JsonObject;
            if (serializedChannelObject == null)
            {
                return serializedChannelObject;
            }
            // Adds the three extra keys to the object built by the base, with call letters taken
            // from the base property.
            serializedChannelObject.Properties.Add("referenceNumber", JsonSerializer.SerializeValue(ReferenceNumber));
            serializedChannelObject.Properties.Add("callLetters", JsonSerializer.SerializeValue(base.CallLetters));
            serializedChannelObject.Properties.Add("internalId", JsonSerializer.SerializeValue(InternalId));
            return serializedChannelObject;
        }

        //ADD DESERIALIZATION FOR THE NEWLY ADDED PROPERTIES WHICH NEEDS STREAMING CALL
        public new void Deserialize(IJsonValue value)
        {
            // The base reads its part first. The extra fields below then overwrite CallLetters
            // with the value under "callLetters".
            base.Deserialize(value);
            var serializedChannelObject = value != null ? value.GetObject() : null;
            if (serializedChannelObject == null)
            {
                // Null or non-object JSON fails here, but only after base.Deserialize has already
                // run on it.
                throw new InvalidOperationException();
            }
            ReferenceNumber = JsonSerializer.DeserializeStringValue(serializedChannelObject.Properties["referenceNumber"]);
            CallLetters = JsonSerializer.DeserializeStringValue(serializedChannelObject.Properties["callLetters"]);
            var internalId = JsonSerializer.DeserializeNumberValue(serializedChannelObject.Properties["internalId"]);
            // A missing or null number becomes -1. For example, 42 gives 42, and no value gives
            // -1.
            InternalId = internalId.HasValue ? (int)internalId.Value : -1;
        }
    }

	/// <summary>
	/// The three groups are created up front, so readers never see null. Their setters are private,
	/// so callers change the values inside a group but cannot swap the group.
	/// </summary>
	public class BTAConfigurationSettings
	{
		public BTAConfigurationSettings()
		{
			ConcurrentStreamingConfigSettings = new ConcurrentStreamingConfigurationSettings();
			TVReplayConfigSettings = new TVReplayConfigurationSettings();
			EpgConfigSettings = new EpgConfigurationSettings();
		}

		public ConcurrentStreamingConfigurationSettings ConcurrentStreamingConfigSettings
		{
			get;
			private set;
		}

		public TVReplayConfigurationSettings TVReplayConfigSettings
		{
			get;
			private set;
		}

		public EpgConfigurationSettings EpgConfigSettings
		{
			get;
			private set;
		}

		/// <summary>
		/// Plain values with no validation, and each one is zero until set.
		/// </summary>
		public class ConcurrentStreamingConfigurationSettings
		{
			public uint MaximumNumberOfAllowedAttempts
			{
				get;
				set;
			}

			public TimeSpan RetryInterval
			{
				get;
				set;
			}

			public TimeSpan RetryRandomizationInterval
			{
				get;
				set;
			}

			public TimeSpan KeepAliveInterval
			{
				get;
				set;
			}

			public TimeSpan KeepAliveRandomizationInterval
			{
				get;
				set;
			}
		}

		/// <summary>
		/// Nullable, so "not configured" can be told apart from zero.
		/// </summary>
		public class EpgConfigurationSettings
		{
			public uint? PastEPGToDisplay
			{
				get;
				set;
			}

			public uint? TotalEPGToDisplay
			{
				get;
				set;
			}
		}

		/// <summary>
		/// Null means no replay window has been configured.
		/// </summary>
		public class TVReplayConfigurationSettings
		{
			public TimeSpan? TVReplayWindow
			{
				get;
				set;
			}
		}
	}

	public class NetworkInformationManager
	{
		private readonly INetworkInformationReadOnlyProvider _NetworkInformationProvider;
		private readonly Bellelin.Core.Conversion.IConverter<NetworkInformation, Bellelin.BTA.Model.NetworkLocation> _NetworkLocationConverter;
		private readonly Bellelin.Core.Conversion.IConverter<NetworkInformation, Bellelin.BTA.Model.NetworkConnection> _NetworkConnectionConverter;
		/// <summary>
		/// The provider fetch in flight, shared by callers that arrive while it runs. The
		/// continuation registered in GetSynchronizedNetworkInformation clears it once the fetch
		/// ends.
		/// </summary>
		private System.Threading.Tasks.Task<NetworkInformation> _GetInformationTask;
		private readonly object _Lock_Get = new object();
		/// <summary>
		/// Set only by the provider's change event. While it is non-null, callers skip the provider
		/// entirely.
		/// </summary>
		private NetworkInformation _Information;

		public NetworkInformationManager(INetworkInformationReadOnlyProvider networkInformationProvider, Bellelin.Core.Conversion.IConverter<NetworkInformation, Bellelin.BTA.Model.NetworkLocation> networkLocationConverter, Bellelin.Core.Conversion.IConverter<NetworkInformation, Bellelin.BTA.Model.NetworkConnection> networkConnectionConverter)
		{
			if (networkInformationProvider == null)
			{
				throw new ArgumentNullException("networkInformationProvider");
			}
			_NetworkInformationProvider = networkInformationProvider;
			_NetworkInformationProvider.NetworkInformationChanged += NetworkInformationChanged;

			if (networkLocationConverter == null)
			{
				throw new ArgumentNullException("networkLocationConverter");
			}
			_NetworkLocationConverter = networkLocationConverter;

			if (networkConnectionConverter == null)
			{
				throw new ArgumentNullException("networkConnectionConverter");
			}
			_NetworkConnectionConverter = networkConnectionConverter;
		}

		protected INetworkInformationReadOnlyProvider NetworkInformationProvider
		{
			get
			{
				return _NetworkInformationProvider;
			}
		}

		protected virtual Bellelin.Core.Conversion.IConverter<NetworkInformation, Bellelin.BTA.Model.NetworkLocation> NetworkLocationConverter
		{
			get
			{
				return _NetworkLocationConverter;
			}
		}

		protected virtual Bellelin.Core.Conversion.IConverter<NetworkInformation, Bellelin.BTA.Model.NetworkConnection> NetworkConnectionConverter
		{
			get
			{
				return _NetworkConnectionConverter;
			}
		}

		/// <summary>
		/// A null NewValue sends the next callers back to the provider fetch.
		/// </summary>
		private void NetworkInformationChanged(object sender, NetworkInformationChangedEventArgs e)
		{
			_Information = e.NewValue;
		}

		/// <summary>
		/// Returns the cached information at once when present. Otherwise it returns the shared
		/// fetch task, starting a new one under the lock when needed.
		/// </summary>
		private System.Threading.Tasks.Task<NetworkInformation> GetSynchronizedNetworkInformation()
		{
			//Quick shortcut to avoid unecessary delegates
			var information = _Information;
			var getInformationTask = null as System.Threading.Tasks.Task<NetworkInformation>;
			if (information != null)
			{
				return System.Threading.Tasks.Task.FromResult(information);
			}

			lock (_Lock_Get)
			{
				getInformationTask = _GetInformationTask;
				// A fetch is started when there is none, or the last one was canceled, faulted or
				// completed with null. A running fetch, or one completed with a value, is handed
				// out again.
				if ((getInformationTask == null) || getInformationTask.IsCanceled || getInformationTask.IsFaulted || (getInformationTask.IsCompleted && (getInformationTask.Result == null)))
				{
					getInformationTask = _NetworkInformationProvider.GetNetworkInformation();
					_GetInformationTask = getInformationTask;

					// Clears the shared task however it ends, so the next call starts a fresh
					// fetch. The fetched result is not copied into _Information.
					getInformationTask.ContinueWith
					(
						t =>
							{
								// Uses the same lock as the check above, so the clearing cannot
								// interleave with the check-and-replace.
								lock (_Lock_Get)
								{
									_GetInformationTask = null;
								}
							}
					);
				}
			}

			// Several callers may get this same task object.
			return getInformationTask;
		}

        /// <summary>
        /// Uses the _NetworkLocationConverter field rather than the virtual property, so overriding
        /// NetworkLocationConverter does not change the conversion here.
        /// </summary>
        public virtual System.Threading.Tasks.Task<global::Bellelin.BTA.Model.NetworkLocation> GetNetworkLocation()
        {
            var completionSource = new System.Threading.Tasks.TaskCompletionSource<global::Bellelin.BTA.Model.NetworkLocation>();
            var getInformation = GetSynchronizedNetworkInformation();

            // ContinueTask gets two callbacks, one converting the fetched information and one
            // setting Undefined. TrySetResult lets only the first completion stick.
            completionSource.ContinueTask
            (
                getInformation,
                () => completionSource.TrySetResult(_NetworkLocationConverter.Convert(getInformation.Result)),
                () => completionSource.TrySetResult(Bellelin.BTA.Model.NetworkLocation.Undefined)
            );

            return completionSource.Task;
        }

        /// <summary>
        /// Works like GetNetworkLocation, with the connection converter field and
        /// NetworkConnection.Undefined.
        /// </summary>
        public virtual System.Threading.Tasks.Task<global::Bellelin.BTA.Model.NetworkConnection> GetNetworkConnection()
        {
            var completionSource = new System.Threading.Tasks.TaskCompletionSource<global::Bellelin.BTA.Model.NetworkConnection>();
            var getInformation = GetSynchronizedNetworkInformation();

            completionSource.ContinueTask
            (
                getInformation,
                () => completionSource.TrySetResult(_NetworkConnectionConverter.Convert(getInformation.Result)),
                () => completionSource.TrySetResult(Bellelin.BTA.Model.NetworkConnection.Undefined)
            );

            return completionSource.Task;
        }
	}

	/// <summary>
	/// Each value pairs a name with the string value it carries. Undefined is null rather than an
	/// instance.
	/// </summary>
	public class MediaStreamingProfileType : EnumerationValue
	{
		//The constructors
		protected MediaStreamingProfileType(string name, string value) : base(name, value)
		{
		}

		//The static fields
		public static readonly MediaStreamingProfileType Undefined = null;
		public static readonly MediaStreamingProfileType OTT_ANDROID = new MediaStreamingProfileType("OTT_ANDROID", "ANDROID");
		public static readonly MediaStreamingProfileType OTT_IOS = new MediaStreamingProfileType("OTT_IOS", "IOS");
		public static readonly MediaStreamingProfileType OTT_DASH = new MediaStreamingProfileType("OTT_DASH", "DASH");
		public static readonly MediaStreamingProfileType OTT_PC = new MediaStreamingProfileType("OTT_PC", "PC");
		public static readonly MediaStreamingProfileType IPTV_DASH_HD = new MediaStreamingProfileType("IPTV_DASH_HD", "DASH_IPTV_HD");
		public static readonly MediaStreamingProfileType IPTV_DASH_HD_ENCRYPTED = new MediaStreamingProfileType("IPTV_DASH_HD_ENCRYPTED", "DASH_IPTV_HD_ENCRYPTED");
		public static readonly MediaStreamingProfileType IPTV_DASH_SD = new MediaStreamingProfileType("IPTV_DASH_SD", "DASH_IPTV_SD");
		public static readonly MediaStreamingProfileType IPTV_DASH_SD_ENCRYPTED = new MediaStreamingProfileType("IPTV_DASH_SD_ENCRYPTED", "DASH_IPTV_SD_ENCRYPTED");
		public static readonly MediaStreamingProfileType IPTV_HD_ENCRYPTED = new MediaStreamingProfileType("IPTV_HD_ENCRYPTED", "HD_ENCRYPTED");
		public static readonly MediaStreamingProfileType IPTV_SD_ENCRYPTED = new MediaStreamingProfileType("IPTV_SD_ENCRYPTED", "SD_ENCRYPTED");
		public static readonly MediaStreamingProfileType ANY = new MediaStreamingProfileType("ANY", "ANY");
	}

	/// <summary>
	/// The static constructor fills Values on first use of the type. Undefined is not in the list.
	/// </summary>
	public class MediaStreamingProfileTypes : Enumeration<MediaStreamingProfileType>
	{
		//The constructors
		static MediaStreamingProfileTypes()
		{
			var values = new List<MediaStreamingProfileType>();

			//The values
			values.Add(MediaStreamingProfileType.OTT_ANDROID);
			values.Add(MediaStreamingProfileType.OTT_IOS);
			values.Add(MediaStreamingProfileType.OTT_DASH);
			values.Add(MediaStreamingProfileType.OTT_PC);
			values.Add(MediaStreamingProfileType.IPTV_DASH_HD);
			values.Add(MediaStreamingProfileType.IPTV_DASH_HD_ENCRYPTED);
			values.Add(MediaStreamingProfileType.IPTV_DASH_SD);
			values.Add(MediaStreamingProfileType.IPTV_DASH_SD_ENCRYPTED);
			values.Add(MediaStreamingProfileType.IPTV_HD_ENCRYPTED);
			values.Add(MediaStreamingProfileType.IPTV_SD_ENCRYPTED);
			values.Add(MediaStreamingProfileType.ANY);

			// The list order above is the order Values enumerates, 11 entries with ANY last. The
			// field is public and writable, so other code may replace it.
			Values = values;
		}

		//The static fields
		public static IEnumerable<MediaStreamingProfileType> Values;
	}

	public class ReadOnlySystemService : IReadOnlySystemService
	{
		protected readonly IReadOnlySystemInformationProvider _ReadOnlySystemInformationProvider;

		public ReadOnlySystemService(IReadOnlySystemInformationProvider readOnlySystemInformationProvider)
		{
			// A null provider is rejected at construction, so CurrentDeviceId can use the field
			// without checking it.
			_ReadOnlySystemInformationProvider = readOnlySystemInformationProvider ?? throw new ArgumentNullException("readOnlySystemInformationProvider");
		}

		public System.Threading.Tasks.Task<string> CurrentDeviceId()
		{
			var result = new System.Threading.Tasks.TaskCompletionSource<string>();

			var getCurrentDeviceInformationTask = _ReadOnlySystemInformationProvider.GetCurrentDeviceInformation();

			// The only callback passed reads the finished device-information task and completes
			// the result with its UniqueDeviceId.
			result.ContinueTask(getCurrentDeviceInformationTask, () =>
			{
				var currentSystemInformation = getCurrentDeviceInformationTask.Result;
				result.TrySetResult(currentSystemInformation.UniqueDeviceId);
			});

			return result.Task;
		}
	}

	/// <summary>
	/// VOD entry whose id can be read only through the explicit IIdentifiable members or by
	/// subclasses.
	/// </summary>
	public class VODVariant : VODCatalog.API.IVODVariant
	{
		/* ------------------
         * Constructors
         * ------------------ */

		public VODVariant(string id)
		{
			this.Id = id;
		}

		#region explicit IIdentifiable implementation
		/* ------------------
         * IIdentifiable
         * ------------------ */

		string IIdentifiable<string>.Id
		{
			get
			{
				return this.Id;
			}
		}

		/// <summary>
		/// Ordinal, case-sensitive comparison of the id with other. A null id gives false even when
		/// other is null, so "a" matches "a" but a null id never matches.
		/// </summary>
		bool IEquatable<string>.Equals(string other)
		{
			return this.Id?.Equals(other) ?? false;
		}
		#endregion

		#region protected properties
		/// <summary>
		/// Get-only, so it is assigned once in the constructor. A subclass override changes what
		/// IIdentifiable reports.
		/// </summary>
		protected virtual string Id { get; }
		#endregion

		#region public properties
		public virtual bool? HasTrailer { get; set; }
		public virtual string Title { get; set; }
		public virtual string Plot { get; set; }
		public virtual string Synopsis { get; set; }
		public virtual string Genre { get; set; }

		public virtual IEnumerable<Bellelin.API.ImageSource> Posters { get; set; }
		public virtual IEnumerable<Bellelin.API.ImageSource> BackgroundImages { get; set; }

		public virtual IEnumerable<VODCatalog.API.IPerson> Actors { get; set; }
		public virtual IEnumerable<VODCatalog.API.IPerson> Directors { get; set; }

		public virtual DateTime? ReleaseDate { get; set; }
		public virtual TimeSpan? Duration { get; set; }
		public virtual uint? NumberOfRentals { get; set; }
		public virtual bool? IsNewRelease { get; set; }

		public virtual IEnumerable<VODCatalog.API.IAudioProfile> AudioProfiles { get; set; }
		public virtual IEnumerable<VODCatalog.API.IVideoProfile> VideoProfiles { get; set; }
		public virtual IEnumerable<VODCatalog.API.Language> SubtitleLanguages { get; set; }

		public virtual VODCatalog.API.ParentalRating ParentalRating { get; set; }
		public virtual Bellelin.Core.Range.IRange<DateTime> LicensePeriod { get; set; }

		public virtual BTA.Model.T_Movie ContainedItem { get; set; }
                
        /// <summary>
        /// Unlike the other public properties, the series fields are not virtual, so subclasses
        /// cannot override them.
        /// </summary>
        public string SeriesId { get; set; }

        public string SeriesTitle { get; set; }

        public int? SeasonNumber { get; set; }

        public int? EpisodeNumber { get; set; }

		public virtual IEnumerable<BTA.Model.Price> ContainedPriceItems { get; set; }

		#endregion public properties

		#region explicit properties
		/// <summary>
		/// Through IContainer this ContainedItem returns the price list, not the movie held by the
		/// public ContainedItem property.
		/// </summary>
		IEnumerable<BTA.Model.Price> Bellelin.Core.Container.IContainer<IEnumerable<BTA.Model.Price>>.ContainedItem
		{
			get { return this.ContainedPriceItems; }
		}
		#endregion explicit properties
	}
}
