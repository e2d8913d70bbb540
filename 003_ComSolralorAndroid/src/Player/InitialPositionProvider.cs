/*
 * Keeps an abstract Java.Lang.Object type bound to the Java InitialPositionProvider interface. It
 * holds only the DefaultPosition constant and points users to IInitialPositionProvider.
 */
using System;


namespace Com.Solralor.Android.Player;

[global::Android.Runtime.Register ("com/solralor/android/player/InitialPositionProvider", DoNotGenerateAcw=true)]
[global::System.Obsolete ("Use the 'Com.Solralor.Android.Player.IInitialPositionProvider' type. This class will be removed in a future release.")]
public abstract class InitialPositionProvider : global::Java.Lang.Object {
	// The following are fields from: com.solralor.android.player.InitialPositionProvider

	[Obsolete ("Use 'Com.Solralor.Android.Player.IInitialPositionProvider.DefaultPosition'. This class will be removed in a future release.")]
	[global::Android.Runtime.Register ("DEFAULT_POSITION")]
	public const long DefaultPosition = -9223372036854775807L;
	
	/// <summary>
	/// With only an internal constructor, this abstract class cannot be subclassed outside its
	/// assembly.
	/// </summary>
	internal  InitialPositionProvider () {}
}
