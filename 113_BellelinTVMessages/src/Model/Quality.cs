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
    }

    #endregion
}
