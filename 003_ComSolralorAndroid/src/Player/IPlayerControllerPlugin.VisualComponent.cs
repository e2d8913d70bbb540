using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {

	public partial interface IPlayerControllerPlugin {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerPlugin.VisualComponent']"
		/// <summary>
		/// A component that also shows views: it is a Component and a ComponentViewListener at once,
		/// which is how IVisualComponentInvoker dispatches its callbacks.
		/// </summary>
		[Register ("com/solralor/android/player/PlayerControllerPlugin$VisualComponent", "", "Com.Solralor.Android.Player.IPlayerControllerPlugin/IVisualComponentInvoker")]
		public partial interface IVisualComponent : global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponent, global::Com.Solralor.Android.Player.IPlayerControllerPlugin.IComponentViewListener {
		}
	}
}
