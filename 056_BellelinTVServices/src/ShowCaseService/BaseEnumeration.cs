/*
 * Base for class-based enumerations: a named value whose Name subclasses may reset.
 */
namespace Bellelin.TV.Services.ShowCaseService
{
    public abstract class BaseEnumeration
    {
        protected BaseEnumeration(string name)
        {
            Name = name;
        }
        
        public string Name { get; protected set; }
    }
}
