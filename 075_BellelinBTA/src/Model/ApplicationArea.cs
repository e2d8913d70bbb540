namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Distinguishes the set-top box area from the companion-device area.
    /// </summary>
    public enum ApplicationArea
    {
        STB,
        CPD,
        OTT,
        OTV,
        Fixed,
        Mobile,
        inhome,
        outhome,
        ExternalTV,
        // The areas 092's DynamicContentRetrievalService asks for (RED: without a MAC address, BLUE: with one; IPTV; HomeNetwork: unmanaged client).
        RED,
        BLUE,
        IPTV,
        HomeNetwork,
        // 145's names for the two areas: the desktop area has the MAC address (STB), the my-media area the account (CPD).
        CPDDesktopArea = STB,
        CPDMyMediaArea = CPD,
    }
}
