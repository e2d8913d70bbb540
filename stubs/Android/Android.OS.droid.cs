// Stand-in for Android's android.os.Bundle member that 146 AndroidIAMInitializer calls (host): no Java VM
// runs here; the bundle keeps nothing.
namespace Android.OS
{
	public sealed partial class Bundle
	{
		public void PutString (string? key, string? value)
		{
		}
	}
}
