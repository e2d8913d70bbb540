/*
 * Wraps the Java class HighlightViewInfo, a ViewInfo subtype, so managed code can create one from
 * two int ids and three floats and read back the scale and both pivot factors. The constructor
 * builds the Java object and binds this wrapper to it. Each getter then makes a JNI call on that
 * object through the shared _members table and returns the float it gets.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Tutorial2 {
	[Register ("com/fenviren/velrevia/ui/tutorial2/HighlightViewInfo", DoNotGenerateAcw = true)]
	public sealed class HighlightViewInfo : ViewInfo
	{
		/// <summary>
		/// Per-type lookup table keyed by the JNI class name, caching the class reference and
		/// method IDs that every member below uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/tutorial2/HighlightViewInfo", typeof (HighlightViewInfo));

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal HighlightViewInfo (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(IIFFF)V", "")]
		public unsafe HighlightViewInfo (int parentId, int viewId, float scale, float pivotXFactor, float pivotYFactor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(IIFFF)V";

			// A nonzero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (parentId);
			__args [1] = new JniArgumentValue (viewId);
			__args [2] = new JniArgumentValue (scale);
			__args [3] = new JniArgumentValue (pivotXFactor);
			__args [4] = new JniArgumentValue (pivotYFactor);
			// Start creates the Java object through the (IIFFF)V constructor, SetHandle takes
			// ownership of the returned local reference, and Finish completes construction against
			// this wrapper, so the handle must be set between the two.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public unsafe float PivotXFactor {
			[Register ("getPivotXFactor", "()F", "")]
			get {
				const string __id = "getPivotXFactor.()F";
				// Nonvirtual dispatch fits because the class is sealed; PivotYFactor and Scale
				// follow the same pattern.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}

		public unsafe float PivotYFactor {
			[Register ("getPivotYFactor", "()F", "")]
			get {
				const string __id = "getPivotYFactor.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}

		public unsafe float Scale {
			[Register ("getScale", "()F", "")]
			get {
				const string __id = "getScale.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
		}
	}
}
