namespace DrabeTec.Host.Common.Enums;

/// <summary>
/// None and Unknown are distinct values.
/// </summary>
public enum UserType
{
    None,
    Unknown,
    Regular,
    Epic,
    // 147's account information provider answers these for an account without and with NPVR; 146's account selection
    // maps the same rule to Epic and Regular, which the UI mapper reads.
    Basic = Epic,
    Nvpr = Regular,
    Guest,
    // The user type with the recordings and my videos tabs (146's bottom navigation).
    UAot
}
