/*
 * Reads the device manufacturer and model from Android's Build class.
 */
using Android.OS;

namespace DrabeTec.Droid.Providers.Configuration
{
    public class BuildWrapper : IBuildWrapper
    {
		public string Manufacturer => Build.Manufacturer;

		public string Model => Build.Model;
	}
}
