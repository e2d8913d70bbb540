/*
 * Binds the nested resolver to a Unity container. Built singletons are registered back into that
 * container, under a name when one is given, and each step of a chain is resolved from it with
 * dependency overrides.
 */
using System.Linq;

namespace Bellelin.TV.Application
{

    public class UnityNestedTypesResolver : NestedTypesResolver
    {
        protected readonly Microsoft.Practices.Unity.UnityContainer Parent;

        public UnityNestedTypesResolver(Microsoft.Practices.Unity.UnityContainer parent) : base()
        {
            this.Parent = parent ?? throw new System.ArgumentNullException("parent");
        }

        protected override void RegisterInstance(System.Type type, object result, string key = null)
        {
            if (key == null)
            {
                Parent.RegisterInstance(type, result);
            }
            else
            {
                Parent.RegisterInstance(type, key, result);
            }
        }

        protected override object ResolveWithObjects(System.Type type, System.Collections.Generic.IEnumerable<System.Tuple<System.Type, object>> typedObjects)
        {
            // Null entries and entries with a null type or object are dropped, so the first step
            // of a chain is resolved with no overrides.
            return Parent.Resolve(type, typedObjects?.Where(obj => obj?.Item1 != null && obj?.Item2 != null).Select(obj => new Microsoft.Practices.Unity.DependencyOverride(obj.Item1, obj.Item2)).ToArray());
        }
    }

}
