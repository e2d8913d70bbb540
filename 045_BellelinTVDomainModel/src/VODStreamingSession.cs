/*
 * Adds a settable VOD reference to the generic streaming session, which wraps the given data-model
 * session; the constructor does not set VOD.
 */
using System.Annotations;
using Bellelin.Core.Identification;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModelDefinition.Commands;

namespace Bellelin.TV.DomainModel
{
	public class VODStreamingSession : StreamingSession<DataModel.IVODStreamingSession>, IVODStreamingSession
	{
		public VODStreamingSession([NotNull, ParameterValidation] DataModel.IVODStreamingSession decoratedObject) : base(decoratedObject)
		{
		}

		public IVOD VOD { get; set; }

	}
}
