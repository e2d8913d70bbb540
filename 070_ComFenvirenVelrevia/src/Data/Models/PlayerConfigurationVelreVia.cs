/*
 * Wraps a Java object holding one player configuration, so that managed code can build one and
 * read its fields over JNI. The public constructor turns its thirteen arguments into JNI
 * references, has the Java side create and initialise the instance, and then frees the temporary
 * references. Each property getter calls the matching Java getter through the static _members
 * table and converts the returned reference into a managed string, list or wrapper. The string
 * constants mirror Java static fields named STATE_*. The nested Companion type carries only peer
 * plumbing for its own Java class, and no instance keeps any managed state beyond its Java handle.
 */
using Android.Runtime;
using Com.Fenviren.Velrevia.Data.Models;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Runtime.Versioning;

namespace Com.Fenviren.Velrevia.Data.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/PlayerConfigurationVelreVia", DoNotGenerateAcw=true)]
	public sealed partial class PlayerConfigurationVelreVia : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia']/field[@name='STATE_LIVE_DM']"
		[Register ("STATE_LIVE_DM")]
		public const string StateLiveDm = (string) "liveDailymotion";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia']/field[@name='STATE_LIVE_OFF']"
		[Register ("STATE_LIVE_OFF")]
		public const string StateLiveOff = (string) "liveOff";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia']/field[@name='STATE_LIVE_ON']"
		[Register ("STATE_LIVE_ON")]
		public const string StateLiveOn = (string) "liveOn";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia']/field[@name='STATE_REPLAY']"
		[Register ("STATE_REPLAY")]
		public const string StateReplay = (string) "replay";

		/// <summary>
		/// Hides the base class_ref with the JNI class handle for
		/// com/fenviren/velrevia/data/models/PlayerConfigurationVelreVia, resolved lazily through
		/// _members, so callers that need the Java class get this one rather than java/lang/Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members makes every member lookup that the Java.Lang.Object
		/// base performs for an instance use this class's JNI type and method table instead of the
		/// base one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base the JNI class and the
		/// managed type of this binding; both read the same _members, so they always name the same
		/// pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is the typeof that was passed when _members was built, here
		/// PlayerConfigurationVelreVia.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor: it wraps a Java object that already exists, taking ownership of
		/// javaReference or not as transfer says, and it never creates a new Java instance; the
		/// runtime uses it when it needs a managed wrapper for a returned reference.
		/// </summary>
		internal PlayerConfigurationVelreVia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-type table keyed by the JNI class name; the constructor and all getters resolve
		/// their Java constructor and method IDs through it by signature string, so those strings
		/// must match the Java class exactly or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/PlayerConfigurationVelreVia", typeof (PlayerConfigurationVelreVia));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia']/constructor[@name='PlayerConfigurationVelreVia' and count(parameter)=13 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.fenviren.velrevia.data.models.VideoVelreVia'] and parameter[6][@type='java.util.List'] and parameter[7][@type='java.util.List'] and parameter[8][@type='java.util.List'] and parameter[9][@type='java.util.List'] and parameter[10][@type='java.util.List'] and parameter[11][@type='com.fenviren.velrevia.data.models.PlaceholderVelrevia'] and parameter[12][@type='com.fenviren.velrevia.data.models.StatsInfoVelreVia'] and parameter[13][@type='com.fenviren.velrevia.data.models.SportVelreVia']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/data/models/VideoVelreVia;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/fenviren/velrevia/data/models/PlaceholderVelrevia;Lcom/fenviren/velrevia/data/models/StatsInfoVelreVia;Lcom/fenviren/velrevia/data/models/SportVelreVia;)V", "")]
		public unsafe PlayerConfigurationVelreVia (string id, string? name, string state, string? dailymotionLiveStreamId, global::Com.Fenviren.Velrevia.Data.Models.VideoVelreVia? video, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.ChallengerVelreVia>? challengers, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.MarkerVelreVia>? markers, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.MarkerTypeVelreVia>? markerTypes, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.StreamVelreVia>? streams, global::System.Collections.Generic.IList<global::Java.Lang.Integer>? activatedModules, global::Com.Fenviren.Velrevia.Data.Models.PlaceholderVelrevia? placeholder, global::Com.Fenviren.Velrevia.Data.Models.StatsInfoVelreVia? statsInfo, global::Com.Fenviren.Velrevia.Data.Models.SportVelreVia? sport) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here; if a Java
			// instance is already attached, the constructor returns at once so that no second
			// instance is created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a JNI local reference that this method owns; all of them
			// are released in the finally block below whether or not the Java constructor
			// succeeds.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_state = JNIEnv.NewString (state);
			IntPtr native_dailymotionLiveStreamId = JNIEnv.NewString (dailymotionLiveStreamId);
			// The five managed lists are likewise turned into local references to Java lists for
			// the duration of the call, and they are freed in the same finally block as the
			// strings.
			IntPtr native_challengers = JavaList<global::Com.Fenviren.Velrevia.Data.Models.ChallengerVelreVia>.ToLocalJniHandle (challengers);
			IntPtr native_markers = JavaList<global::Com.Fenviren.Velrevia.Data.Models.MarkerVelreVia>.ToLocalJniHandle (markers);
			IntPtr native_markerTypes = JavaList<global::Com.Fenviren.Velrevia.Data.Models.MarkerTypeVelreVia>.ToLocalJniHandle (markerTypes);
			IntPtr native_streams = JavaList<global::Com.Fenviren.Velrevia.Data.Models.StreamVelreVia>.ToLocalJniHandle (streams);
			IntPtr native_activatedModules = JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (activatedModules);
			try {
				// Thirteen argument slots on the stack, filled strictly in the order of the JNI
				// constructor signature: id, name, state, dailymotionLiveStreamId, video, the five
				// lists, then placeholder, statsInfo and sport; if two slots were swapped, the
				// Java side would receive a value of the wrong type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_state);
				__args [3] = new JniArgumentValue (native_dailymotionLiveStreamId);
				// Wrapper arguments are passed by their existing handle, or by IntPtr.Zero when
				// they are null; no new reference is made for them, so none is deleted afterwards,
				// and GC.KeepAlive below keeps the wrappers alive instead.
				__args [4] = new JniArgumentValue ((video == null) ? IntPtr.Zero : ((global::Java.Lang.Object) video).Handle);
				__args [5] = new JniArgumentValue (native_challengers);
				__args [6] = new JniArgumentValue (native_markers);
				__args [7] = new JniArgumentValue (native_markerTypes);
				__args [8] = new JniArgumentValue (native_streams);
				__args [9] = new JniArgumentValue (native_activatedModules);
				__args [10] = new JniArgumentValue ((placeholder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placeholder).Handle);
				__args [11] = new JniArgumentValue ((statsInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) statsInfo).Handle);
				__args [12] = new JniArgumentValue ((sport == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sport).Handle);
				// Creation is split into two calls that use the same signature and arguments:
				// StartCreateInstance returns a reference to the new Java object for the runtime
				// type from GetType(), and FinishCreateInstance completes construction once the
				// wrapper is bound.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/data/models/VideoVelreVia;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/fenviren/velrevia/data/models/PlaceholderVelrevia;Lcom/fenviren/velrevia/data/models/StatsInfoVelreVia;Lcom/fenviren/velrevia/data/models/SportVelreVia;)V", GetType (), __args);
				// Binds the returned local reference to this wrapper with TransferLocalRef, which
				// moves ownership of it to the wrapper; this has to happen before
				// FinishCreateInstance, which receives this and needs a valid Handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/data/models/VideoVelreVia;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lcom/fenviren/velrevia/data/models/PlaceholderVelrevia;Lcom/fenviren/velrevia/data/models/StatsInfoVelreVia;Lcom/fenviren/velrevia/data/models/SportVelreVia;)V", this, __args);
			} finally {
				// Runs even when the Java constructor throws, so the nine local references created
				// above (four strings and five lists) are always released; local references are a
				// limited JNI resource.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_state);
				JNIEnv.DeleteLocalRef (native_dailymotionLiveStreamId);
				JNIEnv.DeleteLocalRef (native_challengers);
				JNIEnv.DeleteLocalRef (native_markers);
				JNIEnv.DeleteLocalRef (native_markerTypes);
				JNIEnv.DeleteLocalRef (native_streams);
				JNIEnv.DeleteLocalRef (native_activatedModules);
				// Keeps every managed argument reachable until this point, so that no wrapper
				// whose raw handle sits in __args can be collected, and its handle released, while
				// the Java constructor is still reading it.
				GC.KeepAlive (video);
				GC.KeepAlive (challengers);
				GC.KeepAlive (markers);
				GC.KeepAlive (markerTypes);
				GC.KeepAlive (streams);
				GC.KeepAlive (activatedModules);
				GC.KeepAlive (placeholder);
				GC.KeepAlive (statsInfo);
				GC.KeepAlive (sport);
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia']/method[@name='getActivatedModules' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> ActivatedModules {
			// Each getter calls its Java method non-virtually through
			// InvokeNonvirtualObjectMethod, keyed by method name plus JNI signature, so the
			// implementation on this exact Java class runs; the returned local reference goes to a
			// converter with TransferLocalRef, which takes ownership of it.
			[Register ("getActivatedModules", "()Ljava/util/List;", "")]
			get {
				// The Java list is wrapped with Java.Lang.Integer elements rather than unboxed to
				// int; every read makes a fresh JNI call, because nothing is cached on the managed
				// side.
				return JavaList<global::Java.Lang.Integer>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getActivatedModules.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia']/method[@name='getChallengers' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.ChallengerVelreVia> Challengers {
			[Register ("getChallengers", "()Ljava/util/List;", "")]
			get {
				// Same pattern as ActivatedModules; the Java list's items come back typed as
				// ChallengerVelreVia wrappers.
				return JavaList<global::Com.Fenviren.Velrevia.Data.Models.ChallengerVelreVia>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getChallengers.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia']/method[@name='getDailymotionLiveStreamId' and count(parameter)=0]"
		public unsafe string? DailymotionLiveStreamId {
			[Register ("getDailymotionLiveStreamId", "()Ljava/lang/String;", "")]
			get {
				// JNIEnv.GetString copies the Java string into a managed string and, because of
				// TransferLocalRef, frees the returned reference; the property is nullable, as the
				// matching constructor parameter is.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDailymotionLiveStreamId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia']/method[@name='getId' and count(parameter)=0]"
		public unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				// The trailing ! only silences the nullable-reference warning; nothing checks at
				// run time that the Java getter returned a non-null id.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia']/method[@name='getMarkerTypes' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.MarkerTypeVelreVia> MarkerTypes {
			[Register ("getMarkerTypes", "()Ljava/util/List;", "")]
			get {
				// Java list wrapped with MarkerTypeVelreVia elements, fetched anew on each read.
				return JavaList<global::Com.Fenviren.Velrevia.Data.Models.MarkerTypeVelreVia>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMarkerTypes.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia']/method[@name='getMarkers' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.MarkerVelreVia> Markers {
			[Register ("getMarkers", "()Ljava/util/List;", "")]
			get {
				// Java list wrapped with MarkerVelreVia elements, fetched anew on each read.
				return JavaList<global::Com.Fenviren.Velrevia.Data.Models.MarkerVelreVia>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMarkers.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia']/method[@name='getName' and count(parameter)=0]"
		public unsafe string? Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				// Nullable, matching the nullable name parameter of the constructor.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia']/method[@name='getPlaceholder' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Data.Models.PlaceholderVelrevia? Placeholder {
			[Register ("getPlaceholder", "()Lcom/fenviren/velrevia/data/models/PlaceholderVelrevia;", "")]
			get {
				// GetObject maps the returned reference to a PlaceholderVelrevia wrapper and takes
				// ownership of the local reference; the result may be null.
				return GetObject<global::Com.Fenviren.Velrevia.Data.Models.PlaceholderVelrevia> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPlaceholder.()Lcom/fenviren/velrevia/data/models/PlaceholderVelrevia;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia']/method[@name='getSport' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Data.Models.SportVelreVia? Sport {
			[Register ("getSport", "()Lcom/fenviren/velrevia/data/models/SportVelreVia;", "")]
			get {
				// Same GetObject conversion as Placeholder, here producing a SportVelreVia wrapper
				// or null.
				return GetObject<global::Com.Fenviren.Velrevia.Data.Models.SportVelreVia> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSport.()Lcom/fenviren/velrevia/data/models/SportVelreVia;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia']/method[@name='getState' and count(parameter)=0]"
		public unsafe string State {
			[Register ("getState", "()Ljava/lang/String;", "")]
			get {
				// State comes back as a plain string, not an enum, so any check against
				// StateLiveOn, StateLiveOff, StateLiveDm or StateReplay is a string comparison,
				// and any other value passes through unchanged; the ! asserts non-null without a
				// run-time check.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getState.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia']/method[@name='getStatsInfo' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Data.Models.StatsInfoVelreVia? StatsInfo {
			[Register ("getStatsInfo", "()Lcom/fenviren/velrevia/data/models/StatsInfoVelreVia;", "")]
			get {
				// Same GetObject conversion, producing a StatsInfoVelreVia wrapper or null.
				return GetObject<global::Com.Fenviren.Velrevia.Data.Models.StatsInfoVelreVia> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStatsInfo.()Lcom/fenviren/velrevia/data/models/StatsInfoVelreVia;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia']/method[@name='getStreams' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Data.Models.StreamVelreVia> Streams {
			[Register ("getStreams", "()Ljava/util/List;", "")]
			get {
				// Java list wrapped with StreamVelreVia elements, fetched anew on each read.
				return JavaList<global::Com.Fenviren.Velrevia.Data.Models.StreamVelreVia>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStreams.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia']/method[@name='getVideo' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Data.Models.VideoVelreVia? Video {
			[Register ("getVideo", "()Lcom/fenviren/velrevia/data/models/VideoVelreVia;", "")]
			get {
				// Same GetObject conversion, producing a VideoVelreVia wrapper or null.
				return GetObject<global::Com.Fenviren.Velrevia.Data.Models.VideoVelreVia> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVideo.()Lcom/fenviren/velrevia/data/models/VideoVelreVia;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.models']/class[@name='PlayerConfigurationVelreVia.Companion']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/data/models/PlayerConfigurationVelreVia$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Companion wraps its own Java class, registered under the $Companion name, and
			/// repeats the same peer plumbing with a separate _members table; it declares no fields
			/// or methods of its own.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Companion has no public constructor, so a wrapper exists only when the runtime wraps
			/// a Java instance that already exists.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Keyed by the $Companion class name; if the outer class's table were used, lookups
			/// would resolve against the wrong Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/PlayerConfigurationVelreVia$Companion", typeof (Companion));
		}

	}
}
