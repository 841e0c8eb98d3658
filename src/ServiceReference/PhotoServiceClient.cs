namespace PicturePortfolio.ServiceReference {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PhotoServiceClient : System.ServiceModel.ClientBase<PicturePortfolio.ServiceReference.IPhotoService>, PicturePortfolio.ServiceReference.IPhotoService {
        
        private BeginOperationDelegate onBeginGetAllPhotosDelegate;
        
        private EndOperationDelegate onEndGetAllPhotosDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllPhotosCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPhotoDelegate;
        
        private EndOperationDelegate onEndGetPhotoDelegate;
        
        private System.Threading.SendOrPostCallback onGetPhotoCompletedDelegate;
        
        private BeginOperationDelegate onBeginSavePhotoDelegate;
        
        private EndOperationDelegate onEndSavePhotoDelegate;
        
        private System.Threading.SendOrPostCallback onSavePhotoCompletedDelegate;
        
        private BeginOperationDelegate onBeginSavePhotosDelegate;
        
        private EndOperationDelegate onEndSavePhotosDelegate;
        
        private System.Threading.SendOrPostCallback onSavePhotosCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeletePhotoDelegate;
        
        private EndOperationDelegate onEndDeletePhotoDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePhotoCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdatePhotoDelegate;
        
        private EndOperationDelegate onEndUpdatePhotoDelegate;
        
        private System.Threading.SendOrPostCallback onUpdatePhotoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCategoriesDelegate;
        
        private EndOperationDelegate onEndGetCategoriesDelegate;
        
        private System.Threading.SendOrPostCallback onGetCategoriesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveCategoryDelegate;
        
        private EndOperationDelegate onEndSaveCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCategoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteCategoryDelegate;
        
        private EndOperationDelegate onEndDeleteCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCategoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPhotosByCategoryDelegate;
        
        private EndOperationDelegate onEndGetPhotosByCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onGetPhotosByCategoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCommentsByPhotoDelegate;
        
        private EndOperationDelegate onEndGetCommentsByPhotoDelegate;
        
        private System.Threading.SendOrPostCallback onGetCommentsByPhotoCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteCommentDelegate;
        
        private EndOperationDelegate onEndDeleteCommentDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCommentCompletedDelegate;
        
        private BeginOperationDelegate onBeginAddCommentDelegate;
        
        private EndOperationDelegate onEndAddCommentDelegate;
        
        private System.Threading.SendOrPostCallback onAddCommentCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public PhotoServiceClient() {
        }
        
        public PhotoServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PhotoServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PhotoServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PhotoServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetAllPhotosCompletedEventArgs> GetAllPhotosCompleted;
        
        public event System.EventHandler<GetPhotoCompletedEventArgs> GetPhotoCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SavePhotoCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SavePhotosCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePhotoCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UpdatePhotoCompleted;
        
        public event System.EventHandler<GetCategoriesCompletedEventArgs> GetCategoriesCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveCategoryCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCategoryCompleted;
        
        public event System.EventHandler<GetPhotosByCategoryCompletedEventArgs> GetPhotosByCategoryCompleted;
        
        public event System.EventHandler<GetCommentsByPhotoCompletedEventArgs> GetCommentsByPhotoCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCommentCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddCommentCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PicturePortfolio.ServiceReference.IPhotoService.BeginGetAllPhotos(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllPhotos(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo> PicturePortfolio.ServiceReference.IPhotoService.EndGetAllPhotos(System.IAsyncResult result) {
            return base.Channel.EndGetAllPhotos(result);
        }
        
        private System.IAsyncResult OnBeginGetAllPhotos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((PicturePortfolio.ServiceReference.IPhotoService)(this)).BeginGetAllPhotos(callback, asyncState);
        }
        
        private object[] OnEndGetAllPhotos(System.IAsyncResult result) {
            System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo> retVal = ((PicturePortfolio.ServiceReference.IPhotoService)(this)).EndGetAllPhotos(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllPhotosCompleted(object state) {
            if ((this.GetAllPhotosCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllPhotosCompleted(this, new GetAllPhotosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllPhotosAsync() {
            this.GetAllPhotosAsync(null);
        }
        
        public void GetAllPhotosAsync(object userState) {
            if ((this.onBeginGetAllPhotosDelegate == null)) {
                this.onBeginGetAllPhotosDelegate = new BeginOperationDelegate(this.OnBeginGetAllPhotos);
            }
            if ((this.onEndGetAllPhotosDelegate == null)) {
                this.onEndGetAllPhotosDelegate = new EndOperationDelegate(this.OnEndGetAllPhotos);
            }
            if ((this.onGetAllPhotosCompletedDelegate == null)) {
                this.onGetAllPhotosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllPhotosCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllPhotosDelegate, null, this.onEndGetAllPhotosDelegate, this.onGetAllPhotosCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PicturePortfolio.ServiceReference.IPhotoService.BeginGetPhoto(PicturePortfolio.ServiceReference.Photo photo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPhoto(photo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PicturePortfolio.ServiceReference.Photo PicturePortfolio.ServiceReference.IPhotoService.EndGetPhoto(System.IAsyncResult result) {
            return base.Channel.EndGetPhoto(result);
        }
        
        private System.IAsyncResult OnBeginGetPhoto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PicturePortfolio.ServiceReference.Photo photo = ((PicturePortfolio.ServiceReference.Photo)(inValues[0]));
            return ((PicturePortfolio.ServiceReference.IPhotoService)(this)).BeginGetPhoto(photo, callback, asyncState);
        }
        
        private object[] OnEndGetPhoto(System.IAsyncResult result) {
            PicturePortfolio.ServiceReference.Photo retVal = ((PicturePortfolio.ServiceReference.IPhotoService)(this)).EndGetPhoto(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPhotoCompleted(object state) {
            if ((this.GetPhotoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPhotoCompleted(this, new GetPhotoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPhotoAsync(PicturePortfolio.ServiceReference.Photo photo) {
            this.GetPhotoAsync(photo, null);
        }
        
        public void GetPhotoAsync(PicturePortfolio.ServiceReference.Photo photo, object userState) {
            if ((this.onBeginGetPhotoDelegate == null)) {
                this.onBeginGetPhotoDelegate = new BeginOperationDelegate(this.OnBeginGetPhoto);
            }
            if ((this.onEndGetPhotoDelegate == null)) {
                this.onEndGetPhotoDelegate = new EndOperationDelegate(this.OnEndGetPhoto);
            }
            if ((this.onGetPhotoCompletedDelegate == null)) {
                this.onGetPhotoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPhotoCompleted);
            }
            base.InvokeAsync(this.onBeginGetPhotoDelegate, new object[] {
                        photo}, this.onEndGetPhotoDelegate, this.onGetPhotoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PicturePortfolio.ServiceReference.IPhotoService.BeginSavePhoto(PicturePortfolio.ServiceReference.Photo photo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePhoto(photo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void PicturePortfolio.ServiceReference.IPhotoService.EndSavePhoto(System.IAsyncResult result) {
            base.Channel.EndSavePhoto(result);
        }
        
        private System.IAsyncResult OnBeginSavePhoto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PicturePortfolio.ServiceReference.Photo photo = ((PicturePortfolio.ServiceReference.Photo)(inValues[0]));
            return ((PicturePortfolio.ServiceReference.IPhotoService)(this)).BeginSavePhoto(photo, callback, asyncState);
        }
        
        private object[] OnEndSavePhoto(System.IAsyncResult result) {
            ((PicturePortfolio.ServiceReference.IPhotoService)(this)).EndSavePhoto(result);
            return null;
        }
        
        private void OnSavePhotoCompleted(object state) {
            if ((this.SavePhotoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SavePhotoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePhotoAsync(PicturePortfolio.ServiceReference.Photo photo) {
            this.SavePhotoAsync(photo, null);
        }
        
        public void SavePhotoAsync(PicturePortfolio.ServiceReference.Photo photo, object userState) {
            if ((this.onBeginSavePhotoDelegate == null)) {
                this.onBeginSavePhotoDelegate = new BeginOperationDelegate(this.OnBeginSavePhoto);
            }
            if ((this.onEndSavePhotoDelegate == null)) {
                this.onEndSavePhotoDelegate = new EndOperationDelegate(this.OnEndSavePhoto);
            }
            if ((this.onSavePhotoCompletedDelegate == null)) {
                this.onSavePhotoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePhotoCompleted);
            }
            base.InvokeAsync(this.onBeginSavePhotoDelegate, new object[] {
                        photo}, this.onEndSavePhotoDelegate, this.onSavePhotoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PicturePortfolio.ServiceReference.IPhotoService.BeginSavePhotos(System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo> photos, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePhotos(photos, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void PicturePortfolio.ServiceReference.IPhotoService.EndSavePhotos(System.IAsyncResult result) {
            base.Channel.EndSavePhotos(result);
        }
        
        private System.IAsyncResult OnBeginSavePhotos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo> photos = ((System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo>)(inValues[0]));
            return ((PicturePortfolio.ServiceReference.IPhotoService)(this)).BeginSavePhotos(photos, callback, asyncState);
        }
        
        private object[] OnEndSavePhotos(System.IAsyncResult result) {
            ((PicturePortfolio.ServiceReference.IPhotoService)(this)).EndSavePhotos(result);
            return null;
        }
        
        private void OnSavePhotosCompleted(object state) {
            if ((this.SavePhotosCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SavePhotosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePhotosAsync(System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo> photos) {
            this.SavePhotosAsync(photos, null);
        }
        
        public void SavePhotosAsync(System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo> photos, object userState) {
            if ((this.onBeginSavePhotosDelegate == null)) {
                this.onBeginSavePhotosDelegate = new BeginOperationDelegate(this.OnBeginSavePhotos);
            }
            if ((this.onEndSavePhotosDelegate == null)) {
                this.onEndSavePhotosDelegate = new EndOperationDelegate(this.OnEndSavePhotos);
            }
            if ((this.onSavePhotosCompletedDelegate == null)) {
                this.onSavePhotosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePhotosCompleted);
            }
            base.InvokeAsync(this.onBeginSavePhotosDelegate, new object[] {
                        photos}, this.onEndSavePhotosDelegate, this.onSavePhotosCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PicturePortfolio.ServiceReference.IPhotoService.BeginDeletePhoto(PicturePortfolio.ServiceReference.Photo photo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePhoto(photo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void PicturePortfolio.ServiceReference.IPhotoService.EndDeletePhoto(System.IAsyncResult result) {
            base.Channel.EndDeletePhoto(result);
        }
        
        private System.IAsyncResult OnBeginDeletePhoto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PicturePortfolio.ServiceReference.Photo photo = ((PicturePortfolio.ServiceReference.Photo)(inValues[0]));
            return ((PicturePortfolio.ServiceReference.IPhotoService)(this)).BeginDeletePhoto(photo, callback, asyncState);
        }
        
        private object[] OnEndDeletePhoto(System.IAsyncResult result) {
            ((PicturePortfolio.ServiceReference.IPhotoService)(this)).EndDeletePhoto(result);
            return null;
        }
        
        private void OnDeletePhotoCompleted(object state) {
            if ((this.DeletePhotoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeletePhotoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePhotoAsync(PicturePortfolio.ServiceReference.Photo photo) {
            this.DeletePhotoAsync(photo, null);
        }
        
        public void DeletePhotoAsync(PicturePortfolio.ServiceReference.Photo photo, object userState) {
            if ((this.onBeginDeletePhotoDelegate == null)) {
                this.onBeginDeletePhotoDelegate = new BeginOperationDelegate(this.OnBeginDeletePhoto);
            }
            if ((this.onEndDeletePhotoDelegate == null)) {
                this.onEndDeletePhotoDelegate = new EndOperationDelegate(this.OnEndDeletePhoto);
            }
            if ((this.onDeletePhotoCompletedDelegate == null)) {
                this.onDeletePhotoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePhotoCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePhotoDelegate, new object[] {
                        photo}, this.onEndDeletePhotoDelegate, this.onDeletePhotoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PicturePortfolio.ServiceReference.IPhotoService.BeginUpdatePhoto(PicturePortfolio.ServiceReference.Photo photo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdatePhoto(photo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void PicturePortfolio.ServiceReference.IPhotoService.EndUpdatePhoto(System.IAsyncResult result) {
            base.Channel.EndUpdatePhoto(result);
        }
        
        private System.IAsyncResult OnBeginUpdatePhoto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PicturePortfolio.ServiceReference.Photo photo = ((PicturePortfolio.ServiceReference.Photo)(inValues[0]));
            return ((PicturePortfolio.ServiceReference.IPhotoService)(this)).BeginUpdatePhoto(photo, callback, asyncState);
        }
        
        private object[] OnEndUpdatePhoto(System.IAsyncResult result) {
            ((PicturePortfolio.ServiceReference.IPhotoService)(this)).EndUpdatePhoto(result);
            return null;
        }
        
        private void OnUpdatePhotoCompleted(object state) {
            if ((this.UpdatePhotoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdatePhotoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdatePhotoAsync(PicturePortfolio.ServiceReference.Photo photo) {
            this.UpdatePhotoAsync(photo, null);
        }
        
        public void UpdatePhotoAsync(PicturePortfolio.ServiceReference.Photo photo, object userState) {
            if ((this.onBeginUpdatePhotoDelegate == null)) {
                this.onBeginUpdatePhotoDelegate = new BeginOperationDelegate(this.OnBeginUpdatePhoto);
            }
            if ((this.onEndUpdatePhotoDelegate == null)) {
                this.onEndUpdatePhotoDelegate = new EndOperationDelegate(this.OnEndUpdatePhoto);
            }
            if ((this.onUpdatePhotoCompletedDelegate == null)) {
                this.onUpdatePhotoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdatePhotoCompleted);
            }
            base.InvokeAsync(this.onBeginUpdatePhotoDelegate, new object[] {
                        photo}, this.onEndUpdatePhotoDelegate, this.onUpdatePhotoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PicturePortfolio.ServiceReference.IPhotoService.BeginGetCategories(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCategories(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<PicturePortfolio.ServiceReference.Category> PicturePortfolio.ServiceReference.IPhotoService.EndGetCategories(System.IAsyncResult result) {
            return base.Channel.EndGetCategories(result);
        }
        
        private System.IAsyncResult OnBeginGetCategories(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((PicturePortfolio.ServiceReference.IPhotoService)(this)).BeginGetCategories(callback, asyncState);
        }
        
        private object[] OnEndGetCategories(System.IAsyncResult result) {
            System.Collections.Generic.List<PicturePortfolio.ServiceReference.Category> retVal = ((PicturePortfolio.ServiceReference.IPhotoService)(this)).EndGetCategories(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCategoriesCompleted(object state) {
            if ((this.GetCategoriesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCategoriesCompleted(this, new GetCategoriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCategoriesAsync() {
            this.GetCategoriesAsync(null);
        }
        
        public void GetCategoriesAsync(object userState) {
            if ((this.onBeginGetCategoriesDelegate == null)) {
                this.onBeginGetCategoriesDelegate = new BeginOperationDelegate(this.OnBeginGetCategories);
            }
            if ((this.onEndGetCategoriesDelegate == null)) {
                this.onEndGetCategoriesDelegate = new EndOperationDelegate(this.OnEndGetCategories);
            }
            if ((this.onGetCategoriesCompletedDelegate == null)) {
                this.onGetCategoriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCategoriesCompleted);
            }
            base.InvokeAsync(this.onBeginGetCategoriesDelegate, null, this.onEndGetCategoriesDelegate, this.onGetCategoriesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PicturePortfolio.ServiceReference.IPhotoService.BeginSaveCategory(PicturePortfolio.ServiceReference.Category category, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCategory(category, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void PicturePortfolio.ServiceReference.IPhotoService.EndSaveCategory(System.IAsyncResult result) {
            base.Channel.EndSaveCategory(result);
        }
        
        private System.IAsyncResult OnBeginSaveCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PicturePortfolio.ServiceReference.Category category = ((PicturePortfolio.ServiceReference.Category)(inValues[0]));
            return ((PicturePortfolio.ServiceReference.IPhotoService)(this)).BeginSaveCategory(category, callback, asyncState);
        }
        
        private object[] OnEndSaveCategory(System.IAsyncResult result) {
            ((PicturePortfolio.ServiceReference.IPhotoService)(this)).EndSaveCategory(result);
            return null;
        }
        
        private void OnSaveCategoryCompleted(object state) {
            if ((this.SaveCategoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCategoryAsync(PicturePortfolio.ServiceReference.Category category) {
            this.SaveCategoryAsync(category, null);
        }
        
        public void SaveCategoryAsync(PicturePortfolio.ServiceReference.Category category, object userState) {
            if ((this.onBeginSaveCategoryDelegate == null)) {
                this.onBeginSaveCategoryDelegate = new BeginOperationDelegate(this.OnBeginSaveCategory);
            }
            if ((this.onEndSaveCategoryDelegate == null)) {
                this.onEndSaveCategoryDelegate = new EndOperationDelegate(this.OnEndSaveCategory);
            }
            if ((this.onSaveCategoryCompletedDelegate == null)) {
                this.onSaveCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCategoryCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCategoryDelegate, new object[] {
                        category}, this.onEndSaveCategoryDelegate, this.onSaveCategoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PicturePortfolio.ServiceReference.IPhotoService.BeginDeleteCategory(PicturePortfolio.ServiceReference.Category category, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCategory(category, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void PicturePortfolio.ServiceReference.IPhotoService.EndDeleteCategory(System.IAsyncResult result) {
            base.Channel.EndDeleteCategory(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PicturePortfolio.ServiceReference.Category category = ((PicturePortfolio.ServiceReference.Category)(inValues[0]));
            return ((PicturePortfolio.ServiceReference.IPhotoService)(this)).BeginDeleteCategory(category, callback, asyncState);
        }
        
        private object[] OnEndDeleteCategory(System.IAsyncResult result) {
            ((PicturePortfolio.ServiceReference.IPhotoService)(this)).EndDeleteCategory(result);
            return null;
        }
        
        private void OnDeleteCategoryCompleted(object state) {
            if ((this.DeleteCategoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCategoryAsync(PicturePortfolio.ServiceReference.Category category) {
            this.DeleteCategoryAsync(category, null);
        }
        
        public void DeleteCategoryAsync(PicturePortfolio.ServiceReference.Category category, object userState) {
            if ((this.onBeginDeleteCategoryDelegate == null)) {
                this.onBeginDeleteCategoryDelegate = new BeginOperationDelegate(this.OnBeginDeleteCategory);
            }
            if ((this.onEndDeleteCategoryDelegate == null)) {
                this.onEndDeleteCategoryDelegate = new EndOperationDelegate(this.OnEndDeleteCategory);
            }
            if ((this.onDeleteCategoryCompletedDelegate == null)) {
                this.onDeleteCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCategoryCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCategoryDelegate, new object[] {
                        category}, this.onEndDeleteCategoryDelegate, this.onDeleteCategoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PicturePortfolio.ServiceReference.IPhotoService.BeginGetPhotosByCategory(PicturePortfolio.ServiceReference.Category category, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPhotosByCategory(category, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo> PicturePortfolio.ServiceReference.IPhotoService.EndGetPhotosByCategory(System.IAsyncResult result) {
            return base.Channel.EndGetPhotosByCategory(result);
        }
        
        private System.IAsyncResult OnBeginGetPhotosByCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PicturePortfolio.ServiceReference.Category category = ((PicturePortfolio.ServiceReference.Category)(inValues[0]));
            return ((PicturePortfolio.ServiceReference.IPhotoService)(this)).BeginGetPhotosByCategory(category, callback, asyncState);
        }
        
        private object[] OnEndGetPhotosByCategory(System.IAsyncResult result) {
            System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo> retVal = ((PicturePortfolio.ServiceReference.IPhotoService)(this)).EndGetPhotosByCategory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPhotosByCategoryCompleted(object state) {
            if ((this.GetPhotosByCategoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPhotosByCategoryCompleted(this, new GetPhotosByCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPhotosByCategoryAsync(PicturePortfolio.ServiceReference.Category category) {
            this.GetPhotosByCategoryAsync(category, null);
        }
        
        public void GetPhotosByCategoryAsync(PicturePortfolio.ServiceReference.Category category, object userState) {
            if ((this.onBeginGetPhotosByCategoryDelegate == null)) {
                this.onBeginGetPhotosByCategoryDelegate = new BeginOperationDelegate(this.OnBeginGetPhotosByCategory);
            }
            if ((this.onEndGetPhotosByCategoryDelegate == null)) {
                this.onEndGetPhotosByCategoryDelegate = new EndOperationDelegate(this.OnEndGetPhotosByCategory);
            }
            if ((this.onGetPhotosByCategoryCompletedDelegate == null)) {
                this.onGetPhotosByCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPhotosByCategoryCompleted);
            }
            base.InvokeAsync(this.onBeginGetPhotosByCategoryDelegate, new object[] {
                        category}, this.onEndGetPhotosByCategoryDelegate, this.onGetPhotosByCategoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PicturePortfolio.ServiceReference.IPhotoService.BeginGetCommentsByPhoto(PicturePortfolio.ServiceReference.Photo photo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCommentsByPhoto(photo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.List<PicturePortfolio.ServiceReference.PublicComment> PicturePortfolio.ServiceReference.IPhotoService.EndGetCommentsByPhoto(System.IAsyncResult result) {
            return base.Channel.EndGetCommentsByPhoto(result);
        }
        
        private System.IAsyncResult OnBeginGetCommentsByPhoto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PicturePortfolio.ServiceReference.Photo photo = ((PicturePortfolio.ServiceReference.Photo)(inValues[0]));
            return ((PicturePortfolio.ServiceReference.IPhotoService)(this)).BeginGetCommentsByPhoto(photo, callback, asyncState);
        }
        
        private object[] OnEndGetCommentsByPhoto(System.IAsyncResult result) {
            System.Collections.Generic.List<PicturePortfolio.ServiceReference.PublicComment> retVal = ((PicturePortfolio.ServiceReference.IPhotoService)(this)).EndGetCommentsByPhoto(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCommentsByPhotoCompleted(object state) {
            if ((this.GetCommentsByPhotoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCommentsByPhotoCompleted(this, new GetCommentsByPhotoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCommentsByPhotoAsync(PicturePortfolio.ServiceReference.Photo photo) {
            this.GetCommentsByPhotoAsync(photo, null);
        }
        
        public void GetCommentsByPhotoAsync(PicturePortfolio.ServiceReference.Photo photo, object userState) {
            if ((this.onBeginGetCommentsByPhotoDelegate == null)) {
                this.onBeginGetCommentsByPhotoDelegate = new BeginOperationDelegate(this.OnBeginGetCommentsByPhoto);
            }
            if ((this.onEndGetCommentsByPhotoDelegate == null)) {
                this.onEndGetCommentsByPhotoDelegate = new EndOperationDelegate(this.OnEndGetCommentsByPhoto);
            }
            if ((this.onGetCommentsByPhotoCompletedDelegate == null)) {
                this.onGetCommentsByPhotoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCommentsByPhotoCompleted);
            }
            base.InvokeAsync(this.onBeginGetCommentsByPhotoDelegate, new object[] {
                        photo}, this.onEndGetCommentsByPhotoDelegate, this.onGetCommentsByPhotoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PicturePortfolio.ServiceReference.IPhotoService.BeginDeleteComment(PicturePortfolio.ServiceReference.PublicComment comment, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteComment(comment, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void PicturePortfolio.ServiceReference.IPhotoService.EndDeleteComment(System.IAsyncResult result) {
            base.Channel.EndDeleteComment(result);
        }
        
        private System.IAsyncResult OnBeginDeleteComment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PicturePortfolio.ServiceReference.PublicComment comment = ((PicturePortfolio.ServiceReference.PublicComment)(inValues[0]));
            return ((PicturePortfolio.ServiceReference.IPhotoService)(this)).BeginDeleteComment(comment, callback, asyncState);
        }
        
        private object[] OnEndDeleteComment(System.IAsyncResult result) {
            ((PicturePortfolio.ServiceReference.IPhotoService)(this)).EndDeleteComment(result);
            return null;
        }
        
        private void OnDeleteCommentCompleted(object state) {
            if ((this.DeleteCommentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCommentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCommentAsync(PicturePortfolio.ServiceReference.PublicComment comment) {
            this.DeleteCommentAsync(comment, null);
        }
        
        public void DeleteCommentAsync(PicturePortfolio.ServiceReference.PublicComment comment, object userState) {
            if ((this.onBeginDeleteCommentDelegate == null)) {
                this.onBeginDeleteCommentDelegate = new BeginOperationDelegate(this.OnBeginDeleteComment);
            }
            if ((this.onEndDeleteCommentDelegate == null)) {
                this.onEndDeleteCommentDelegate = new EndOperationDelegate(this.OnEndDeleteComment);
            }
            if ((this.onDeleteCommentCompletedDelegate == null)) {
                this.onDeleteCommentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCommentCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCommentDelegate, new object[] {
                        comment}, this.onEndDeleteCommentDelegate, this.onDeleteCommentCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PicturePortfolio.ServiceReference.IPhotoService.BeginAddComment(PicturePortfolio.ServiceReference.PublicComment comment, PicturePortfolio.ServiceReference.Photo photo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddComment(comment, photo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void PicturePortfolio.ServiceReference.IPhotoService.EndAddComment(System.IAsyncResult result) {
            base.Channel.EndAddComment(result);
        }
        
        private System.IAsyncResult OnBeginAddComment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PicturePortfolio.ServiceReference.PublicComment comment = ((PicturePortfolio.ServiceReference.PublicComment)(inValues[0]));
            PicturePortfolio.ServiceReference.Photo photo = ((PicturePortfolio.ServiceReference.Photo)(inValues[1]));
            return ((PicturePortfolio.ServiceReference.IPhotoService)(this)).BeginAddComment(comment, photo, callback, asyncState);
        }
        
        private object[] OnEndAddComment(System.IAsyncResult result) {
            ((PicturePortfolio.ServiceReference.IPhotoService)(this)).EndAddComment(result);
            return null;
        }
        
        private void OnAddCommentCompleted(object state) {
            if ((this.AddCommentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddCommentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddCommentAsync(PicturePortfolio.ServiceReference.PublicComment comment, PicturePortfolio.ServiceReference.Photo photo) {
            this.AddCommentAsync(comment, photo, null);
        }
        
        public void AddCommentAsync(PicturePortfolio.ServiceReference.PublicComment comment, PicturePortfolio.ServiceReference.Photo photo, object userState) {
            if ((this.onBeginAddCommentDelegate == null)) {
                this.onBeginAddCommentDelegate = new BeginOperationDelegate(this.OnBeginAddComment);
            }
            if ((this.onEndAddCommentDelegate == null)) {
                this.onEndAddCommentDelegate = new EndOperationDelegate(this.OnEndAddComment);
            }
            if ((this.onAddCommentCompletedDelegate == null)) {
                this.onAddCommentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddCommentCompleted);
            }
            base.InvokeAsync(this.onBeginAddCommentDelegate, new object[] {
                        comment,
                        photo}, this.onEndAddCommentDelegate, this.onAddCommentCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override PicturePortfolio.ServiceReference.IPhotoService CreateChannel() {
            return new PhotoServiceClientChannel(this);
        }
        
        private class PhotoServiceClientChannel : ChannelBase<PicturePortfolio.ServiceReference.IPhotoService>, PicturePortfolio.ServiceReference.IPhotoService {
            
            public PhotoServiceClientChannel(System.ServiceModel.ClientBase<PicturePortfolio.ServiceReference.IPhotoService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetAllPhotos(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAllPhotos", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo> EndGetAllPhotos(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo> _result = ((System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo>)(base.EndInvoke("GetAllPhotos", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPhoto(PicturePortfolio.ServiceReference.Photo photo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = photo;
                System.IAsyncResult _result = base.BeginInvoke("GetPhoto", _args, callback, asyncState);
                return _result;
            }
            
            public PicturePortfolio.ServiceReference.Photo EndGetPhoto(System.IAsyncResult result) {
                object[] _args = new object[0];
                PicturePortfolio.ServiceReference.Photo _result = ((PicturePortfolio.ServiceReference.Photo)(base.EndInvoke("GetPhoto", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePhoto(PicturePortfolio.ServiceReference.Photo photo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = photo;
                System.IAsyncResult _result = base.BeginInvoke("SavePhoto", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSavePhoto(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SavePhoto", _args, result);
            }
            
            public System.IAsyncResult BeginSavePhotos(System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo> photos, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = photos;
                System.IAsyncResult _result = base.BeginInvoke("SavePhotos", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSavePhotos(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SavePhotos", _args, result);
            }
            
            public System.IAsyncResult BeginDeletePhoto(PicturePortfolio.ServiceReference.Photo photo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = photo;
                System.IAsyncResult _result = base.BeginInvoke("DeletePhoto", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePhoto(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePhoto", _args, result);
            }
            
            public System.IAsyncResult BeginUpdatePhoto(PicturePortfolio.ServiceReference.Photo photo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = photo;
                System.IAsyncResult _result = base.BeginInvoke("UpdatePhoto", _args, callback, asyncState);
                return _result;
            }
            
            public void EndUpdatePhoto(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("UpdatePhoto", _args, result);
            }
            
            public System.IAsyncResult BeginGetCategories(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetCategories", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<PicturePortfolio.ServiceReference.Category> EndGetCategories(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<PicturePortfolio.ServiceReference.Category> _result = ((System.Collections.Generic.List<PicturePortfolio.ServiceReference.Category>)(base.EndInvoke("GetCategories", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveCategory(PicturePortfolio.ServiceReference.Category category, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = category;
                System.IAsyncResult _result = base.BeginInvoke("SaveCategory", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSaveCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveCategory", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteCategory(PicturePortfolio.ServiceReference.Category category, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = category;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCategory", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteCategory", _args, result);
            }
            
            public System.IAsyncResult BeginGetPhotosByCategory(PicturePortfolio.ServiceReference.Category category, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = category;
                System.IAsyncResult _result = base.BeginInvoke("GetPhotosByCategory", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo> EndGetPhotosByCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo> _result = ((System.Collections.Generic.List<PicturePortfolio.ServiceReference.Photo>)(base.EndInvoke("GetPhotosByCategory", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCommentsByPhoto(PicturePortfolio.ServiceReference.Photo photo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = photo;
                System.IAsyncResult _result = base.BeginInvoke("GetCommentsByPhoto", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.List<PicturePortfolio.ServiceReference.PublicComment> EndGetCommentsByPhoto(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.List<PicturePortfolio.ServiceReference.PublicComment> _result = ((System.Collections.Generic.List<PicturePortfolio.ServiceReference.PublicComment>)(base.EndInvoke("GetCommentsByPhoto", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteComment(PicturePortfolio.ServiceReference.PublicComment comment, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = comment;
                System.IAsyncResult _result = base.BeginInvoke("DeleteComment", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteComment(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteComment", _args, result);
            }
            
            public System.IAsyncResult BeginAddComment(PicturePortfolio.ServiceReference.PublicComment comment, PicturePortfolio.ServiceReference.Photo photo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = comment;
                _args[1] = photo;
                System.IAsyncResult _result = base.BeginInvoke("AddComment", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddComment(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddComment", _args, result);
            }
        }
    }
}
