// Stand-in for the Kotlin UI library's Android resource class (com.bellelin.pxtvui.R; host library resources): no Java VM runs here.
namespace Com.Bellelin.Pxtvui
{
	public partial class Resource
	{
	}
}
