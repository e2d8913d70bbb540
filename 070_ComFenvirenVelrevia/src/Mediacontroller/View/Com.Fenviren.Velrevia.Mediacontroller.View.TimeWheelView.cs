/*
 * Exposes an Android custom view, which draws a wheel of angles with markers, periods and an
 * optional live badge, to C# by forwarding each constructor, property and method to the matching
 * Java member over JNI. Calls are looked up through one member table per Java class, keyed by
 * "name.signature" strings. Each Java listener interface comes in up to three C# forms: the
 * interface itself, an invoker that lets C# call a Java-side implementation, and an implementor
 * that turns Java callbacks into C# events. Adding a handler to an event creates an implementor
 * once and installs it through the matching listener property; the Java side then calls the
 * implementor, which raises the event with the view as sender. The Java object holds the view's
 * state, while the managed side keeps only weak references to implementors, cached callback
 * delegates and cached method IDs.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Mediacontroller.View {

	/// <summary>
	/// <para>A transparent {<see cref="global::Android.Views.View"/>} that shows the period of the event.
	///  The view has 2 main settings - { <see cref="global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.TotalAngle"/>} -
	/// defines the overall angle of the wheel <br></br>
	///  { <see cref="global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.ProgressAngle"/> } - defines section of the wheel that is highlighted.
	///  Every period has a start and an end and the angle that corresponds the section of the time wheel <br></br>
	///  In addition the view can contain a list of { <see cref="global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelMarker"/>} <br></br></para>
	/// </summary>
	/// <remarks>
	///  <para> A transparent {@link android.view.View} that shows the period of the event.
	///  The view has 2 main setting: {@link #totalAngle} - the overall angle of the wheel
	///  {@link #progressAngle} - the section of the wheel that is highlighted.
	///  Every period has a start and an end and the angle that corresponds the section of the time wheel
	///  In addition the view can contain a list of {@link TimeWheelMarker}<br></br></para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView", DoNotGenerateAcw=true)]
	public sealed class TimeWheelView : global::Android.Views.View {

		/// <summary>
		/// Member table for the Java class; every property, method and constructor below resolves
		/// its Java member through this object by name and JNI signature, so the class name string
		/// here must match the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView", typeof (TimeWheelView));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the member table on each access rather than
		/// stored in a field.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table, so that lookups made by the base peer code
		/// use this Java class and not the base View class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base peer machinery which Java class this binding stands for; it returns the
		/// same handle as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, taken from the member table so the two cannot
		/// disagree.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists, for example one returned from a getter; the
		/// transfer value decides whether the wrapper takes over the JNI reference it is handed.
		/// </summary>
		internal TimeWheelView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		///   This is a synthetic class representing the Kotlin 'Companion" object.
		/// </summary>
		[global::Android.Runtime.Register ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Member table for the companion class; it is separate from the outer one because each
			/// Java class needs its own lookups.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView$Companion", typeof (Companion));

			internal static IntPtr class_ref {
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
			/// Only way to get a Companion peer is from an existing Java handle; no constructor
			/// here creates one from C#.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/interface[@name='TimeWheelView.CutoffLabelBuilder']"
		[Register ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView$CutoffLabelBuilder", "", "Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView/ICutoffLabelBuilderInvoker")]
		public interface ICutoffLabelBuilder : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/interface[@name='TimeWheelView.CutoffLabelBuilder']/method[@name='build' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("build", "(III)Ljava/lang/String;", "GetBuild_IIIHandler:Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView/ICutoffLabelBuilderInvoker, VelreVia.Bindings")]
			string Build (int cutoffIndex, int startMinute, int endMinute);
		}

		/// <summary>
		/// Wraps a Java object that implements the label builder interface so C# code can call
		/// build on it; the runtime uses it when a Java builder comes back through
		/// CutoffLabelBuilder.
		/// </summary>
		[global::Android.Runtime.Register ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView$CutoffLabelBuilder", DoNotGenerateAcw=true)]
		internal class ICutoffLabelBuilderInvoker : global::Java.Lang.Object, ICutoffLabelBuilder {
			/// <summary>
			/// Keyed by the interface's Java name, so java_class_ref below is the interface class,
			/// not the class of any one instance.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView$CutoffLabelBuilder", typeof (ICutoffLabelBuilderInvoker));

			/// <summary>
			/// Global reference to the wrapped object's own runtime class, filled in by the
			/// constructor and released in Dispose; method IDs are resolved against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface class handle, used only by Validate to check that a handle really
			/// implements the interface.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer view, this returns the concrete class of the wrapped instance, so
			/// each invoker can report a different class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed peer for a Java handle, reusing an existing one where the
			/// runtime already has it; the runtime finds this method through the interface's
			/// Register attribute.
			/// </summary>
			public static ICutoffLabelBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICutoffLabelBuilder> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so a wrong handle throws before any
			/// peer state or global reference is created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The exception names the actual Java class of the handle, which tells a caller
				// what object was passed in the wrong place.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.velrevia.mediacontroller.view.TimeWheelView.CutoffLabelBuilder"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference before the base peer is disposed, so the
			/// reference does not outlive the object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing the field means a second Dispose call skips the delete instead of
				// freeing the same global reference twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate checks the handle first; then the body asks for the object's class, which
			/// JNI returns as a local reference valid only during the current native call.
			/// </summary>
			public ICutoffLabelBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoted to a global reference because class_ref must stay valid across later
				// calls on other frames; the local copy is deleted right after.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate the runtime registers as the native body of build when a C# class
			/// implements the interface; it is created once and shared by every instance.
			/// </summary>
			static Delegate cb_build_III;
#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this getter by the name given in the interface's Register
			/// attribute; renaming it without changing that string breaks registration.
			/// </summary>
			static Delegate GetBuild_IIIHandler ()
			{
				// Lazy creation; CreateDelegate wraps n_Build_III so exceptions thrown in managed
				// code are handled by the runtime instead of escaping into Java.
				if (cb_build_III == null)
					cb_build_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_Build_III);
				return cb_build_III;
			}

			/// <summary>
			/// Entry point when Java calls build on a C#-implemented builder: it finds the managed
			/// object for native__this, calls Build, and turns the result into a new Java string.
			/// </summary>
			static IntPtr n_Build_III (IntPtr jnienv, IntPtr native__this, int cutoffIndex, int startMinute, int endMinute)
			{
				// DoNotTransfer leaves the JNI reference owned by the caller, since Java still
				// holds the object after this call returns.
				global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.ICutoffLabelBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.ICutoffLabelBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString creates the Java string handed back as the return value of the Java
				// build call.
				return JNIEnv.NewString (__this.Build (cutoffIndex, startMinute, endMinute));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for build on this instance's class; zero means not yet looked up, and once
			/// set it is reused for every later call.
			/// </summary>
			IntPtr id_build_III;
			/// <summary>
			/// Calls a Java implementation from C#: the three ints go into a JValue array in
			/// parameter order and the returned Java string is converted to a managed string.
			/// </summary>
			public unsafe string Build (int cutoffIndex, int startMinute, int endMinute)
			{
				// Looked up against class_ref, the concrete class of the wrapped object, so the ID
				// matches the implementation that will run.
				if (id_build_III == IntPtr.Zero)
					id_build_III = JNIEnv.GetMethodID (class_ref, "build", "(III)Ljava/lang/String;");
				// Stack-allocated argument array with no managed heap allocation; it lives only
				// for this call, which is all JNI needs.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (cutoffIndex);
				__args [1] = new JValue (startMinute);
				__args [2] = new JValue (endMinute);
				// CallObjectMethod returns a local reference; TransferLocalRef lets GetString read
				// the text and release that reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_build_III, __args), JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/class[@name='TimeWheelView.DefaultCutoffLabelBuilder']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView$DefaultCutoffLabelBuilder", DoNotGenerateAcw=true)]
		public sealed class DefaultCutoffLabelBuilder : global::Java.Lang.Object, global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.ICutoffLabelBuilder {

			/// <summary>
			/// Member table for the default builder class, which is both a concrete Java class and
			/// an implementation of the builder interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView$DefaultCutoffLabelBuilder", typeof (DefaultCutoffLabelBuilder));

			internal static IntPtr class_ref {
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
			/// Wraps an existing Java default builder, for example one returned by the view's
			/// CutoffLabelBuilder getter.
			/// </summary>
			internal DefaultCutoffLabelBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/class[@name='TimeWheelView.DefaultCutoffLabelBuilder']/constructor[@name='TimeWheelView.DefaultCutoffLabelBuilder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe DefaultCutoffLabelBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When the peer already has a Java object, attached by the runtime before this
				// body runs, nothing more is created; otherwise a new Java instance is built
				// below.
				if (Handle != IntPtr.Zero)
					return;

				// Because the class is sealed, GetType() is always this class, so the Java object
				// created is always the bound default builder class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the new instance's local reference, so the peer holds the
				// Java object from here on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the allocated instance now that the
				// peer is bound to it.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/class[@name='TimeWheelView.DefaultCutoffLabelBuilder']/method[@name='build' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("build", "(III)Ljava/lang/String;", "")]
			public unsafe string Build (int cutoffIndex, int startMinute, int endMinute)
			{
				// Key into the member table: Java method name, a dot, then the JNI signature of
				// three ints returning a String.
				const string __id = "build.(III)Ljava/lang/String;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (cutoffIndex);
				__args [1] = new JniArgumentValue (startMinute);
				__args [2] = new JniArgumentValue (endMinute);
				// InvokeAbstractObjectMethod dispatches through the interface method, so the
				// default builder's own build code runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Converts the returned Java string and releases its local reference in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/interface[@name='TimeWheelView.OnLiveBadgeClickListener']"
		[Register ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnLiveBadgeClickListener", "", "Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView/IOnLiveBadgeClickListenerInvoker")]
		public interface IOnLiveBadgeClickListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/interface[@name='TimeWheelView.OnLiveBadgeClickListener']/method[@name='onLiveBadgeClicked' and count(parameter)=0]"
			[Register ("onLiveBadgeClicked", "()V", "GetOnLiveBadgeClickedHandler:Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView/IOnLiveBadgeClickListenerInvoker, VelreVia.Bindings")]
			void OnLiveBadgeClicked ();
		}

		/// <summary>
		/// Lets C# call onLiveBadgeClicked on a Java object implementing the live badge listener,
		/// such as one returned by the OnLiveBadgeClickListener getter.
		/// </summary>
		[global::Android.Runtime.Register ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnLiveBadgeClickListener", DoNotGenerateAcw=true)]
		internal class IOnLiveBadgeClickListenerInvoker : global::Java.Lang.Object, IOnLiveBadgeClickListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnLiveBadgeClickListener", typeof (IOnLiveBadgeClickListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's concrete class; set by the constructor and
			/// freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to turn a JNI handle into the managed listener interface.
			/// </summary>
			public static IOnLiveBadgeClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnLiveBadgeClickListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException when the handle's class does not implement the Java
			/// listener interface; it runs before the base constructor sees the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.velrevia.mediacontroller.view.TimeWheelView.OnLiveBadgeClickListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference and zeroes it so a repeated Dispose does nothing
			/// harmful.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Same three steps as the other invokers: validate, fetch the runtime class as a local
			/// reference, then keep only a global copy of it.
			/// </summary>
			public IOnLiveBadgeClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onLiveBadgeClicked;
#pragma warning disable 0169
			/// <summary>
			/// Builds the native callback once per process; the name must match the string in the
			/// interface's Register attribute.
			/// </summary>
			static Delegate GetOnLiveBadgeClickedHandler ()
			{
				if (cb_onLiveBadgeClicked == null)
					cb_onLiveBadgeClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLiveBadgeClicked);
				return cb_onLiveBadgeClicked;
			}

			/// <summary>
			/// Java-to-C# path for a C# listener: it resolves the managed object for native__this
			/// without taking the reference and calls its OnLiveBadgeClicked.
			/// </summary>
			static void n_OnLiveBadgeClicked (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnLiveBadgeClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnLiveBadgeClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnLiveBadgeClicked ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID; zero until the first call from C#.
			/// </summary>
			IntPtr id_onLiveBadgeClicked;
			public void OnLiveBadgeClicked ()
			{
				if (id_onLiveBadgeClicked == IntPtr.Zero)
					id_onLiveBadgeClicked = JNIEnv.GetMethodID (class_ref, "onLiveBadgeClicked", "()V");
				// Void call with no arguments, so no argument array is built here.
				JNIEnv.CallVoidMethod (Handle, id_onLiveBadgeClicked);
			}

		}

		/// <summary>
		/// Java-side class under the mono package whose callbacks run this managed object; it is
		/// what the LiveBadgeClick event installs as the view's listener.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/fenviren/velrevia/mediacontroller/view/TimeWheelView_OnLiveBadgeClickListenerImplementor")]
		internal sealed class IOnLiveBadgeClickListenerImplementor
			: global::Java.Lang.Object, IOnLiveBadgeClickListener {

			/// <summary>
			/// Object passed as sender to handlers; the view's factory method passes the view
			/// itself.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java counterpart in the base constructor argument, before the body runs,
			/// then finishes Java construction and stores the sender.
			/// </summary>
			public IOnLiveBadgeClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/fenviren/velrevia/mediacontroller/view/TimeWheelView_OnLiveBadgeClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Completes the Java no-argument constructor for the instance allocated by
				// StartCreateInstance.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate built up by the LiveBadgeClick event's add and remove accessors.
			/// </summary>
			public System.EventHandler Handler;
			/// <summary>
			/// Called from Java when the badge is clicked; it raises Handler with fresh empty
			/// EventArgs.
			/// </summary>
			public void OnLiveBadgeClicked ()
			{
				// Copying the delegate to a local first means a handler removed on another thread
				// between the null check and the call cannot cause a null call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new System.EventArgs ());
			}

			/// <summary>
			/// Tells the event helper that no handlers remain, which is when the Java listener is
			/// cleared from the view.
			/// </summary>
			internal static bool __IsEmpty (IOnLiveBadgeClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/interface[@name='TimeWheelView.OnMarkerClickListener']"
		[Register ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnMarkerClickListener", "", "Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView/IOnMarkerClickListenerInvoker")]
		public interface IOnMarkerClickListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/interface[@name='TimeWheelView.OnMarkerClickListener']/method[@name='onMarkerClicked' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.mediacontroller.view.TimeWheelMarker']]"
			[Register ("onMarkerClicked", "(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelMarker;)V", "GetOnMarkerClicked_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelMarker_Handler:Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView/IOnMarkerClickListenerInvoker, VelreVia.Bindings")]
			void OnMarkerClicked (global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelMarker marker);
		}

		/// <summary>
		/// Lets C# call onMarkerClicked on a Java implementation of the marker listener interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnMarkerClickListener", DoNotGenerateAcw=true)]
		internal class IOnMarkerClickListenerInvoker : global::Java.Lang.Object, IOnMarkerClickListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnMarkerClickListener", typeof (IOnMarkerClickListenerInvoker));

			/// <summary>
			/// Holds the concrete class of the wrapped listener as a global reference for method
			/// lookups; Dispose frees it.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Maps a JNI handle to the managed marker listener, creating an invoker when needed.
			/// </summary>
			public static IOnMarkerClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnMarkerClickListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose Java class does not implement the marker listener interface,
			/// naming the actual class in the message.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.velrevia.mediacontroller.view.TimeWheelView.OnMarkerClickListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference once; the zeroing guards against a second release.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle, then keeps a global reference to its class and drops the
			/// temporary local one.
			/// </summary>
			public IOnMarkerClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onMarkerClicked_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelMarker_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the native callback for onMarkerClicked; the name is
			/// referenced from the Register attribute on the interface method.
			/// </summary>
			static Delegate GetOnMarkerClicked_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelMarker_Handler ()
			{
				if (cb_onMarkerClicked_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelMarker_ == null)
					cb_onMarkerClicked_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelMarker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMarkerClicked_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelMarker_);
				return cb_onMarkerClicked_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelMarker_;
			}

			/// <summary>
			/// Java-to-C# path: it resolves both the listener and the marker peers without taking
			/// their references, then calls OnMarkerClicked.
			/// </summary>
			static void n_OnMarkerClicked_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelMarker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
			{
				global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnMarkerClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnMarkerClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Declared nullable: a Java null marker reaches the listener as null, so handlers
				// should check Marker before use.
				global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelMarker? marker = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelMarker> (native_marker, JniHandleOwnership.DoNotTransfer);
				__this.OnMarkerClicked (marker);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker after the first call.
			/// </summary>
			IntPtr id_onMarkerClicked_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelMarker_;
			/// <summary>
			/// Passes the marker's Java handle as the single argument; a null marker is sent as a
			/// zero handle, which Java sees as null.
			/// </summary>
			public unsafe void OnMarkerClicked (global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelMarker marker)
			{
				if (id_onMarkerClicked_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelMarker_ == IntPtr.Zero)
					id_onMarkerClicked_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelMarker_ = JNIEnv.GetMethodID (class_ref, "onMarkerClicked", "(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelMarker;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onMarkerClicked_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelMarker_, __args);
			}

		}

		/// <summary>
		/// Event data for MarkerClick that carries the clicked marker; the marker can be null when
		/// Java passed null.
		/// </summary>
		public class MarkerClickEventArgs : global::System.EventArgs {

			/// <summary>
			/// Stores the marker as given, with no checks or copying.
			/// </summary>
			public MarkerClickEventArgs (global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelMarker marker)
			{
				this.marker = marker;
			}

			/// <summary>
			/// Backing field for Marker; it is set only by the constructor, so the value cannot
			/// change after creation.
			/// </summary>
			global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelMarker marker;
			public global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelMarker Marker {
				get { return marker; }
			}
		}

		/// <summary>
		/// Java-side class under the mono package that forwards marker clicks to the MarkerClick
		/// event.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/fenviren/velrevia/mediacontroller/view/TimeWheelView_OnMarkerClickListenerImplementor")]
		internal sealed class IOnMarkerClickListenerImplementor
			: global::Java.Lang.Object, IOnMarkerClickListener {

			/// <summary>
			/// Sender for raised events; the view supplies itself when the implementor is created.
			/// </summary>
			object sender;

			/// <summary>
			/// The Java object is allocated inside the base constructor call and its Java
			/// constructor is finished in the body before sender is stored.
			/// </summary>
			public IOnMarkerClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/fenviren/velrevia/mediacontroller/view/TimeWheelView_OnMarkerClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Handlers added and removed through the MarkerClick event.
			/// </summary>
			public EventHandler<TimeWheelView.MarkerClickEventArgs> Handler;
			/// <summary>
			/// Raised from Java on each marker click; it wraps the marker in a new
			/// MarkerClickEventArgs per call.
			/// </summary>
			public void OnMarkerClicked (global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelMarker marker)
			{
				// Local copy keeps the null check and the call on the same delegate instance.
				var __h = Handler;
				if (__h != null)
					__h (sender, new TimeWheelView.MarkerClickEventArgs (marker));
			}

			/// <summary>
			/// True once the last MarkerClick handler is gone, which makes the event helper clear
			/// the view's marker listener.
			/// </summary>
			internal static bool __IsEmpty (IOnMarkerClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/interface[@name='TimeWheelView.OnSeekChangeListener']"
		[Register ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnSeekChangeListener", "", "Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView/IOnSeekChangeListenerInvoker")]
		public interface IOnSeekChangeListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/interface[@name='TimeWheelView.OnSeekChangeListener']/method[@name='onProgressChange' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.mediacontroller.view.TimeWheelView'] and parameter[2][@type='boolean']]"
			[Register ("onProgressChange", "(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView;Z)V", "GetOnProgressChange_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_ZHandler:Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView/IOnSeekChangeListenerInvoker, VelreVia.Bindings")]
			void OnProgressChange (global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView view, bool fromUser);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/interface[@name='TimeWheelView.OnSeekChangeListener']/method[@name='onStart' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.mediacontroller.view.TimeWheelView'] and parameter[2][@type='boolean']]"
			[Register ("onStart", "(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView;Z)V", "GetOnStart_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_ZHandler:Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView/IOnSeekChangeListenerInvoker, VelreVia.Bindings")]
			void OnStart (global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView view, bool fromUser);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/interface[@name='TimeWheelView.OnSeekChangeListener']/method[@name='onStop' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.mediacontroller.view.TimeWheelView'] and parameter[2][@type='boolean']]"
			[Register ("onStop", "(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView;Z)V", "GetOnStop_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_ZHandler:Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView/IOnSeekChangeListenerInvoker, VelreVia.Bindings")]
			void OnStop (global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView view, bool fromUser);
		}

		/// <summary>
		/// Lets C# call the three seek callbacks on a Java implementation of the seek listener
		/// interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnSeekChangeListener", DoNotGenerateAcw=true)]
		internal class IOnSeekChangeListenerInvoker : global::Java.Lang.Object, IOnSeekChangeListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnSeekChangeListener", typeof (IOnSeekChangeListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped listener's concrete class; all three method IDs
			/// below are resolved against it.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Converts a JNI handle into the managed seek listener interface for the runtime.
			/// </summary>
			public static IOnSeekChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnSeekChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Fails early with InvalidCastException if the object does not implement the Java seek
			/// listener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.velrevia.mediacontroller.view.TimeWheelView.OnSeekChangeListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference and zeroes the field before base disposal, which makes
			/// repeat calls harmless.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Keeps a global copy of the object's runtime class; the local reference from
			/// GetObjectClass is freed at once.
			/// </summary>
			public IOnSeekChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// One cached native callback per interface method; all three follow the same lazy
			/// pattern and are shared across instances.
			/// </summary>
			static Delegate cb_onProgressChange_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z;
#pragma warning disable 0169
			/// <summary>
			/// Referenced by name from the Register attribute on OnProgressChange; returns the
			/// cached delegate, creating it on first use.
			/// </summary>
			static Delegate GetOnProgressChange_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_ZHandler ()
			{
				if (cb_onProgressChange_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z == null)
					cb_onProgressChange_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnProgressChange_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z);
				return cb_onProgressChange_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z;
			}

			/// <summary>
			/// Java-to-C# path for progress changes: it resolves the listener and the view peers,
			/// then passes fromUser through unchanged.
			/// </summary>
			static void n_OnProgressChange_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_view, bool fromUser)
			{
				global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The trailing ! asserts the view is non-null; if Java ever passed null, view
				// would be null inside the handler anyway.
				global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView view = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView> (native_view, JniHandleOwnership.DoNotTransfer)!;
				__this.OnProgressChange (view, fromUser);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onProgressChange, looked up on first use.
			/// </summary>
			IntPtr id_onProgressChange_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z;
			/// <summary>
			/// Builds a two-slot argument array: the view handle, or zero for null, then the
			/// boolean flag.
			/// </summary>
			public unsafe void OnProgressChange (global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView view, bool fromUser)
			{
				if (id_onProgressChange_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z == IntPtr.Zero)
					id_onProgressChange_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z = JNIEnv.GetMethodID (class_ref, "onProgressChange", "(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView;Z)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JValue (fromUser);
				JNIEnv.CallVoidMethod (Handle, id_onProgressChange_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z, __args);
			}

			/// <summary>
			/// Cached native callback for onStart, created the first time the runtime asks for it.
			/// </summary>
			static Delegate cb_onStart_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z;
#pragma warning disable 0169
			/// <summary>
			/// Name must match the Register attribute on OnStart for registration to find it.
			/// </summary>
			static Delegate GetOnStart_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_ZHandler ()
			{
				if (cb_onStart_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z == null)
					cb_onStart_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnStart_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z);
				return cb_onStart_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z;
			}

			/// <summary>
			/// Same peer resolution as the progress callback, then calls OnStart with the view and
			/// flag.
			/// </summary>
			static void n_OnStart_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_view, bool fromUser)
			{
				global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView view = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView> (native_view, JniHandleOwnership.DoNotTransfer)!;
				__this.OnStart (view, fromUser);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onStart.
			/// </summary>
			IntPtr id_onStart_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z;
			/// <summary>
			/// Sends the view handle and the flag to the Java onStart of the wrapped listener.
			/// </summary>
			public unsafe void OnStart (global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView view, bool fromUser)
			{
				if (id_onStart_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z == IntPtr.Zero)
					id_onStart_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z = JNIEnv.GetMethodID (class_ref, "onStart", "(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView;Z)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JValue (fromUser);
				JNIEnv.CallVoidMethod (Handle, id_onStart_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z, __args);
			}

			/// <summary>
			/// Cached native callback for onStop.
			/// </summary>
			static Delegate cb_onStop_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z;
#pragma warning disable 0169
			/// <summary>
			/// Returns the onStop callback, creating it on first use; it is found through the
			/// Register attribute on OnStop.
			/// </summary>
			static Delegate GetOnStop_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_ZHandler ()
			{
				if (cb_onStop_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z == null)
					cb_onStop_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnStop_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z);
				return cb_onStop_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z;
			}

			/// <summary>
			/// Resolves the peers and forwards to OnStop; the view is asserted non-null like the
			/// other two callbacks.
			/// </summary>
			static void n_OnStop_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_view, bool fromUser)
			{
				global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView view = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView> (native_view, JniHandleOwnership.DoNotTransfer)!;
				__this.OnStop (view, fromUser);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onStop, zero until the first call.
			/// </summary>
			IntPtr id_onStop_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z;
			/// <summary>
			/// Same argument layout as OnStart and OnProgressChange: view handle first, flag
			/// second.
			/// </summary>
			public unsafe void OnStop (global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView view, bool fromUser)
			{
				if (id_onStop_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z == IntPtr.Zero)
					id_onStop_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z = JNIEnv.GetMethodID (class_ref, "onStop", "(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView;Z)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JValue (fromUser);
				JNIEnv.CallVoidMethod (Handle, id_onStop_Lcom_fenviren_velrevia_mediacontroller_view_TimeWheelView_Z, __args);
			}

		}

		/// <summary>
		///  SeekChanged listener.
		/// </summary>
		/// <remarks />
		public class ProgressChangeEventArgs : global::System.EventArgs {

			/// <summary>
			///  if <tt>true</tt>, the change has been triggered by the user interacting with the {<see cref="global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView" />}.
			///  If <tt>false</tt>, the change has been triggered by a {
			///         <see cref="global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.ProgressAngle" />
			///         .Setter}. </summary>
			/// <remarks>
			/// <para>true if the change was triggered by the user.
			///         If false, the change was triggered by a {@link TimeWheelView#setProgressAngle(float)}}. </para>
			/// </remarks>
			public ProgressChangeEventArgs (global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView view, bool fromUser)
			{
				// Both values are stored as passed and exposed read-only below.
				this.view = view;
				this.fromUser = fromUser;
			}

			/// <summary>
			/// The view whose progress changed; the implementor passes the view Java reported,
			/// which is normally the same object as the event sender.
			/// </summary>
			global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView view;
			public global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView View {
				get { return view; }
			}

			bool fromUser;
			/// <summary>
			///  if <tt>true</tt>, the change has been triggered by the user interacting with the {<see cref="global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView" />}.
			///  If <tt>false</tt>, the change has been triggered by a {
			///         <see cref="global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.ProgressAngle" />
			///         .Setter}. </summary>
			/// <remarks>
			/// <para>true if the change was triggered by the user.
			///         If false, the change was triggered by a {@link TimeWheelView#setProgressAngle(float)}}. </para>
			/// </remarks>
			public bool FromUser {
				get { return fromUser; }
			}
		}

		/// <summary>
		///  Start change listener.
		/// </summary>
		/// <remarks />
		public class StartEventArgs : global::System.EventArgs {

			/// <summary>
			///  if <tt>true</tt>, the change has been triggered by the user interacting with the {<see cref="global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView" />}.
			///  If <tt>false</tt>, the change has been triggered by a {
			///         <see cref="global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.ProgressAngle" />
			///         .Setter}. </summary>
			/// <remarks>
			/// <para>true if the change was triggered by the user.
			///         If false, the change was triggered by a {@link TimeWheelView#setProgressAngle(float)}}. </para>
			/// </remarks>
			public StartEventArgs (global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView view, bool fromUser)
			{
				this.view = view;
				this.fromUser = fromUser;
			}

			global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView view;
			public global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView View {
				get { return view; }
			}

			bool fromUser;
			/// <summary>
			///  if <tt>true</tt>, the change has been triggered by the user interacting with the {<see cref="global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView" />}.
			///  If <tt>false</tt>, the change has been triggered by a {
			///         <see cref="global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.ProgressAngle" />
			///         .Setter}. </summary>
			/// <remarks>
			/// <para>true if the change was triggered by the user.
			///         If false, the change was triggered by a {@link TimeWheelView#setProgressAngle(float)}}. </para>
			/// </remarks>
			public bool FromUser {
				get { return fromUser; }
			}
		}

		/// <summary>
		///  Stop change listener.
		/// </summary>
		/// <remarks />
		public class StopEventArgs : global::System.EventArgs {

			/// <summary>
			///  if <tt>true</tt>, the change has been triggered by the user interacting with the {<see cref="global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView" />}.
			///  If <tt>false</tt>, the change has been triggered by a {
			///         <see cref="global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.ProgressAngle" />
			///         .Setter}. </summary>
			/// <remarks>
			/// <para>true if the change was triggered by the user.
			///         If false, the change was triggered by a {@link TimeWheelView#setProgressAngle(float)}}. </para>
			/// </remarks>
			public StopEventArgs (global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView view, bool fromUser)
			{
				this.view = view;
				this.fromUser = fromUser;
			}

			global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView view;
			public global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView View {
				get { return view; }
			}

			bool fromUser;
			/// <summary>
			///  if <tt>true</tt>, the change has been triggered by the user interacting with the {<see cref="global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView" />}.
			///  If <tt>false</tt>, the change has been triggered by a {
			///         <see cref="global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.ProgressAngle" />
			///         .Setter}. </summary>
			/// <remarks>
			/// <para>true if the change was triggered by the user.
			///         If false, the change was triggered by a {@link TimeWheelView#setProgressAngle(float)}}. </para>
			/// </remarks>
			public bool FromUser {
				get { return fromUser; }
			}
		}

		/// <summary>
		/// One Java-side listener object that serves the ProgressChange, Start and Stop events,
		/// because the view has only one seek listener slot.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/fenviren/velrevia/mediacontroller/view/TimeWheelView_OnSeekChangeListenerImplementor")]
		internal sealed class IOnSeekChangeListenerImplementor
			: global::Java.Lang.Object, IOnSeekChangeListener {

			/// <summary>
			/// Sender for all three events; the view passes itself when creating this implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java counterpart through the base constructor argument, then completes
			/// it and stores the sender.
			/// </summary>
			public IOnSeekChangeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/fenviren/velrevia/mediacontroller/view/TimeWheelView_OnSeekChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Backing delegate for the ProgressChange event; it is independent of the Start and
			/// Stop handlers.
			/// </summary>
			public EventHandler<TimeWheelView.ProgressChangeEventArgs> OnProgressChangeHandler;
			/// <summary>
			/// Called from Java on each progress change; it wraps the view and flag in new
			/// ProgressChangeEventArgs.
			/// </summary>
			public void OnProgressChange (global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView view, bool fromUser)
			{
				// Reading the field once avoids calling a delegate that became null after the
				// check.
				var __h = OnProgressChangeHandler;
				if (__h != null)
					__h (sender, new TimeWheelView.ProgressChangeEventArgs (view, fromUser));
			}

			/// <summary>
			/// Backing delegate for the Start event; OnStart raises it with StartEventArgs.
			/// </summary>
			public EventHandler<TimeWheelView.StartEventArgs> OnStartHandler;
			public void OnStart (global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView view, bool fromUser)
			{
				var __h = OnStartHandler;
				if (__h != null)
					__h (sender, new TimeWheelView.StartEventArgs (view, fromUser));
			}

			/// <summary>
			/// Backing delegate for the Stop event; OnStop raises it with StopEventArgs.
			/// </summary>
			public EventHandler<TimeWheelView.StopEventArgs> OnStopHandler;
			public void OnStop (global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView view, bool fromUser)
			{
				var __h = OnStopHandler;
				if (__h != null)
					__h (sender, new TimeWheelView.StopEventArgs (view, fromUser));
			}

			/// <summary>
			/// All three handlers must be null: removing every ProgressChange handler while a Start
			/// handler remains keeps the Java listener installed.
			/// </summary>
			internal static bool __IsEmpty (IOnSeekChangeListenerImplementor value)
			{
				return value.OnProgressChangeHandler == null && value.OnStartHandler == null && value.OnStopHandler == null;
			}
		}

		/// <summary>
		/// Peer for a Java helper class with only peer plumbing shown; C# can obtain one only from
		/// an existing handle.
		/// </summary>
		[global::Android.Runtime.Register ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			/// <summary>
			/// Separate member table so lookups for this class do not mix with the outer view's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/mediacontroller/view/TimeWheelView$WhenMappings", typeof (WhenMappings));

			internal static IntPtr class_ref {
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
			/// Wraps an existing Java instance; no public constructor creates one.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Mirrors the Android View constructor that takes only a Context: it creates the Java view
		/// unless the runtime already attached one.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TimeWheelView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// A non-zero Handle means the Java view already exists and this body only completes
			// the managed side.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() is always TimeWheelView because the class is sealed, so the bound Java
				// class is instantiated.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The peer takes ownership of the new object's local reference before the Java
				// constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed context alive until the JNI call finishes, so its Java handle
				// is not released mid-call by garbage collection.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Inflation constructor with an AttributeSet; it follows the same create-if-needed steps
		/// as the one-argument form.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe TimeWheelView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Either argument may be null; each null becomes a zero handle.
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				// Both reference arguments are kept alive past the call; int arguments need no
				// such guard.
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Adds a default style attribute; the int is passed by value after the two handles.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe TimeWheelView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Four-argument form adding a default style resource; the argument order matches the JNI
		/// signature in __id.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe TimeWheelView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;II)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				__args [3] = new JniArgumentValue (defStyleRes);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Gets or sets the object that builds cut-off labels; the getter wraps whatever Java
		/// returns, using an invoker when it is not a C# object.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.ICutoffLabelBuilder CutoffLabelBuilder {
			[Register ("getCutoffLabelBuilder", "()Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView$CutoffLabelBuilder;", "")]
			get {
				const string __id = "getCutoffLabelBuilder.()Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView$CutoffLabelBuilder;";
				// Nonvirtual call runs the method as declared on this Java class.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.ICutoffLabelBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCutoffLabelBuilder", "(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView$CutoffLabelBuilder;)V", "")]
			set {
				const string __id = "setCutoffLabelBuilder.(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView$CutoffLabelBuilder;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null clears the builder on the Java side by sending a zero handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the managed builder alive until Java has received its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Boolean property forwarded straight to the Java getter and setter, with no caching on
		/// the C# side.
		/// </summary>
		public unsafe bool HasLiveBadge {
			[Register ("getHasLiveBadge", "()Z", "")]
			get {
				const string __id = "getHasLiveBadge.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setHasLiveBadge", "(Z)V", "")]
			set {
				const string __id = "setHasLiveBadge.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Read-only: C# can query the large marker icon size but not set it.
		/// </summary>
		public unsafe int MarkerIconLargeSize {
			[Register ("getMarkerIconLargeSize", "()I", "")]
			get {
				const string __id = "getMarkerIconLargeSize.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Float angle read and written through Java on every access.
		/// </summary>
		public unsafe float MarkerOffsetAngle {
			[Register ("getMarkerOffsetAngle", "()F", "")]
			get {
				const string __id = "getMarkerOffsetAngle.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[Register ("setMarkerOffsetAngle", "(F)V", "")]
			set {
				const string __id = "setMarkerOffsetAngle.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Marker list; the getter wraps the returned java.util.List and the setter converts the C#
		/// list into a Java list for the call.
		/// </summary>
		public unsafe IList<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelMarker> Markers {
			[Register ("getMarkers", "()Ljava/util/List;", "")]
			get {
				const string __id = "getMarkers.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle takes ownership of the returned local reference.
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelMarker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMarkers", "(Ljava/util/List;)V", "")]
			set {
				const string __id = "setMarkers.(Ljava/util/List;)V";
				// Converts the managed list into a Java list local reference before the call; the
				// finally block frees it whatever the call does.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelMarker>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference only drops this code's handle; the Java view
					// holds its own reference if it kept the list.
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java live badge listener; setting it replaces whatever the
		/// LiveBadgeClick event installed, since both use this one slot.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnLiveBadgeClickListener OnLiveBadgeClickListener {
			[Register ("getOnLiveBadgeClickListener", "()Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnLiveBadgeClickListener;", "")]
			get {
				const string __id = "getOnLiveBadgeClickListener.()Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnLiveBadgeClickListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnLiveBadgeClickListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOnLiveBadgeClickListener", "(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnLiveBadgeClickListener;)V", "")]
			set {
				const string __id = "setOnLiveBadgeClickListener.(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnLiveBadgeClickListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Marker listener slot shared with the MarkerClick event; assigning here directly bypasses
		/// the event's implementor.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnMarkerClickListener OnMarkerClickListener {
			[Register ("getOnMarkerClickListener", "()Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnMarkerClickListener;", "")]
			get {
				const string __id = "getOnMarkerClickListener.()Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnMarkerClickListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnMarkerClickListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOnMarkerClickListener", "(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnMarkerClickListener;)V", "")]
			set {
				const string __id = "setOnMarkerClickListener.(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnMarkerClickListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Single seek listener slot that ProgressChange, Start and Stop all install through;
		/// setting it directly replaces their shared implementor.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener OnSeekChangeListener {
			[Register ("getOnSeekChangeListener", "()Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnSeekChangeListener;", "")]
			get {
				const string __id = "getOnSeekChangeListener.()Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnSeekChangeListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOnSeekChangeListener", "(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnSeekChangeListener;)V", "")]
			set {
				const string __id = "setOnSeekChangeListener.(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelView$OnSeekChangeListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Period list handled the same way as Markers: wrapped on get, converted to a Java list on
		/// set.
		/// </summary>
		public unsafe IList<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelPeriod> Periods {
			[Register ("getPeriods", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPeriods.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelPeriod>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPeriods", "(Ljava/util/List;)V", "")]
			set {
				const string __id = "setPeriods.(Ljava/util/List;)V";
				// Local Java list built from the managed list; it is freed in the finally block
				// after Java has been called.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelPeriod>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Highlighted angle, forwarded to Java; the ProgressChangeEventArgs documentation above
		/// tells setter-driven changes from user-driven ones through FromUser.
		/// </summary>
		public unsafe float ProgressAngle {
			[Register ("getProgressAngle", "()F", "")]
			get {
				const string __id = "getProgressAngle.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[Register ("setProgressAngle", "(F)V", "")]
			set {
				const string __id = "setProgressAngle.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Read-only float from Java; C# has no setter for it.
		/// </summary>
		public unsafe float TimelineCutoffDistanceDegrees {
			[Register ("getTimelineCutoffDistanceDegrees", "()F", "")]
			get {
				const string __id = "getTimelineCutoffDistanceDegrees.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Float offset with both getter and setter forwarded to Java.
		/// </summary>
		public unsafe float TimelineCutoffOffset {
			[Register ("getTimelineCutoffOffset", "()F", "")]
			get {
				const string __id = "getTimelineCutoffOffset.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[Register ("setTimelineCutoffOffset", "(F)V", "")]
			set {
				const string __id = "setTimelineCutoffOffset.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Timeline info object; the setter reads value.Handle directly without casting, since the
		/// type is itself a Java peer class.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelTimelineInfoData TimelineInfoData {
			[Register ("getTimelineInfoData", "()Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelTimelineInfoData;", "")]
			get {
				const string __id = "getTimelineInfoData.()Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelTimelineInfoData;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelTimelineInfoData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTimelineInfoData", "(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelTimelineInfoData;)V", "")]
			set {
				const string __id = "setTimelineInfoData.(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelTimelineInfoData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a zero handle, clearing the data on the Java side.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Period data from the domain layer, passed through as a Java object handle.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods TimelinePeriods {
			[Register ("getTimelinePeriods", "()Lcom/fenviren/velrevia/domain/entity/event/Periods;", "")]
			get {
				const string __id = "getTimelinePeriods.()Lcom/fenviren/velrevia/domain/entity/event/Periods;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTimelinePeriods", "(Lcom/fenviren/velrevia/domain/entity/event/Periods;)V", "")]
			set {
				const string __id = "setTimelinePeriods.(Lcom/fenviren/velrevia/domain/entity/event/Periods;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Overall wheel angle, forwarded to Java on each get and set.
		/// </summary>
		public unsafe float TotalAngle {
			[Register ("getTotalAngle", "()F", "")]
			get {
				const string __id = "getTotalAngle.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[Register ("setTotalAngle", "(F)V", "")]
			set {
				const string __id = "setTotalAngle.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Timeline type stored on the Java view; null becomes a zero handle on set.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType WheelTimeline {
			[Register ("getWheelTimeline", "()Lcom/fenviren/velrevia/domain/entity/event/TimelineType;", "")]
			get {
				const string __id = "getWheelTimeline.()Lcom/fenviren/velrevia/domain/entity/event/TimelineType;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setWheelTimeline", "(Lcom/fenviren/velrevia/domain/entity/event/TimelineType;)V", "")]
			set {
				const string __id = "setWheelTimeline.(Lcom/fenviren/velrevia/domain/entity/event/TimelineType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Passes the target angle to Java's smoothScroll; no result comes back to C#.
		/// </summary>
		[Register ("smoothScroll", "(F)V", "")]
		public unsafe void SmoothScroll (float angle)
		{
			const string __id = "smoothScroll.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (angle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Weak reference to the live badge implementor; the add and remove accessors below use it
		/// to find and reuse the implementor installed in the Java listener slot.
		/// </summary>
		WeakReference? weak_implementor___SetOnLiveBadgeClickListener;

		/// <summary>
		/// Factory handed to the event helper; it binds the view as sender.
		/// </summary>
		IOnLiveBadgeClickListenerImplementor __CreateIOnLiveBadgeClickListenerImplementor ()
		{
			return new IOnLiveBadgeClickListenerImplementor (this);
		}

		/// <summary>
		///  Called when the live badge has been clicked.
		/// </summary>
		/// <remarks />
		public event EventHandler LiveBadgeClick {
			// The helper creates an implementor only when the weak reference has none, installs it
			// via the listener property, then adds the handler to it.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnLiveBadgeClickListener, IOnLiveBadgeClickListenerImplementor>(
						ref weak_implementor___SetOnLiveBadgeClickListener,
						__CreateIOnLiveBadgeClickListenerImplementor,
						__v => OnLiveBadgeClickListener = __v,
						__h => __h.Handler += value);
			}
			// Removes the handler; once __IsEmpty reports no handlers left, the helper sets the
			// Java listener to null and drops the implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnLiveBadgeClickListener, IOnLiveBadgeClickListenerImplementor>(
						ref weak_implementor___SetOnLiveBadgeClickListener,
						IOnLiveBadgeClickListenerImplementor.__IsEmpty,
						__v => OnLiveBadgeClickListener = null,
						__h => __h.Handler -= value);
			}
		}
		/// <summary>
		/// Weak reference to the marker implementor, used by MarkerClick's add and remove.
		/// </summary>
		WeakReference? weak_implementor___SetOnMarkerClickListener;

		IOnMarkerClickListenerImplementor __CreateIOnMarkerClickListenerImplementor ()
		{
			return new IOnMarkerClickListenerImplementor (this);
		}

		/// <summary>
		///  Called when marker is clicked.
		/// </summary>
		/// <remarks />
		public event EventHandler<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.MarkerClickEventArgs> MarkerClick {
			// First handler creates and installs the implementor; later handlers are appended to
			// the same implementor's Handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnMarkerClickListener, IOnMarkerClickListenerImplementor>(
						ref weak_implementor___SetOnMarkerClickListener,
						__CreateIOnMarkerClickListenerImplementor,
						__v => OnMarkerClickListener = __v,
						__h => __h.Handler += value);
			}
			// Clears the Java marker listener only after the last handler is removed.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnMarkerClickListener, IOnMarkerClickListenerImplementor>(
						ref weak_implementor___SetOnMarkerClickListener,
						IOnMarkerClickListenerImplementor.__IsEmpty,
						__v => OnMarkerClickListener = null,
						__h => __h.Handler -= value);
			}
		}
		/// <summary>
		/// Shared by ProgressChange, Start and Stop, so all three events feed one implementor and
		/// one Java listener.
		/// </summary>
		WeakReference? weak_implementor___SetOnSeekChangeListener;

		/// <summary>
		/// Factory for the shared seek implementor, with the view as sender.
		/// </summary>
		IOnSeekChangeListenerImplementor __CreateIOnSeekChangeListenerImplementor ()
		{
			return new IOnSeekChangeListenerImplementor (this);
		}

		/// <summary>
		///  Called when user changed seek progress on the time wheel.
		/// </summary>
		/// <remarks />
		public event EventHandler<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.ProgressChangeEventArgs> ProgressChange {
			// Whichever of the three seek events gets its first handler creates the implementor;
			// the others then reuse it through the shared weak reference.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener, IOnSeekChangeListenerImplementor>(
						ref weak_implementor___SetOnSeekChangeListener,
						__CreateIOnSeekChangeListenerImplementor,
						__v => OnSeekChangeListener = __v,
						__h => __h.OnProgressChangeHandler += value);
			}
			// The listener is set to null only when progress, start and stop handlers are all
			// gone, as checked by __IsEmpty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener, IOnSeekChangeListenerImplementor>(
						ref weak_implementor___SetOnSeekChangeListener,
						IOnSeekChangeListenerImplementor.__IsEmpty,
						__v => OnSeekChangeListener = null,
						__h => __h.OnProgressChangeHandler -= value);
			}
		}

		/// <summary>
		///  Called when user started scrolling on the time wheel.
		/// </summary>
		/// <remarks />
		public event EventHandler<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.StartEventArgs> Start {
			// Adds to OnStartHandler on the shared seek implementor, creating and installing it if
			// none exists yet.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener, IOnSeekChangeListenerImplementor>(
						ref weak_implementor___SetOnSeekChangeListener,
						__CreateIOnSeekChangeListenerImplementor,
						__v => OnSeekChangeListener = __v,
						__h => __h.OnStartHandler += value);
			}
			// Removing a Start handler keeps the Java listener while progress or stop handlers
			// remain.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener, IOnSeekChangeListenerImplementor>(
						ref weak_implementor___SetOnSeekChangeListener,
						IOnSeekChangeListenerImplementor.__IsEmpty,
						__v => OnSeekChangeListener = null,
						__h => __h.OnStartHandler -= value);
			}
		}

		/// <summary>
		///  Called when user finished scrolling on the time wheel.
		/// </summary>
		/// <remarks />
		public event EventHandler<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.StopEventArgs> Stop {
			// Adds to OnStopHandler on the shared implementor; the first seek handler of any kind
			// installs it.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener, IOnSeekChangeListenerImplementor>(
						ref weak_implementor___SetOnSeekChangeListener,
						__CreateIOnSeekChangeListenerImplementor,
						__v => OnSeekChangeListener = __v,
						__h => __h.OnStopHandler += value);
			}
			// Drops the Stop handler; the shared Java listener goes away only when all three seek
			// handler lists are empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelView.IOnSeekChangeListener, IOnSeekChangeListenerImplementor>(
						ref weak_implementor___SetOnSeekChangeListener,
						IOnSeekChangeListenerImplementor.__IsEmpty,
						__v => OnSeekChangeListener = null,
						__h => __h.OnStopHandler -= value);
			}
		}
	}
}
