namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// A VOD title that a showcase can hold.
    /// </summary>
    public interface IShowCaseVOD : IVODDataModel, IShowCaseItem
    {
    }
}
