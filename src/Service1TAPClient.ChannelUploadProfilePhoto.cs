public partial class Service1TAPClient : System.ServiceModel.ClientBase<IService1TAP>, IService1TAP {
    
    private partial class Service1TAPClientChannel : System.ServiceModel.ClientBase<IService1TAP>.ChannelBase<IService1TAP>, IService1TAP {
        /// <summary>
        /// Completes an asynchronous SubscribeOffer call and casts the operation's reply to string.
        /// The empty array means no out values are read back.
        /// </summary>
        public string EndSubscribeOffer(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("SubscribeOffer", _args, result)));
            return _result;
        }
        
        /// <summary>
        /// Starts the UploadProfilePhoto operation with the three values in parameter order. The
        /// returned IAsyncResult is what EndUploadProfilePhoto needs.
        /// </summary>
        public System.IAsyncResult BeginUploadProfilePhoto(string AccessCode, string UserName, syviRel.UploadFile fileUpload, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[3];
            _args[0] = AccessCode;
            _args[1] = UserName;
            _args[2] = fileUpload;
            System.IAsyncResult _result = base.BeginInvoke("UploadProfilePhoto", _args, callback, asyncState);
            return _result;
        }
        
        /// <summary>
        /// Completes the upload started by BeginUploadProfilePhoto and returns the service's string
        /// reply.
        /// </summary>
        public string EndUploadProfilePhoto(System.IAsyncResult result) {
            object[] _args = new object[0];
            string _result = ((string)(base.EndInvoke("UploadProfilePhoto", _args, result)));
            return _result;
        }
    }
}
