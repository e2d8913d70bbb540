/*
 * Wraps Java/Kotlin classes as C# peers so managed code can read their values and call their
 * methods through JNI. Each type keeps a static JniPeerMembers table (_members) keyed by its JNI
 * class name. Each member looks up a Java method by a "name.signature" id and calls it
 * nonvirtually on the wrapped object. Returned local references go to GetObject,
 * JavaList.FromJniHandle or JNIEnv.GetString with TransferLocalRef, so the wrapper takes over that
 * reference. String and list arguments become local references that finally blocks delete, and
 * other managed arguments are held with GC.KeepAlive until the Java call returns.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Period {
/// <summary>
/// Register binds this class to the named Java class; DoNotGenerateAcw=true stops an Android
/// callable wrapper from being produced, because the Java class already exists on the Java side.
/// </summary>
[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/period/PeriodSelectorUiState", DoNotGenerateAcw=true)]
public sealed class PeriodSelectorUiState : global::Java.Lang.Object {
/// <summary>
/// The JNI class handle taken from _members; `new` hides the base class_ref so code in this class
/// resolves against this Java class and not java.lang.Object.
/// </summary>
internal static new global::System.IntPtr class_ref {
get {
return _members.JniPeerType.PeerReference.Handle;
}
}
/// <summary>
/// Returning this type's own _members makes base Java.Lang.Object lookups use this class's method
/// table; returning the base table would resolve ids against the wrong Java class.
/// </summary>
[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public override global::Java.Interop.JniPeerMembers JniPeerMembers {
get {
return _members;
}
}
/// <summary>
/// Reports to the binding runtime the Java class handle this peer corresponds to, taken from the
/// same _members table as class_ref.
/// </summary>
[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
protected override global::System.IntPtr ThresholdClass {
get {
return _members.JniPeerType.PeerReference.Handle;
}
}
/// <summary>
/// The managed type recorded in _members, which is PeriodSelectorUiState itself, is reported to the
/// binding runtime as the threshold type.
/// </summary>
[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
protected override global::System.Type ThresholdType {
get {
return _members.ManagedPeerType;
}
}

/// <summary>
/// Wraps an existing Java reference; transfer says whether the peer takes ownership of it. It is
/// internal, so C# callers obtain instances only from the Java accessors below, such as Copy.
/// </summary>
internal PeriodSelectorUiState (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {
}

/// <summary>
/// Shared method table for every call in this class. The JNI name must match the Java class
/// exactly, or each method lookup by id fails at call time.
/// </summary>
static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/period/PeriodSelectorUiState", typeof (global::Com.Syrelor.Velrevia.Feature.Period.PeriodSelectorUiState));



/// <summary>
/// Calls the Java close() method on the wrapped object with no arguments and no result; the call is
/// nonvirtual, so it targets this Java class's own implementation.
/// </summary>
[global::Android.Runtime.Register ("close", "()V", "")]
public unsafe void Close ()
{
try {

 _members.InstanceMethods.InvokeNonvirtualVoidMethod ("close.()V", this, null);
} finally {
}
}

/// <summary>
/// First component, the java.util.List also returned by Periods. The component order (List,
/// ImageKMM, Label, ColorKMM, PageIndicatorKMM) matches the first five parameter types of Copy.
/// </summary>
[global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Period.PeriodUiState> Component1 ()
{
try {

 // FromJniHandle presents the returned Java list as IList<PeriodUiState>, and TransferLocalRef
 // hands the local reference to that wrapper.
 return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Period.PeriodUiState>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
} finally {
}
}

/// <summary>
/// Second component, an ImageKMM, the same type Copy takes as closeIcon and CloseIcon returns;
/// GetObject reuses an existing peer for the handle or makes a new one.
/// </summary>
[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM Component2 ()
{
try {

 return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Lcom/syrelor/resources/entity/ImageKMM;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
} finally {
}
}

/// <summary>
/// Third component, a Label, the same type as the title argument of Copy and the Title property.
/// </summary>
[global::Android.Runtime.Register ("component3", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component3 ()
{
try {

 return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Lcom/syrelor/resources/entity/ui/Label;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
} finally {
}
}

/// <summary>
/// Fourth component, a ColorKMM, the same type as the background argument of Copy and the
/// Background property.
/// </summary>
[global::Android.Runtime.Register ("component4", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Component4 ()
{
try {

 return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Lcom/syrelor/resources/entity/ColorKMM;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
} finally {
}
}

/// <summary>
/// Fifth component, a PageIndicatorKMM, the same type as pageIndicator in Copy and the
/// PageIndicator property.
/// </summary>
[global::Android.Runtime.Register ("component5", "()Lcom/syrelor/velrevia/kmm/ui/PageIndicatorKMM;", "")]
public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.PageIndicatorKMM Component5 ()
{
try {

 return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.PageIndicatorKMM> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Lcom/syrelor/velrevia/kmm/ui/PageIndicatorKMM;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
} finally {
}
}

/// <summary>
/// Asks Java for a new PeriodSelectorUiState built from the six arguments. The sixth, a Function0
/// passed as _close, has no matching componentN or getter here, so it can be supplied but not read
/// back from C#.
/// </summary>
[global::Android.Runtime.Register ("copy", "(Ljava/util/List;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/velrevia/kmm/ui/PageIndicatorKMM;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/period/PeriodSelectorUiState;", "")]
public unsafe global::Com.Syrelor.Velrevia.Feature.Period.PeriodSelectorUiState Copy (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Period.PeriodUiState>? periods, global::Com.Syrelor.Resources.Entity.ImageKMM? closeIcon, global::Com.Syrelor.Resources.Entity.UI.Label? title, global::Com.Syrelor.Resources.Entity.ColorKMM? background, global::Com.Syrelor.Velrevia.Kmm.UI.PageIndicatorKMM? pageIndicator, global::Kotlin.Jvm.Functions.IFunction0? _close)
{
// The managed list becomes a local JNI reference before the try block, so the finally block can
// always delete it, even when the call throws.
IntPtr native_periods = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Period.PeriodUiState>.ToLocalJniHandle (periods);
// The id is the method name, a dot, and the full JNI signature; the signature picks the overload
// and must match the Java declaration character for character.
const string __id = "copy.(Ljava/util/List;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/velrevia/kmm/ui/PageIndicatorKMM;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/period/PeriodSelectorUiState;";
try {
	// Six stack slots, one per Java parameter, filled in signature order; a slot out of order
	// would pass a value of the wrong type to Java.
	JniArgumentValue* __args = stackalloc JniArgumentValue [6];
	__args [0] = new JniArgumentValue (native_periods);
	// A null managed argument is sent as IntPtr.Zero, which Java receives as null; otherwise the
	// wrapper's existing handle is passed without making a new reference.
	__args [1] = new JniArgumentValue (closeIcon == null ? IntPtr.Zero : ((global::Java.Lang.Object) closeIcon).Handle);
	__args [2] = new JniArgumentValue (title == null ? IntPtr.Zero : ((global::Java.Lang.Object) title).Handle);
	__args [3] = new JniArgumentValue (background == null ? IntPtr.Zero : ((global::Java.Lang.Object) background).Handle);
	__args [4] = new JniArgumentValue (pageIndicator == null ? IntPtr.Zero : ((global::Java.Lang.Object) pageIndicator).Handle);
	__args [5] = new JniArgumentValue (_close == null ? IntPtr.Zero : ((global::Java.Lang.Object) _close).Handle);
	// Returns a local reference to the Java object that copy produced.
	var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
	// TransferLocalRef makes the returned peer own the local reference from __rm.
	return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Period.PeriodSelectorUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
} finally {
	// Only native_periods was created here, so only it is deleted; the other handles belong to
	// their wrappers. Undeleted local references would pile up in the thread's limited local
	// reference table.
	global::Android.Runtime.JNIEnv.DeleteLocalRef (native_periods);
	// Each KeepAlive keeps a managed wrapper reachable until the Java call has returned, so the
	// collector cannot finalize it and release its handle while Java still reads that argument.
	GC.KeepAlive (periods);
	GC.KeepAlive (closeIcon);
	GC.KeepAlive (title);
	GC.KeepAlive (background);
	GC.KeepAlive (pageIndicator);
	GC.KeepAlive (_close);
}
}

/// <summary>
/// Read-only; each read calls getBackground across JNI, so callers that need the value repeatedly
/// can hold the result. Here the type is ColorKMM, unlike PeriodUiState.Background, which returns
/// BackgroundKMM.
/// </summary>
public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Background {
	[global::Android.Runtime.Register ("getBackground", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
	get {
		const string __id = "getBackground.()Lcom/syrelor/resources/entity/ColorKMM;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}
}

/// <summary>
/// Each read calls getCloseIcon and wraps the returned ImageKMM reference.
/// </summary>
public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM CloseIcon {
	[global::Android.Runtime.Register ("getCloseIcon", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
	get {
		const string __id = "getCloseIcon.()Lcom/syrelor/resources/entity/ImageKMM;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}
}

/// <summary>
/// Each read calls getPageIndicator and wraps the returned PageIndicatorKMM reference.
/// </summary>
public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.PageIndicatorKMM PageIndicator {
	[global::Android.Runtime.Register ("getPageIndicator", "()Lcom/syrelor/velrevia/kmm/ui/PageIndicatorKMM;", "")]
	get {
		const string __id = "getPageIndicator.()Lcom/syrelor/velrevia/kmm/ui/PageIndicatorKMM;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.PageIndicatorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}
}

/// <summary>
/// Each read calls getPeriods and wraps the Java list as IList&lt;PeriodUiState&gt;, as Component1
/// does.
/// </summary>
public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Period.PeriodUiState> Periods {
	[global::Android.Runtime.Register ("getPeriods", "()Ljava/util/List;", "")]
	get {
		const string __id = "getPeriods.()Ljava/util/List;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Period.PeriodUiState>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}
}

/// <summary>
/// Each read calls getTitle and wraps the returned Label reference.
/// </summary>
public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Title {
	[global::Android.Runtime.Register ("getTitle", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
	get {
		const string __id = "getTitle.()Lcom/syrelor/resources/entity/ui/Label;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}
}
}
/// <summary>
/// Abstract peer for the Java event class whose nested subclasses Close and InternalSeekToPeriod
/// are bound below; PeriodsOutputEventInvoker supplies a concrete type for wrapping.
/// </summary>
[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/period/PeriodsOutputEvent", DoNotGenerateAcw=true)]
public abstract class PeriodsOutputEvent : global::Java.Lang.Object {
internal static new global::System.IntPtr class_ref {
get {
return _members.JniPeerType.PeerReference.Handle;
}
}
[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public override global::Java.Interop.JniPeerMembers JniPeerMembers {
get {
return _members;
}
}
[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
protected override global::System.IntPtr ThresholdClass {
get {
return _members.JniPeerType.PeerReference.Handle;
}
}
[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
protected override global::System.Type ThresholdType {
get {
return _members.ManagedPeerType;
}
}

/// <summary>
/// Protected so that the nested subclasses and the invoker can pass an existing Java reference up
/// to Java.Lang.Object.
/// </summary>
protected PeriodsOutputEvent (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {
}

/// <summary>
/// Method table for the abstract Java class; the subclasses below each keep their own table under
/// their nested JNI names.
/// </summary>
static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/period/PeriodsOutputEvent", typeof (global::Com.Syrelor.Velrevia.Feature.Period.PeriodsOutputEvent));
/// <summary>
/// Binds the Java constructor whose only parameter is a DefaultConstructorMarker; the marker may be
/// null and is sent as IntPtr.Zero in that case.
/// </summary>
[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
	public unsafe PeriodsOutputEvent (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a Java object is already attached to this peer, the method returns at once and no
		// second Java instance is created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
			// StartCreateInstance receives the runtime type and not PeriodsOutputEvent, so the
			// object it allocates matches the actual managed class being constructed.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so the
			// Java object is already tied to this peer while that constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
		} finally {
			// Keeps the marker wrapper alive until both create steps have finished using its
			// handle.
			GC.KeepAlive (_constructor_marker);
		}
	}

/// <summary>
/// Peer for the nested Java class PeriodsOutputEvent$Close; the '$' in the JNI name is how Java
/// names a nested class.
/// </summary>
[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/period/PeriodsOutputEvent$Close", DoNotGenerateAcw=true)]
public sealed class Close : global::Com.Syrelor.Velrevia.Feature.Period.PeriodsOutputEvent {
internal static new global::System.IntPtr class_ref {
get {
return _members.JniPeerType.PeerReference.Handle;
}
}
[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public override global::Java.Interop.JniPeerMembers JniPeerMembers {
get {
return _members;
}
}
[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
protected override global::System.IntPtr ThresholdClass {
get {
return _members.JniPeerType.PeerReference.Handle;
}
}
[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
protected override global::System.Type ThresholdType {
get {
return _members.ManagedPeerType;
}
}

/// <summary>
/// Internal, so a C# caller reaches this class only through Instance.
/// </summary>
internal Close (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {
}

/// <summary>
/// Method table keyed by the nested JNI name; the static field lookup in Instance resolves against
/// it.
/// </summary>
static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/period/PeriodsOutputEvent$Close", typeof (global::Com.Syrelor.Velrevia.Feature.Period.PeriodsOutputEvent.Close));
/// <summary>
/// Each read gets the Java static INSTANCE field again and maps its handle to a peer; no value is
/// cached on the C# side.
/// </summary>
[global::Android.Runtime.Register ("INSTANCE")]
public static global::Com.Syrelor.Velrevia.Feature.Period.PeriodsOutputEvent.Close Instance {
get {
// A field id is the field name, a dot, and its JNI type descriptor, which here is the Close class
// itself.
const string __id = "INSTANCE.Lcom/syrelor/velrevia/feature/period/PeriodsOutputEvent$Close;";
try {
// GetObjectValue returns a local reference, which GetObject then takes over through
// TransferLocalRef.
var __v = _members.StaticFields.GetObjectValue (__id);
return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Period.PeriodsOutputEvent.Close> (__v.Handle, JniHandleOwnership.TransferLocalRef);
} finally {
}
}
}
}

/// <summary>
/// Peer for PeriodsOutputEvent$InternalSeekToPeriod. It declares only the JNI plumbing and an
/// internal wrapping constructor, so C# gets instances of it only by wrapping references that come
/// from Java.
/// </summary>
[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/period/PeriodsOutputEvent$InternalSeekToPeriod", DoNotGenerateAcw=true)]
public sealed class InternalSeekToPeriod : global::Com.Syrelor.Velrevia.Feature.Period.PeriodsOutputEvent {
internal static new global::System.IntPtr class_ref {
get {
return _members.JniPeerType.PeerReference.Handle;
}
}
[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public override global::Java.Interop.JniPeerMembers JniPeerMembers {
get {
return _members;
}
}
[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
protected override global::System.IntPtr ThresholdClass {
get {
return _members.JniPeerType.PeerReference.Handle;
}
}
[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
protected override global::System.Type ThresholdType {
get {
return _members.ManagedPeerType;
}
}

/// <summary>
/// Internal, so instances come only from wrapping an existing Java reference.
/// </summary>
internal InternalSeekToPeriod (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {
}

/// <summary>
/// Method table keyed by the nested JNI name of InternalSeekToPeriod.
/// </summary>
static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/period/PeriodsOutputEvent$InternalSeekToPeriod", typeof (global::Com.Syrelor.Velrevia.Feature.Period.PeriodsOutputEvent.InternalSeekToPeriod));

}
}

/// <summary>
/// Concrete class registered under the same Java name as the abstract PeriodsOutputEvent; it gives
/// the runtime a type it can create when a Java object of that class has to be wrapped.
/// </summary>
[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/period/PeriodsOutputEvent", DoNotGenerateAcw=true)]
internal class PeriodsOutputEventInvoker : global::Com.Syrelor.Velrevia.Feature.Period.PeriodsOutputEvent {

/// <summary>
/// Public constructor used to wrap an existing handle; it adds nothing to the base constructor.
/// </summary>
public PeriodsOutputEventInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public override global::Java.Interop.JniPeerMembers JniPeerMembers {
get {
return _members;
}
}
[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
protected override global::System.Type ThresholdType {
get {
return _members.ManagedPeerType;
}
}

/// <summary>
/// The table pairs the abstract class's JNI name with the invoker's managed type, so calls resolve
/// against the Java class while the peer is an invoker.
/// </summary>
static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/period/PeriodsOutputEvent", typeof (global::Com.Syrelor.Velrevia.Feature.Period.PeriodsOutputEventInvoker));
}

/// <summary>
/// Peer for a single period item; PeriodSelectorUiState exposes a list of these through Periods and
/// Component1.
/// </summary>
[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/period/PeriodUiState", DoNotGenerateAcw=true)]
public sealed class PeriodUiState : global::Java.Lang.Object {
internal static new global::System.IntPtr class_ref {
get {
return _members.JniPeerType.PeerReference.Handle;
}
}
[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public override global::Java.Interop.JniPeerMembers JniPeerMembers {
get {
return _members;
}
}
[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
protected override global::System.IntPtr ThresholdClass {
get {
return _members.JniPeerType.PeerReference.Handle;
}
}
[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
protected override global::System.Type ThresholdType {
get {
return _members.ManagedPeerType;
}
}

/// <summary>
/// Wraps an existing Java reference without creating a new Java object.
/// </summary>
internal PeriodUiState (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {
}
/// <summary>
/// Creates a new Java PeriodUiState. markerId is declared non-nullable; iconUrl, name, background
/// and _select may be null and reach Java as null.
/// </summary>
[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;ZLjava/lang/String;Lcom/syrelor/resources/entity/ui/BackgroundKMM;Lkotlin/jvm/functions/Function1;)V", "")]
	public unsafe PeriodUiState (string markerId, global::Com.Syrelor.Resources.Entity.UI.Label? name, bool isSelected, string? iconUrl, global::Com.Syrelor.Resources.Entity.UI.BackgroundKMM? background, global::Kotlin.Jvm.Functions.IFunction1? _select) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a Java object is already attached to this peer, the constructor returns at once and
		// no second Java instance is made.
		if (Handle != IntPtr.Zero)
			return;

		// Both strings become local Java string references before the try block, so the finally
		// block deletes them even when construction throws.
		IntPtr native_markerId = global::Android.Runtime.JNIEnv.NewString (markerId);
		IntPtr native_iconUrl = global::Android.Runtime.JNIEnv.NewString (iconUrl);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (native_markerId);
			__args [1] = new JniArgumentValue ((name == null) ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
			// The bool goes straight into the slot as a JNI boolean, matching the Z in the
			// signature; no reference is created for it.
			__args [2] = new JniArgumentValue (isSelected);
			__args [3] = new JniArgumentValue (native_iconUrl);
			__args [4] = new JniArgumentValue ((background == null) ? IntPtr.Zero : ((global::Java.Lang.Object) background).Handle);
			__args [5] = new JniArgumentValue ((_select == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _select).Handle);
			// The runtime type is passed, so allocation matches the actual managed class; the
			// signature must equal the Java constructor's signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;ZLjava/lang/String;Lcom/syrelor/resources/entity/ui/BackgroundKMM;Lkotlin/jvm/functions/Function1;)V", ((object) this).GetType (), __args);
			// Attaching the handle before FinishCreateInstance means the Java object is tied to
			// this peer when the Java constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;ZLjava/lang/String;Lcom/syrelor/resources/entity/ui/BackgroundKMM;Lkotlin/jvm/functions/Function1;)V", this, __args);
		} finally {
			// Only the two strings created in this constructor are deleted; the other arguments'
			// handles belong to their wrappers.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markerId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_iconUrl);
			// Keeps the wrappers behind name, background and _select reachable until the Java
			// constructor has returned.
			GC.KeepAlive (name);
			GC.KeepAlive (background);
			GC.KeepAlive (_select);
		}
	}

/// <summary>
/// Method table for PeriodUiState; every getter, componentN, Copy and Select resolves its id
/// through it.
/// </summary>
static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/period/PeriodUiState", typeof (global::Com.Syrelor.Velrevia.Feature.Period.PeriodUiState));


/// <summary>
/// Each read calls getBackground and wraps the result as BackgroundKMM, a different type from
/// PeriodSelectorUiState.Background.
/// </summary>
public unsafe global::Com.Syrelor.Resources.Entity.UI.BackgroundKMM Background {
	[global::Android.Runtime.Register ("getBackground", "()Lcom/syrelor/resources/entity/ui/BackgroundKMM;", "")]
	get {
		const string __id = "getBackground.()Lcom/syrelor/resources/entity/ui/BackgroundKMM;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.BackgroundKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}
}

/// <summary>
/// JNIEnv.GetString turns the returned java.lang.String into a .NET string and takes over the local
/// reference; a null Java string comes back as null.
/// </summary>
public unsafe string IconUrl {
	[global::Android.Runtime.Register ("getIconUrl", "()Ljava/lang/String;", "")]
	get {
		const string __id = "getIconUrl.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}
}

/// <summary>
/// A primitive result comes back directly, so no reference has to be released.
/// </summary>
public unsafe bool IsSelected {
	[global::Android.Runtime.Register ("isSelected", "()Z", "")]
	get {
		const string __id = "isSelected.()Z";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
	}
}

/// <summary>
/// Each read calls getMarkerId and converts the result with GetString.
/// </summary>
public unsafe string MarkerId {
	[global::Android.Runtime.Register ("getMarkerId", "()Ljava/lang/String;", "")]
	get {
		const string __id = "getMarkerId.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}
}

/// <summary>
/// Each read calls getName and wraps the returned Label.
/// </summary>
public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Name {
	[global::Android.Runtime.Register ("getName", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
	get {
		const string __id = "getName.()Lcom/syrelor/resources/entity/ui/Label;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}
}

/// <summary>
/// The components follow the constructor's parameter order: this one is the first String, the
/// markerId position, and Component4 is the second String, the iconUrl position.
/// </summary>
[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
public unsafe string Component1 ()
{
try {

 const string __id = "component1.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);} finally {
}
}

/// <summary>
/// Second component, the Label in the name position.
/// </summary>
[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component2 ()
{
try {

 const string __id = "component2.()Lcom/syrelor/resources/entity/ui/Label;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);} finally {
}
}

/// <summary>
/// Third component, the boolean in the isSelected position; it comes back directly like IsSelected.
/// </summary>
[global::Android.Runtime.Register ("component3", "()Z", "")]
public unsafe bool Component3 ()
{
try {

 const string __id = "component3.()Z";
		var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		return __rm;} finally {
}
}

/// <summary>
/// Fourth component, the second String, in the iconUrl position of the constructor.
/// </summary>
[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
public unsafe string Component4 ()
{
try {

 const string __id = "component4.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);} finally {
}
}

/// <summary>
/// Fifth component, the BackgroundKMM in the background position.
/// </summary>
[global::Android.Runtime.Register ("component5", "()Lcom/syrelor/resources/entity/ui/BackgroundKMM;", "")]
public unsafe global::Com.Syrelor.Resources.Entity.UI.BackgroundKMM Component5 ()
{
try {

 const string __id = "component5.()Lcom/syrelor/resources/entity/ui/BackgroundKMM;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.BackgroundKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);} finally {
}
}

/// <summary>
/// Asks Java for a new PeriodUiState built from the given values. The argument list and marshalling
/// match the constructor, but the result is a returned object, not this peer.
/// </summary>
[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;ZLjava/lang/String;Lcom/syrelor/resources/entity/ui/BackgroundKMM;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/period/PeriodUiState;", "")]
public unsafe global::Com.Syrelor.Velrevia.Feature.Period.PeriodUiState Copy (string markerId, global::Com.Syrelor.Resources.Entity.UI.Label? name, bool isSelected, string? iconUrl, global::Com.Syrelor.Resources.Entity.UI.BackgroundKMM? background, global::Kotlin.Jvm.Functions.IFunction1? _select)
{
// The strings are created before the try block so the finally block can delete them on every path.
IntPtr native_markerId = global::Android.Runtime.JNIEnv.NewString (markerId);
IntPtr native_iconUrl = global::Android.Runtime.JNIEnv.NewString (iconUrl);
const string __id = "copy.(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;ZLjava/lang/String;Lcom/syrelor/resources/entity/ui/BackgroundKMM;Lkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/period/PeriodUiState;";
try {
	JniArgumentValue* __args = stackalloc JniArgumentValue [6];
	__args [0] = new JniArgumentValue (native_markerId);
	__args [1] = new JniArgumentValue (name == null ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
	__args [2] = new JniArgumentValue (isSelected);
	__args [3] = new JniArgumentValue (native_iconUrl);
	__args [4] = new JniArgumentValue (background == null ? IntPtr.Zero : ((global::Java.Lang.Object) background).Handle);
	__args [5] = new JniArgumentValue (_select == null ? IntPtr.Zero : ((global::Java.Lang.Object) _select).Handle);
	// The call is nonvirtual on this object and returns a local reference to the new Java object.
	var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
	return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Period.PeriodUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
} finally {
	// Deletes the two string references created above; the returned object's reference is owned by
	// the peer made from it.
	global::Android.Runtime.JNIEnv.DeleteLocalRef (native_markerId);
	global::Android.Runtime.JNIEnv.DeleteLocalRef (native_iconUrl);
	// Keeps the remaining argument wrappers alive until copy has returned.
	GC.KeepAlive (name);
	GC.KeepAlive (background);
	GC.KeepAlive (_select);
}
}

/// <summary>
/// Calls the Java select() method with no arguments and no result. It is a separate Java method
/// from the Function1 passed as _select, and this code does not link the two.
/// </summary>
[global::Android.Runtime.Register ("select", "()V", "")]
public unsafe void Select ()
{
try {

 _members.InstanceMethods.InvokeNonvirtualVoidMethod ("select.()V", this, null);
} finally {
}
}

}
}
