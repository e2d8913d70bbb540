/*
 * Ways a message can be presented: as an overlay, a toast, full screen or a dialog.
 */
namespace DrabeTec.Droid.Player.Duvel.Enums
{
    public enum DisplayMessageType
    {
        Overlay,
        Toast,
        FullScreen,
        Dialog
    }
}
