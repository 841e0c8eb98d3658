/*
 * Tests the upload popup against a service holding two categories and robin.jpg. Each test gets
 * its own temporary folder. Browse writes small files into it, hands them over through
 * OpenFileDialog.ChosenFiles, and clicks browse on the dispatcher. Dispose clears the chosen files
 * and deletes the folder before the base class closes the service.
 */
using System.IO;
using System.Linq;
using System.Windows.Controls;
using PicturePortfolio.ServiceReference;
using PicturePortfolio.Silverlight.ViewModels;
using Xunit;

namespace PicturePortfolio.Tests
{
    /// <summary>
    /// The upload popup: its categories, the JPEG files browsed, storing them, and the error popup.
    /// </summary>
    public class UploadTests : ApplicationTest
    {
        /// <summary>
        /// A random name under the temp path keeps each test's files apart.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly PortfolioContainerViewModel _portfolio;
        private readonly UploadPhotoViewModel _upload;

        public UploadTests()
        {
            Directory.CreateDirectory(_folder);
            SaveCategory("Birds");
            SaveCategory("Trees");
            SavePhotos(NewPhoto("robin.jpg", null));
            _portfolio = Start();
            Eventually("robin.jpg", () => Names(_portfolio.Activescreen));
            OnDispatcher(_portfolio.UploadImage);
            _upload = (UploadPhotoViewModel)OnDispatcher(Popup);
            // Waits for the popup's category load, so that Categories[1] below is Trees.
            Eventually("Birds, Trees", () => Names(_upload.Categories));
        }

        public override void Dispose()
        {
            // ChosenFiles is static, so it is reset for the tests that follow.
            OpenFileDialog.ChosenFiles = null;
            Directory.Delete(_folder, true);
            base.Dispose();
        }

        private void Browse(params string[] names)
        {
            OpenFileDialog.ChosenFiles = names.Select(name =>
            {
                // Each file holds the JPEG start-of-image bytes FF D8 followed by the name's
                // length.
                File.WriteAllBytes(Path.Combine(_folder, name), new byte[] { 0xFF, 0xD8, (byte)name.Length });
                return new FileInfo(Path.Combine(_folder, name));
            }).ToList();
            OnDispatcher(_upload.BrowseButtonClicked);
        }

        [Fact]
        public void Browsed_jpeg_files_are_stored_with_the_chosen_category_and_shown()
        {
            OnDispatcher(() => _upload.CategorySelectionChanged(_upload.Categories[1]));
            // ash.JPEG checks that an upper-case extension is accepted too.
            Browse("oak.jpg", "ash.JPEG");
            Assert.Equal(new[] { "oak.jpg", "ash.JPEG" }, _upload.PhotosToUpload.Select(p => p.PhotoName));

            // Upload and the status read share one dispatcher call, so the status is read before
            // any save can complete.
            var statusBeforeTheSaveCompleted = OnDispatcher(() =>
            {
                _upload.Upload();
                return _upload.StatusMessage;
            });

            Assert.Equal("", statusBeforeTheSaveCompleted);
            // Once the save completes, the status changes and the list and busy flag are cleared.
            Eventually("Upload Completed", () => _upload.StatusMessage);
            Assert.Empty(_upload.PhotosToUpload);
            Assert.False(_upload.IsBusy);
            Eventually("robin.jpg, oak.jpg, ash.JPEG", () => Names(_portfolio.Activescreen));
            // Both files were stored under Trees, the category selected before browsing.
            var trees = Complete<GetPhotosByCategoryCompletedEventArgs>("GetPhotosByCategoryCompleted", () => Client.GetPhotosByCategoryAsync(new Category { CategoryName = "Trees" })).Result;
            Assert.Equal(new[] { "oak.jpg", "ash.JPEG" }, trees.Select(p => p.Name));
        }

        [Fact]
        public void A_file_that_is_not_a_jpeg_is_not_offered()
        {
            // Both files still carry the JPEG header bytes, so only the extension keeps them out.
            Browse("notes.txt", "robin.png");

            Assert.Empty(_upload.PhotosToUpload);
        }

        [Fact]
        public void A_name_already_stored_shows_the_service_message_in_the_error_popup()
        {
            Browse("robin.jpg");

            OnDispatcher(_upload.Upload);

            // The error popup opens as the newest window once the refused save returns.
            Eventually("UnhandledExceptionViewModel", () => Popup().GetType().Name);
            Assert.Equal("A photo named robin.jpg is already stored.", ((UnhandledExceptionViewModel)OnDispatcher(Popup)).ErrorMessage);
            // The status stays empty when the save fails.
            Assert.Equal("", _upload.StatusMessage);
        }
    }
}
