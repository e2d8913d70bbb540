/*
 * Base for models carrying one string Value, which can be set only within this assembly.
 */
namespace Bellelin.TVBoot.SDK.Model
{
    public abstract class StringModel
    {
        protected StringModel()
        {
        }

        public string Value { get; internal set; }
    }
}
