using System.ComponentModel;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Feedback
{
    /// <summary>
    /// ViewModel for the FeedBackPage on STB
    /// </summary>
    public interface IFeedbackViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Subject of the FeedBack message
        /// </summary>
        string Subject { get; set; }

        /// <summary>
        /// FeedBack message
        /// </summary>
        string Message { get; set; }

        /// <summary>
        /// Email of the user to have a follow-up from the Bellelin Team
        /// </summary>
        string UserEmail { get; set; }

        /// <summary>
        /// Sends Subject, Message and UserEmail as they are set at the moment of the call.
        /// </summary>
        Task SubmitForm();
    }
}
