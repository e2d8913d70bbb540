/*
 * Concrete consent subject with no behavior of its own; it forwards identifier, name, rational,
 * introduction and default consent behavior unchanged to the API base class.
 */
using Bellelin.TV.ConsentManagement.API;

namespace Bellelin.TV.ConsentManagement.Implementation.Model
{
  /// <summary>
  /// No access modifier, so the class is internal and can only be created from this assembly.
  /// </summary>
  class ConsentSubject : API.ConsentSubject
  {
    public ConsentSubject (
      API.ConsentSubjectIdentifier consentSubjectIdentifier, 
      string name, 
      string rational, 
      string introduction, 
      ConsentBehavior defaultConsentBehavior) 
      : base(
          consentSubjectIdentifier, 
          name, 
          rational, 
          introduction, 
          defaultConsentBehavior)
    {
    }
  }
}
