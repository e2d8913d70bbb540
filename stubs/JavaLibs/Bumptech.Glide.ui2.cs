// Stand-in for the Glide image library bindings (com.bumptech.glide; host Java library): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Bumptech.Glide.Load.Engine.Executor
{
	[Register ("com/bumptech/glide/load/engine/executor/GlideExecutor", DoNotGenerateAcw = true)]
	public sealed partial class GlideExecutor : Java.Lang.Object
	{
	}
}
