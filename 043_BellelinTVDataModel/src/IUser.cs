namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// A user of the data layer, known only by its id (the services take it to look up the user's
    /// channels, accounts and recording quota; the domain User wraps it).
    /// </summary>
    public interface IUser : IBaseDataModel
    {
    }
}
