/*
 * Common contract for every JSON value node: a type tag, typed accessors that throw or return null
 * on a type mismatch, and Stringify for text output.
 */
namespace SELTEREL.JSON
{
    public interface IJsonValue
    {
        JsonValueType ValueType { get; }

        JsonArray GetArray();

        bool GetBoolean();

        bool? TryGetBoolean();

        double GetNumber();

        double? TryGetNumber();

        JsonObject GetObject();

        string GetString();

        string Stringify();
    }
}
