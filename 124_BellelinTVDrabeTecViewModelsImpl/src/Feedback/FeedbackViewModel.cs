/*
 * Collects a subject, a message and an email address, and submits them through an injected
 * contextual command. Interface callers set the three text properties and then call SubmitForm.
 * That method copies them into a request model, awaits the command and inspects the response. A
 * null response, a null Result or an unsuccessful Result each add a critical error. The error's
 * retry action reruns SubmitForm with whatever property values are current at retry time. Explicit
 * interface members forward to protected virtual members, so subclasses can replace any step.
 */
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.Application.UseCases;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.TV.DrabeTec.ViewModels.API.Feedback;
using ModelRequestModel = Bellelin.TV.Application.UseCases.SendAppRatingForUser.RequestModel;
using ModelResponseModel = Bellelin.TV.Application.UseCases.SendAppRatingForUser.ResponseModel;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;
using Bellelin.TV.Core;
using BaseNotifyPropertyChanged = Bellelin.Core.ObserverPattern.BaseNotifyPropertyChanged;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Feedback
{
    public class FeedbackViewModel : BaseNotifyPropertyChanged, IFeedbackViewModel, IErrorAware
    {
        protected virtual IContextualCommand<Application.UseCases.SendAppRatingForUser.RequestModel,Application.UseCases.SendAppRatingForUser.ResponseModel> SendAppRatingCommand { get; }

        private ObservableCollection<IError> _errors = new ObservableCollection<IError>();

        public FeedbackViewModel(IContextualCommand<Application.UseCases.SendAppRatingForUser.RequestModel,Application.UseCases.SendAppRatingForUser.ResponseModel> sendAppRatingCommand)
        {
            // A null command is rejected here, so SubmitForm can call it without checking.
            SendAppRatingCommand = sendAppRatingCommand ?? throw new ArgumentNullException(nameof(sendAppRatingCommand));
        }

        /// <summary>
        /// The form values are not validated, so null or empty strings reach the request model
        /// unchanged.
        /// </summary>
        protected virtual string Subject { get; set; }
        protected virtual string Message { get; set; }
        protected virtual string UserEmail { get; set; }

        protected virtual async Task SubmitForm()
        {
            var requestModel = new ModelRequestModel()
            {
                Subject = Subject,
                Message = Message,
                UserEmail = UserEmail
            };

            // With ConfigureAwait(false), the continuation, including Errors.Add and the
            // CollectionChanged event it raises, may run on a thread other than the caller's.
            var response = await SendAppRatingCommand.Execute(requestModel).ConfigureAwait(false);

            // The null-conditional and the fallback to false treat a missing Result the same as an
            // unsuccessful one.
            if ((response == null) || !(response.Result?.IsSuccessful ?? false))
            {
                // The async lambda becomes an async void Action, so whoever invokes RetryAction
                // cannot await the resubmission or catch its exceptions.
                Errors.Add(new Error.Error("could_not_submit_feedback", ErrorType.Critical, null, async () => await SubmitForm().ConfigureAwait(false)));
            }

        }

        /// <summary>
        /// Replacing the collection goes through the base class's SetValue, while adding to it, as
        /// SubmitForm does, only raises the collection's own CollectionChanged event.
        /// </summary>
        protected virtual ObservableCollection<IError> Errors 
        { 
            get { return _errors; }
            set { SetValue(ref _errors, value); }
        }

        #region Explicit implementation of IFeedbackViewModel
        
        string IFeedbackViewModel.Subject
        {
            get { return Subject; }
            set { Subject = value; }
        }

        string IFeedbackViewModel.Message
        {
            get { return Message; }
            set { Message = value; }
        }

        string IFeedbackViewModel.UserEmail
        {
            get { return UserEmail; }
            set { UserEmail = value; }
        }
        Task IFeedbackViewModel.SubmitForm()
        {
            return SubmitForm();
        }

        /// <summary>
        /// Interface callers get the same instance as the protected property, so errors added later
        /// are visible to them.
        /// </summary>
        ObservableCollection<IError> IErrorAware.Errors => Errors;

        #endregion
    }
}
