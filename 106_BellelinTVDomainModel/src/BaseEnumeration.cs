/*
 * Abstract base holding one string name, set on construction and later changeable only by
 * subclasses.
 */
namespace Bellelin.TV.DomainModel
{
    public abstract class BaseEnumeration 
    {
        protected const string PropertyName = "name";

        protected BaseEnumeration(string name)
        {
            Name = name;
        }


        public string Name { get; protected set; }
    }
}
