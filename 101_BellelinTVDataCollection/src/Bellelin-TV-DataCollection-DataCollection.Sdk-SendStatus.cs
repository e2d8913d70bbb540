/*
 * Tracks where a message stands in its send cycle, from an unknown state through sending to a
 * result.
 */
namespace Bellelin.TV.DataCollection
{
	enum SendStatus
	{
		Unknown,
		NotSent,
		Sending,
		Finished,
		Failed
	}
}
