/*
 * Builds a PayFast payment request and hands it to a web view as a post URL plus form data, then
 * closes the page once the web view reports a script result. The constructor starts Execute on a
 * background task, and WebCommand can run it again. Each run builds a PayFastRequest from the
 * settings and fixed order values, then sets FormData and PostUrl, whose change notifications let
 * a bound view pick them up. ScriptResult is the way back: a nonempty value pops the current page.
 */
using PayFast;
using System;
using System.Threading.Tasks;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using System.Windows.Input;

namespace DALVOTEC.Super.App.MelveZa.ViewModels
{

    public class PayFastViewModel : BaseViewModel
    {
        public PayFastViewModel(INavigationService navigationService) : base(navigationService)
        {
            webviewNavigate = new Command(webviewNavigating);
            // Execute is started without awaiting, so the constructor returns before PostUrl and
            // FormData are set; the view sees them only through their change notifications.
            Task.Run(async () =>
            {
                await Execute();
            });
        }
        private string _formData;
        private const string CustomerEmail = "customer@example.com";
        private string _postUrl = "";
        private Func<string, Task<string>> _evaluateJavascript;

        public string PostUrl
        {
            get { return _postUrl; }
            set { _postUrl = value; OnPropertyChanged(nameof(PostUrl)); }
        }
        public string FormData
        {
            get { return _formData; }
            set { _formData = value; OnPropertyChanged(nameof(FormData)); }
        }
        string _scriptResult = "";
        /// <summary>
        /// Any nonempty result, whatever its content, pops the current page from the Shell
        /// navigation stack; a null or empty value is only logged.
        /// </summary>
        public string ScriptResult { get { return _scriptResult; } set { _scriptResult = value; OnPropertyChanged(nameof(ScriptResult));
                Console.WriteLine("Script Result:" + value);
                if (!string.IsNullOrEmpty(value))
                {
                    Shell.Current.Navigation.PopAsync();
                }
            } }

        /// <summary>
        /// The try/catch lets this script run without error in a page that defines no closewebview
        /// function.
        /// </summary>
        String _jsScript = "try{closewebview();}catch(err) {}";
        public string JsScript { get { return _jsScript; } set { _jsScript = value; OnPropertyChanged(nameof(JsScript)); } }

        public ICommand webviewNavigate { get; }
        private async void webviewNavigating()
        {
        }
        public ICommand WebCommand
        {
            get
            {
                // Each read of WebCommand creates a new Command; running any of them reruns
                // Execute and resets both bound properties.
                return new Command(async () =>
                {
                    await Execute();
                });
            }
        }


        public Func<string, Task<string>> EvaluateJavascript
        {
            get
            {
                return _evaluateJavascript;
            }
            set
            {
                _evaluateJavascript = value;
            }
        }

        async Task Execute()
        {
            var httpPostRequest = new PayFastRequest(_payFastSettings.PassPhrase)
            {
                merchant_id = _payFastSettings.MerchantId,
                merchant_key = _payFastSettings.MerchantKey,
                return_url = _payFastSettings.ReturnUrl,
                cancel_url = _payFastSettings.CancelUrl,
                notify_url = _payFastSettings.NotifyUrl,
                email_address = CustomerEmail,
                m_payment_id = "8d00bf49-e979-4004-228c-08d452b86380",
                amount = 11.00,
                item_name = "Once-off Option name",
                item_description = "Some details about the once off payment",
                email_confirmation = true,
                confirmation_address = CustomerEmail
            };

            // PostUrl is the process URL followed directly by the request's string form, which
            // FormData also holds on its own.
            string url = $"{_payFastSettings.ProcessUrl}{httpPostRequest}";
            FormData = httpPostRequest.ToString();                        
            PostUrl = url;
        }
    }

}
