/*
 * Hosts any view object as the content of a popup and closes the popup through the delegate its
 * host assigns to PopupCloseDelegate. Closing happens either through ClosePreview or when any
 * CloseMessage is published on the shared aggregator. The host must set that delegate before
 * either path runs, because invoking a null delegate throws.
 */
using System;
using Caliburn.Micro;
using PicturePortfolio.Silverlight.Extension;
using PicturePortfolio.Silverlight.Message;
using PicturePortfolio.ServiceReference;

namespace PicturePortfolio.Silverlight.ViewModels
{
    public class PopupContentViewModel : PropertyChangedBase, IChildWindow, IHandle<CloseMessage>
    {
        object _popupContent;
        CloseDelegate _closeDelegate;
        
        public PopupContentViewModel(object view)
        {         
            PopupContent = view;            
            // Subscribing here sends every published CloseMessage to Handle below.
            EventAggregationProvider.EventAggregator.Subscribe(this);
        }

        public object PopupContent
        {
            get
            {
                return _popupContent;
            }
            private set
            {
                _popupContent = value;
                NotifyOfPropertyChange(() => PopupContent);
            }
        }

        #region IChildWindow Members

        public CloseDelegate PopupCloseDelegate
        {
            get
            {
                return _closeDelegate;
            }
            set
            {
                _closeDelegate = value;
            }
        } 

        #endregion
        public void ClosePreview()
        {
            _closeDelegate.Invoke();
        }

        /// <summary>
        /// Any CloseMessage closes this popup, including the one PreviewPhotoViewModel.DeletePhoto
        /// publishes before its delete completes.
        /// </summary>
        public void Handle(CloseMessage message)
        {
            _closeDelegate.Invoke();
        }
    }
}
