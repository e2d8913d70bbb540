/*
 * Wraps a Java player entry for the football lineup. It carries a shirt number, a name, an X/Y
 * position, five flags (captain, substituted out or in, yellow card, red card), a goal count and a
 * styled text. Managed code can create the Java object, read each value through getters, replace
 * the styled text, or ask Java for a modified copy. Every member forwards to a Java method through
 * the shared static member table. The Java peer holds the data, and this wrapper stores nothing.
 */
using Android.Runtime;
using System;
using Android.Text;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity
{
	[Register ("com/fenviren/velrevia/ui/stats/football/lineups/entity/PlayerInfoUI", DoNotGenerateAcw=true)]
	public sealed class PlayerInfoUI : Java.Lang.Object
	{
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The runtime uses this to wrap a Java reference it already has. The transfer argument
		/// decides whether the wrapper takes over the reference or only shares it.
		/// </summary>
		internal PlayerInfoUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// The eleven arguments must keep the order of the JNI signature. For example, "FFZZZZZI"
		/// after the two strings means two floats, five booleans and one int, which map to
		/// positionX through goals in the same order.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;FFZZZZZILandroid/text/SpannableStringBuilder;)V", "")]
		public unsafe PlayerInfoUI (string shirtNumber, string name, float positionX, float positionY, bool isCaptain, bool isSubstitutedOut, bool isSubstitutedIn, bool hasYellowCard, bool hasRedCard, int goals, Android.Text.SpannableStringBuilder spannable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, the constructor stops here, so a second Java
			// object is never created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The managed strings become JNI local references here. The finally block frees them
			// once the Java constructor has copied what it needs, even if creation throws.
			IntPtr native_shirtNumber = JNIEnv.NewString (shirtNumber);
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// The argument buffer lives on the stack only for this call. Slots 0 to 10 line up
				// one-to-one with the signature, and a null spannable is passed as a zero handle,
				// which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (native_shirtNumber);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (positionX);
				__args [3] = new JniArgumentValue (positionY);
				__args [4] = new JniArgumentValue (isCaptain);
				__args [5] = new JniArgumentValue (isSubstitutedOut);
				__args [6] = new JniArgumentValue (isSubstitutedIn);
				__args [7] = new JniArgumentValue (hasYellowCard);
				__args [8] = new JniArgumentValue (hasRedCard);
				__args [9] = new JniArgumentValue (goals);
				__args [10] = new JniArgumentValue ((spannable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) spannable).Handle);
				// Creation runs in three steps. The first allocates the Java object, SetHandle
				// then binds it to this wrapper and takes over its local reference, and the last
				// runs the Java constructor. The wrapper is therefore already linked when the
				// constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;FFZZZZZILandroid/text/SpannableStringBuilder;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;FFZZZZZILandroid/text/SpannableStringBuilder;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_shirtNumber);
				JNIEnv.DeleteLocalRef (native_name);
				// KeepAlive keeps the managed spannable wrapper reachable until the Java
				// constructor has returned, so its Java reference can't be released while the call
				// is still using it.
				GC.KeepAlive (spannable);
			}
		}

		/// <summary>
		/// This table is shared by every instance. It is keyed by the Java class name and resolves
		/// each "name.signature" string to a Java method or constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/football/lineups/entity/PlayerInfoUI", typeof (PlayerInfoUI));
		public unsafe int Goals {
			[Register ("getGoals", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getGoals.()I", this, null);
			}
		}

		public unsafe bool HasRedCard {
			[Register ("getHasRedCard", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getHasRedCard.()Z", this, null);
			}
		}

		public unsafe bool HasYellowCard {
			[Register ("getHasYellowCard", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getHasYellowCard.()Z", this, null);
			}
		}

		public unsafe bool IsCaptain {
			[Register ("isCaptain", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCaptain.()Z", this, null);
			}
		}

		public unsafe bool IsSubstitutedIn {
			[Register ("isSubstitutedIn", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isSubstitutedIn.()Z", this, null);
			}
		}

		public unsafe bool IsSubstitutedOut {
			[Register ("isSubstitutedOut", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isSubstitutedOut.()Z", this, null);
			}
		}

		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				// JNIEnv.GetString turns the returned Java string into a managed string and frees
				// the local reference, because TransferLocalRef hands ownership to it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe float PositionX {
			[Register ("getPositionX", "()F", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getPositionX.()F", this, null);
			}
		}

		public unsafe float PositionY {
			[Register ("getPositionY", "()F", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getPositionY.()F", this, null);
			}
		}

		public unsafe string ShirtNumber {
			[Register ("getShirtNumber", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getShirtNumber.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe Android.Text.SpannableStringBuilder Spannable {
			[Register ("getSpannable", "()Landroid/text/SpannableStringBuilder;", "")]
			get {
				// GetObject returns a managed wrapper for the returned Java object and takes
				// ownership of the local reference.
				return Java.Lang.Object.GetObject<Android.Text.SpannableStringBuilder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSpannable.()Landroid/text/SpannableStringBuilder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSpannable", "(Landroid/text/SpannableStringBuilder;)V", "")]
			set {
				try {
					JniArgumentValue* __dependency_args = stackalloc JniArgumentValue [1];
					// Passing null clears the value on the Java side, since a zero handle reaches
					// Java as null.
					__dependency_args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSpannable.(Landroid/text/SpannableStringBuilder;)V", this, __dependency_args);
				} finally {
					// KeepAlive keeps the assigned wrapper alive until the Java setter has
					// returned.
					GC.KeepAlive (value);
				}
			}
		}

		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This calls the Java method component10, whose int result matches the type of the tenth
		/// constructor argument.
		/// </summary>
		[Register ("component10", "()I", "")]
		public unsafe int Component10 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component10.()I", this, null);
		}

		[Register ("component11", "()Landroid/text/SpannableStringBuilder;", "")]
		public unsafe Android.Text.SpannableStringBuilder Component11 ()
		{
			return Java.Lang.Object.GetObject<Android.Text.SpannableStringBuilder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component11.()Landroid/text/SpannableStringBuilder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("component3", "()F", "")]
		public unsafe float Component3 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("component3.()F", this, null);
		}

		[Register ("component4", "()F", "")]
		public unsafe float Component4 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("component4.()F", this, null);
		}

		[Register ("component5", "()Z", "")]
		public unsafe bool Component5 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component5.()Z", this, null);
		}

		[Register ("component6", "()Z", "")]
		public unsafe bool Component6 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component6.()Z", this, null);
		}

		[Register ("component7", "()Z", "")]
		public unsafe bool Component7 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component7.()Z", this, null);
		}

		[Register ("component8", "()Z", "")]
		public unsafe bool Component8 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component8.()Z", this, null);
		}

		[Register ("component9", "()Z", "")]
		public unsafe bool Component9 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component9.()Z", this, null);
		}

		/// <summary>
		/// This asks the Java object for a new instance built from the given values and wraps it.
		/// Every argument must be supplied, because the managed side has no defaults for omitted
		/// ones.
		/// </summary>
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;FFZZZZZILandroid/text/SpannableStringBuilder;)Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/PlayerInfoUI;", "")]
		public unsafe Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.PlayerInfoUI Copy (string shirtNumber, string name, float positionX, float positionY, bool isCaptain, bool isSubstitutedOut, bool isSubstitutedIn, bool hasYellowCard, bool hasRedCard, int goals, Android.Text.SpannableStringBuilder spannable)
		{
			IntPtr native_shirtNumber = JNIEnv.NewString (shirtNumber);
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (native_shirtNumber);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (positionX);
				__args [3] = new JniArgumentValue (positionY);
				__args [4] = new JniArgumentValue (isCaptain);
				__args [5] = new JniArgumentValue (isSubstitutedOut);
				__args [6] = new JniArgumentValue (isSubstitutedIn);
				__args [7] = new JniArgumentValue (hasYellowCard);
				__args [8] = new JniArgumentValue (hasRedCard);
				__args [9] = new JniArgumentValue (goals);
				__args [10] = new JniArgumentValue ((spannable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) spannable).Handle);
				// The Java result comes back as a local reference. GetObject takes it over and
				// returns it typed as PlayerInfoUI.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;FFZZZZZILandroid/text/SpannableStringBuilder;)Lcom/fenviren/velrevia/ui/stats/football/lineups/entity/PlayerInfoUI;", this, __args);
				return Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity.PlayerInfoUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string references are freed here whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_shirtNumber);
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (spannable);
			}
		}
	}
}
