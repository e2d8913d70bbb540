using Android.Runtime;
using System;
using Android.Views;
using Java.Interop;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='IPlayerView']"
	[global::Android.Runtime.Register ("com/solralor/android/player/IPlayerView", "", "Com.Solralor.Android.Player.IPlayerViewInvoker")]
	public interface IPlayerView : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='IPlayerView']/method[@name='getLifecycleDelegate' and count(parameter)=0]"
		global::Com.Solralor.Android.Player.PlayerViewLifecycleDelegate LifecycleDelegate {
			// Register sits on the accessor, not the property, because the JNI method is bound per
			// accessor. The handler string names the invoker type and assembly that route Java
			// calls of getLifecycleDelegate to a managed implementation, so renaming either breaks
			// that lookup at run time.
			[global::Android.Runtime.Register ("getLifecycleDelegate", "()Lcom/solralor/android/player/PlayerViewLifecycleDelegate;", "GetGetLifecycleDelegateHandler:Com.Solralor.Android.Player.IPlayerViewInvoker, SolraLor.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='IPlayerView']/method[@name='getPlayerController' and count(parameter)=0]"
		global::Com.Solralor.Android.Player.PlayerController PlayerController {
			// Getter and setter map to two separate Java methods, so each accessor carries its own
			// Register. Dropping the setter's attribute would leave Java calls to
			// setPlayerController with no managed target.
			[global::Android.Runtime.Register ("getPlayerController", "()Lcom/solralor/android/player/PlayerController;", "GetGetPlayerControllerHandler:Com.Solralor.Android.Player.IPlayerViewInvoker, SolraLor.Bindings")]
			get;
			// The JNI signature "(Lcom/solralor/android/player/PlayerController;)V" must match the
			// Java declaration exactly, or the method is not found when the binding registers it.
			[global::Android.Runtime.Register ("setPlayerController", "(Lcom/solralor/android/player/PlayerController;)V", "GetSetPlayerController_Lcom_solralor_android_player_PlayerController_Handler:Com.Solralor.Android.Player.IPlayerViewInvoker, SolraLor.Bindings")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='IPlayerView']/method[@name='getRootView' and count(parameter)=0]"
		global::Android.Views.ViewGroup RootView {
			// The return type in "()Landroid/view/ViewGroup;" fixes RootView as a ViewGroup.
			// Narrowing or widening the C# type without changing the signature makes it stop
			// matching the Java method.
			[global::Android.Runtime.Register ("getRootView", "()Landroid/view/ViewGroup;", "GetGetRootViewHandler:Com.Solralor.Android.Player.IPlayerViewInvoker, SolraLor.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='IPlayerView']/method[@name='getScalingMode' and count(parameter)=0]"
		int ScalingMode {
			// ScalingMode is a plain int ("I") with no IntDef attribute, unlike the request type
			// parameters. The binding passes any value through unchecked.
			[global::Android.Runtime.Register ("getScalingMode", "()I", "GetGetScalingModeHandler:Com.Solralor.Android.Player.IPlayerViewInvoker, SolraLor.Bindings")]
			get;
			// The setter takes the same unchecked int; range rules, if any, live on the Java side.
			[global::Android.Runtime.Register ("setScalingMode", "(I)V", "GetSetScalingMode_IHandler:Com.Solralor.Android.Player.IPlayerViewInvoker, SolraLor.Bindings")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='IPlayerView']/method[@name='getVideoView' and count(parameter)=0]"
		global::Android.Views.ViewGroup VideoView {
			// VideoView shares RootView's ViewGroup signature, so the same type rule applies.
			[global::Android.Runtime.Register ("getVideoView", "()Landroid/view/ViewGroup;", "GetGetVideoViewHandler:Com.Solralor.Android.Player.IPlayerViewInvoker, SolraLor.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='IPlayerView']/method[@name='prepareSurface' and count(parameter)=0]"
		[global::Android.Runtime.Register ("prepareSurface", "()V", "GetPrepareSurfaceHandler:Com.Solralor.Android.Player.IPlayerViewInvoker, SolraLor.Bindings")]
		void PrepareSurface ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='IPlayerView']/method[@name='removeSurface' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeSurface", "()V", "GetRemoveSurfaceHandler:Com.Solralor.Android.Player.IPlayerViewInvoker, SolraLor.Bindings")]
		void RemoveSurface ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='IPlayerView']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Solralor.Android.Player.IPlayerViewInvoker, SolraLor.Bindings")]
		void SetVisible (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='IPlayerView']/method[@name='tryPlayerController' and count(parameter)=0]"
		[global::Android.Runtime.Register ("tryPlayerController", "()Lcom/solralor/android/player/PlayerController;", "GetTryPlayerControllerHandler:Com.Solralor.Android.Player.IPlayerViewInvoker, SolraLor.Bindings")]
		global::Com.Solralor.Android.Player.PlayerController TryPlayerController ();
	}
}
