/*
 * Drives a payment web view for a fee payment. Given a payment request, it asks the ERP user
 * service for a transaction, builds an address on the app server from that transaction and the
 * signed-in school, and points the bound Source at it. The request arrives either through the
 * constructor or through navigation query attributes, and both paths start Execute on a background
 * task without awaiting it. Close, a confirmed back, and any PayLink that does not contain
 * "easebuzz" all return to the student fee summary page.
 */
using Abp.Application.Services.Dto;
using Abp.ObjectMapping;
using CommunityToolkit.Mvvm.Messaging;
using DALVOTEC.Super.App;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.Constants;
using DALVOTEC.Super.App.Shared.DataService.Models.PaymentGateway;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.Core;
using DALVOTEC.Super.ERPUser;
using DALVOTEC.Super.OldDB;
using DALVOTEC.Super.PaymentGateway;
using Newtonsoft.Json;
using PayFast;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DALVOTEC.Super.App.MelveZa.ViewModels
{
    public class HybridWebViewModel : BaseViewModel
    {
        #region "Private Member Variables"
        /// <summary>
        /// Backing field for Source; the setter raises a change only when the new value differs by
        /// Equals, so assigning the same source object again does not notify the view.
        /// </summary>
        private WebViewSource source;
        private bool _isBrowserVisible;
        private string _payLink;
        private string _formData;
        private  bool _isWebViewVisible = true;

        /// <summary>
        /// The request being paid, set by the constructor or by ApplyQueryAttributes and read by
        /// Execute.
        /// </summary>
        private PGRequestDto _pgRequestDto 
        {
            get; 
            set; 
        }

        const string CustomerEmail = "customer@payer.example";

        #endregion

        #region Public Properties 

        public WebViewSource Source
        {
            get => source;
            set
            {
                if (!Equals(source, value))
                {
                    source = value;
                    OnPropertyChanged();
                }
            }
        }

        public bool IsWebViewVisible
        {
            get => _isWebViewVisible;
            set
            {
                _isWebViewVisible = value;
                OnPropertyChanged();
            }
        }
        public string PayLink
        {
            get => _payLink;
            set
            {
                _payLink = value;
                OnPropertyChanged();
                // The match ignores case because of ToLower, so a link containing "EaseBuzz" hides
                // the web view while any other link leaves for the fee summary. The value must not
                // be null, since ToLower is called on it.
                if (PayLink.ToLower().Contains("easebuzz"))
                {
                    IsWebViewVisible = false;
                }
                else
                {
                    NavigateToFeeSummaryCommand.Execute(this);
                }
            }
        }
        private async void NavigateToFeeSummary()
        {
            // The "//" prefix makes this an absolute Shell route, so the fee summary replaces the
            // navigation stack instead of being pushed onto it.
            await NavigationService.NavigateToAsync("//" + PageEnum.StudentFeeSummary.ToString());
        }
        public string FormData { 
            get => _formData;
            set
            {
                _formData = value;
                OnPropertyChanged();
            }
        }
        #endregion

        public ICommand CloseCommand { get; }
        public ICommand BackCommand { get; }
        public ICommand NavigateToFeeSummaryCommand { get; }

        /// <summary>
        /// When no request is passed in, ApplyQueryAttributes starts the payment once navigation
        /// supplies one.
        /// </summary>
        public HybridWebViewModel(INodeService nodeService, MobileGlobalSettings mobileGlobalSettings, INavigationService navigationService, IAlertService alertService, IERPUserAppService eRPUserAppService, PGRequestDto pGRequestDto = null) : base(navigationService)
        {
            NodeService = nodeService;
            MobileGlobalSettings = mobileGlobalSettings;
            AlertService = alertService;
            ERPAppUserService = eRPUserAppService;
            _pgRequestDto = pGRequestDto;

            CloseCommand = new Command(CloseWebViewAsync);
            BackCommand = new Command(BackAsync);
            NavigateToFeeSummaryCommand = new Command(NavigateToFeeSummary);
            // Execute is not awaited, so the constructor returns before the transaction call
            // finishes; errors surface only through Execute's own alert.
            if (pGRequestDto != null)
                Task.Run(async () =>
                {
                    await Execute();
                });
        }

        private async void BackAsync()
        {
            // Only "Yes" leaves the page; "No" keeps the payment page open.
            if (await AlertService.ShowConfirmationAsync("Warning", "Do you want to cancel this transaction", "Yes", "No"))
            {
                await NavigationService.NavigateToAsync("//" + PageEnum.StudentFeeSummary.ToString());
            }
        }
        private async void CloseWebViewAsync()
        {
            await NavigationService.NavigateToAsync("//" + PageEnum.StudentFeeSummary.ToString());
        }

        private async Task Execute()
        {
            try
            {
                // The transaction has to exist before the address can be built. Its transactionid
                // string is parsed as Int64 below, and a non-numeric value throws FormatException,
                // which lands in the catch.
                var transactionOutput = await ERPAppUserService.GetPaymentTransaction(_pgRequestDto);

                var haseddata = "SERVER";
                if (haseddata.ToUpper() == "FASTPAY")
                {
                    var request = new PayFastRequest(_payFastSettings.PassPhrase)
                    {
                        merchant_id = _payFastSettings.MerchantId,
                        merchant_key = _payFastSettings.MerchantKey,
                        return_url = _payFastSettings.ReturnUrl,
                        cancel_url = _payFastSettings.CancelUrl,
                        notify_url = _payFastSettings.NotifyUrl,
                        // payment
                        email_address = CustomerEmail,
                        m_payment_id = "8d00bf49-e979-4004-228c-08d452b86380",
                        amount = 11.00,
                        item_name = "Once-off Option name",
                        item_description = "Some details about the once off payment",
                        email_confirmation = true,
                        confirmation_address = CustomerEmail
                    };

                    string htmlfilepath = _payFastSettings.ProcessUrl + request;

                    HtmlWebViewSource htmlWebViewSource = new HtmlWebViewSource()
                    {
                        BaseUrl = htmlfilepath,
                        BindingContext = this
                    };
                    Source = htmlWebViewSource;
                }
                else if (haseddata.ToUpper() == "SERVER")
                {
                    // Carries the transaction id and the school's identity. Spaces in the school
                    // name become underscores, so "Green Hill School" is sent as
                    // "Green_Hill_School".
                    var pgPayRequest = new PGPayRequest()
                    {
                        transactionid = Int64.Parse(transactionOutput.transactionid),
                        schoolid = MobileGlobalSettings.UserInfoDto.SchoolId,
                        scode = MobileGlobalSettings.UserInfoDto.TenantName,
                        schoolname = (MobileGlobalSettings.UserInfoDto.SchoolName.Replace(" ", "_"))
                    };

                    transactionOutput.scode = MobileGlobalSettings.UserInfoDto.TenantName;
                    transactionOutput.schoolid = MobileGlobalSettings.UserInfoDto.SchoolId;

                    string serverpath = ApiEndPointConstants.ServerBaseUrl + ApiEndPointConstants.PaymentProcess;
                    // The query string is whatever pgPayRequest.ToString() yields, placed after
                    // "?" on the server base URL joined with the payment process path.
                    serverpath += "?" + pgPayRequest.ToString();

                    // The web view opens the payment page at that address.
                    Source = GetUrl(serverpath);
                }
            }
            catch (Exception ex)
            {
                // Any failure while fetching or building is shown as an alert. The
                // null-conditional calls skip the alert when there is no current application or
                // main page, and the alert task is not awaited.
                Application.Current?.MainPage?.DisplayAlert("Error", ex.Message, "OK");
            }
        }

        public override void ApplyQueryAttributes(IDictionary<string, object> query)
        {
            // When the key is missing, TryGetValue sets dto to null, so the empty-string start
            // value never reaches the check, and nothing runs without a request.
            object dto = string.Empty;
            query.TryGetValue("PGRequestDto", out dto);
            if (dto != null)
            {
                // The cast throws InvalidCastException if the value stored under "PGRequestDto"
                // has another type, and it runs outside Execute's try.
                _pgRequestDto = (PGRequestDto)dto;
                // As in the constructor, Execute is started in the background and not awaited.
                Task.Run(async () =>
                {
                    await Execute();
                });
            }
        }

        private UrlWebViewSource GetUrl(string webpath)
        {
            return new UrlWebViewSource()
            {
                Url = webpath
            };
        }
        public override void OnAppearing(object parameter)
        {
            base.OnAppearing(parameter);
            // When _isBrowserVisible is set, returning to this page goes straight back to the fee
            // summary.
            if (_isBrowserVisible)
            {
                Task.Run(async () =>
                {
                    await NavigationService.NavigateToAsync("//" + PageEnum.StudentFeeSummary.ToString());
                });
            }
        }
    }
}
