/*
 * Stores one name, passed in at construction.
 */
namespace Bellelin.TV.AVR.SDK.Model
{
    public class BaseEnumClass
    {
        /// <summary>
        /// Only this class and its subclasses can reassign it.
        /// </summary>
        public string Name { get; protected set; }

        public BaseEnumClass(string name)
        {
            Name = name;
        }
    }
}
