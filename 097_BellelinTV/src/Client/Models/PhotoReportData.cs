using System;

namespace Bellelin.TV.Client.Models
{
	/// <summary>
	/// The photo report details a news article carries in its CMS metadata; PhotoReportDataConverter
	/// fills what it finds, so every value may be null.
	/// </summary>
	public class PhotoReportData
	{
		public PhotoReportData(string artist, string copyright, DateTime? dateOfShow, string location, Uri urlOfShow)
		{
			this.Artist = artist;
			this.Copyright = copyright;
			this.DateOfShow = dateOfShow;
			this.Location = location;
			this.UrlOfShow = urlOfShow;
		}

		public string Artist { get; }
		public string Copyright { get; }
		public DateTime? DateOfShow { get; }
		public string Location { get; }
		public Uri UrlOfShow { get; }
	}
}
