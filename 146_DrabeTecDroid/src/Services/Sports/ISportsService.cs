/*
 * Loads the World Cup content card, match list and video list, each through its own asynchronous
 * call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.Sports.Application.Models;

namespace DrabeTec.Droid.Services.Sports
{
	public interface ISportsService
	{
		Task<ContentCard> LoadWorldCupContentCardAsync();
		Task<IList<Match>> LoadWorldCupMatchesAsync();
		Task<IList<Video>> LoadWorldCupVideosAsync();
	}
}
