/*
 * A consent of one ConsentType whose nullable Value allows an unset state besides true and false.
 */
namespace Bellelin.TV.DataModel
{
    using Bellelin.TV.DataModel.EnumTypes;

    public interface IConsentDataModel : IBaseDataModel
    {
        ConsentType Type { get; }

        bool? Value { get; }
    }
}
