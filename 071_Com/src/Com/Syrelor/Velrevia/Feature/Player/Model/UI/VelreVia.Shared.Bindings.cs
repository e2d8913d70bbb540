	#pragma warning disable 1591

	using System;
	using Android.Runtime;
	using Java.Interop;

	namespace Com.Syrelor.Velrevia.Feature.Player.Model.UI {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='RemotePlaybackPlaceholderUiState']"
		[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/RemotePlaybackPlaceholderUiState", DoNotGenerateAcw=true)]
		public sealed partial class RemotePlaybackPlaceholderUiState : global::Java.Lang.Object {
			/// <summary>
			/// Shared by every instance of this class and created once per type; the JNI name must
			/// match the Java class exactly, because the class lookup and every method-ID lookup
			/// below go through this table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/RemotePlaybackPlaceholderUiState", typeof (RemotePlaybackPlaceholderUiState));

			/// <summary>
			/// Hides the base member of the same name and hands out the JNI class reference that
			/// _members resolved, for code that needs the Java class itself rather than an
			/// instance.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the Java.Lang.Object base this type's table, so base operations resolve
			/// members against this Java class rather than java.lang.Object.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, tells the base class which Java class this binding
			/// stands for, taken from the same _members table so both stay consistent.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns the managed type registered in _members, which is
			/// typeof(RemotePlaybackPlaceholderUiState).
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when the runtime wraps an existing Java reference, for example one returned by
			/// GetObject; transfer says whether this wrapper takes over that reference or only
			/// borrows it.
			/// </summary>
			internal RemotePlaybackPlaceholderUiState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='RemotePlaybackPlaceholderUiState']/constructor[@name='RemotePlaybackPlaceholderUiState' and count(parameter)=2 and parameter[1][@type='com.syrelor.resources.entity.ui.Label'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;)V", "")]
			public unsafe RemotePlaybackPlaceholderUiState (global::Com.Syrelor.Resources.Entity.UI.Label text, string imageUrl) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor runs with IntPtr.Zero, so Handle is nonzero only if a Java
				// peer was already attached during construction; creating a second Java object
				// then would leave the first unused, hence the early return.
				if (Handle != IntPtr.Zero)
					return;

				// Builds a Java string as a JNI local reference; it must be deleted by hand, which
				// the finally block does.
				var native_imageUrl = global::Android.Runtime.JNIEnv.NewString (imageUrl);
				try {
					// Two slots in the same order as the signature "(Label;String)V": slot 0 is
					// the Label, slot 1 the string; swapping them would pass the wrong type to
					// Java.
					var __args = stackalloc JniArgumentValue [2];
					// A null text is passed as a null Java reference; otherwise only the raw
					// handle of the wrapper goes across, not a copy of the object.
					__args [0] = new JniArgumentValue ((text == null) ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
					__args [1] = new JniArgumentValue (native_imageUrl);
					// Allocates the Java object for the constructor matching this exact signature
					// string; a signature that names no Java constructor makes the lookup fail
					// here.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;)V", GetType (), __args);
					// Adopts the returned local reference before the Java constructor runs, so
					// that `this` already has a valid Handle when FinishCreateInstance passes it
					// to Java.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the new object with the same argument array,
					// completing the two-step create that StartCreateInstance began.
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;)V", this, __args);
				} finally {
					// Runs even when construction throws, so the temporary string reference is
					// always released; the Java object holds its own reference to anything it
					// keeps.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_imageUrl);

					// Only text's raw handle went into the argument array, so without this the GC
					// could collect the wrapper and release its Java reference before the call has
					// finished.
					global::System.GC.KeepAlive (text);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='RemotePlaybackPlaceholderUiState']/method[@name='getImageUrl' and count(parameter)=0]"
			public unsafe string ImageUrl {
				[Register ("getImageUrl", "()Ljava/lang/String;", "")]
				get {
					// Calls getImageUrl on this exact class, then GetString turns the Java string
					// into a managed string and frees the local reference; the trailing ! only
					// silences nullable warnings and does no null check.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getImageUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='RemotePlaybackPlaceholderUiState']/method[@name='getText' and count(parameter)=0]"
			public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Text {
				[Register ("getText", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
				get {
					// Calls getText non-virtually; GetObject wraps the returned reference as a
					// Label and takes ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getText.()Lcom/syrelor/resources/entity/ui/Label;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='RemotePlaybackPlaceholderUiState']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component1 ()
			{
				// Kotlin destructuring accessor; by Kotlin's convention component1 returns the
				// first constructor property, so this yields the same value as Text.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Lcom/syrelor/resources/entity/ui/Label;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='RemotePlaybackPlaceholderUiState']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()Ljava/lang/String;", "")]
			public unsafe string Component2 ()
			{
				// Second destructuring accessor, matching the second constructor parameter, so it
				// yields the same value as ImageUrl.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='RemotePlaybackPlaceholderUiState']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.syrelor.resources.entity.ui.Label'] and parameter[2][@type='java.lang.String']]"
			[Register ("copy", "(Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;)Lcom/syrelor/velrevia/feature/player/model/ui/RemotePlaybackPlaceholderUiState;", "")]
			public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.RemotePlaybackPlaceholderUiState Copy (global::Com.Syrelor.Resources.Entity.UI.Label text, string imageUrl)
			{
				// Both values are required: to change only the URL, pass the current label back,
				// for example Copy(state.Text, newUrl).
				var native_imageUrl = global::Android.Runtime.JNIEnv.NewString (imageUrl);
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((text == null) ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
					__args [1] = new JniArgumentValue (native_imageUrl);
					// The call runs on this instance and returns a separate Java object; this
					// wrapper's own values are not changed by it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;)Lcom/syrelor/velrevia/feature/player/model/ui/RemotePlaybackPlaceholderUiState;", this, __args);
					// Wraps the returned local reference as a new managed peer of the same type
					// and takes ownership of that reference.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.RemotePlaybackPlaceholderUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Releases the temporary Java string on every path, including when copy
					// throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_imageUrl);

					// Keeps the text wrapper reachable until Java has finished using its handle.
					global::System.GC.KeepAlive (text);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekableControlProgressLabels']"
		[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/SeekableControlProgressLabels", DoNotGenerateAcw=true)]
		public sealed partial class SeekableControlProgressLabels : global::Java.Lang.Object {
			/// <summary>
			/// Static table for SeekableControlProgressLabels, shared by all its instances and used
			/// for every member call below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/SeekableControlProgressLabels", typeof (SeekableControlProgressLabels));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Entry point for wrapping Java references of this type that arrive from other calls.
			/// </summary>
			internal SeekableControlProgressLabels (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekableControlProgressLabels']/constructor[@name='SeekableControlProgressLabels' and count(parameter)=3 and parameter[1][@type='com.syrelor.resources.entity.ui.Label'] and parameter[2][@type='com.syrelor.resources.entity.ui.Label'] and parameter[3][@type='kotlin.jvm.functions.Function0']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lkotlin/jvm/functions/Function0;)V", "")]
			public unsafe SeekableControlProgressLabels (global::Com.Syrelor.Resources.Entity.UI.Label progress, global::Com.Syrelor.Resources.Entity.UI.Label duration, global::Kotlin.Jvm.Functions.IFunction0 _durationClick) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same rule as above: skip creation when a peer was already attached.
				if (Handle != IntPtr.Zero)
					return;

				// All three arguments are existing Java objects, so no temporary reference has to
				// be released; the finally block only keeps the wrappers alive.
				try {
					var __args = stackalloc JniArgumentValue [3];
					// Slot order follows the signature: progress label, duration label, then the
					// callback.
					__args [0] = new JniArgumentValue ((progress == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progress).Handle);
					__args [1] = new JniArgumentValue ((duration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) duration).Handle);
					// The callback goes to Java as a kotlin.jvm.functions.Function0; the cast to
					// Java.Lang.Object throws InvalidCastException if the IFunction0
					// implementation does not derive from Java.Lang.Object.
					__args [2] = new JniArgumentValue ((_durationClick == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _durationClick).Handle);
					// Starts the three-argument constructor, identified only by its signature
					// string.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lkotlin/jvm/functions/Function0;)V", GetType (), __args);
					// Handle must be set before the Java constructor runs, as in the placeholder
					// class.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction on Java's side with the same three arguments.
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lkotlin/jvm/functions/Function0;)V", this, __args);
				} finally {
					// Each of the three wrappers stays reachable until the Java constructor has
					// returned, since only their raw handles were passed.
					global::System.GC.KeepAlive (progress);
					global::System.GC.KeepAlive (duration);
					global::System.GC.KeepAlive (_durationClick);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekableControlProgressLabels']/method[@name='getDuration' and count(parameter)=0]"
			public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Duration {
				[Register ("getDuration", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
				get {
					// Reads getDuration on this exact class and wraps the Label result.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDuration.()Lcom/syrelor/resources/entity/ui/Label;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekableControlProgressLabels']/method[@name='getProgress' and count(parameter)=0]"
			public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Progress {
				[Register ("getProgress", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
				get {
					// Reads getProgress and wraps the Label result; this is a Label, unlike the
					// double Progress of SeekbarProgressUiState.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProgress.()Lcom/syrelor/resources/entity/ui/Label;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekableControlProgressLabels']/method[@name='durationClick' and count(parameter)=0]"
			[Register ("durationClick", "()V", "")]
			public unsafe void DurationClick ()
			{
				// Calls the Java method durationClick with no arguments and nothing returned;
				// anything it does happens on the Java side.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("durationClick.()V", this, null);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarProgressUiState']"
		[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/SeekbarProgressUiState", DoNotGenerateAcw=true)]
		public sealed partial class SeekbarProgressUiState : global::Java.Lang.Object {
			/// <summary>
			/// Static table for SeekbarProgressUiState, shared by all its instances.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/SeekbarProgressUiState", typeof (SeekbarProgressUiState));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapping constructor for Java references of this type.
			/// </summary>
			internal SeekbarProgressUiState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarProgressUiState']/constructor[@name='SeekbarProgressUiState' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
			[global::Android.Runtime.Register (".ctor", "(DD)V", "")]
			public unsafe SeekbarProgressUiState (double progress, double buffered) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skip creation if a peer is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// Both values are primitive doubles passed by value, so there are no references to
				// release and no try/finally is needed.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (progress);
				__args [1] = new JniArgumentValue (buffered);
				// "(DD)V" is JNI for two doubles and a void return; for example, new
				// SeekbarProgressUiState(0.25, 0.6) passes 0.25 as progress and 0.6 as buffered.
				var __r = _members.InstanceMethods.StartCreateInstance ("(DD)V", GetType (), __args);
				// Adopts the new object's local reference before its Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the two doubles.
				_members.InstanceMethods.FinishCreateInstance ("(DD)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarProgressUiState']/method[@name='getBuffered' and count(parameter)=0]"
			public unsafe double Buffered {
				[Register ("getBuffered", "()D", "")]
				get {
					// Reads getBuffered; with the values above this returns 0.6.
					return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getBuffered.()D", this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarProgressUiState']/method[@name='getProgress' and count(parameter)=0]"
			public unsafe double Progress {
				[Register ("getProgress", "()D", "")]
				get {
					// Reads getProgress; with the values above this returns 0.25.
					return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getProgress.()D", this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarProgressUiState']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()D", "")]
			public unsafe double Component1 ()
			{
				// Follows the constructor order, so it matches Progress: 0.25 in the example.
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("component1.()D", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarProgressUiState']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()D", "")]
			public unsafe double Component2 ()
			{
				// Second constructor value, matching Buffered: 0.6 in the example.
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("component2.()D", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarProgressUiState']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
			[Register ("copy", "(DD)Lcom/syrelor/velrevia/feature/player/model/ui/SeekbarProgressUiState;", "")]
			public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.SeekbarProgressUiState Copy (double progress, double buffered)
			{
				// Under Kotlin data-class copy, Copy(0.5, state.Buffered) on the example gives a
				// new object with progress 0.5 and buffered 0.6, while this one keeps 0.25.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (progress);
				__args [1] = new JniArgumentValue (buffered);
				// Calls copy with the two doubles and wraps the returned object, taking ownership
				// of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.SeekbarProgressUiState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(DD)Lcom/syrelor/velrevia/feature/player/model/ui/SeekbarProgressUiState;", this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarUiState']"
		[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/player/model/ui/SeekbarUiState", DoNotGenerateAcw=true)]
		public sealed partial class SeekbarUiState : global::Java.Lang.Object {
			/// <summary>
			/// Static table for SeekbarUiState, used by all the getters, destructuring accessors
			/// and event methods below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/SeekbarUiState", typeof (SeekbarUiState));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor here wraps an existing Java reference, so instances reach
			/// managed code from Java rather than from a public C# constructor.
			/// </summary>
			internal SeekbarUiState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarUiState']/method[@name='getBackgroundColor' and count(parameter)=0]"
			public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM BackgroundColor {
				[Register ("getBackgroundColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
				get {
					// Reads getBackgroundColor and wraps the ColorKMM result.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBackgroundColor.()Lcom/syrelor/resources/entity/ColorKMM;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarUiState']/method[@name='getBufferColor' and count(parameter)=0]"
			public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM BufferColor {
				[Register ("getBufferColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
				get {
					// Reads getBufferColor and wraps the ColorKMM result.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBufferColor.()Lcom/syrelor/resources/entity/ColorKMM;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarUiState']/method[@name='getProgressColor' and count(parameter)=0]"
			public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM ProgressColor {
				[Register ("getProgressColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
				get {
					// Reads getProgressColor and wraps the ColorKMM result.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProgressColor.()Lcom/syrelor/resources/entity/ColorKMM;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarUiState']/method[@name='getThumbColor' and count(parameter)=0]"
			public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM ThumbColor {
				[Register ("getThumbColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
				get {
					// Reads getThumbColor and wraps the ColorKMM result.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getThumbColor.()Lcom/syrelor/resources/entity/ColorKMM;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarUiState']/method[@name='getTimeDivider' and count(parameter)=0]"
			public unsafe global::Com.Syrelor.Resources.Entity.UI.Label TimeDivider {
				[Register ("getTimeDivider", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
				get {
					// Reads getTimeDivider and wraps the Label result.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTimeDivider.()Lcom/syrelor/resources/entity/ui/Label;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarUiState']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Component1 ()
			{
				// Copy's parameter order is progressColor, bufferColor, backgroundColor,
				// thumbColor, timeDivider, and Kotlin's componentN follow that order, so this one
				// matches ProgressColor.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Lcom/syrelor/resources/entity/ColorKMM;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarUiState']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Component2 ()
			{
				// Second property in that order, matching BufferColor.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Lcom/syrelor/resources/entity/ColorKMM;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarUiState']/method[@name='component3' and count(parameter)=0]"
			[Register ("component3", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Component3 ()
			{
				// Third property, matching BackgroundColor.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Lcom/syrelor/resources/entity/ColorKMM;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarUiState']/method[@name='component4' and count(parameter)=0]"
			[Register ("component4", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Component4 ()
			{
				// Fourth property, matching ThumbColor.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Lcom/syrelor/resources/entity/ColorKMM;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarUiState']/method[@name='component5' and count(parameter)=0]"
			[Register ("component5", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component5 ()
			{
				// Fifth property, a Label rather than a colour, matching TimeDivider.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Lcom/syrelor/resources/entity/ui/Label;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarUiState']/method[@name='copy' and count(parameter)=6 and parameter[1][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[2][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[3][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[4][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[5][@type='com.syrelor.resources.entity.ui.Label'] and parameter[6][@type='kotlin.jvm.functions.Function1']]"
			[Register ("copy", "(Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ui/Label;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/player/model/ui/SeekbarUiState;", "")]
			public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.SeekbarUiState Copy (global::Com.Syrelor.Resources.Entity.ColorKMM progressColor, global::Com.Syrelor.Resources.Entity.ColorKMM bufferColor, global::Com.Syrelor.Resources.Entity.ColorKMM backgroundColor, global::Com.Syrelor.Resources.Entity.ColorKMM thumbColor, global::Com.Syrelor.Resources.Entity.UI.Label timeDivider, global::Kotlin.Jvm.Functions.IFunction1 _seekEvent)
			{
				// The six arguments are existing wrappers, so the finally block only keeps them
				// alive and releases nothing.
				try {
					// Slot order must follow the JNI signature: four ColorKMM, one Label, one
					// Function1; the four colours share a type, so swapping two of them goes
					// through unnoticed.
					var __args = stackalloc JniArgumentValue [6];
					__args [0] = new JniArgumentValue ((progressColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progressColor).Handle);
					__args [1] = new JniArgumentValue ((bufferColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bufferColor).Handle);
					__args [2] = new JniArgumentValue ((backgroundColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundColor).Handle);
					__args [3] = new JniArgumentValue ((thumbColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thumbColor).Handle);
					__args [4] = new JniArgumentValue ((timeDivider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeDivider).Handle);
					// The seek callback goes to Java as kotlin.jvm.functions.Function1; as with
					// Function0, the cast throws if the IFunction1 implementation is not a
					// Java.Lang.Object.
					__args [5] = new JniArgumentValue ((_seekEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _seekEvent).Handle);
					// Calls copy on this instance with all six values.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ui/Label;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/player/model/ui/SeekbarUiState;", this, __args);
					// Wraps the returned SeekbarUiState and takes ownership of its local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.SeekbarUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Every one of the six wrappers stays reachable until copy has returned, even
					// when it throws.
					global::System.GC.KeepAlive (progressColor);
					global::System.GC.KeepAlive (bufferColor);
					global::System.GC.KeepAlive (backgroundColor);
					global::System.GC.KeepAlive (thumbColor);
					global::System.GC.KeepAlive (timeDivider);
					global::System.GC.KeepAlive (_seekEvent);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarUiState']/method[@name='seekProgressChanged' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("seekProgressChanged", "(D)V", "")]
			public unsafe void SeekProgressChanged (double progress)
			{
				// One double slot for "(D)V"; the value goes to Java unchanged.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (progress);
				// Forwards to the Java method seekProgressChanged on this object; nothing is
				// returned.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("seekProgressChanged.(D)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarUiState']/method[@name='startTracking' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("startTracking", "(D)V", "")]
			public unsafe void StartTracking (double progress)
			{
				// Same single-double pattern as SeekProgressChanged.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (progress);
				// Forwards to the Java method startTracking with the given progress.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("startTracking.(D)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.player.model.ui']/class[@name='SeekbarUiState']/method[@name='stopTracking' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("stopTracking", "(D)V", "")]
			public unsafe void StopTracking (double progress)
			{
				// Same single-double pattern as the two methods above.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (progress);
				// Forwards to the Java method stopTracking with the given progress.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("stopTracking.(D)V", this, __args);
			}

		}
	}

	#pragma warning restore 1591
