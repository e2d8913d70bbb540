using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Fenviren.Velrevia.Domain.Tutorial {
	/// <summary>
	/// <para>Manager class that selects which tutorial screens should be shown to user according to her preferences</para>
	/// </summary>
	/// <java-name>com/fenviren/velrevia/domain/tutorial/TutorialManager</java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/tutorial/TutorialManager", "", "Com.Fenviren.Velrevia.Domain.Tutorial.ITutorialManagerInvoker")]
	public interface ITutorialManager : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The list is produced by the Java implementation each time it is read, so it may change
		/// after MarkAsSeen or Reset is called.
		/// </summary>
		IList<global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen> UnseenScreens {
			[Register ("getUnseenScreens", "()Ljava/util/List;", "GetGetUnseenScreensHandler:Com.Fenviren.Velrevia.Domain.Tutorial.ITutorialManagerInvoker, VelreVia.Bindings")] get;
		}

		/// <summary>
		/// <para>Calling this method will mark passed screen as seen</para>
		/// </summary>
		/// <java-name>markAsSeen</java-name>
		[global::Android.Runtime.Register ("markAsSeen", "(Lcom/fenviren/velrevia/domain/entity/TutorialScreen;)V", "GetMarkAsSeen_Lcom_fenviren_velrevia_domain_entity_TutorialScreen_Handler:Com.Fenviren.Velrevia.Domain.Tutorial.ITutorialManagerInvoker, VelreVia.Bindings")]
		void MarkAsSeen (global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen screen);

		/// <summary>
		/// <para>Calling this method will mark all screens as seen</para>
		/// </summary>
		/// <java-name>markAsSeenAllScreens</java-name>
		[global::Android.Runtime.Register ("markAsSeenAllScreens", "()V", "GetMarkAsSeenAllScreensHandler:Com.Fenviren.Velrevia.Domain.Tutorial.ITutorialManagerInvoker, VelreVia.Bindings")]
		void MarkAsSeenAllScreens ();
		/// <summary>
		/// <para>Reset all seen screens</para>
		/// </summary>
		/// <java-name>reset</java-name>
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler:Com.Fenviren.Velrevia.Domain.Tutorial.ITutorialManagerInvoker, VelreVia.Bindings")]
		void Reset ();
	}
}
