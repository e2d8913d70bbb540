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
        CPDDesktopArea,
        CPDMyMediaArea,
        ExternalTV,
    }
}
