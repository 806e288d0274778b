/*
 * Renders the sign-in page for the institute whose code `GlobalSettings.Tenant()` returns; the
 * Tenant page stores that code through `SetTenant`. An `EditForm` checks `LoginModel` against its
 * data-annotation rules, and only a valid submit reaches `LoginClick`. `LoginClick` encrypts the
 * password, sends the request through `NodeService`, and either stores the returned login in
 * `GlobalSettings` and hands it to `NavigationService`, or sets `Message`, which the form shows
 * under the password. The "Change institute" button leaves for tenant selection without touching
 * the form.
 */
using DALVOTEC.Super.App.Shared.DataService.Constants;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Linq.Expressions;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;
using DALVOTEC.Super.Authorization.Accounts;
using DALVOTEC.Super.Authorization.Accounts.Dto;
using Microsoft.Extensions.Localization;
using DALVOTEC.Super.App.Shared.Resources;
using DALVOTEC.Super.Security;
using DALVOTEC.Super.ERPUser;
using DALVOTEC.Super.App.Shared.ServiceInterface;

namespace DALVOTEC.Super.App.Shared.Pages.Auth
{
    [Layout(typeof(Layouts.OnePageLayout))]
    [Route("/login")]
    public class Login : ComponentBase
    {
        /// <summary>
        /// A single instance lives for the component's lifetime, so every render passes the same
        /// object to `EditForm` and the binders below write into it.
        /// </summary>
        private LoginModel model = new LoginModel();
        private String Message { get; set; }
        /// <summary>
        /// Set to true before the first await in `LoginClick` and read at the submit button's
        /// `disabled` attribute, so a request in progress cannot be sent twice.
        /// </summary>
        bool isSubmitting;

        [Parameter]
        public EventCallback<string> OnClick { get; set; }

        [Parameter]
        public string ReturnUrl { get; set; }

        [Inject]
        private MobileGlobalSettings GlobalSettings { get; set; }
        [Inject]
        private INodeService NodeService { get; set; }
        [Inject]
        private IERPUserAppService ERPUserAppService { get; set; }
        [Inject]
        private INavigationService NavigationService { get; set; }
        [Inject]
        private NavigationManager NavigationManager { get; set; }

        /// <summary>
        /// Sequence numbers must stay fixed for each source position so the renderer can diff one
        /// render against the next. `BuildLoginForm` starts again at 0 because it builds a separate
        /// fragment.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<OldPageTitle>(0);
            builder.AddAttribute(1, "Hidden", true);
            builder.AddAttribute(2, "Title", "Login");
            builder.CloseComponent();
            builder.OpenElement(3, "body");
            builder.AddAttribute(4, "class", "login-page");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "login-box");
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "card card-outline card-primary");
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "login-logo");
            builder.OpenElement(11, "a");
            builder.AddAttribute(12, "href", "/");
            builder.AddAttribute(13, "class", "h1");
            builder.OpenElement(14, "b");
            builder.AddContent(15, GlobalSettings.Tenant());
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "class", "login-card-body");
            builder.AddMarkupContent(18, "<p class=\"login-box-msg\">Sign in to start your session</p>");
            builder.OpenComponent<EditForm>(19);
            builder.AddAttribute(20, "Model", model);
            // `LoginClick` runs only when `LoginModel` passes validation. For example, a password
            // of "abc" fails `MinLength(4)`, the message appears under the field, and no request
            // is sent.
            builder.AddAttribute(21, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, LoginClick));
            // The lambda ignores the `EditContext` argument and returns `BuildLoginForm` as the
            // fragment. `EditForm` renders it inside its cascaded context, which
            // `DataAnnotationsValidator` and `ValidationMessage` need in order to work.
            builder.AddAttribute(22, "ChildContent", (RenderFragment<EditContext>)(context => BuildLoginForm));
            builder.CloseComponent();
            builder.AddMarkupContent(23, "<p class=\"mb-1\"><a href=\"forgot-password.html\">I forgot my password</a></p>");
            builder.OpenElement(24, "p");
            builder.AddAttribute(25, "class", "mb-0");
            builder.OpenElement(26, "button");
            builder.AddAttribute(27, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ChangeInstituteClick));
            builder.AddAttribute(28, "class", "btn btn-primary btn-block");
            builder.AddContent(29, "Change institute");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            GlobalSettings.IsMobile();
        }

        private void BuildLoginForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DataAnnotationsValidator>(0);
            builder.CloseComponent();
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "input-group mb-3");
            builder.OpenElement(3, "input");
            builder.AddAttribute(4, "type", "text");
            builder.AddAttribute(5, "class", "form-control");
            builder.AddAttribute(6, "placeholder", "Email/UserId");
            builder.AddAttribute(7, "value", BindConverter.FormatValue(model.UserNameEmail));
            // The binder writes the typed text into the model on the change event, not on each
            // keystroke. `SetUpdatesAttributeName` tells the renderer that this event updates
            // `value`, so the diff keeps the input in step.
            builder.AddAttribute(8, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => model.UserNameEmail = value, model.UserNameEmail));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.AddMarkupContent(9, "<div class=\"input-group-append\"><div class=\"input-group-text\"><span class=\"fas fa-user\"></span></div></div>");
            builder.OpenComponent<ValidationMessage<string>>(10);
            builder.AddAttribute(11, "class", "is-invalid invalid-feedback");
            builder.AddAttribute(12, "style", "display:block");
            builder.AddAttribute(13, "For", (Expression<Func<string>>)(() => model.UserNameEmail));
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "input-group mb-3");
            builder.OpenElement(16, "input");
            builder.AddAttribute(17, "type", "password");
            builder.AddAttribute(18, "class", "form-control");
            builder.AddAttribute(19, "placeholder", "Password");
            builder.AddAttribute(20, "value", BindConverter.FormatValue(model.Password));
            builder.AddAttribute(21, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => model.Password = value, model.Password));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.AddMarkupContent(22, "<div class=\"input-group-append\"><div class=\"input-group-text\"><span class=\"fas fa-lock\"></span></div></div>");
            builder.OpenComponent<ValidationMessage<string>>(23);
            builder.AddAttribute(24, "class", "is-invalid invalid-feedback");
            builder.AddAttribute(25, "style", "display:block");
            builder.AddAttribute(26, "For", (Expression<Func<string>>)(() => model.Password));
            builder.CloseComponent();
            builder.OpenElement(27, "span");
            builder.AddAttribute(28, "class", "is-invalid invalid-feedback");
            builder.AddAttribute(29, "style", "display:block");
            // Shows the text from the last failed login. While `Message` is null the span stays
            // empty.
            builder.AddContent(30, Message);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(31, "<div class=\"input-group mb-0\"><div class=\"custom-control custom-checkbox\"><input type=\"checkbox\" name=\"terms\" class=\"custom-control-input\" id=\"exampleCheck1\">\r\n                            <label class=\"custom-control-label\" for=\"exampleCheck1\">I agree to the <a>terms of service</a>.</label></div></div>\r\n                    <div class=\"input-group mb-0\"></div>");
            builder.OpenElement(32, "div");
            builder.AddAttribute(33, "class", "row");
            builder.AddMarkupContent(34, "<div class=\"col-8\"><div class=\"custom-control custom-checkbox\"><input type=\"checkbox\" name=\"rememberme\" class=\"custom-control-input\" id=\"rememberme\">\r\n                                <label class=\"custom-control-label\" for=\"rememberme\">Remember Me</label></div></div>");
            builder.OpenElement(35, "div");
            builder.AddAttribute(36, "class", "col-4");
            builder.OpenElement(37, "button");
            builder.AddAttribute(38, "type", "submit");
            // The renderer leaves the `disabled` attribute out when the value is false, so the
            // button is enabled while `isSubmitting` is false.
            builder.AddAttribute(39, "disabled", isSubmitting);
            builder.AddAttribute(40, "class", "btn btn-primary btn-block");
            builder.AddContent(41, "Sign In");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// An async void handler: the `EventCallback` re-renders once the method returns at its
        /// first await, which is what shows the button as disabled. The framework does not wait for
        /// the rest of the method, so the final `StateHasChanged` is what makes the later changes
        /// appear.
        /// </summary>
        private async void LoginClick()
        {
            isSubmitting = true;
            // Builds the request from the model and the current tenant code. The password is
            // passed through `SecurityCommon.EncryptData` before it goes into the request, and
            // `usertypeid` is fixed at 1.
            LoginRequest loginRequest = new LoginRequest()
            {
                epwd = SecurityCommon.EncryptData(model.Password,""),
                packageName = "in.melveza.portal",
                scode = GlobalSettings.Tenant(),
                userid = model.UserNameEmail,
                usertypeid = 1
            };

            LoginResult loginResult = await NodeService.LoginAuthAsync(loginRequest);
            // A positive `loginid` counts as success. Zero or a negative value falls through to
            // the error message.
            if (loginResult.loginid > 0)
            {
                // The id is stored as a string, and the whole result is kept in `GlobalSettings`
                // before navigation, so pages reached through `LoginAsync` can read both.
                GlobalSettings.SetUserId(loginResult.loginid.ToString());
                GlobalSettings.LoginResultData = loginResult;
                await NavigationService.LoginAsync(loginResult,true);
            }
            else
            {
                Message = "Invalid user or password.";
            }
            // Reset on both branches so the Sign In button is enabled again after the re-render.
            isSubmitting = false;
            this.StateHasChanged();
        }

        void ChangeInstituteClick(MouseEventArgs args)
        {
            NavigationService.TenantRedirectAsync();
        }
        /// <summary>
        /// Each field needs a value of 4 to 30 characters for the user name or email, and 4 to 20
        /// for the password. `Required` also rejects an empty string.
        /// </summary>
        class LoginModel
        {
            [Required]
            [MinLength(4)]
            [MaxLength(30)]
            public string UserNameEmail { get; set; }

            [Required]
            [MinLength(4)]
            [MaxLength(20)]
            public string Password { get; set; }
        }
    }
}
