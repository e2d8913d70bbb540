// Stand-in for members of the Kotlin UI library (mobi.valrora.bellelin.pxtvui; host Java library) that 146's services
// call and no binding part binds: the RecordingOptions cases the recording options service offers (Kotlin sealed-class
// cases; DeleteAllRecordings keeps the count it is given) and the context extensions that build the download
// notification's intents (they return null here: no screen is started).
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums
{
	public abstract partial class RecordingOptions
	{
		public sealed partial class Record : RecordingOptions
		{
			[Register (".ctor", "()V", "")]
			public Record () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
			public override int DescribeContents () => default;
			public override void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags) { }
		}

		public sealed partial class CancelRecording : RecordingOptions
		{
			[Register (".ctor", "()V", "")]
			public CancelRecording () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
			public override int DescribeContents () => default;
			public override void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags) { }
		}

		public sealed partial class StopRecording : RecordingOptions
		{
			[Register (".ctor", "()V", "")]
			public StopRecording () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
			public override int DescribeContents () => default;
			public override void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags) { }
		}

		public sealed partial class DeleteRecording : RecordingOptions
		{
			[Register (".ctor", "()V", "")]
			public DeleteRecording () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
			public override int DescribeContents () => default;
			public override void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags) { }
		}

		public sealed partial class RecordEpisode : RecordingOptions
		{
			[Register (".ctor", "()V", "")]
			public RecordEpisode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
			public override int DescribeContents () => default;
			public override void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags) { }
		}

		public sealed partial class CancelRecordingEpisode : RecordingOptions
		{
			[Register (".ctor", "()V", "")]
			public CancelRecordingEpisode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
			public override int DescribeContents () => default;
			public override void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags) { }
		}

		public sealed partial class StopRecordingEpisode : RecordingOptions
		{
			[Register (".ctor", "()V", "")]
			public StopRecordingEpisode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
			public override int DescribeContents () => default;
			public override void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags) { }
		}

		public sealed partial class DeleteEpisode : RecordingOptions
		{
			[Register (".ctor", "()V", "")]
			public DeleteEpisode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
			public override int DescribeContents () => default;
			public override void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags) { }
		}

		public sealed partial class RecordSeries : RecordingOptions
		{
			[Register (".ctor", "()V", "")]
			public RecordSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
			public override int DescribeContents () => default;
			public override void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags) { }
		}

		public sealed partial class StopRecordingSeries : RecordingOptions
		{
			[Register (".ctor", "()V", "")]
			public StopRecordingSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
			public override int DescribeContents () => default;
			public override void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags) { }
		}

		public sealed partial class DeleteAllRecordings : RecordingOptions
		{
			[Register (".ctor", "()V", "")]
			public DeleteAllRecordings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
			public override int DescribeContents () => default;
			public override void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags) { }

			public int NumberOfImpactedAirings { [Register ("getNumberOfImpactedAirings", "()I", "")] get; [Register ("setNumberOfImpactedAirings", "(I)V", "")] set; }
		}
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.Extensions
{
	public static partial class ContextExtensionsKt
	{
		public static Android.Content.Intent? GetIntentForMyDownloads (this Android.Content.Context context) => default;

		public static Android.Content.Intent? GetIntentForDownloadCancellation (this Android.Content.Context context, string serializedVodIdentifier) => default;
	}
}
