namespace Bellelin.TV.AVR.SDK.Parsers
{
	/// <summary>
	///     Interface for parsing objects of type InputType into objects of type OutputType.
	/// </summary>
	/// <typeparam name="InputType">The input type/container.</typeparam>
	/// <typeparam name="OutputType">The output type/container.</typeparam>
	public interface IParser<in InputType, out OutputType>
	{
		/// <summary>
		///     Parses an object of type InputType into an object of type OutputType.
		/// </summary>
		/// <param name="input">The input being parsed.</param>
		/// <returns>The parsed output.</returns>
		OutputType Parse(InputType input);
	}
}
