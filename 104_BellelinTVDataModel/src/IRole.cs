/*
 * A role identified only by name.
 */
namespace Bellelin.TV.DataModel
{
	public interface IRole
	{
		string Name { get; }
	}
}
