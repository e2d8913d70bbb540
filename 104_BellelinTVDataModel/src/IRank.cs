/*
 * A ranking number associated with a key.
 */
namespace Bellelin.TV.DataModel
{
	public interface IRank
	{
		string Key { get; }
		int Ranking { get; }
	}
}
