// Replacement for the photo web service, whose server is not in the repo: the operations of the
// client's IPhotoService, served over basic HTTP with the proxy's own data contracts, the data
// kept in memory. Photos are known by their name, categories by theirs.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using PicturePortfolio.ServiceReference;

namespace PicturePortfolio.Web
{
    [ServiceContract(Name = "IPhotoService")]
    public interface IPhotoService
    {
        [OperationContract] List<Photo> GetAllPhotos();
        [OperationContract] Photo GetPhoto(Photo photo);
        [OperationContract] void SavePhoto(Photo photo);
        [OperationContract] void SavePhotos(List<Photo> photos);
        [OperationContract] void DeletePhoto(Photo photo);
        [OperationContract] void UpdatePhoto(Photo photo);
        [OperationContract] List<Category> GetCategories();
        [OperationContract] void SaveCategory(Category category);
        [OperationContract] void DeleteCategory(Category category);
        [OperationContract] List<Photo> GetPhotosByCategory(Category category);
        [OperationContract] List<PublicComment> GetCommentsByPhoto(Photo photo);
        [OperationContract] void DeleteComment(PublicComment comment);
        [OperationContract] void AddComment(PublicComment comment, Photo photo);
    }

    // Mono's host hands a fault's message on to the client only with the exception details.
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class PhotoService : IPhotoService
    {
        private readonly List<Photo> _photos = new List<Photo>();
        private readonly List<Category> _categories = new List<Category>();

        /// <summary>
        /// Serves a new, empty service at the address of the client endpoint that the program's
        /// settings (src/ServiceReferences.ClientConfig) name.
        /// </summary>
        public static ServiceHost Open()
        {
            var address = ((ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints[0].Address;
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            var host = new ServiceHost(new PhotoService());
            host.AddServiceEndpoint(typeof(IPhotoService), binding, address);
            host.Open();
            return host;
        }

        public List<Photo> GetAllPhotos()
        {
            return _photos.Select(Thumbnail).ToList();
        }

        public List<Photo> GetPhotosByCategory(Category category)
        {
            var name = category == null ? null : category.CategoryName;
            return _photos.Where(p => (p.Category == null ? null : p.Category.CategoryName) == name).Select(Thumbnail).ToList();
        }

        public Photo GetPhoto(Photo photo)
        {
            return Find(photo);
        }

        public void SavePhoto(Photo photo)
        {
            if (string.IsNullOrEmpty(photo.Name))
                throw new FaultException("A photo needs a name.");
            if (_photos.Any(p => p.Name == photo.Name))
                throw new FaultException("A photo named " + photo.Name + " is already stored.");
            photo.DatePosted = DateTime.Now;
            photo.PublicComments = photo.PublicComments ?? new List<PublicComment>();
            _photos.Add(photo);
        }

        public void SavePhotos(List<Photo> photos)
        {
            photos.ForEach(SavePhoto);
        }

        public void UpdatePhoto(Photo photo)
        {
            var stored = Find(photo);
            photo.PublicComments = photo.PublicComments ?? stored.PublicComments;
            _photos[_photos.IndexOf(stored)] = photo;
        }

        public void DeletePhoto(Photo photo)
        {
            _photos.RemoveAll(p => p.Name == photo.Name);
        }

        public List<Category> GetCategories()
        {
            return _categories;
        }

        public void SaveCategory(Category category)
        {
            if (string.IsNullOrEmpty(category.CategoryName))
                throw new FaultException("A category needs a name.");
            if (_categories.Any(c => c.CategoryName == category.CategoryName))
                throw new FaultException("A category named " + category.CategoryName + " is already stored.");
            _categories.Add(category);
        }

        public void DeleteCategory(Category category)
        {
            _categories.RemoveAll(c => c.CategoryName == category.CategoryName);
        }

        public List<PublicComment> GetCommentsByPhoto(Photo photo)
        {
            var stored = _photos.FirstOrDefault(p => p.Name == photo.Name);
            return stored == null ? new List<PublicComment>() : stored.PublicComments;
        }

        public void AddComment(PublicComment comment, Photo photo)
        {
            Find(photo).PublicComments.Add(comment);
        }

        public void DeleteComment(PublicComment comment)
        {
            _photos.ForEach(p => p.PublicComments.RemoveAll(c => c.UserName == comment.UserName && c.Comment == comment.Comment));
        }

        private Photo Find(Photo photo)
        {
            var stored = _photos.FirstOrDefault(p => p.Name == photo.Name);
            if (stored == null)
                throw new FaultException("No photo named " + photo.Name + " is stored.");
            return stored;
        }

        /// <summary>
        /// The photo without its full image.
        /// </summary>
        private static Photo Thumbnail(Photo photo)
        {
            return new Photo { Name = photo.Name, Category = photo.Category, DatePosted = photo.DatePosted, ImageThumbNail = photo.ImageThumbNail, PublicComments = photo.PublicComments };
        }
    }
}
