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
    Basic,
    Nvpr,
    Guest,
    // The user type with the recordings and my videos tabs (146's bottom navigation).
    UAot
}
