/*
 * Holds an exception's message text for display in the error popup; the text is copied once, at
 * construction, so the exception passed in must be non-null.
 */
using System;
using Caliburn.Micro;

namespace PicturePortfolio.Silverlight.ViewModels
{
    public class UnhandledExceptionViewModel : PropertyChangedBase
    {
        private string _message;
         public UnhandledExceptionViewModel(Exception ex)
        {
            ErrorMessage = ex.Message;
        }

         public string ErrorMessage
         {
             get { return _message; }
             set { _message = value; NotifyOfPropertyChange(() => ErrorMessage); }
         }
    }
}
