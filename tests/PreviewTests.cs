/*
 * Tests the preview popup opened from a thumbnail. The service holds robin.jpg, which has a
 * 50000-byte full image and two comments, and oak.jpg from NewPhoto. The constructor starts the
 * application and waits for both thumbnails, and OpenPreview selects the first one and returns the
 * popup's model. Tests check full-image loading, that each preview keeps its own image, the
 * comments layout, closing, deleting, and that closing a window deactivates its model.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Caliburn.Micro;
using PicturePortfolio.ServiceReference;
using PicturePortfolio.Silverlight.Extension;
using PicturePortfolio.Silverlight.ViewModels;
using Xunit;

namespace PicturePortfolio.Tests
{
    /// <summary>
    /// A selected thumbnail's preview popup: the full image, its comments, closing it, deleting
    /// the photo.
    /// </summary>
    public class PreviewTests : ApplicationTest
    {
        /// <summary>
        /// The cast keeps each i's low byte, so the image differs from oak.jpg's 1, 2, 3.
        /// </summary>
        private static readonly byte[] FullImage = Enumerable.Range(0, 50000).Select(i => (byte)i).ToArray();
        private readonly PortfolioContainerViewModel _portfolio;
        private readonly ThumbnailViewModel _thumbnails;

        public PreviewTests()
        {
            // Built by hand so the full image is FullImage. The same instance is then passed to
            // AddComment.
            var robin = new Photo { Name = "robin.jpg", ImageUpload = FullImage, ImageThumbNail = new byte[] { 1 } };
            SavePhotos(robin, NewPhoto("oak.jpg", null));
            Run("AddCommentCompleted", () => Client.AddCommentAsync(new PublicComment { UserName = "ann", Comment = "Lovely" }, robin));
            Run("AddCommentCompleted", () => Client.AddCommentAsync(new PublicComment { UserName = "bob", Comment = "Sharp" }, robin));
            _portfolio = Start();
            // Activescreen starts as the all-photos thumbnail model, which selections go through.
            _thumbnails = (ThumbnailViewModel)_portfolio.Activescreen;
            Eventually("robin.jpg, oak.jpg", () => Names(_thumbnails));
        }

        private static int OpenPopups()
        {
            return OnDispatcher(() => ChildWindow.OpenWindows.Count);
        }

        private PopupContentViewModel OpenPreview()
        {
            OnDispatcher(() => _thumbnails.ImageSelectionChanged(_thumbnails.ThumbNails[0]));
            // Exactly one window must be open, so the newest window Popup reads is this preview.
            Assert.Equal(1, OpenPopups());
            return (PopupContentViewModel)OnDispatcher(Popup);
        }

        [Fact]
        public void A_selected_thumbnail_opens_a_popup_with_the_full_image_and_no_selection_opens_none()
        {
            // A null selection must open nothing.
            OnDispatcher(() => _thumbnails.ImageSelectionChanged(null));
            Assert.Equal(0, OpenPopups());

            var preview = (PreviewPhotoViewModel)OpenPreview().PopupContent;

            // The full image arrives after the popup opens, so the source is polled until it
            // equals FullImage byte for byte.
            Eventually(true, () => preview.ImageToDisplay != null && preview.ImageToDisplay.Source.SequenceEqual(FullImage));
        }

        [Fact]
        public void A_later_preview_of_another_photo_leaves_the_first_previews_image_alone()
        {
            var popup = OpenPreview();
            var robin = (PreviewPhotoViewModel)popup.PopupContent;
            Eventually(true, () => robin.ImageToDisplay != null);
            // The first popup is closed before the second selection, so Popup then returns oak's
            // preview.
            OnDispatcher(popup.ClosePreview);

            OnDispatcher(() => _thumbnails.ImageSelectionChanged(_thumbnails.ThumbNails[1]));
            var oak = (PreviewPhotoViewModel)((PopupContentViewModel)OnDispatcher(Popup)).PopupContent;
            Eventually(true, () => oak.ImageToDisplay != null && oak.ImageToDisplay.Source.SequenceEqual(new byte[] { 1, 2, 3 }));

            // After oak's image has loaded, both robin's preview image and the thumbnail's stored
            // Photo must still hold FullImage.
            Assert.True(OnDispatcher(() => robin.ImageToDisplay.Source.SequenceEqual(FullImage) && _thumbnails.ThumbNails[0].Photo.ImageUpload.SequenceEqual(FullImage)));
        }

        [Fact]
        public void Closing_a_popup_deactivates_its_model()
        {
            var model = new ViewModels.DeactivatedViewModel();

            OnDispatcher(() =>
            {
                // The window is closed directly, not through the model, so this checks the
                // manager's own close handling.
                new PopupWindowManager().ShowDialog(model, null);
                ChildWindow.OpenWindows.Last().Close();
            });

            // Closed is true only if Deactivate was called with close set to true.
            Assert.True(model.Closed);
        }

        [Fact]
        public void Comments_are_shown_beside_a_smaller_image_and_hidden_again()
        {
            var preview = (PreviewPhotoViewModel)OpenPreview().PopupContent;

            OnDispatcher(preview.ShowHideComments);
            // With comments shown, the image shrinks to 90 by 90 and moves left, and the info area
            // gets 430 by 680.
            Assert.Equal(new object[] { 90, 90, HorizontalAlignment.Left, 430, 680 }, new object[] { preview.PreviewImageHeight, preview.PreviewImageWidth, preview.ImageHorizontalAllignment, preview.ImageInfoHeight, preview.ImageInfoWidth });
            // Comments come from the service, so they are polled, and they read null until they
            // arrive.
            Eventually("ann: Lovely, bob: Sharp", () =>
            {
                var comments = ((PublicCommentsViewModel)preview.ImageRelatedInfo).Comments;
                return comments == null ? null : string.Join(", ", comments.Select(c => c.UserName + ": " + c.UserComment));
            });

            OnDispatcher(preview.ShowHideComments);
            // Hiding restores a centred image of 510 by 680 and collapses the info area to height
            // 0.
            Assert.Equal(new object[] { 510, 680, HorizontalAlignment.Center, 0 }, new object[] { preview.PreviewImageHeight, preview.PreviewImageWidth, preview.ImageHorizontalAllignment, preview.ImageInfoHeight });
        }

        [Fact]
        public void The_close_image_closes_the_popup()
        {
            var popup = OpenPreview();

            OnDispatcher(popup.ClosePreview);

            Assert.Equal(0, OpenPopups());
        }

        [Fact]
        public void Deleting_closes_the_popup_and_the_gallery_then_lacks_the_photo()
        {
            var preview = (PreviewPhotoViewModel)OpenPreview().PopupContent;

            // The popup is expected to close at once, while the gallery's reload is awaited
            // afterwards.
            OnDispatcher(preview.DeletePhoto);

            Assert.Equal(0, OpenPopups());
            Eventually("oak.jpg", () => Names(_portfolio.Activescreen));
            // Checked against the service too, so the delete is known to be stored.
            var stored = Complete<GetAllPhotosCompletedEventArgs>("GetAllPhotosCompleted", () => Client.GetAllPhotosAsync()).Result;
            Assert.Equal(new[] { "oak.jpg" }, stored.Select(p => p.Name));
        }
    }
}

namespace PicturePortfolio.Tests.ViewModels
{
    /// <summary>
    /// A popup's model that records whether it was deactivated and closed.
    /// </summary>
    public class DeactivatedViewModel : IDeactivate
    {
        /// <summary>
        /// Holds the close flag from the latest Deactivate call.
        /// </summary>
        public bool Closed { get; private set; }

        public void Deactivate(bool close)
        {
            Closed = close;
        }
    }
}

namespace PicturePortfolio.Tests.Views
{
    /// <summary>
    /// An empty view in the Views namespace matching DeactivatedViewModel's name, the pairing
    /// Caliburn.Micro's naming convention uses to find a view.
    /// </summary>
    public class DeactivatedView : UserControl
    {
    }
}
