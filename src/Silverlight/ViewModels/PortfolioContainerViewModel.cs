/*
 * Root screen of the application: it creates one PhotoServiceClient and passes it to every child
 * view model. It holds the thumbnail area, the category list and the admin visibility, and
 * subscribes to the shared aggregator. Messages drive the rest: a selected image opens a preview
 * popup, a refresh request swaps the thumbnail view, an error opens an error popup, and a category
 * change rebuilds the category list. Views are refreshed by replacing their view model with a new
 * instance.
 */
using Caliburn.Micro;
using PicturePortfolio.Silverlight.Views;
using PicturePortfolio.Silverlight.Message;
using PicturePortfolio.Silverlight.ViewModels;
using PicturePortfolio.ServiceReference;
using System;
using PicturePortfolio.Silverlight.Extension;
using System.Windows;

namespace PicturePortfolio.Silverlight.ViewModels
{
    public class PortfolioContainerViewModel : Screen, IHandle<ImageSelected>,
                                                          IHandle<RefreshPhotoPreviewMessage>,
                                                          IHandle<ErrorMessage>,
                                                          IHandle<CategoryAddedOrDeleted>
    {
        private PhotoServiceClient _photoServiceClient = null;
        private Visibility _isShowAdminFunctionality;
        private object _categoriesView;
        private object _activeScreen;
        private object _previewImage;
        private PopupWindowManager _popupManager = null;
        private bool _isPreviewOn;

        public PortfolioContainerViewModel()
        {
            _photoServiceClient = new PhotoServiceClient();
            Activescreen = new ThumbnailViewModel(_photoServiceClient);
            CategoriesView = new CategoryListViewModel(_photoServiceClient);
            // Subscribing makes the Handle methods below receive messages published anywhere
            // through EventAggregationProvider.
            EventAggregationProvider.EventAggregator.Subscribe(this);

            // AccessPermission.IsLoggedInUser starts true, so admin controls are Visible unless
            // that flag changes.
            if (AccessPermission.IsLoggedInUser)
                IsShowAdminFunctionality = Visibility.Visible;
            else
                IsShowAdminFunctionality = Visibility.Collapsed;
        }

        public Visibility IsShowAdminFunctionality 
        {
            get { return _isShowAdminFunctionality; }
            set
            {
                _isShowAdminFunctionality = value;
                NotifyOfPropertyChange(() => IsShowAdminFunctionality);
            }
        }

        public object CategoriesView { get { return _categoriesView; } set { _categoriesView = value; NotifyOfPropertyChange(() => CategoriesView); } }

        public object Activescreen { get { return _activeScreen; } private set { _activeScreen = value; NotifyOfPropertyChange(() => Activescreen); } }

        public object PreviewImage { get { return _previewImage; } private set { _previewImage = value; NotifyOfPropertyChange(() => PreviewImage); } }

        public bool PreviewOn { get { return _isPreviewOn; } set { _isPreviewOn = value; NotifyOfPropertyChange(() => PreviewOn); } }

        /// <summary>
        /// Invoke to perform the IMAGE UPLOADING function inside the silverlight application
        /// </summary>
        public void UploadImage()
        {
            var uploadImageViewModel = new UploadPhotoViewModel(_photoServiceClient);
            // Upload uses a new PopupWindowManager per call, while the other popups share the
            // lazily created _popupManager.
            IWindowManager window = new PopupWindowManager();
            window.ShowDialog(uploadImageViewModel, null);
        }

        /// <summary>
        /// Invoke to perform the SHOW ALL IMAGES function inside the silverlight application
        /// </summary>
        public void ShowAllImage()
        {
            // Replacing Activescreen with a new ThumbnailViewModel, built without a category,
            // resets the thumbnail area.
            Activescreen = new ThumbnailViewModel(_photoServiceClient);
        }

        public void CreateNewCategory()
        {
            if (_popupManager == null)
                _popupManager = new PopupWindowManager();

            var addEditCategoryViewModel = new AddEditCategoryViewModel(_photoServiceClient);
            _popupManager.ShowDialog(addEditCategoryViewModel, null);
        }

        public void Handle(ImageSelected message)
        {
            var showPreview = new PreviewPhotoViewModel(_photoServiceClient, message.SelectedImage);
            if (_popupManager == null)
                _popupManager = new PopupWindowManager();
            _popupManager.ShowDialog(new PopupContentViewModel(showPreview), null);
        }

        public void Handle(RefreshPhotoPreviewMessage message)
        {
            // The check is on the exact runtime type, so Sender must be set. For example, a
            // message from CategoryListViewModel with category Nature shows that category's
            // thumbnails, while one from any other sender, or from a subclass, gets the view built
            // without a category.
            if (message.Sender.GetType() == typeof(CategoryListViewModel))
            {
                Activescreen = new ThumbnailViewModel(_photoServiceClient, message.SelectedCategory);
            }
            else
            {
                Activescreen = new ThumbnailViewModel(_photoServiceClient);
            }
        }

        public void Handle(ErrorMessage message)
        {
            var showError = new UnhandledExceptionViewModel(message.Exception);
            if (_popupManager == null)
                _popupManager = new PopupWindowManager();
            _popupManager.ShowDialog(showError, null);
        }

        public void Handle(CategoryAddedOrDeleted message)
        {
            // A fresh CategoryListViewModel fetches categories again, so additions and deletions
            // made in the category popup appear in the list.
            CategoriesView = new CategoryListViewModel(_photoServiceClient);
        }

    }
}
