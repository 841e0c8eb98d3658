/*
 * Exercises the proxy's operations directly against a fresh service, without the application. Each
 * step starts an asynchronous call and waits for its completed event. Run asserts that the event
 * has no error, while Complete returns the event args so Result or Error can be read. The tests
 * cover categories, photos, comments, and the messages returned for empty, duplicate or unknown
 * names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using PicturePortfolio.ServiceReference;
using Xunit;

namespace PicturePortfolio.Tests
{
    /// <summary>
    /// The proxy's operations against the photo service replacement.
    /// </summary>
    public class PhotoServiceClientTests : ServiceTest
    {
        [Fact]
        public void Categories_are_saved_listed_and_deleted()
        {
            Run("SaveCategoryCompleted", () => Client.SaveCategoryAsync(new Category { CategoryName = "Birds" }));
            Run("SaveCategoryCompleted", () => Client.SaveCategoryAsync(new Category { CategoryName = "Trees" }));
            // The delete passes a new Category carrying only the name, so the service is expected
            // to match categories by name rather than by the saved instance.
            Run("DeleteCategoryCompleted", () => Client.DeleteCategoryAsync(new Category { CategoryName = "Birds" }));

            var categories = Complete<GetCategoriesCompletedEventArgs>("GetCategoriesCompleted", () => Client.GetCategoriesAsync()).Result;
            Assert.Equal(new[] { "Trees" }, categories.Select(c => c.CategoryName));
        }

        [Fact]
        public void Photos_are_saved_listed_got_updated_and_deleted()
        {
            var birds = new Category { CategoryName = "Birds" };
            Run("SavePhotoCompleted", () => Client.SavePhotoAsync(NewPhoto("robin.jpg", birds)));
            // oak.jpg has no category, so below it appears only in the null-category listing.
            Run("SavePhotosCompleted", () => Client.SavePhotosAsync(new List<Photo> { NewPhoto("oak.jpg", null), NewPhoto("wren.jpg", birds) }));

            var all = Complete<GetAllPhotosCompletedEventArgs>("GetAllPhotosCompleted", () => Client.GetAllPhotosAsync()).Result;
            // Save order is kept: robin.jpg from the single save, then oak.jpg and wren.jpg from
            // the batch.
            Assert.Equal(new[] { "robin.jpg", "oak.jpg", "wren.jpg" }, all.Select(p => p.Name));
            // Listings are expected to carry thumbnails only. ImageUpload comes back null while
            // ImageThumbNail keeps its byte 4, and DatePosted is filled in by the service, since
            // NewPhoto never sets it.
            Assert.All(all, p => Assert.Null(p.ImageUpload));
            Assert.All(all, p => Assert.Equal(new byte[] { 4 }, p.ImageThumbNail));
            Assert.All(all, p => Assert.NotEqual(default(DateTime), p.DatePosted));

            var byCategory = Complete<GetPhotosByCategoryCompletedEventArgs>("GetPhotosByCategoryCompleted", () => Client.GetPhotosByCategoryAsync(birds)).Result;
            Assert.Equal(new[] { "robin.jpg", "wren.jpg" }, byCategory.Select(p => p.Name));
            // A null category asks for the photos stored without one.
            var uncategorised = Complete<GetPhotosByCategoryCompletedEventArgs>("GetPhotosByCategoryCompleted", () => Client.GetPhotosByCategoryAsync(null)).Result;
            Assert.Equal(new[] { "oak.jpg" }, uncategorised.Select(p => p.Name));

            // 300000 bytes cycling from 0 to 255, because the cast keeps the low byte, so 256
            // becomes 0.
            var large = Enumerable.Range(0, 300000).Select(i => (byte)i).ToArray();
            // The update is located by name and replaces both the image and the category, which
            // GetPhoto then returns in full.
            Run("UpdatePhotoCompleted", () => Client.UpdatePhotoAsync(new Photo { Name = "oak.jpg", Category = birds, ImageUpload = large }));
            var whole = Complete<GetPhotoCompletedEventArgs>("GetPhotoCompleted", () => Client.GetPhotoAsync(new Photo { Name = "oak.jpg" })).Result;
            Assert.Equal(large, whole.ImageUpload);
            Assert.Equal("Birds", whole.Category.CategoryName);

            Run("DeletePhotoCompleted", () => Client.DeletePhotoAsync(new Photo { Name = "robin.jpg" }));
            // Deleting an already deleted name is expected to succeed, since Run would fail on an
            // error.
            Run("DeletePhotoCompleted", () => Client.DeletePhotoAsync(new Photo { Name = "robin.jpg" }));
            all = Complete<GetAllPhotosCompletedEventArgs>("GetAllPhotosCompleted", () => Client.GetAllPhotosAsync()).Result;
            Assert.Equal(new[] { "oak.jpg", "wren.jpg" }, all.Select(p => p.Name));
        }

        [Fact]
        public void Comments_are_added_listed_and_deleted()
        {
            var robin = NewPhoto("robin.jpg", null);
            Run("SavePhotoCompleted", () => Client.SavePhotoAsync(robin));
            Run("AddCommentCompleted", () => Client.AddCommentAsync(new PublicComment { UserName = "ann", Comment = "Lovely" }, robin));
            Run("AddCommentCompleted", () => Client.AddCommentAsync(new PublicComment { UserName = "bob", Comment = "Sharp" }, robin));
            // The comment is matched by user name and text, not by an instance the service
            // returned.
            Run("DeleteCommentCompleted", () => Client.DeleteCommentAsync(new PublicComment { UserName = "ann", Comment = "Lovely" }));

            var comments = Complete<GetCommentsByPhotoCompletedEventArgs>("GetCommentsByPhotoCompleted", () => Client.GetCommentsByPhotoAsync(robin)).Result;
            Assert.Equal(new[] { "bob: Sharp" }, comments.Select(c => c.UserName + ": " + c.Comment));
        }

        [Fact]
        public void Empty_used_or_unknown_names_are_refused_as_the_completed_events_error()
        {
            Run("SaveCategoryCompleted", () => Client.SaveCategoryAsync(new Category { CategoryName = "Birds" }));
            Run("SavePhotoCompleted", () => Client.SavePhotoAsync(NewPhoto("robin.jpg", null)));

            // Refusals come back in the completed event's Error with the service's own message,
            // not as an exception thrown in the test.
            Assert.Equal("A category needs a name.", Complete<AsyncCompletedEventArgs>("SaveCategoryCompleted", () => Client.SaveCategoryAsync(new Category())).Error.Message);
            Assert.Equal("A category named Birds is already stored.", Complete<AsyncCompletedEventArgs>("SaveCategoryCompleted", () => Client.SaveCategoryAsync(new Category { CategoryName = "Birds" })).Error.Message);
            Assert.Equal("A photo needs a name.", Complete<AsyncCompletedEventArgs>("SavePhotoCompleted", () => Client.SavePhotoAsync(NewPhoto("", null))).Error.Message);
            // A name that is already stored is refused in a batch save as well.
            Assert.Equal("A photo named robin.jpg is already stored.", Complete<AsyncCompletedEventArgs>("SavePhotosCompleted", () => Client.SavePhotosAsync(new List<Photo> { NewPhoto("robin.jpg", null) })).Error.Message);
            var unknown = Complete<GetPhotoCompletedEventArgs>("GetPhotoCompleted", () => Client.GetPhotoAsync(new Photo { Name = "owl.jpg" }));
            Assert.Equal("No photo named owl.jpg is stored.", unknown.Error.Message);
        }
    }
}
