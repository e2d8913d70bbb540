/*
 * Declares the .NET side of the Java OTConsentUICallback interface, whose single member
 * OnCompletion takes no data and returns nothing.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvitro.Otpublishers.Headless.Public
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/interface[@name='OTConsentUICallback']"
	[Register ("com/solvitro/otpublishers/headless/Public/OTConsentUICallback", "", "Com.Solvitro.Otpublishers.Headless.Public.IOTConsentUICallbackInvoker")]
	public interface IOTConsentUICallback : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// Maps to the Java onCompletion()V, and names the IOTConsentUICallbackInvoker handler that
		/// routes Java's call to the managed implementation.
		/// </summary>
		[Register ("onCompletion", "()V", "GetOnCompletionHandler:Com.Solvitro.Otpublishers.Headless.Public.IOTConsentUICallbackInvoker, SolviTro.Bindings")]
		void OnCompletion ();

	}
}
