using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Bellelin.API;

namespace Bellelin.TV.BTAIntegration.Model
{
    /// <summary>
    /// A Base Uri for a Server, plus a key to access it. For instance there can be multiple cdns/backends used to store 
    /// content, which should be represent by individual servers. 
    /// <para>
    /// The Backoffice operations can use <see cref="Key"/> to loop-up the server, and then use <see cref="Uri"/> to attach
    /// the relative path contained by the <see cref="Bellelin.TV.CDNIntegration.Model.FileInfo"/> to construct a full Uri for the file.
    /// </para>
    /// </summary>
    public class Server
    {
        /// <summary>
        /// Create a new instance.
        /// </summary>
        /// <param name="key">The key to store / uniquely identify the server.</param>
        /// <param name="type">This defines the kind of server. Extra options might be added based on its value.</param>
        /// <param name="uri">The base Uri used by servers of the same type.</param>
        /// <param name="supportsImageSizing">Determines whether or not the server supports Image Sizing. This differs per-type.</param>
        /// <param name="allowedSizes">If defined (and <see cref="supportsImageSizing"/> is <code>true</code> then it must contain at least one allowed size), this servers supports image sizing.</param>
        public Server(string key, ServerType type, Uri uri, bool? supportsImageSizing, IEnumerable<AllowedSize> allowedSizes)
        {
            // Key, Uri and Type are required; a null for any of them throws before the sizing
            // settings are checked.
            Key = key ?? throw new ArgumentNullException(nameof(key));
            Uri = uri ?? throw new ArgumentNullException(nameof(uri));
            Type = type ?? throw new ArgumentNullException(nameof(type));

            // A null allowedSizes passes this check even when sizing is supported; only a defined
            // but empty sequence is rejected.
            if (supportsImageSizing == true && allowedSizes?.Count() == 0)
                throw new ArgumentException("If Allowed Sizes are defined for a Server that supports image sizing, then it must contain at least one allowed size.", nameof(allowedSizes));

            // Sizing counts as unsupported for both false and null, and in either case any
            // allowedSizes, even an empty one, is rejected.
            if (supportsImageSizing != true && allowedSizes != null)
                throw new ArgumentException("Allowed Sizes must be null if the Server doesn't supports image sizing", nameof(allowedSizes));

            SupportsImageSizing = supportsImageSizing;
            // The sequence is stored as given and not copied, so a lazy sequence is enumerated
            // again on every later use.
            AllowedSizes = allowedSizes;
        }

        /// <summary>
        /// The base URI used by servers of the same type.
        /// <para>
        /// This doesn't include filepaths, so any relative filepath can be attached to this <see cref="Uri"/>.
        /// </para>
        /// </summary>
        public virtual Uri Uri { get; }

        /// <summary>
        /// The key to store / uniquely identify the server.
        /// </summary>
        public virtual string Key { get; }

        /// <summary>
        /// Determines whether or not the server supports Image Sizing. This differs per-type.
        /// </summary>
        public virtual bool? SupportsImageSizing { get; }

        /// <summary>
        /// If defined (and <see cref="SupportsImageSizing"/> is <code>true</code> then it must contain at least one allowed size), this sever supports image sizing.
        /// <para>
        /// If this servers supports image sizing, Developers can use 
        /// <see cref="BuildImageSources(string, uint?, uint?)"/> or
        /// <see cref="BuildImageSources(string)"/> (uses the Uri) together with <see cref="Bellelin.TV.CDNIntegration.Model.File.Path"/>
        /// to build image sources on the CDN. The <see cref="Uri"/> is used by default, but if there are <see cref="AllowedSize"/>,
        /// it will use the <see cref="AllowedSize.Uri"/> instead.
        /// </para>
        /// </summary>
        public virtual IEnumerable<AllowedSize> AllowedSizes { get; }

        /// <summary>
        /// This defines the kind of server. Extra options might be added based on its value.
        /// </summary>
        public virtual ServerType Type { get; }

        /// <summary>
        /// Construct a collection of <see cref="ImageSource"/>, one per allowed size, or a single one using <see cref="Uri"/> when there are no allowed sizes.
        /// </summary>
        /// <param name="fileName">A relative file path, which will be added to the base Uri of this Server.</param>
        public ReadOnlyCollection<ImageSource> BuildImageSources(string fileName)
        {
            // A null or empty path yields an empty collection rather than a source built from the
            // base Uri alone.
            if (String.IsNullOrEmpty(fileName)) return new ReadOnlyCollection<ImageSource>(new List<ImageSource>());

            // A null AllowedSizes makes this null, which triggers the base Uri fallback below; the
            // int to uint? cast follows the project's default overflow checking, so a negative
            // width is not reliably rejected.
            List<ImageSource> imageSources = AllowedSizes?.Select(
                                                               allowedSize => new ImageSource
                                                               {
                                                                       Width = (uint?) allowedSize.Width,
                                                                       Height = (uint?) allowedSize.Height,
                                                                       Url = new Uri(allowedSize.Uri, fileName)
                                                               })
                                                          .ToList();

            // A null list means no allowed sizes were configured; an empty AllowedSizes cannot
            // reach here because the constructor rejects it.
            if (imageSources == null)
            {
                imageSources = new List<ImageSource>();
                // The fallback source has no Width or Height, since the base server makes no size
                // claim.
                imageSources.Add(new ImageSource {Url = new Uri(Uri, fileName)});
            }

            return new ReadOnlyCollection<ImageSource>(imageSources);
        }

        /// <summary>
        /// Construct image sources from a defined size.
        /// </summary>
        /// <param name="fileName">A relative file path, which will be added to the base Uri of this Server. Or the Uri of the first AllowedSize that supports image sizing.</param>
        /// <param name="width">The preferred image width.</param>
        /// <param name="height">The preferred image height.</param>
        /// <returns>A single Source using the <see cref="AllowedSize.Uri"/> of the first <see cref="AllowedSize"/> that supports image sizing,
        /// or the local <see cref="Uri"/> if no such <see cref="AllowedSize"/> is available.</returns>
        public IEnumerable<ImageSource> BuildImageSources(string fileName, uint? width, uint? height = null)
        {
            // This returns an empty List, unlike the other overload's read-only collection, so
            // callers should depend only on IEnumerable.
            if (String.IsNullOrEmpty(fileName)) return new List<ImageSource>();

            // Only entries with a missing width or height count as resizable; fixed-size entries
            // are skipped even if their dimensions match.
            AllowedSize allowedSize = AllowedSizes?.FirstOrDefault(size => size.SupportsImageSizing);

            // Without a resizable entry the requested width and height are dropped, not applied to
            // the base Uri.
            if (allowedSize == null)
                return new[]
                {
                        new ImageSource {Url = new Uri(Uri, fileName) }
                };

            return new[]
            {
                    new ImageSource
                    {
                            // The caller's values are passed through unchecked, so a null width
                            // gives a source with no width.
                            Width = width,
                            Height = height,
                            Url = new Uri(allowedSize.Uri, fileName)
                    }
            };
        }

        /// <summary>
        /// Used to construct a URL with the correct size. For instance, a Size of 160X90 will be handled a separate way from 4096X4096.
        /// </summary>
        public class AllowedSize
        {
            /// <summary>
            /// Not used when building image sources.
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// If <see cref="Width"/> or <see cref="Height"/> is not defined, <see cref="SupportsImageSizing"/> returns <code>true</code>.
            /// </summary>
            public int? Width { get; set; }

            /// <summary>
            /// If <see cref="Width"/> or <see cref="Height"/> is not defined, <see cref="SupportsImageSizing"/> returns <code>true</code>.
            /// </summary>
            public int? Height { get; set; }

            /// <summary>
            /// Not checked for null here, so a null value only fails later when a source is built
            /// with this entry.
            /// </summary>
            public Uri Uri { get; set; }

            /// <summary>
            /// If both <see cref="Width"/> and <see cref="Height"/> are defined, returns <code>false</code>, but otherwise returns <code>true</code>.
            /// </summary>
            public bool SupportsImageSizing => Width == null || Height == null;
        }
    }
}
