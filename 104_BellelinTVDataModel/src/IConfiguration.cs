namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// A configuration a rentable item is offered in, and that a rental was made with (e.g. a media
    /// configuration with its languages and quality).
    /// </summary>
    public interface IConfiguration
    {
    }
}
