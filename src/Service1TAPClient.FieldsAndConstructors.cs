using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;

    public partial class Service1TAPClient : System.ServiceModel.ClientBase<IService1TAP>, IService1TAP
    {
        private BeginOperationDelegate onBeginApplicationVersionDelegate;

        private EndOperationDelegate onEndApplicationVersionDelegate;

        private System.Threading.SendOrPostCallback onApplicationVersionCompletedDelegate;

        private BeginOperationDelegate onBeginAccountActivateDelegate;

        private EndOperationDelegate onEndAccountActivateDelegate;

        private System.Threading.SendOrPostCallback onAccountActivateCompletedDelegate;

        private BeginOperationDelegate onBeginActivateCardLessDelegate;

        private EndOperationDelegate onEndActivateCardLessDelegate;

        private System.Threading.SendOrPostCallback onActivateCardLessCompletedDelegate;

        private BeginOperationDelegate onBeginActivateMerchantDelegate;

        private EndOperationDelegate onEndActivateMerchantDelegate;

        private System.Threading.SendOrPostCallback onActivateMerchantCompletedDelegate;

        private BeginOperationDelegate onBeginChangePasswordDelegate;

        private EndOperationDelegate onEndChangePasswordDelegate;

        private System.Threading.SendOrPostCallback onChangePasswordCompletedDelegate;

        private BeginOperationDelegate onBeginCreditMerchantPointsDelegate;

        private EndOperationDelegate onEndCreditMerchantPointsDelegate;

        private System.Threading.SendOrPostCallback onCreditMerchantPointsCompletedDelegate;

        private BeginOperationDelegate onBeginDeviceTokenGetDelegate;

        private EndOperationDelegate onEndDeviceTokenGetDelegate;

        private System.Threading.SendOrPostCallback onDeviceTokenGetCompletedDelegate;

        private BeginOperationDelegate onBeginDeviceTokenSaveDelegate;

        private EndOperationDelegate onEndDeviceTokenSaveDelegate;

        private System.Threading.SendOrPostCallback onDeviceTokenSaveCompletedDelegate;

        private BeginOperationDelegate onBeginEmailErrorToAdminDelegate;

        private EndOperationDelegate onEndEmailErrorToAdminDelegate;

        private System.Threading.SendOrPostCallback onEmailErrorToAdminCompletedDelegate;

        private BeginOperationDelegate onBeginEmailMessageDelegate;

        private EndOperationDelegate onEndEmailMessageDelegate;

        private System.Threading.SendOrPostCallback onEmailMessageCompletedDelegate;

        private BeginOperationDelegate onBeginEmailPasswordDelegate;

        private EndOperationDelegate onEndEmailPasswordDelegate;

        private System.Threading.SendOrPostCallback onEmailPasswordCompletedDelegate;

        private BeginOperationDelegate onBeginEmailVerificationDelegate;

        private EndOperationDelegate onEndEmailVerificationDelegate;

        private System.Threading.SendOrPostCallback onEmailVerificationCompletedDelegate;

        private BeginOperationDelegate onBeginGetAccountDetailsDelegate;

        private EndOperationDelegate onEndGetAccountDetailsDelegate;

        private System.Threading.SendOrPostCallback onGetAccountDetailsCompletedDelegate;

        private BeginOperationDelegate onBeginGetAffiliatesDelegate;

        private EndOperationDelegate onEndGetAffiliatesDelegate;

        private System.Threading.SendOrPostCallback onGetAffiliatesCompletedDelegate;

        private BeginOperationDelegate onBeginGetCardDetailsDelegate;

        private EndOperationDelegate onEndGetCardDetailsDelegate;

        private System.Threading.SendOrPostCallback onGetCardDetailsCompletedDelegate;

        private BeginOperationDelegate onBeginGetCommissionReportDelegate;

        private EndOperationDelegate onEndGetCommissionReportDelegate;

        private System.Threading.SendOrPostCallback onGetCommissionReportCompletedDelegate;

        private BeginOperationDelegate onBeginGetCustomerListDelegate;

        private EndOperationDelegate onEndGetCustomerListDelegate;

        private System.Threading.SendOrPostCallback onGetCustomerListCompletedDelegate;

        private BeginOperationDelegate onBeginGetExternalLinksDelegate;

        private EndOperationDelegate onEndGetExternalLinksDelegate;

        private System.Threading.SendOrPostCallback onGetExternalLinksCompletedDelegate;

        private BeginOperationDelegate onBeginGetHelpDetailsDelegate;

        private EndOperationDelegate onEndGetHelpDetailsDelegate;

        private System.Threading.SendOrPostCallback onGetHelpDetailsCompletedDelegate;

        private BeginOperationDelegate onBeginGetHelpListDelegate;

        private EndOperationDelegate onEndGetHelpListDelegate;

        private System.Threading.SendOrPostCallback onGetHelpListCompletedDelegate;

        private BeginOperationDelegate onBeginGetLoginCredentialsDelegate;

        private EndOperationDelegate onEndGetLoginCredentialsDelegate;

        private System.Threading.SendOrPostCallback onGetLoginCredentialsCompletedDelegate;

        private BeginOperationDelegate onBeginGetMemberDetailsDelegate;

        private EndOperationDelegate onEndGetMemberDetailsDelegate;

        private System.Threading.SendOrPostCallback onGetMemberDetailsCompletedDelegate;

        private BeginOperationDelegate onBeginGetMemberIDDelegate;

        private EndOperationDelegate onEndGetMemberIDDelegate;

        private System.Threading.SendOrPostCallback onGetMemberIDCompletedDelegate;

        private BeginOperationDelegate onBeginGetMerchantDetailsDelegate;

        private EndOperationDelegate onEndGetMerchantDetailsDelegate;

        private System.Threading.SendOrPostCallback onGetMerchantDetailsCompletedDelegate;

        private BeginOperationDelegate onBeginGetMerchantPointsDelegate;

        private EndOperationDelegate onEndGetMerchantPointsDelegate;

        private System.Threading.SendOrPostCallback onGetMerchantPointsCompletedDelegate;

        private BeginOperationDelegate onBeginGetNotificationsDelegate;

        private EndOperationDelegate onEndGetNotificationsDelegate;

        private System.Threading.SendOrPostCallback onGetNotificationsCompletedDelegate;

        private BeginOperationDelegate onBeginGetOffersListDelegate;

        private EndOperationDelegate onEndGetOffersListDelegate;

        private System.Threading.SendOrPostCallback onGetOffersListCompletedDelegate;

        private BeginOperationDelegate onBeginGetRewardsTransactionDelegate;

        private EndOperationDelegate onEndGetRewardsTransactionDelegate;

        private System.Threading.SendOrPostCallback onGetRewardsTransactionCompletedDelegate;

        private BeginOperationDelegate onBeginGetRewardsDetailsDelegate;

        private EndOperationDelegate onEndGetRewardsDetailsDelegate;

        private System.Threading.SendOrPostCallback onGetRewardsDetailsCompletedDelegate;

        private BeginOperationDelegate onBeginGetRewardsHistoryDelegate;

        private EndOperationDelegate onEndGetRewardsHistoryDelegate;

        private System.Threading.SendOrPostCallback onGetRewardsHistoryCompletedDelegate;

        private BeginOperationDelegate onBeginGetUniLineTreeDelegate;

        private EndOperationDelegate onEndGetUniLineTreeDelegate;

        private System.Threading.SendOrPostCallback onGetUniLineTreeCompletedDelegate;

        private BeginOperationDelegate onBeginGetUniMatrixTreeDelegate;

        private EndOperationDelegate onEndGetUniMatrixTreeDelegate;

        private System.Threading.SendOrPostCallback onGetUniMatrixTreeCompletedDelegate;

        private BeginOperationDelegate onBeginGetUserNameDelegate;

        private EndOperationDelegate onEndGetUserNameDelegate;

        private System.Threading.SendOrPostCallback onGetUserNameCompletedDelegate;

        private BeginOperationDelegate onBeginGetWalletDelegate;

        private EndOperationDelegate onEndGetWalletDelegate;

        private System.Threading.SendOrPostCallback onGetWalletCompletedDelegate;

        private BeginOperationDelegate onBeginGetWalletAccountDelegate;

        private EndOperationDelegate onEndGetWalletAccountDelegate;

        private System.Threading.SendOrPostCallback onGetWalletAccountCompletedDelegate;

        private BeginOperationDelegate onBeginisValidTokenDelegate;

        private EndOperationDelegate onEndisValidTokenDelegate;

        private System.Threading.SendOrPostCallback onisValidTokenCompletedDelegate;

        private BeginOperationDelegate onBeginLoginDelegate;

        private EndOperationDelegate onEndLoginDelegate;

        private System.Threading.SendOrPostCallback onLoginCompletedDelegate;

        private BeginOperationDelegate onBeginSaveBalanceTransferDelegate;

        private EndOperationDelegate onEndSaveBalanceTransferDelegate;

        private System.Threading.SendOrPostCallback onSaveBalanceTransferCompletedDelegate;

        private BeginOperationDelegate onBeginSaveFundWithdrawalDelegate;

        private EndOperationDelegate onEndSaveFundWithdrawalDelegate;

        private System.Threading.SendOrPostCallback onSaveFundWithdrawalCompletedDelegate;

        private BeginOperationDelegate onBeginSavePointsConversionDelegate;

        private EndOperationDelegate onEndSavePointsConversionDelegate;

        private System.Threading.SendOrPostCallback onSavePointsConversionCompletedDelegate;

        private BeginOperationDelegate onBeginSaveWalletAccountDelegate;

        private EndOperationDelegate onEndSaveWalletAccountDelegate;

        private System.Threading.SendOrPostCallback onSaveWalletAccountCompletedDelegate;

        private BeginOperationDelegate onBeginSetLastRewardsDelegate;

        private EndOperationDelegate onEndSetLastRewardsDelegate;

        private System.Threading.SendOrPostCallback onSetLastRewardsCompletedDelegate;

        private BeginOperationDelegate onBeginSetSubscriptionDelegate;

        private EndOperationDelegate onEndSetSubscriptionDelegate;

        private System.Threading.SendOrPostCallback onSetSubscriptionCompletedDelegate;

        private BeginOperationDelegate onBeginSubscribeOfferDelegate;

        private EndOperationDelegate onEndSubscribeOfferDelegate;

        private System.Threading.SendOrPostCallback onSubscribeOfferCompletedDelegate;

        private BeginOperationDelegate onBeginUploadProfilePhotoDelegate;

        private EndOperationDelegate onEndUploadProfilePhotoDelegate;

        private System.Threading.SendOrPostCallback onUploadProfilePhotoCompletedDelegate;

        private BeginOperationDelegate onBeginOpenDelegate;

        private EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private BeginOperationDelegate onBeginCloseDelegate;

        private EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        /// <summary>
        /// Initializes a new instance of Service1TAPClient using the default endpoint.
        /// </summary>
        public Service1TAPClient()
        {
        }

        /// <summary>
        /// Initializes a new instance of Service1TAPClient using the specified binding and remote address.
        /// </summary>
        /// <param name="binding">The binding to use.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public Service1TAPClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Gets or sets the cookie container used to store server cookies.
        /// </summary>
        /// <value>The cookie container.</value>
        public System.Net.CookieContainer CookieContainer
        {
            get
            {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if (httpCookieContainerManager != null)
                {
                    return httpCookieContainerManager.CookieContainer;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if (httpCookieContainerManager != null)
                {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else
                {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }

        /// <summary>
        /// An event that is raised when the ApplicationVersion operation completes.
        /// </summary>
        public event System.EventHandler<ApplicationVersionCompletedEventArgs> ApplicationVersionCompleted;

        /// <summary>
        /// An event that is raised when the AccountActivate operation completes.
        /// </summary>
        public event System.EventHandler<AccountActivateCompletedEventArgs> AccountActivateCompleted;

        /// <summary>
        /// An event that is raised when the ActivateCardLess operation completes.
        /// </summary>
        public event System.EventHandler<ActivateCardLessCompletedEventArgs> ActivateCardLessCompleted;

        /// <summary>
        /// An event that is raised when the ActivateMerchant operation completes.
        /// </summary>
        public event System.EventHandler<ActivateMerchantCompletedEventArgs> ActivateMerchantCompleted;

        /// <summary>
        /// An event that is raised when the ChangePassword operation completes.
        /// </summary>
        public event System.EventHandler<ChangePasswordCompletedEventArgs> ChangePasswordCompleted;

        /// <summary>
        /// An event that is raised when the CreditMerchantPoints operation completes.
        /// </summary>
        public event System.EventHandler<CreditMerchantPointsCompletedEventArgs> CreditMerchantPointsCompleted;

        /// <summary>
        /// An event that is raised when the DeviceTokenGet operation completes.
        /// </summary>
        public event System.EventHandler<DeviceTokenGetCompletedEventArgs> DeviceTokenGetCompleted;

        /// <summary>
        /// An event that is raised when the DeviceTokenSave operation completes.
        /// </summary>
        public event System.EventHandler<DeviceTokenSaveCompletedEventArgs> DeviceTokenSaveCompleted;
    }
