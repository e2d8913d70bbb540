/*
 * Turns one JSON object into an ImageDto. It reads the properties it recognises in a single pass
 * and ignores any other key. Only after the loop does it check that width, height and
 * showImageOnDetail were all present, so the order of properties in the object does not matter.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class ImageDtoConverter : BaseConverter<JsonObject, ImageDto>
    {
        #region implemented abstract members of BaseConverter

        /// <summary>
        /// Key matching is ordinal and case-sensitive, so "Width" is ignored and width then counts
        /// as missing. If a key appears more than once in Properties, the last occurrence wins.
        /// </summary>
        protected override ImageDto Convert(JsonObject json)
        {
            if (json == null)
            {
                throw new ArgumentNullException(nameof(json));
            }

            // Nullable locals tell "never seen" apart from real values such as 0 or false, so a
            // width of 0 still passes the check below.
            uint? width = null;
            uint? height = null;
            Uri imageUrl = null;
            string alt = null;
            bool? showImageOnDetail = null;
            string copyRight = null;

            foreach (var item in json.Properties)
            {
                var key = item.Key;

                switch (key)
                {
                    case "width":
                        // Convert.ToUInt32 throws OverflowException for a negative number or one
                        // above uint.MaxValue, so a width of -1 fails here rather than at the
                        // missing-field check.
                        width = System.Convert.ToUInt32(item.Value.GetNumber());
                        break;

                    case "height":
                        height = System.Convert.ToUInt32(item.Value.GetNumber());
                        break;

                    case "imageUrl":
                        // The Uri(string) constructor needs an absolute URI, so a relative path
                        // such as "img/a.jpg" throws UriFormatException.
                        imageUrl = new Uri(item.Value.GetString());
                        break;

                    case "alt":
                        alt = item.Value.GetString();
                        break;

                    case "showImageOnDetail":
                        showImageOnDetail = item.Value.GetBoolean();
                        break;

                    case "copyright":
                        copyRight = item.Value.GetString();
                        break;
                }
            }

            if (width == null)
            {
                throw new ArgumentException("The field 'width' is missing or invalid.", nameof(json));
            }

            if (height == null)
            {
                throw new ArgumentException("The field 'height' is missing or invalid.", nameof(json));
            }

            if (showImageOnDetail == null)
            {
                throw new ArgumentException("The field 'showImageOnDetail' is missing or invalid.", nameof(json));
            }

            return new ImageDto(width.Value, height.Value, imageUrl, showImageOnDetail.Value, alt, copyRight);
        }

        #endregion implemented abstract members of BaseConverter
    }
}
