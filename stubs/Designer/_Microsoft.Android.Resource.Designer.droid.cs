// Stand-in for the generated resource constants of the Android app (_Microsoft.Android.Resource.Designer; host build output): ids are not assigned here.
namespace _Microsoft.Android.Resource.Designer
{
	public partial class ResourceConstant
	{
		public partial class Xml
		{
			public const int remote_config_defaults = 0;
		}
	}
}
