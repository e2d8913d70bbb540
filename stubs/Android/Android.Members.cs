// Stand-in for Android's android.app/os API members (host) that part 003 calls or overrides: no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
	public abstract partial class Service
	{
		[Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public abstract Android.OS.IBinder? OnBind (Android.Content.Intent? intent);
	}
}
