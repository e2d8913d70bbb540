/*
 * Carries the four values of one redirect callback, two ints and two nullable URLs, to managed
 * event handlers; the constructor stores them and the read-only properties return them unchanged.
 */
using System;
using Android.Runtime;

namespace Com.Solralor.Android.Network {
	/// <summary>
	/// <para>IHttpListener events</para>
	/// </summary>
	/// <java-name>
	/// com/solralor/android/network/HttpListener
	/// </java-name>
	public class HttpEventArgs : global::System.EventArgs {

		private int p0;

		private int p1;

		private global::Java.Net.URL? p2;

		private global::Java.Net.URL? p3;

		public HttpEventArgs (int p0, int p1, global::Java.Net.URL? p2, global::Java.Net.URL? p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		public int P0 {
			get { return p0; }
		}

		public int P1 {
			get { return p1; }
		}

		public global::Java.Net.URL? P2 {
			get { return p2; }
		}

		public global::Java.Net.URL? P3 {
			get { return p3; }
		}
	}

}
