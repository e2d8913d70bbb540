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
    Guest
}
