/*
 * An actor or director of a VOD variant, with a first name, a last name and a Name.
 */
namespace Bellelin.TV.VODCatalog.API
{
	public interface IPerson
	{
		string FirstName { get; }

		string LastName { get; }

		string Name { get; }
	}
}
