/*
 * Wraps one PublicComment for display: the constructor copies the comment's user name and text
 * into properties that raise change notifications for bound views. After that, changes to the
 * wrapped object do not show here until these properties are set again.
 */
using System;
using Caliburn.Micro;
using PicturePortfolio.ServiceReference;

namespace PicturePortfolio.Silverlight.ViewModels
{
    public class IndividualCommentViewModel : PropertyChangedBase
    {
        PublicComment _comment;
        public IndividualCommentViewModel(PublicComment comment)
        {
            _comment = comment;
            UserName = _comment.UserName;
            UserComment = _comment.Comment;            
        }

        string _userName;
        string _userComment;
        DateTime _commentDate;
        
        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
                NotifyOfPropertyChange(() => UserName);
            }
        }

        public string UserComment
        {
            get
            {
                return _userComment;
            }
            set
            {
                _userComment = value;
                NotifyOfPropertyChange(() => UserComment);
            }
        }

        /// <summary>
        /// The constructor never sets this, so it stays at default(DateTime), which is
        /// DateTime.MinValue, until a caller assigns it.
        /// </summary>
        public DateTime CommentDate
        {
            get
            {
                return _commentDate;
            }
            set
            {
                _commentDate = value;
                NotifyOfPropertyChange(() => CommentDate);
            }
        }
    }
}
