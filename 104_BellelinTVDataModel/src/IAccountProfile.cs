/*
 * Exposes the roles attached to an account profile.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
	public interface IAccountProfile 
	{
		IEnumerable<IRole> Roles { get;}
	}
}
