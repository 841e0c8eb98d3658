/*
 * Asks the photo service for one photo's public comments as soon as it is built. When the reply
 * arrives, it wraps each comment in an IndividualCommentViewModel and sets Comments on the
 * dispatcher thread, which raises the change notification that the view binds to.
 */
using System;
using System.Collections.Generic;
using System.Concurrency;
using System.Linq;
using Caliburn.Micro;
using PicturePortfolio.ServiceReference;

namespace PicturePortfolio.Silverlight.ViewModels
{
    /// <summary>
    /// The public comments of one photo, one IndividualCommentViewModel each.
    /// </summary>
    public class PublicCommentsViewModel : PropertyChangedBase
    {
        private PhotoServiceClient _service;
        private List<IndividualCommentViewModel> _comments;

        public PublicCommentsViewModel(PhotoServiceClient service, Photo photo)
        {
            _service = service;
            LoadComments(photo);
        }

        public List<IndividualCommentViewModel> Comments { get { return _comments; } set { _comments = value; NotifyOfPropertyChange(() => Comments); } }

        private void LoadComments(Photo photo)
        {
            var commentsCompleted = Observable.FromEvent<GetCommentsByPhotoCompletedEventArgs>(_service, "GetCommentsByPhotoCompleted").ObserveOn(Scheduler.ThreadPool);

            _service.GetCommentsByPhotoAsync(photo);

            // Take(1) stops listening after the first completed reply, so later replies on the
            // shared client leave Comments as it was set.
            commentsCompleted.ObserveOn(Scheduler.Dispatcher).Select(result => result.EventArgs.Result).Take(1).Subscribe(s => Comments = s.Select(c => new IndividualCommentViewModel(c)).ToList());
        }
    }
}
