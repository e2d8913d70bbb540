/*
 * Declares the .NET side of the Java OTCallback interface. A .NET class implementing it receives
 * either OnSuccess or OnFailure, and each carries an OTResponse that may be null.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Solvitro.Otpublishers.Headless.Public
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solvitro.otpublishers.headless.Public']/interface[@name='OTCallback']"
	[Register ("com/solvitro/otpublishers/headless/Public/OTCallback", "", "Com.Solvitro.Otpublishers.Headless.Public.IOTCallbackInvoker")]
	public interface IOTCallback : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// Register maps this to the Java onFailure(OTResponse). It also names the
		/// IOTCallbackInvoker handler through which Java calls reach the managed implementation.
		/// </summary>
		[Register ("onFailure", "(Lcom/solvitro/otpublishers/headless/Public/Response/OTResponse;)V", "GetOnFailure_Lcom_solvitro_otpublishers_headless_Public_Response_OTResponse_Handler:Com.Solvitro.Otpublishers.Headless.Public.IOTCallbackInvoker, SolviTro.Bindings")]
		void OnFailure (global::Com.Solvitro.Otpublishers.Headless.Public.Response.OTResponse? p0);

		/// <summary>
		/// Mapped to Java onSuccess with the same OTResponse signature and handler pattern as
		/// OnFailure.
		/// </summary>
		[Register ("onSuccess", "(Lcom/solvitro/otpublishers/headless/Public/Response/OTResponse;)V", "GetOnSuccess_Lcom_solvitro_otpublishers_headless_Public_Response_OTResponse_Handler:Com.Solvitro.Otpublishers.Headless.Public.IOTCallbackInvoker, SolviTro.Bindings")]
		void OnSuccess (global::Com.Solvitro.Otpublishers.Headless.Public.Response.OTResponse? p0);

	}
}
