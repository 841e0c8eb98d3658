namespace PicturePortfolio.ServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Photo", Namespace="http://schemas.datacontract.org/2004/07/PicturePortfolio.Web.BusinessEntity")]
    public partial class Photo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PicturePortfolio.ServiceReference.Category CategoryField;
        
        private System.DateTime DatePostedField;
        
        private byte[] ImageThumbNailField;
        
        private byte[] ImageUploadField;
        
        private string NameField;
        
        private System.Collections.Generic.List<PicturePortfolio.ServiceReference.PublicComment> PublicCommentsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PicturePortfolio.ServiceReference.Category Category {
            get {
                return this.CategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryField, value) != true)) {
                    this.CategoryField = value;
                    this.RaisePropertyChanged("Category");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DatePosted {
            get {
                return this.DatePostedField;
            }
            set {
                if ((this.DatePostedField.Equals(value) != true)) {
                    this.DatePostedField = value;
                    this.RaisePropertyChanged("DatePosted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] ImageThumbNail {
            get {
                return this.ImageThumbNailField;
            }
            set {
                if ((object.ReferenceEquals(this.ImageThumbNailField, value) != true)) {
                    this.ImageThumbNailField = value;
                    this.RaisePropertyChanged("ImageThumbNail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] ImageUpload {
            get {
                return this.ImageUploadField;
            }
            set {
                if ((object.ReferenceEquals(this.ImageUploadField, value) != true)) {
                    this.ImageUploadField = value;
                    this.RaisePropertyChanged("ImageUpload");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<PicturePortfolio.ServiceReference.PublicComment> PublicComments {
            get {
                return this.PublicCommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.PublicCommentsField, value) != true)) {
                    this.PublicCommentsField = value;
                    this.RaisePropertyChanged("PublicComments");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Category", Namespace="http://schemas.datacontract.org/2004/07/PicturePortfolio.Web.BusinessEntity")]
    public partial class Category : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string CategoryNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryName {
            get {
                return this.CategoryNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryNameField, value) != true)) {
                    this.CategoryNameField = value;
                    this.RaisePropertyChanged("CategoryName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PublicComment", Namespace="http://schemas.datacontract.org/2004/07/PicturePortfolio.Web.BusinessEntity")]
    public partial class PublicComment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string CommentField;
        
        private string UserNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentField, value) != true)) {
                    this.CommentField = value;
                    this.RaisePropertyChanged("Comment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PicturePortfolio.ServiceReference.IPhotoService")]
    public interface IPhotoService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPhotoService/GetAllPhotos", ReplyAction="http://tempuri.org/IPhotoService/GetAllPhotosResponse")]
        System.IAsyncResult BeginGetAllPhotos(System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo> EndGetAllPhotos(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPhotoService/GetPhoto", ReplyAction="http://tempuri.org/IPhotoService/GetPhotoResponse")]
        System.IAsyncResult BeginGetPhoto(PicturePortfolio.ServiceReference.Photo photo, System.AsyncCallback callback, object asyncState);
        
        PicturePortfolio.ServiceReference.Photo EndGetPhoto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPhotoService/SavePhoto", ReplyAction="http://tempuri.org/IPhotoService/SavePhotoResponse")]
        System.IAsyncResult BeginSavePhoto(PicturePortfolio.ServiceReference.Photo photo, System.AsyncCallback callback, object asyncState);
        
        void EndSavePhoto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPhotoService/SavePhotos", ReplyAction="http://tempuri.org/IPhotoService/SavePhotosResponse")]
        System.IAsyncResult BeginSavePhotos(System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo> photos, System.AsyncCallback callback, object asyncState);
        
        void EndSavePhotos(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPhotoService/DeletePhoto", ReplyAction="http://tempuri.org/IPhotoService/DeletePhotoResponse")]
        System.IAsyncResult BeginDeletePhoto(PicturePortfolio.ServiceReference.Photo photo, System.AsyncCallback callback, object asyncState);
        
        void EndDeletePhoto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPhotoService/UpdatePhoto", ReplyAction="http://tempuri.org/IPhotoService/UpdatePhotoResponse")]
        System.IAsyncResult BeginUpdatePhoto(PicturePortfolio.ServiceReference.Photo photo, System.AsyncCallback callback, object asyncState);
        
        void EndUpdatePhoto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPhotoService/GetCategories", ReplyAction="http://tempuri.org/IPhotoService/GetCategoriesResponse")]
        System.IAsyncResult BeginGetCategories(System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<PicturePortfolio.ServiceReference.Category> EndGetCategories(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPhotoService/SaveCategory", ReplyAction="http://tempuri.org/IPhotoService/SaveCategoryResponse")]
        System.IAsyncResult BeginSaveCategory(PicturePortfolio.ServiceReference.Category category, System.AsyncCallback callback, object asyncState);
        
        void EndSaveCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPhotoService/DeleteCategory", ReplyAction="http://tempuri.org/IPhotoService/DeleteCategoryResponse")]
        System.IAsyncResult BeginDeleteCategory(PicturePortfolio.ServiceReference.Category category, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPhotoService/GetPhotosByCategory", ReplyAction="http://tempuri.org/IPhotoService/GetPhotosByCategoryResponse")]
        System.IAsyncResult BeginGetPhotosByCategory(PicturePortfolio.ServiceReference.Category category, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo> EndGetPhotosByCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPhotoService/GetCommentsByPhoto", ReplyAction="http://tempuri.org/IPhotoService/GetCommentsByPhotoResponse")]
        System.IAsyncResult BeginGetCommentsByPhoto(PicturePortfolio.ServiceReference.Photo photo, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<PicturePortfolio.ServiceReference.PublicComment> EndGetCommentsByPhoto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPhotoService/DeleteComment", ReplyAction="http://tempuri.org/IPhotoService/DeleteCommentResponse")]
        System.IAsyncResult BeginDeleteComment(PicturePortfolio.ServiceReference.PublicComment comment, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteComment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPhotoService/AddComment", ReplyAction="http://tempuri.org/IPhotoService/AddCommentResponse")]
        System.IAsyncResult BeginAddComment(PicturePortfolio.ServiceReference.PublicComment comment, PicturePortfolio.ServiceReference.Photo photo, System.AsyncCallback callback, object asyncState);
        
        void EndAddComment(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetAllPhotosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAllPhotosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetPhotoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetPhotoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public PicturePortfolio.ServiceReference.Photo Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((PicturePortfolio.ServiceReference.Photo)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetCategoriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCategoriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<PicturePortfolio.ServiceReference.Category> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<PicturePortfolio.ServiceReference.Category>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetPhotosByCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetPhotosByCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetCommentsByPhotoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCommentsByPhotoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<PicturePortfolio.ServiceReference.PublicComment> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<PicturePortfolio.ServiceReference.PublicComment>)(this.results[0]));
            }
        }
    }
}
