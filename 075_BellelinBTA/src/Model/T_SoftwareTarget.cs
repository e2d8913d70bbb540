/*
 * Pairs a T_SoftwareTargetScope, Group or STB, with an ID string; both are marked as required on
 * input.
 */
namespace Bellelin.BTA.Model
{
    public class T_SoftwareTarget
    {
        internal const string PropertyScope = "Scope";
        internal const string PropertyId = "ID";

        [IncomingMandatory]
        public T_SoftwareTargetScope Scope { get; set; }

        [IncomingMandatory]
        public string Id { get; set; }
    }
}
