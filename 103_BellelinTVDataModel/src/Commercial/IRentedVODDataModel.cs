namespace Bellelin.TV.DataModel.Commercial
{
    /// <summary>
    /// A VOD title that the user has rented: the rental's id, start, expiry and configuration.
    /// </summary>
    public interface IRentedVODDataModel : IVODDataModel, IRental
    {
    }
}
