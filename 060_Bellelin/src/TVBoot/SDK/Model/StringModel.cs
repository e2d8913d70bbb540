/*
 * Abstract holder of one string Value that only this assembly can set.
 */
namespace Bellelin.TVBoot.SDK.Model
{
    public abstract class StringModel
    {
        public string Value { get; internal set; }
    }
}
