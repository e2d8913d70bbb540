/*
 * Wraps a Java enum of swimlane display layouts, five constants read from Java static fields, so
 * it can be used wherever the program expects an IValueEnum. Value() calls the enum's Java value
 * method and returns a Java Integer. The explicit IValueEnum.Value forwards to it and casts the
 * result up to Java.Lang.Object, so interface users get the same number without knowing this type.
 * Lookup by name and listing go through Java's valueOf and values, all via the shared _members
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneDisplayType']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType", DoNotGenerateAcw=true)]
public sealed partial class SwimlaneDisplayType : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum
{

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneDisplayType']/field[@name='LANDSCAPE_CHANNEL']"
	[Register ("LANDSCAPE_CHANNEL")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType LandscapeChannel {
		get {
			// Field name plus JNI type signature; the signature names this enum class, so the
			// field must be declared with exactly that type in Java.
			const string __id = "LANDSCAPE_CHANNEL.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// Ownership of the fetched local reference passes to the wrapper, so it is not deleted
			// here.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneDisplayType']/field[@name='LANDSCAPE_SIZE_BIG']"
	[Register ("LANDSCAPE_SIZE_BIG")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType LandscapeSizeBig {
		get {
			const string __id = "LANDSCAPE_SIZE_BIG.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneDisplayType']/field[@name='LANDSCAPE_SIZE_SMALL']"
	[Register ("LANDSCAPE_SIZE_SMALL")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType LandscapeSizeSmall {
		get {
			const string __id = "LANDSCAPE_SIZE_SMALL.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneDisplayType']/field[@name='PORTRAIT_SIZE_BIG']"
	[Register ("PORTRAIT_SIZE_BIG")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType PortraitSizeBig {
		get {
			const string __id = "PORTRAIT_SIZE_BIG.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneDisplayType']/field[@name='PORTRAIT_SIZE_SMALL']"
	[Register ("PORTRAIT_SIZE_SMALL")]
	public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType PortraitSizeSmall {
		get {
			const string __id = "PORTRAIT_SIZE_SMALL.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	internal static new IntPtr class_ref {
		get {
			// A borrowed handle to the Java class held by _members; deleting it would break every
			// later call on this type.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// The base class makes its calls on this instance through this table.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// ThresholdClass and ThresholdType report this wrapper's Java class and managed type to
		// the base class, both taken from _members.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Every constant, method and static call in this class resolves its JNI ID through this single
	/// table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType", typeof (SwimlaneDisplayType));

	/// <summary>
	/// Called when the runtime wraps an existing Java reference; transfer says whether this wrapper
	/// takes ownership of it.
	/// </summary>
	internal SwimlaneDisplayType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneDisplayType']/method[@name='value' and count(parameter)=0]"
	[Register ("value", "()Ljava/lang/Integer;", "")]
	public unsafe global::Java.Lang.Integer Value ()
	{
		const string __id = "value.()Ljava/lang/Integer;";
		try {
			// Called non-virtually on this enum's own Java class; the result is a boxed Java
			// Integer, not a C# int, so read the number with IntValue().
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneDisplayType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType ValueOf (string name)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;";
		// The Java string made from name is a local reference that the finally block deletes
		// whether the call returns or throws.
		IntPtr native_name = JNIEnv.NewString (name);
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (native_name);
		try {
			// Only an exact Java constant name such as "PORTRAIT_SIZE_BIG" matches; the C# name
			// "PortraitSizeBig" makes Java's valueOf throw.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='SwimlaneDisplayType']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;", "")]
	public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType[] Values ()
	{
		const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneDisplayType;";
		try {
			// The five constants come back in declaration order, each wrapped as a
			// SwimlaneDisplayType, and the Java array reference is released.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneDisplayType));
		} finally {
		}
	}

	#pragma warning disable CA1033
	global::Java.Lang.Object global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum.Value ()
	{
		// The JavaCast is an upcast of the same Java Integer to Java.Lang.Object; it changes only
		// the managed wrapper type, so callers through the interface see the number that Value()
		// returns.
		return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (Value ())!;
	}
	#pragma warning restore CA1033
}
