using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Threading.Tasks;
using System.ServiceModel;
using PicturePortfolio.ServiceReference;
using PicturePortfolio.Web;
using Xunit;

namespace PicturePortfolio.Tests
{
    /// <summary>
    /// The proxy's operations against the photo service replacement.
    /// </summary>
    public class PhotoServiceClientTests : IDisposable
    {
        private readonly ServiceHost _host = PhotoService.Open();
        private readonly PhotoServiceClient _client = new PhotoServiceClient();

        public void Dispose()
        {
            _host.Close();
        }

        /// <summary>
        /// Starts an operation and gives the event args of its completed event.
        /// </summary>
        private T Complete<T>(string completedEvent, Action start) where T : AsyncCompletedEventArgs
        {
            var completed = Observable.FromEvent<T>(_client, completedEvent).Take(1).ToTask();
            start();
            Assert.True(completed.Wait(TimeSpan.FromSeconds(10)), completedEvent + " did not arrive");
            return completed.Result.EventArgs;
        }

        private void Run(string completedEvent, Action start)
        {
            Assert.Null(Complete<AsyncCompletedEventArgs>(completedEvent, start).Error);
        }

        private static Photo NewPhoto(string name, Category category)
        {
            return new Photo { Name = name, Category = category, ImageUpload = new byte[] { 1, 2, 3 }, ImageThumbNail = new byte[] { 4 } };
        }

        [Fact]
        public void Categories_are_saved_listed_and_deleted()
        {
            Run("SaveCategoryCompleted", () => _client.SaveCategoryAsync(new Category { CategoryName = "Birds" }));
            Run("SaveCategoryCompleted", () => _client.SaveCategoryAsync(new Category { CategoryName = "Trees" }));
            Run("DeleteCategoryCompleted", () => _client.DeleteCategoryAsync(new Category { CategoryName = "Birds" }));

            var categories = Complete<GetCategoriesCompletedEventArgs>("GetCategoriesCompleted", () => _client.GetCategoriesAsync()).Result;
            Assert.Equal(new[] { "Trees" }, categories.Select(c => c.CategoryName));
        }

        [Fact]
        public void Photos_are_saved_listed_got_updated_and_deleted()
        {
            var birds = new Category { CategoryName = "Birds" };
            Run("SavePhotoCompleted", () => _client.SavePhotoAsync(NewPhoto("robin.jpg", birds)));
            Run("SavePhotosCompleted", () => _client.SavePhotosAsync(new List<Photo> { NewPhoto("oak.jpg", null), NewPhoto("wren.jpg", birds) }));

            var all = Complete<GetAllPhotosCompletedEventArgs>("GetAllPhotosCompleted", () => _client.GetAllPhotosAsync()).Result;
            Assert.Equal(new[] { "robin.jpg", "oak.jpg", "wren.jpg" }, all.Select(p => p.Name));
            Assert.All(all, p => Assert.Null(p.ImageUpload));
            Assert.All(all, p => Assert.Equal(new byte[] { 4 }, p.ImageThumbNail));
            Assert.All(all, p => Assert.NotEqual(default(DateTime), p.DatePosted));

            var byCategory = Complete<GetPhotosByCategoryCompletedEventArgs>("GetPhotosByCategoryCompleted", () => _client.GetPhotosByCategoryAsync(birds)).Result;
            Assert.Equal(new[] { "robin.jpg", "wren.jpg" }, byCategory.Select(p => p.Name));
            var uncategorised = Complete<GetPhotosByCategoryCompletedEventArgs>("GetPhotosByCategoryCompleted", () => _client.GetPhotosByCategoryAsync(null)).Result;
            Assert.Equal(new[] { "oak.jpg" }, uncategorised.Select(p => p.Name));

            var large = Enumerable.Range(0, 300000).Select(i => (byte)i).ToArray();
            Run("UpdatePhotoCompleted", () => _client.UpdatePhotoAsync(new Photo { Name = "oak.jpg", Category = birds, ImageUpload = large }));
            var whole = Complete<GetPhotoCompletedEventArgs>("GetPhotoCompleted", () => _client.GetPhotoAsync(new Photo { Name = "oak.jpg" })).Result;
            Assert.Equal(large, whole.ImageUpload);
            Assert.Equal("Birds", whole.Category.CategoryName);

            Run("DeletePhotoCompleted", () => _client.DeletePhotoAsync(new Photo { Name = "robin.jpg" }));
            Run("DeletePhotoCompleted", () => _client.DeletePhotoAsync(new Photo { Name = "robin.jpg" }));
            all = Complete<GetAllPhotosCompletedEventArgs>("GetAllPhotosCompleted", () => _client.GetAllPhotosAsync()).Result;
            Assert.Equal(new[] { "oak.jpg", "wren.jpg" }, all.Select(p => p.Name));
        }

        [Fact]
        public void Comments_are_added_listed_and_deleted()
        {
            var robin = NewPhoto("robin.jpg", null);
            Run("SavePhotoCompleted", () => _client.SavePhotoAsync(robin));
            Run("AddCommentCompleted", () => _client.AddCommentAsync(new PublicComment { UserName = "ann", Comment = "Lovely" }, robin));
            Run("AddCommentCompleted", () => _client.AddCommentAsync(new PublicComment { UserName = "bob", Comment = "Sharp" }, robin));
            Run("DeleteCommentCompleted", () => _client.DeleteCommentAsync(new PublicComment { UserName = "ann", Comment = "Lovely" }));

            var comments = Complete<GetCommentsByPhotoCompletedEventArgs>("GetCommentsByPhotoCompleted", () => _client.GetCommentsByPhotoAsync(robin)).Result;
            Assert.Equal(new[] { "bob: Sharp" }, comments.Select(c => c.UserName + ": " + c.Comment));
        }

        [Fact]
        public void Empty_used_or_unknown_names_are_refused_as_the_completed_events_error()
        {
            Run("SaveCategoryCompleted", () => _client.SaveCategoryAsync(new Category { CategoryName = "Birds" }));
            Run("SavePhotoCompleted", () => _client.SavePhotoAsync(NewPhoto("robin.jpg", null)));

            Assert.Equal("A category needs a name.", Complete<AsyncCompletedEventArgs>("SaveCategoryCompleted", () => _client.SaveCategoryAsync(new Category())).Error.Message);
            Assert.Equal("A category named Birds is already stored.", Complete<AsyncCompletedEventArgs>("SaveCategoryCompleted", () => _client.SaveCategoryAsync(new Category { CategoryName = "Birds" })).Error.Message);
            Assert.Equal("A photo needs a name.", Complete<AsyncCompletedEventArgs>("SavePhotoCompleted", () => _client.SavePhotoAsync(NewPhoto("", null))).Error.Message);
            Assert.Equal("A photo named robin.jpg is already stored.", Complete<AsyncCompletedEventArgs>("SavePhotosCompleted", () => _client.SavePhotosAsync(new List<Photo> { NewPhoto("robin.jpg", null) })).Error.Message);
            var unknown = Complete<GetPhotoCompletedEventArgs>("GetPhotoCompleted", () => _client.GetPhotoAsync(new Photo { Name = "owl.jpg" }));
            Assert.Equal("No photo named owl.jpg is stored.", unknown.Error.Message);
        }
    }
}
