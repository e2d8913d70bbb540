namespace Bellelin.TV.DataModel.Commercial
{
    /// <summary>
    /// A VOD title that can be rented, with the configurations it is offered in.
    /// </summary>
    public interface IRentableVODDataModel : IVODDataModel, IRentable
    {
    }
}
