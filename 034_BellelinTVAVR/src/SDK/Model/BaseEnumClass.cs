/*
 * Gives each enum-like class a Name, set by the constructor and reassignable only by subclasses.
 */
using System;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class BaseEnumClass
    {
        public String Name { get; protected set; }

        public BaseEnumClass(String name)
        {
            this.Name = name;
        }
    }
}
