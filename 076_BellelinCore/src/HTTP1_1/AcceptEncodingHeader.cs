/*
 * Builds an Accept-Encoding header value from encoding names, appending each lowercased name after
 * a comma and space.
 */
namespace Bellelin.Core.HTTP1_1
{
	public class AcceptEncodingHeader: HttpHeader
	{

		public const string Name = "Accept-Encoding";

		public AcceptEncodingHeader(): base(Name) {
			this.HasMeaningInResponseMessage = false;
		}

		public virtual void AddEncoding(string encodingName) {
			// Adding "GZIP" then "br" yields "gzip, br", and a null name throws here.
			encodingName = encodingName.ToLowerInvariant();
			if (string.IsNullOrEmpty(this.FieldValue)) {
				this.FieldValue = encodingName;
				return;
			}

			this.FieldValue = this.FieldValue + string.Format(", {0}", encodingName);
		}
	}
}
