namespace Bellelin.BTA.Factory
{
    /// <summary>
    /// The caller's device identity for one application area: a set-top box
    /// (<see cref="STBAreaSpecificRequestContext"/>, MAC address) or a CPD
    /// (<see cref="CPDAreaSpecificRequestContext"/>, account and device id). Request parameters and
    /// <see cref="ApplicationAreaSpecificRequestParameterFactory"/> read it by its concrete type.
    /// </summary>
    public interface IApplicationAreaSpecificRequestContext
    {
    }
}
