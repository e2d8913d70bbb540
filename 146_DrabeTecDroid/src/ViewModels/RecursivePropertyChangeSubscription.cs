using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DrabeTec.Droid.ViewModels
{
    /// <summary>
    /// Hands every property change of an object, and of the objects reachable from it, to one handler:
    /// the objects reached through its readable properties and through the items of its collections, as far
    /// as they notify (INotifyPropertyChanged, INotifyCollectionChanged). A change inside a collection is
    /// handed on as a change of the property that holds the collection. Each change walks the tree again, so
    /// objects added later are watched and removed ones are let go. Dispose unsubscribes everything.
    /// </summary>
    public sealed class RecursivePropertyChangeSubscription : IDisposable
    {
        private readonly object _Root;
        private readonly PropertyChangedEventHandler _Handler;
        private readonly object _Lock = new object();
        private readonly List<INotifyPropertyChanged> _PropertySources = new List<INotifyPropertyChanged>();
        private readonly Dictionary<INotifyCollectionChanged, (object Owner, string PropertyName)> _CollectionSources =
            new Dictionary<INotifyCollectionChanged, (object Owner, string PropertyName)>(ReferenceEqualityComparer.Instance);
        private bool _Disposed;

        private RecursivePropertyChangeSubscription(object root, PropertyChangedEventHandler handler)
        {
            _Root = root ?? throw new ArgumentNullException(nameof(root));
            _Handler = handler ?? throw new ArgumentNullException(nameof(handler));

            lock (_Lock)
            {
                Subscribe();
            }
        }

        public static RecursivePropertyChangeSubscription Create(object root, PropertyChangedEventHandler handler)
        {
            return new RecursivePropertyChangeSubscription(root, handler);
        }

        public void Dispose()
        {
            lock (_Lock)
            {
                if (_Disposed)
                {
                    return;
                }

                _Disposed = true;
                Unsubscribe();
            }
        }

        private void OnPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (!Resubscribe())
            {
                return;
            }

            _Handler(sender, e);
        }

        private void OnCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            (object Owner, string PropertyName) holder;

            lock (_Lock)
            {
                if (_Disposed || sender is not INotifyCollectionChanged collection || !_CollectionSources.TryGetValue(collection, out holder))
                {
                    return;
                }
            }

            if (!Resubscribe())
            {
                return;
            }

            _Handler(holder.Owner, new PropertyChangedEventArgs(holder.PropertyName));
        }

        /// <summary>
        /// Walks the tree again; false once disposed.
        /// </summary>
        private bool Resubscribe()
        {
            lock (_Lock)
            {
                if (_Disposed)
                {
                    return false;
                }

                Unsubscribe();
                Subscribe();

                return true;
            }
        }

        private void Subscribe()
        {
            Walk(_Root, null, null, new HashSet<object>(ReferenceEqualityComparer.Instance));
        }

        private void Unsubscribe()
        {
            foreach (var source in _PropertySources)
            {
                source.PropertyChanged -= OnPropertyChanged;
            }

            foreach (var source in _CollectionSources.Keys)
            {
                source.CollectionChanged -= OnCollectionChanged;
            }

            _PropertySources.Clear();
            _CollectionSources.Clear();
        }

        private void Walk(object node, object? owner, string? propertyName, HashSet<object> visited)
        {
            if (!visited.Add(node))
            {
                return;
            }

            if (node is INotifyPropertyChanged propertySource)
            {
                propertySource.PropertyChanged += OnPropertyChanged;
                _PropertySources.Add(propertySource);

                foreach (var (name, value) in ReadProperties(node))
                {
                    Walk(value, node, name, visited);
                }
            }

            if (node is INotifyCollectionChanged collectionSource)
            {
                collectionSource.CollectionChanged += OnCollectionChanged;
                _CollectionSources[collectionSource] = (owner ?? node, propertyName ?? string.Empty);
            }

            if (node is IEnumerable items && node is not string)
            {
                foreach (var item in Snapshot(items))
                {
                    if (IsWatchable(item))
                    {
                        Walk(item, owner ?? node, propertyName, visited);
                    }
                }
            }
        }

        private static bool IsWatchable(object? value)
        {
            return value is INotifyPropertyChanged || value is INotifyCollectionChanged;
        }

        private static IEnumerable<(string Name, object Value)> ReadProperties(object node)
        {
            var values = new List<(string, object)>();

            foreach (var property in node.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || property.GetIndexParameters().Length > 0)
                {
                    continue;
                }

                object? value;

                try
                {
                    value = property.GetValue(node);
                }
                catch (Exception)
                {
                    // A getter that throws has nothing to watch.
                    continue;
                }

                if (IsWatchable(value))
                {
                    values.Add((property.Name, value!));
                }
            }

            return values;
        }

        /// <summary>
        /// Copies the items first, as another thread may change the collection while it is walked.
        /// </summary>
        private static IEnumerable<object?> Snapshot(IEnumerable items)
        {
            try
            {
                return items.Cast<object?>().ToList();
            }
            catch (InvalidOperationException)
            {
                return Array.Empty<object?>();
            }
        }
    }
}
