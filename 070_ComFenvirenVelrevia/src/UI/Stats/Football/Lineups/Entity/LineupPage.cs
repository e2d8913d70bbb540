/*
 * Wraps a Java lineup page object so managed code can read three of its values. Each read asks the
 * static member table for the named Java method and calls it on this instance's Java peer without
 * virtual dispatch, so all state lives in the Java object.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Fenviren.Velrevia.UI.Stats.Football.Lineups.Entity
{
	[Register ("com/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage", DoNotGenerateAcw=true)]
	public sealed class LineupPage : Java.Lang.Object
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
		/// This is the only constructor, and it wraps an existing Java reference, so every instance
		/// stands for an object created on the Java side.
		/// </summary>
		internal LineupPage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/football/lineups/entity/LineupPage", typeof (LineupPage));
		/// <summary>
		/// Each call crosses JNI. The lookup key is the name plus the signature, and ()Z means no
		/// arguments and a boolean result.
		/// </summary>
		public unsafe bool DisplayIcons {
			[Register ("getDisplayIcons", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getDisplayIcons.()Z", this, null);
			}
		}

		public unsafe int TitleResId {
			[Register ("getTitleResId", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getTitleResId.()I", this, null);
			}
		}

		[Register ("component2", "()Z", "")]
		public unsafe bool Component2 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component2.()Z", this, null);
		}

		[Register ("component3", "()I", "")]
		public unsafe int Component3 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component3.()I", this, null);
		}
	}
}
