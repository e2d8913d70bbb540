using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
		/// <summary>
		/// Context for the SeriesDetailChanged message.
		/// 
		/// Example scenarios in which this message is triggered:
		/// <list type="bullet">
		///     <item>A series recording was scheduled.</item>
		/// </list>
		/// </summary>
		/// <seealso cref="Message.SeriesDetailChanged"/>
		public class SeriesDetailChangedContext : AppEventContext
		{
			/// <summary>
			/// The series detail that has been added, updated
			/// or removed. Under <see cref="SeriesDetail.OtherProperties"/> you can find :
			/// <list type="bullet">
			///     <item><strong>EpisodesToKeep</strong>: The amount of episodes that need to be kept.</item>
			/// </list>
			/// </summary>
			public SeriesDetail SeriesDetailDataModel { get; set; }


			/// <summary>
			/// The type of the change
			/// </summary>
			public SeriesDetailChangeType ChangeType { get; set; }
		}
}
