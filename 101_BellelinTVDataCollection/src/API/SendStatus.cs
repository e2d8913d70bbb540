/*
 * Lists send states; the factory marks each newly wrapped message NotSent.
 */
using Bellelin.TV.DataCollection.API;

namespace Bellelin.TV.DataCollection.API
{
	public enum SendStatus
	{
		Unknown,
		NotSent,
		Sending,
		Finished,
		Failed
		}
	}
