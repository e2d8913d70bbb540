/*
 * Wraps a Java activity that shows a series' recordings so that C# code can call it, with each
 * method passing its call through JNI to the Java implementation. The activity forwards
 * recording-list clicks, bottom-sheet option clicks and two base-class property getters to Java
 * methods. Each of those methods is looked up by name and signature in a per-type member cache.
 * Object arguments are passed as JNI handles, and a null argument becomes a Java null. The nested
 * IntentBuilder comes from the static Builder property or from its Companion. It is set up with
 * chained With… calls for airing, recording and series ids and a planned-recordings flag, and
 * Build then turns it into an Intent for a given Context.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series
{
	/// <summary>
	/// DoNotGenerateAcw=true ties this C# type to the existing Java class of the registered name
	/// instead of asking for a new Java wrapper class, so the Java side must already define every
	/// method called here.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity", DoNotGenerateAcw=true)]
	public sealed class SeriesDetailsActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListener {
		/// <summary>
		/// Returns the JNI handle of the Java class, resolved through the shared _members cache
		/// rather than looked up on each call.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-type cache of JNI class and method ids; every "name.signature" id string in this
		/// class is resolved against it, so a signature that does not match the Java method exactly
		/// fails at call time, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity", typeof (SeriesDetailsActivity));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java.Lang.Object compares these threshold values against the runtime type to choose
		/// between virtual and nonvirtual dispatch, so they must name this exact class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed peer is needed; the handle and
		/// its ownership rule are passed to the base class unchanged.
		/// </summary>
		internal SeriesDetailsActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Registered as the Java no-argument constructor "()V".
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SeriesDetailsActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object was already created, for example when
			// Java built the activity and the runtime is now building its C# peer, so a second
			// Java instance must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// Starts creating the Java instance for the runtime type of this object, which lets a
			// subclass map to its own Java class.
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef hands the local reference to this peer, which then owns it; this
			// must happen before FinishCreateInstance so the Java constructor already sees a bound
			// peer.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Supplies the base activity's tracking state by asking the Java getter; the value is
		/// fetched again on every read and is not cached here.
		/// </summary>
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				try {
					// Abstract dispatch calls the Java method virtually, so a Java override of the
					// getter is the one that answers.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetObject takes over the returned local reference and yields an existing or
					// new managed peer of TrackState, or null when Java returns null.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Gives the base view-model activity the Java Class of the view model to create, fetched
		/// from Java on every read.
		/// </summary>
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback from the bottom-sheet listener interface; it takes no arguments and simply runs
		/// the Java handler.
		/// </summary>
		[global::Android.Runtime.Register ("onBottomSheetClosed", "()V", "")]
		public unsafe void OnBottomSheetClosed ()
		{
			const string __id = "onBottomSheetClosed.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handles the choice of a recording option; either argument may be null and then reaches
		/// Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("onOptionClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/SeriesDetailsRecording;Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;)V", "")]
		public unsafe void OnOptionClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording recording, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions option)
		{
			const string __id = "onOptionClick.(Lmobi/valrora/bellelin/pxtvui/models/recording/SeriesDetailsRecording;Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passes the Java handle of the managed wrapper, so Java receives the same object
				// without any copying or marshaling.
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				__args [1] = new JniArgumentValue ((option == null) ? IntPtr.Zero : ((global::Java.Lang.Object) option).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers alive until the Java call returns, so the garbage collector
				// cannot release the handles placed in __args while Java is still using them.
				global::System.GC.KeepAlive (recording);
				global::System.GC.KeepAlive (option);
			}
		}

		/// <summary>
		/// Reports a tap on a list row; position is passed as a Java int by value, and only
		/// recording needs a JNI handle.
		/// </summary>
		[global::Android.Runtime.Register ("onRecordingClick", "(ILmobi/valrora/bellelin/pxtvui/models/recording/SeriesDetailsRecording;)V", "")]
		public unsafe void OnRecordingClick (int position, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording recording)
		{
			const string __id = "onRecordingClick.(ILmobi/valrora/bellelin/pxtvui/models/recording/SeriesDetailsRecording;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (recording);
			}
		}

		/// <summary>
		/// Reports a tap on a recording's more-options control, sending the recording to Java the
		/// same way as OnOptionClick.
		/// </summary>
		[global::Android.Runtime.Register ("onRecordingMoreOptionsClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/SeriesDetailsRecording;)V", "")]
		public unsafe void OnRecordingMoreOptionsClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording recording)
		{
			const string __id = "onRecordingMoreOptionsClick.(Lmobi/valrora/bellelin/pxtvui/models/recording/SeriesDetailsRecording;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (recording);
			}
		}

		/// <summary>
		/// Satisfies the bottom-sheet interface, whose item parameter is typed only as
		/// Java.Lang.Object, by narrowing it and reusing the typed overload above.
		/// </summary>
		void global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListener.OnOptionClick (global::Java.Lang.Object p0, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions p1)
		{
			// JavaCast checks the Java type of p0, so an item that is not a SeriesDetailsRecording
			// on the Java side makes the cast fail before any Java handler runs.
			OnOptionClick (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording> (p0), p1);
		}

		/// <summary>
		/// Peer for the activity's Java companion object; it only holds a handle and exposes no
		/// members of its own.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity$Companion", typeof (Companion));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
		/// <summary>
		/// Peer for the Java builder that assembles the Intent used to open this activity; its
		/// With… methods each return an IntentBuilder, so calls can be chained before Build.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity$IntentBuilder", DoNotGenerateAcw=true)]
		public sealed class IntentBuilder : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity$IntentBuilder", typeof (IntentBuilder));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal IntentBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Static entry point: calls the Java static getBuilder on the IntentBuilder class, for
			/// example
			/// IntentBuilder.Builder.WithRecordingSeriesId(id).WithGoToPlannedRecordings(true).Build(context).
			/// </summary>
			public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.SeriesDetailsActivity.IntentBuilder Builder {
				[global::Android.Runtime.Register ("getBuilder", "()Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity$IntentBuilder;", "")]
				get {
					const string __id = "getBuilder.()Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity$IntentBuilder;";
					try {
						// Static calls pass no instance, which is why StaticMethods is used here
						// and not InstanceMethods.
						JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
						return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.SeriesDetailsActivity.IntentBuilder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Ends the chain: the Java builder turns the values set so far into an Intent for the
			/// given Context.
			/// </summary>
			[global::Android.Runtime.Register ("build", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
			public unsafe global::Android.Content.Intent Build (global::Android.Content.Context context)
			{
				const string __id = "build.(Landroid/content/Context;)Landroid/content/Intent;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					// Nonvirtual dispatch calls IntentBuilder's own Java method directly; since
					// the class is sealed, no override has to be considered.
					JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Context wrapper alive until Java has finished reading its handle.
					global::System.GC.KeepAlive (context);
				}
			}

			/// <summary>
			/// Converts the C# string into a new Java string local reference before the call,
			/// because JNI string arguments must be Java objects.
			/// </summary>
			[global::Android.Runtime.Register ("withAiringId", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity$IntentBuilder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.SeriesDetailsActivity.IntentBuilder WithAiringId (string id)
			{
				IntPtr native_id = JNIEnv.NewString (id);
				const string __id = "withAiringId.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity$IntentBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_id);
					JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.SeriesDetailsActivity.IntentBuilder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the temporary Java string in finally, so the local reference is
					// released even when the Java call throws.
					JNIEnv.DeleteLocalRef (native_id);
				}
			}

			/// <summary>
			/// Sets the recording id by the same string-to-Java and release pattern as
			/// WithAiringId.
			/// </summary>
			[global::Android.Runtime.Register ("withRecordingId", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity$IntentBuilder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.SeriesDetailsActivity.IntentBuilder WithRecordingId (string id)
			{
				IntPtr native_id = JNIEnv.NewString (id);
				const string __id = "withRecordingId.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity$IntentBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_id);
					JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.SeriesDetailsActivity.IntentBuilder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_id);
				}
			}

			/// <summary>
			/// A bool crosses JNI as a Java boolean by value, so no local reference is created and
			/// the method needs no try/finally to clean one up.
			/// </summary>
			[global::Android.Runtime.Register ("withGoToPlannedRecordings", "(Z)Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity$IntentBuilder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.SeriesDetailsActivity.IntentBuilder WithGoToPlannedRecordings (bool goToPlannedRecordings)
			{
				const string __id = "withGoToPlannedRecordings.(Z)Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity$IntentBuilder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (goToPlannedRecordings);
				JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.SeriesDetailsActivity.IntentBuilder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Sets the recording series id by the same string-to-Java and release pattern as
			/// WithAiringId.
			/// </summary>
			[global::Android.Runtime.Register ("withRecordingSeriesId", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity$IntentBuilder;", "")]
			public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.SeriesDetailsActivity.IntentBuilder WithRecordingSeriesId (string id)
			{
				IntPtr native_id = JNIEnv.NewString (id);
				const string __id = "withRecordingSeriesId.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity$IntentBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_id);
					JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.SeriesDetailsActivity.IntentBuilder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_id);
				}
			}
			/// <summary>
			/// Peer for the Java companion object of IntentBuilder, through which Java code reaches
			/// the builder factory.
			/// </summary>
			[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity$IntentBuilder$Companion", DoNotGenerateAcw=true)]
			public sealed class Companion : global::Java.Lang.Object {
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity$IntentBuilder$Companion", typeof (Companion));
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Instance form of Builder, called on a companion peer rather than on the class;
				/// it gives the same kind of IntentBuilder as the static property.
				/// </summary>
				public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.SeriesDetailsActivity.IntentBuilder Builder {
					[global::Android.Runtime.Register ("getBuilder", "()Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity$IntentBuilder;", "")]
					get {
						const string __id = "getBuilder.()Lmobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsActivity$IntentBuilder;";
						try {
							// Called nonvirtually with no arguments on this companion instance,
							// and the returned local reference is handed to the new IntentBuilder
							// wrapper.
							JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
							return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.SeriesDetailsActivity.IntentBuilder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
						}
					}
				}
			}
		}
	}
}
#pragma warning restore 1591
