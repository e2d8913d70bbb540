/*
 * Lets C# code use a Java enum of icon kinds through JNI. Each static property reads one constant
 * from the Java class's static fields and wraps it in a managed IconType. IconResId and ViewId
 * call Java getters that return an int for each constant. ValueOf, Values and Entries call the
 * Java class's static methods. Every member goes through the one static _members table, which is
 * tied to the Java class name, so that name and the signatures inside the lookup keys must match
 * the Java side exactly or the lookup fails when it first runs. Managed instances only wrap
 * existing Java objects, because the only constructor takes a JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums
{
	// Metadata.xml XPath enum reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='IconType']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/IconType", DoNotGenerateAcw=true)]
	public sealed class IconType : global::Java.Lang.Enum {

		/// <summary>
		///   <para>Enum constant for <c>Age10</c>.</para>
		/// </summary>
		/// <java-name>
		/// AGE_10
		/// </java-name>
		[Register ("AGE_10")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType Age10 {
			// Nothing is cached here. Every read of this property does a JNI static field lookup
			// and a peer lookup, so code that compares an icon against several constants in a loop
			// should hold each constant in a local.
			get {
				// The key passed to GetObjectValue is the Java field name, a dot, and the field's
				// JNI type signature. Every constant below uses the same pattern, and a mistake in
				// either part only shows up when the property is first read.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("AGE_10.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>Age12</c>.</para>
		/// </summary>
		/// <java-name>
		/// AGE_12
		/// </java-name>
		[Register ("AGE_12")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType Age12 {
			get {
				// TransferLocalRef hands the local reference returned by GetObjectValue over to
				// GetObject, which takes charge of releasing it, so this getter needs no
				// DeleteLocalRef of its own.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("AGE_12.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>Age16</c>.</para>
		/// </summary>
		/// <java-name>
		/// AGE_16
		/// </java-name>
		[Register ("AGE_16")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType Age16 {
			get {
				// GetObject returns the managed peer already registered for this Java object when
				// there is one. Otherwise it builds a new IconType through the internal (IntPtr,
				// JniHandleOwnership) constructor further down.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("AGE_16.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>Age18</c>.</para>
		/// </summary>
		/// <java-name>
		/// AGE_18
		/// </java-name>
		[Register ("AGE_18")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType Age18 {
			get {
				// The Register attribute on the property names the same Java field as the lookup
				// key, so when a constant is renamed or added, keep both in step.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("AGE_18.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>AudioDescription</c>.</para>
		/// </summary>
		/// <java-name>
		/// AUDIO_DESCRIPTION
		/// </java-name>
		[Register ("AUDIO_DESCRIPTION")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType AudioDescription {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("AUDIO_DESCRIPTION.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>ClosedCaptioning</c>.</para>
		/// </summary>
		/// <java-name>
		/// CLOSED_CAPTIONING
		/// </java-name>
		[Register ("CLOSED_CAPTIONING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType ClosedCaptioning {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("CLOSED_CAPTIONING.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>Disabled</c>.</para>
		/// </summary>
		/// <java-name>
		/// DISABLED
		/// </java-name>
		[Register ("DISABLED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType Disabled {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("DISABLED.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>DownloadBusy</c>.</para>
		/// </summary>
		/// <java-name>
		/// DOWNLOAD_BUSY
		/// </java-name>
		[Register ("DOWNLOAD_BUSY")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType DownloadBusy {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("DOWNLOAD_BUSY.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>DownloadFailed</c>.</para>
		/// </summary>
		/// <java-name>
		/// DOWNLOAD_FAILED
		/// </java-name>
		[Register ("DOWNLOAD_FAILED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType DownloadFailed {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("DOWNLOAD_FAILED.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>DownloadFinished</c>.</para>
		/// </summary>
		/// <java-name>
		/// DOWNLOAD_FINISHED
		/// </java-name>
		[Register ("DOWNLOAD_FINISHED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType DownloadFinished {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("DOWNLOAD_FINISHED.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>Hd</c>.</para>
		/// </summary>
		/// <java-name>
		/// HD
		/// </java-name>
		[Register ("HD")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType Hd {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("HD.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>Locked</c>.</para>
		/// </summary>
		/// <java-name>
		/// LOCKED
		/// </java-name>
		[Register ("LOCKED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType Locked {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("LOCKED.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>RecordingPlanned</c>.</para>
		/// </summary>
		/// <java-name>
		/// RECORDING_PLANNED
		/// </java-name>
		[Register ("RECORDING_PLANNED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType RecordingPlanned {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("RECORDING_PLANNED.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>RecordingRecorded</c>.</para>
		/// </summary>
		/// <java-name>
		/// RECORDING_RECORDED
		/// </java-name>
		[Register ("RECORDING_RECORDED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType RecordingRecorded {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("RECORDING_RECORDED.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>RecordingRecording</c>.</para>
		/// </summary>
		/// <java-name>
		/// RECORDING_RECORDING
		/// </java-name>
		[Register ("RECORDING_RECORDING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType RecordingRecording {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("RECORDING_RECORDING.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>RecordingSeriesPlanned</c>.</para>
		/// </summary>
		/// <java-name>
		/// RECORDING_SERIES_PLANNED
		/// </java-name>
		[Register ("RECORDING_SERIES_PLANNED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType RecordingSeriesPlanned {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("RECORDING_SERIES_PLANNED.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>RecordingSeriesRecorded</c>.</para>
		/// </summary>
		/// <java-name>
		/// RECORDING_SERIES_RECORDED
		/// </java-name>
		[Register ("RECORDING_SERIES_RECORDED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType RecordingSeriesRecorded {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("RECORDING_SERIES_RECORDED.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>RecordingSeriesRecording</c>.</para>
		/// </summary>
		/// <java-name>
		/// RECORDING_SERIES_RECORDING
		/// </java-name>
		[Register ("RECORDING_SERIES_RECORDING")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType RecordingSeriesRecording {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("RECORDING_SERIES_RECORDING.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Enum constant for <c>Replay</c>.</para>
		/// </summary>
		/// <java-name>
		/// REPLAY
		/// </java-name>
		[Register ("REPLAY")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType Replay {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (_members.StaticFields.GetObjectValue ("REPLAY.Lmobi/valrora/bellelin/pxtvui/enums/IconType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Exposes the raw JNI class handle held by the peer type inside _members to other code in
		/// this assembly. That handle belongs to _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared static table means all instances reuse the same cached method and
		/// field IDs instead of resolving them per object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this class stands for. The runtime compares them with an instance's actual
		/// types to choose between virtual and non-virtual Java calls.
		/// </summary>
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
		/// Created once for the type, _members caches the JNI class reference and the method and
		/// field IDs found through the string keys used across this class. Its first argument must
		/// be the exact JNI class name of the Java enum, written with slashes.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/IconType", typeof (IconType));

		/// <summary>
		/// The runtime's peer lookup calls this constructor, passing a handle and whether the new
		/// wrapper takes ownership of it. Code outside this assembly cannot make new constants.
		/// </summary>
		internal IconType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='IconType']/method[@name='getEntries' and count(parameter)=0]"
		public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='IconType']/method[@name='getEntries' and count(parameter)=0]"
			[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				// Entries calls the Java getEntries static method and wraps the Kotlin EnumEntries
				// list it returns. Unlike Values, it builds no managed array, so elements are
				// fetched through the wrapper as the list is read.
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The trailing ! only silences the nullable warning and adds no runtime check.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='IconType']/method[@name='getIconResId' and count(parameter)=0]"
		public unsafe int IconResId {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='IconType']/method[@name='getIconResId' and count(parameter)=0]"
			[Register ("getIconResId", "()I", "")]
			get {
				const string __id = "getIconResId.()I";
				// InvokeNonvirtualInt32Method calls getIconResId as declared on this Java class
				// rather than dispatching virtually, and returns the Java int unchanged.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='IconType']/method[@name='getViewId' and count(parameter)=0]"
		public unsafe int ViewId {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='IconType']/method[@name='getViewId' and count(parameter)=0]"
			[Register ("getViewId", "()I", "")]
			get {
				const string __id = "getViewId.()I";
				// As with IconResId, the int comes straight from the Java getter for this
				// constant. Nothing here checks or maps it, so 0 or any other value reaches the
				// caller as it is.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='IconType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/IconType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/IconType;";
			// NewString makes a Java string local reference from the managed name. The finally
			// block deletes it whether valueOf succeeds or throws, so repeated calls do not fill
			// the JNI local reference table.
			var native_value = JNIEnv.NewString (value);
			try {
				// stackalloc keeps the single argument on the stack. The pointer stays valid until
				// this method returns, which is long enough because the Java call finishes before
				// then.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Java's Enum.valueOf matches the name exactly, case included, against the Java
				// constant names given in the Register attributes above, not against the C#
				// property names. ValueOf("AGE_10") returns the same constant as Age10, while
				// ValueOf("Age10") throws on the Java side, and that exception reaches the caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/enum[@name='IconType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/IconType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/IconType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array from values() into a new managed array of IconType
			// wrappers, in Java declaration order, and releases the local reference. Each call
			// allocates a fresh array, so a caller may reorder or change it without affecting
			// anyone else.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.IconType));
		}

	}
}
