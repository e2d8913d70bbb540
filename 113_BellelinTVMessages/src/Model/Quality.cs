namespace Bellelin.TV.Messages.Model
{
    #region Model enum

    /// <summary>
    /// Undefined is zero so unset quality is distinguishable from SD.
    /// </summary>
    public enum Quality
    {
        Undefined = 0,
        SD,
        HD,
        Quality4K,
        Quality8K,
        Unknown = Undefined, // the name 087's quality converters read
    }

    #endregion
}
