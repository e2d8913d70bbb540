/*
 * Describes a swim lane item that wraps an ISwimLaneItem together with its interactive event and
 * parental-control visibility for program and VOD metadata.
 */
using Bellelin.Core.Container;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Host.Common.Models.SwimLanes;

public interface IDataEnrichedSwimlaneItem : IContainer<ISwimLaneItem>
{
    /// <summary>
    /// The setters are internal, so only this assembly can assign these values; other code can only
    /// read them.
    /// </summary>
    Event InteractiveEvent { get; internal set; }
    ProgramMetadataVisibility ProgramMetadataVisibility { get; internal set; }
    VODMetadataVisibility VODMetadataVisibility { get; internal set; }
}
