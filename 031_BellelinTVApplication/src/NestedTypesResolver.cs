/*
 * Unity build strategy for registrations that plain container mappings cannot express: several
 * abstract types sharing one singleton, or a chain of concrete types where each wraps the previous
 * one. Register stores entries keyed by the abstract-type array and a name. Resolve finds the
 * entry whose array contains the requested type and builds the chain through the abstract
 * ResolveWithObjects. For singletons it also hands the built object back to the container with
 * RegisterInstance and drops the entry. PreBuildUp runs this lookup during Unity builds, using the
 * null key.
 */
using System.Linq;

namespace Bellelin.TV.Application
{
    public abstract class NestedTypesResolver : Unity.Strategies.BuilderStrategy
    {
        #region nested dependency registration

        /// <summary>
        /// Tuple keys compare the array by reference, so lookups go through GetLocalRegisteredKey,
        /// which returns the stored key instance. Each value holds the singleton flag and the
        /// concrete types in chain order.
        /// </summary>
        protected readonly System.Collections.Concurrent.ConcurrentDictionary<System.Tuple<System.Type[], string>, System.Tuple<bool, System.Type[]>> _NestedResolvingTypesDictionary = new System.Collections.Concurrent.ConcurrentDictionary<System.Tuple<System.Type[], string>, System.Tuple<bool, System.Type[]>>();

        protected abstract object ResolveWithObjects(System.Type type, System.Collections.Generic.IEnumerable<System.Tuple<System.Type, object>> typedObjects);
        protected abstract void RegisterInstance(System.Type type, object instance, string key = default(string));

        public virtual bool Register(System.Type[] abstractTypes, System.Type[] resolveTypes, bool singleton = false, string key = default(string))
        {
            // Registering again with the same array instance and name replaces the entry; an equal
            // but separate array adds a second entry.
            _NestedResolvingTypesDictionary.AddOrUpdate(
                new System.Tuple<System.Type[], string>(abstractTypes, key),
                new System.Tuple<bool, System.Type[]>(singleton, resolveTypes),
                (keyTuple, oldValue) =>
                {
                    return new System.Tuple<bool, System.Type[]>(singleton, resolveTypes);
                });

            return true;
        }

        public virtual object Resolve(System.Type abstractType, string key = default(string))
        {
            System.Tuple<System.Type[], string> keyTuple = GetLocalRegisteredKey(abstractType, key);
            object resultInstance = null;
            System.Tuple<bool, System.Type[]> resolve;
            if (keyTuple != null && _NestedResolvingTypesDictionary.TryGetValue(keyTuple, out resolve))
            {
                if (resolve != null)
                {
                    if (resolve.Item1)
                    {
                        // Locking on the entry lets only one thread build the singleton. The
                        // ContainsKey check inside the lock skips the build when an earlier holder
                        // of the lock has already registered the instance and removed the entry.
                        lock (resolve)
                        {
                            if (_NestedResolvingTypesDictionary.ContainsKey(keyTuple))
                            {
                                var resolvedInsstance = Resolve(keyTuple.Item1, resolve.Item2);
                                foreach (var type in keyTuple.Item1)
                                {
                                    RegisterInstance(type, resolvedInsstance, key);

                                }
                                _NestedResolvingTypesDictionary.TryRemove(keyTuple, out resolve);
                            }
                        }
                        // The entry is gone now, so this gives null and the caller resolves the
                        // instance registered above under the same name.
                        resultInstance = Resolve(abstractType, key);
                    }
                    else
                    {
                        resultInstance = Resolve(keyTuple.Item1, resolve.Item2);
                    }
                }
                else
                {
                    _NestedResolvingTypesDictionary.TryRemove(keyTuple, out resolve);
                }
            }

            return resultInstance;
        }

        protected virtual object Resolve(System.Type[] abstractType, params System.Type[] types)
        {
            object returnObject = null;
            foreach (var type in types)
            {
                // Each abstract type is overridden with the previous step's object. For types
                // [Inner, Outer], Inner is built with a null object, which the Unity resolver
                // drops, and Outer receives the Inner instance; the last object built is returned.
                returnObject = ResolveWithObjects(type, abstractType.Select(at => new System.Tuple<System.Type, object>(at, returnObject)));
            }
            return returnObject;
        }

        #endregion

        public virtual bool IsRegistered(System.Type type, string key = default(string))
        {
            return GetLocalRegisteredKey(type, key) != null;
        }
        protected System.Tuple<System.Type[], string> GetLocalRegisteredKey(System.Type type, string key)
        {
            // Linear scan over all entries; if two entries hold the same type and name, whichever
            // the dictionary enumerates first wins.
            return _NestedResolvingTypesDictionary.Keys.FirstOrDefault(k => k.Item1.Contains(type) && k.Item2 == key);
        }

        #region builder methods

        public override void PreBuildUp(ref Unity.Builder.BuilderContext context)
        {
            // Uses the null key, so named nested registrations are not supplied through this path.
            var resolvedInstance = Resolve(context.RegistrationType);
            if (resolvedInstance != null)
                context.Existing = resolvedInstance;
        }

        public override void PostBuildUp(ref Unity.Builder.BuilderContext context)
        {
        }

        public virtual void PreTearDown(ref Unity.Builder.BuilderContext context)
        {
        }

        public virtual void PostTearDown(ref Unity.Builder.BuilderContext context)
        {
        }

        #endregion

    }

}
