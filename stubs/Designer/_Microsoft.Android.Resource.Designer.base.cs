// Stand-in for the per-app generated resource designer assembly (_Microsoft.Android.Resource.Designer; host build output): ids are not assigned here.
namespace _Microsoft.Android.Resource.Designer
{
	public partial class Resource
	{
	}
}
