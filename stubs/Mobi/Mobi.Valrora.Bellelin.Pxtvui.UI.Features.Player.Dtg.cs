// Stand-in for the UI library's (Kotlin) download-to-go player activity, which 146 PlayerDataTypeToActivityTypeMapper names by type.
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Dtg
{
    public partial class DownloadPlayerActivity
    {
    }
}
