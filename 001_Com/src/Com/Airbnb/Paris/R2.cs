/*
 * Exposes a Java class and two nested Java classes to .NET as managed peer types, each carrying
 * int constants registered under the Java field names given in their Register attributes. Because
 * the values are C# const fields, reading them makes no JNI call, and the compiler copies the
 * numbers into calling code. Each of the three classes owns one static JniPeerMembers object built
 * from its Java class name, and its class_ref, JniPeerMembers, ThresholdClass and ThresholdType
 * members all read from that object. Each class also has two constructors: one wraps an existing
 * Java reference, and the other creates a new Java object through the no-argument signature "()V".
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Paris {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']"
	[global::Android.Runtime.Register ("com/airbnb/paris/R2", DoNotGenerateAcw=true)]
	public sealed partial class R2 : global::Java.Lang.Object {
		// The following are fields from: com.airbnb.paris.R2

		// The following are fields from: com.airbnb.paris.R2/anim

		// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']"
		[global::Android.Runtime.Register ("com/airbnb/paris/R2$anim", DoNotGenerateAcw=true)]
		public sealed class Anim : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='abc_fade_in']"
			[Register ("abc_fade_in")]
			public const int AbcFadeIn = (int) 2130771969;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='abc_fade_out']"
			[Register ("abc_fade_out")]
			public const int AbcFadeOut = (int) 2130771970;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='abc_grow_fade_in_from_bottom']"
			[Register ("abc_grow_fade_in_from_bottom")]
			public const int AbcGrowFadeInFromBottom = (int) 2130771971;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='abc_popup_enter']"
			[Register ("abc_popup_enter")]
			public const int AbcPopupEnter = (int) 2130771972;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='abc_popup_exit']"
			[Register ("abc_popup_exit")]
			public const int AbcPopupExit = (int) 2130771973;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='abc_shrink_fade_out_from_bottom']"
			[Register ("abc_shrink_fade_out_from_bottom")]
			public const int AbcShrinkFadeOutFromBottom = (int) 2130771974;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='abc_slide_in_bottom']"
			[Register ("abc_slide_in_bottom")]
			public const int AbcSlideInBottom = (int) 2130771975;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='abc_slide_in_top']"
			[Register ("abc_slide_in_top")]
			public const int AbcSlideInTop = (int) 2130771976;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='abc_slide_out_bottom']"
			[Register ("abc_slide_out_bottom")]
			public const int AbcSlideOutBottom = (int) 2130771977;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='abc_slide_out_top']"
			[Register ("abc_slide_out_top")]
			public const int AbcSlideOutTop = (int) 2130771978;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='abc_tooltip_enter']"
			[Register ("abc_tooltip_enter")]
			public const int AbcTooltipEnter = (int) 2130771979;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='abc_tooltip_exit']"
			[Register ("abc_tooltip_exit")]
			public const int AbcTooltipExit = (int) 2130771980;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='btn_checkbox_to_checked_box_inner_merged_animation']"
			[Register ("btn_checkbox_to_checked_box_inner_merged_animation")]
			public const int BtnCheckboxToCheckedBoxInnerMergedAnimation = (int) 2130771981;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='btn_checkbox_to_checked_box_outer_merged_animation']"
			[Register ("btn_checkbox_to_checked_box_outer_merged_animation")]
			public const int BtnCheckboxToCheckedBoxOuterMergedAnimation = (int) 2130771982;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='btn_checkbox_to_checked_icon_null_animation']"
			[Register ("btn_checkbox_to_checked_icon_null_animation")]
			public const int BtnCheckboxToCheckedIconNullAnimation = (int) 2130771983;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='btn_checkbox_to_unchecked_box_inner_merged_animation']"
			[Register ("btn_checkbox_to_unchecked_box_inner_merged_animation")]
			public const int BtnCheckboxToUncheckedBoxInnerMergedAnimation = (int) 2130771984;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='btn_checkbox_to_unchecked_check_path_merged_animation']"
			[Register ("btn_checkbox_to_unchecked_check_path_merged_animation")]
			public const int BtnCheckboxToUncheckedCheckPathMergedAnimation = (int) 2130771985;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='btn_checkbox_to_unchecked_icon_null_animation']"
			[Register ("btn_checkbox_to_unchecked_icon_null_animation")]
			public const int BtnCheckboxToUncheckedIconNullAnimation = (int) 2130771986;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='btn_radio_to_off_mtrl_dot_group_animation']"
			[Register ("btn_radio_to_off_mtrl_dot_group_animation")]
			public const int BtnRadioToOffMtrlDotGroupAnimation = (int) 2130771987;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='btn_radio_to_off_mtrl_ring_outer_animation']"
			[Register ("btn_radio_to_off_mtrl_ring_outer_animation")]
			public const int BtnRadioToOffMtrlRingOuterAnimation = (int) 2130771988;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='btn_radio_to_off_mtrl_ring_outer_path_animation']"
			[Register ("btn_radio_to_off_mtrl_ring_outer_path_animation")]
			public const int BtnRadioToOffMtrlRingOuterPathAnimation = (int) 2130771989;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='btn_radio_to_on_mtrl_dot_group_animation']"
			[Register ("btn_radio_to_on_mtrl_dot_group_animation")]
			public const int BtnRadioToOnMtrlDotGroupAnimation = (int) 2130771990;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='btn_radio_to_on_mtrl_ring_outer_animation']"
			[Register ("btn_radio_to_on_mtrl_ring_outer_animation")]
			public const int BtnRadioToOnMtrlRingOuterAnimation = (int) 2130771991;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='btn_radio_to_on_mtrl_ring_outer_path_animation']"
			[Register ("btn_radio_to_on_mtrl_ring_outer_path_animation")]
			public const int BtnRadioToOnMtrlRingOuterPathAnimation = (int) 2130771992;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/field[@name='null_']"
			[Register ("null_")]
			public const int Null = (int) 2130771993;

			/// <summary>
			/// Returns the JNI class handle that _members resolves for the Java class
			/// "com/airbnb/paris/R2$anim". Each read goes back through _members, so there is no
			/// separate cached copy to keep in sync.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning the single static _members means every Anim instance shares one set of JNI
			/// member lookups instead of resolving its own.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java.Lang.Object compares this class handle with the handle of the actual object's
			/// class to tell whether the instance is exactly this bound type or a subclass of it.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// This is the managed side of the same check: the type registered with _members, which
			/// is Anim here.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists; transfer tells the base class whether this
			/// peer takes over javaReference or leaves it with the caller.
			/// </summary>
			internal Anim (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='anim']/constructor[@name='R2.anim' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Anim () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means a Java object is already attached to this peer. Creating
				// another one here would leave two Java objects behind a single managed instance.
				if (Handle != IntPtr.Zero)
					return;

				// Passing GetType() rather than typeof(Anim) lets a managed subclass have its own
				// Java class instantiated. Creation is split into start and finish so the new
				// object can be bound to this peer before the constructor step completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binding comes between the two steps, so the peer already owns the reference when
				// FinishCreateInstance runs with this. TransferLocalRef hands the local reference
				// from StartCreateInstance to the peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same "()V" signature used to start it; a mismatch
				// between the two strings would pair a different constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// The string must match the Register attribute on Anim. The "$" separator is how JNI
			/// names a nested Java class inside R2.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/R2$anim", typeof (Anim));
		}

		// The following are fields from: com.airbnb.paris.R2/array

		// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='array']"
		[global::Android.Runtime.Register ("com/airbnb/paris/R2$array", DoNotGenerateAcw=true)]
		public sealed class Array : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='array']/field[@name='null_']"
			[Register ("null_")]
			public const int Null = (int) 2130903041;

			/// <summary>
			/// Same lookup as Anim.class_ref, but it resolves "com/airbnb/paris/R2$array" through
			/// the _members of this class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Shared by every Array instance, as in Anim.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Lets the base class tell an exact Array instance apart from a subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Inside R2 this resolves to the nested Array class, not System.Array, because the
			/// nested name hides the system type within R2's scope.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference under the ownership rule given by transfer.
			/// </summary>
			internal Array (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/class[@name='array']/constructor[@name='R2.array' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Array () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached, as in the Anim
				// constructor.
				if (Handle != IntPtr.Zero)
					return;

				// Starts creating the Java object for the runtime type, so a subclass gets its own
				// Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The peer takes over the new local reference before creation finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes with the same "()V" signature that began creation.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// typeof(Array) here is the nested class for the same scoping reason as above; code
			/// elsewhere that needs System.Array inside R2 must qualify it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/R2$array", typeof (Array));
		}

		/// <summary>
		/// The outer class keeps its own _members, separate from the nested ones, so this handle is
		/// for "com/airbnb/paris/R2" itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One lookup object shared by every R2 instance; the nested classes do not use it.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle that Java.Lang.Object compares against to tell an exact R2 instance from a
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the type registered with _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java R2 reference. No constants are read through an instance, so this
		/// exists only for peer creation.
		/// </summary>
		internal R2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.airbnb.paris']/class[@name='R2']/constructor[@name='R2' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe R2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so only one is ever created
			// per peer.
			if (Handle != IntPtr.Zero)
				return;

			// Begins creating the Java object for the runtime type using the no-argument
			// signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new reference to this peer before the final step, which needs this to be
			// attached.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation; the signature must match the one passed to StartCreateInstance
			// above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The name must match the Register attribute on R2. A static readonly field initializer is
		/// set once per type, before any of the members above can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/R2", typeof (R2));
	}
}
