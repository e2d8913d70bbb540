/*
 * Wraps a Java object made of thirteen values so managed code can build one and read each part
 * back. The thirteen are four strings, an event type, a video, four lists, a module set, a
 * placeholder and a sport. The constructor turns each managed argument into a JNI value, creates
 * the Java object in two steps, then frees every temporary reference it made. Each property calls
 * the matching Java getter and wraps what comes back. All calls resolve through the one static
 * _members table by name-and-signature strings, and no value is kept in managed fields, so every
 * read crosses into Java.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Fenviren.Velrevia.Domain.Entity.Event
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerConfiguration']"
	[global::Android.Runtime.Register("com/fenviren/velrevia/domain/entity/event/PlayerConfiguration", DoNotGenerateAcw=true)]
	public sealed partial class PlayerConfiguration : global::Java.Lang.Object
	{		
		/// <summary>
		/// The Java class handle from _members; ThresholdClass and ThresholdType give the base
		/// class the same class and its managed type.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference instead of creating a new object; the base keeps or
		/// takes over the handle according to transfer.
		/// </summary>
		internal PlayerConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Static member table bound to the Java class name. The constructor, every getter and the
		/// overrides above resolve methods and the class handle through it, using strings of the
		/// form name.signature.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/PlayerConfiguration", typeof (PlayerConfiguration));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerConfiguration']/constructor[@name='PlayerConfiguration' and count(parameter)=13 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.fenviren.velrevia.domain.entity.event.EventType'] and parameter[4][@type='com.fenviren.velrevia.domain.entity.event.Video'] and parameter[5][@type='java.util.List&lt;com.fenviren.velrevia.domain.entity.event.Challenger&gt;'] and parameter[6][@type='java.util.List&lt;com.fenviren.velrevia.domain.entity.event.Marker&gt;'] and parameter[7][@type='java.util.List&lt;com.fenviren.velrevia.domain.entity.event.Stream&gt;'] and parameter[8][@type='java.util.List&lt;com.fenviren.velrevia.domain.entity.event.MarkerType&gt;'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.util.Set&lt;com.fenviren.velrevia.domain.entity.event.VelreViaModule&gt;'] and parameter[11][@type='com.fenviren.velrevia.domain.entity.event.PlayerPlaceholder'] and parameter[12][@type='java.lang.String'] and parameter[13][@type='com.fenviren.velrevia.domain.entity.event.Sport']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/EventType;Lcom/fenviren/velrevia/domain/entity/event/Video;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/util/Set;Lcom/fenviren/velrevia/domain/entity/event/PlayerPlaceholder;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/Sport;)V", "")]
		public unsafe PlayerConfiguration (string id, string name, global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType type, global::Com.Fenviren.Velrevia.Domain.Entity.Event.Video video, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger> challengers, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> markers, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Stream> streams, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType> markerTypes, string dailymotionLiveId, global::System.Collections.Generic.ICollection<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> modules, global::Com.Fenviren.Velrevia.Domain.Entity.Event.PlayerPlaceholder placeholder, string statsUrl, global::Com.Fenviren.Velrevia.Domain.Entity.Event.Sport sport) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// For an ordinary new, the base call leaves Handle at zero. If a Java peer is already
			// attached by the time the body runs, the object is already bound, so creating a
			// second Java instance is skipped and the arguments go unused.
			if (Handle != IntPtr.Zero)
				return;

			// Strings become new local Java strings that this constructor owns; each is deleted in
			// the finally once the Java constructor has used it.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_name = JNIEnv.NewString (name);
			// The four lists go across as local Java list references built from the managed lists,
			// and the finally deletes them like the strings.
			IntPtr native_challengers = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger>.ToLocalJniHandle (challengers);
			IntPtr native_markers = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker>.ToLocalJniHandle (markers);
			IntPtr native_streams = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Stream>.ToLocalJniHandle (streams);
			IntPtr native_markerTypes = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType>.ToLocalJniHandle (markerTypes);
			IntPtr native_dailymotionLiveId = JNIEnv.NewString (dailymotionLiveId);
			// modules is sent as a Java Set handle to fill the Ljava/util/Set slot in the
			// signature, while the other four collections are sent as lists.
			IntPtr native_modules = global::Android.Runtime.JavaSet<VelreViaModule>.ToLocalJniHandle (modules);
			IntPtr native_statsUrl = JNIEnv.NewString (statsUrl);
			try {
				// Thirteen slots, one per Java parameter. Their order must match the signature
				// string exactly, because JNI matches arguments by position and not by name; for
				// example, slot 8 carries dailymotionLiveId and slot 9 the module set.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				// A managed object that is already a Java peer passes its existing handle, and no
				// new reference is made, so nothing of its own is deleted later. A null argument
				// becomes a zero handle, which Java receives as null.
				__args [2] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [3] = new JniArgumentValue ((video == null) ? IntPtr.Zero : ((global::Java.Lang.Object) video).Handle);
				__args [4] = new JniArgumentValue (native_challengers);
				__args [5] = new JniArgumentValue (native_markers);
				__args [6] = new JniArgumentValue (native_streams);
				__args [7] = new JniArgumentValue (native_markerTypes);
				__args [8] = new JniArgumentValue (native_dailymotionLiveId);
				__args [9] = new JniArgumentValue (native_modules);
				__args [10] = new JniArgumentValue ((placeholder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placeholder).Handle);
				__args [11] = new JniArgumentValue (native_statsUrl);
				__args [12] = new JniArgumentValue ((sport == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sport).Handle);
				// StartCreateInstance begins creating the Java object for this signature and
				// runtime type and returns its local reference. SetHandle then binds this peer to
				// that reference and takes it over, before FinishCreateInstance completes creation
				// with the same arguments. Both calls must use the same signature string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/EventType;Lcom/fenviren/velrevia/domain/entity/event/Video;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/util/Set;Lcom/fenviren/velrevia/domain/entity/event/PlayerPlaceholder;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/Sport;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/EventType;Lcom/fenviren/velrevia/domain/entity/event/Video;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/util/Set;Lcom/fenviren/velrevia/domain/entity/event/PlayerPlaceholder;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/event/Sport;)V", this, __args);
			} finally {
				// Runs whether creation succeeds or throws. Only the locals made above are
				// deleted, because the handles of existing peers belong to their own wrappers.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_challengers);
				JNIEnv.DeleteLocalRef (native_markers);
				JNIEnv.DeleteLocalRef (native_streams);
				JNIEnv.DeleteLocalRef (native_markerTypes);
				JNIEnv.DeleteLocalRef (native_dailymotionLiveId);
				JNIEnv.DeleteLocalRef (native_modules);
				JNIEnv.DeleteLocalRef (native_statsUrl);
				// KeepAlive keeps each managed argument reachable until this point, so its wrapper
				// cannot be collected and its Java handle released while the Java constructor may
				// still be reading it.
				GC.KeepAlive (type);
				GC.KeepAlive (video);
				GC.KeepAlive (challengers);
				GC.KeepAlive (markers);
				GC.KeepAlive (streams);
				GC.KeepAlive (markerTypes);
				GC.KeepAlive (modules);
				GC.KeepAlive (placeholder);
				GC.KeepAlive (sport);
			}
		}

		/// <summary>
		/// Each read calls the Java getter again and wraps the list it returns; nothing is cached
		/// on the managed side.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger> Challengers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerConfiguration']/method[@name='getChallengers' and count(parameter)=0]"
			[Register ("getChallengers", "()Ljava/util/List;", "")]
			get {
				const string __id = "getChallengers.()Ljava/util/List;";
				try {
					// A nonvirtual call to this class's getter, with no argument array because the
					// getter takes no parameters.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// FromJniHandle takes over the returned local reference, as TransferLocalRef
					// directs, so the caller never deletes it.
					return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Challenger>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returned as a managed string; GetString with TransferLocalRef takes over and releases
		/// the returned Java string's local reference.
		/// </summary>
		public unsafe string DailymotionLiveId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerConfiguration']/method[@name='getDailymotionLiveId' and count(parameter)=0]"
			[Register ("getDailymotionLiveId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDailymotionLiveId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as DailymotionLiveId: a nonvirtual call to the getter, then the Java string
		/// is converted to a managed string.
		/// </summary>
		public unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerConfiguration']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps the Java list from the getter as an IList of MarkerType peers; elements are
		/// converted inside that wrapper, not here.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType> MarkerTypes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerConfiguration']/method[@name='getMarkerTypes' and count(parameter)=0]"
			[Register ("getMarkerTypes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getMarkerTypes.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.MarkerType>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Like Challengers but for Marker elements, with the getter looked up by its own
		/// name-and-signature string.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> Markers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerConfiguration']/method[@name='getMarkers' and count(parameter)=0]"
			[Register ("getMarkers", "()Ljava/util/List;", "")]
			get {
				const string __id = "getMarkers.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns a collection that wraps the Java Set the getter gives back, the counterpart of
		/// the JavaSet conversion in the constructor.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> Modules {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerConfiguration']/method[@name='getModules' and count(parameter)=0]"
			[Register ("getModules", "()Ljava/util/Set;", "")]
			get {
				const string __id = "getModules.()Ljava/util/Set;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaSet<global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Every read is a fresh JNI call, so a caller that uses the name repeatedly can keep a
		/// local copy.
		/// </summary>
		public unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerConfiguration']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// GetObject wraps the returned object as a PlayerPlaceholder peer and takes over its local
		/// reference.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.PlayerPlaceholder Placeholder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerConfiguration']/method[@name='getPlaceholder' and count(parameter)=0]"
			[Register ("getPlaceholder", "()Lcom/fenviren/velrevia/domain/entity/event/PlayerPlaceholder;", "")]
			get {
				const string __id = "getPlaceholder.()Lcom/fenviren/velrevia/domain/entity/event/PlayerPlaceholder;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.PlayerPlaceholder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Wrapped as a Sport peer in the same way as Placeholder; the value is read from Java on
		/// each access.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Sport Sport {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerConfiguration']/method[@name='getSport' and count(parameter)=0]"
			[Register ("getSport", "()Lcom/fenviren/velrevia/domain/entity/event/Sport;", "")]
			get {
				const string __id = "getSport.()Lcom/fenviren/velrevia/domain/entity/event/Sport;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Sport> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returned as a plain managed string; nothing here checks or parses it as a URL.
		/// </summary>
		public unsafe string StatsUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerConfiguration']/method[@name='getStatsUrl' and count(parameter)=0]"
			[Register ("getStatsUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getStatsUrl.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps the Java list of Stream elements returned by the getter, with the same ownership
		/// transfer as the other list properties.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Stream> Streams {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerConfiguration']/method[@name='getStreams' and count(parameter)=0]"
			[Register ("getStreams", "()Ljava/util/List;", "")]
			get {
				const string __id = "getStreams.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Stream>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The EventType peer returned here is the kind of value that PlayerConfigurationKt.IsLive
		/// takes.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerConfiguration']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/fenviren/velrevia/domain/entity/event/EventType;", "")]
			get {
				const string __id = "getType.()Lcom/fenviren/velrevia/domain/entity/event/EventType;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// GetObject wraps the Java video object as a Video peer and takes over the returned local
		/// reference.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Video Video {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerConfiguration']/method[@name='getVideo' and count(parameter)=0]"
			[Register ("getVideo", "()Lcom/fenviren/velrevia/domain/entity/event/Video;", "")]
			get {
				const string __id = "getVideo.()Lcom/fenviren/velrevia/domain/entity/event/Video;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Video> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
