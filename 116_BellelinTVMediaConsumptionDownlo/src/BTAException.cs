/*
 * Exception that carries either a model Error object or a message with its source, rejecting a
 * null error or source with ArgumentNullException.
 */
using Error = Bellelin.BTA.Model.Error;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api
{
	public class BTAException : System.Exception
	{
		#region Constructors

		public BTAException() { }
		public BTAException(Error error) => Error = error ?? throw new System.ArgumentNullException(nameof(error));
		public BTAException(string message, System.Exception innerException) : base(message, innerException) { }
		public BTAException(string message, string source) : base(message) => Source = source ?? throw new System.ArgumentNullException(nameof(source));

		#endregion

		#region Properties

		/// <summary>
		/// Set only by the Error constructor; instances built by any other constructor leave it
		/// null.
		/// </summary>
		public virtual Error Error { get; }

		#endregion
	}
}
