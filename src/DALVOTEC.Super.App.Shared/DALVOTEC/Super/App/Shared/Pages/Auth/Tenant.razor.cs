/*
 * Lets the user pick an institute by code before signing in. `TenantModel` is checked by data
 * annotations in an `EditForm`, and a valid submit calls `TenantClick`, which asks
 * `ERPUserAppService.IsTenantAvailable` about the code. When the lookup returns a positive id, the
 * id and code go into `GlobalSettings` and `NavigationService.LoginRedirectAsync` moves on; the
 * Login page later reads that code. Otherwise `Message` explains that the institute is not
 * available. An `institute` query parameter runs the same lookup at startup without the user
 * typing anything.
 */
using DALVOTEC.Super.Authorization.Accounts.Dto;
using DALVOTEC.Super.ERPUser;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.WebUtilities;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Threading.Tasks;


namespace DALVOTEC.Super.App.Shared.Pages.Auth
{
    [Layout(typeof(Layouts.OnePageLayout))]
    [Route("/tenant")]
    public class Tenant : ComponentBase
    {
        private TenantModel model = new TenantModel();
        /// <summary>
        /// Holds HTML tags and is emitted as a `MarkupString`, so the tags render as markup instead
        /// of escaped text.
        /// </summary>
        private string InstituteName { get; set; } = "<b>School</b> Console";
        private string Message { get; set; }
        bool isSubmitting;

        [Parameter]
        public EventCallback<string> OnClick { get; set; }

        [Inject]
        private Microsoft.JSInterop.IJSRuntime js { get; set; }
        [Inject]
        private ILayoutManager layoutManager { get; set; }
        [Inject]
        private Microsoft.Extensions.Localization.IStringLocalizer<Resources.Resource> localizer { get; set; }
        [Inject]
        private MobileGlobalSettings GlobalSettings { get; set; }
        [Inject]
        private IERPUserAppService ERPUserAppService { get; set; }
        [Inject]
        private INavigationService NavigationService { get; set; }
        [Inject]
        private NavigationManager NavigationManager { get; set; }    

        /// <summary>
        /// Sequence numbers must stay fixed for each source position so the renderer can diff
        /// renders. `BuildTenantForm` starts again at 0 because it is a separate fragment.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<OldPageTitle>(0);
            builder.AddAttribute(1, "Hidden", true);
            builder.AddAttribute(2, "Title", "Select Tenant/Institute");
            builder.CloseComponent();
            builder.OpenElement(3, "body");
            builder.AddAttribute(4, "class", "login-page");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "login-box");
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "card card-outline card-primary");
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "card-header text-center");
            builder.OpenElement(11, "a");
            builder.AddAttribute(12, "href", "#");
            builder.AddAttribute(13, "class", "h1");
            builder.AddContent(14, (MarkupString)InstituteName);
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "card-body");
            builder.OpenComponent<EditForm>(17);
            builder.AddAttribute(18, "Model", model);
            builder.AddAttribute(19, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, TenantClick));
            // The `EditContext` argument is ignored. The returned fragment renders inside the
            // form's cascaded context, where the validator and validation message can find it.
            builder.AddAttribute(20, "ChildContent", (RenderFragment<EditContext>)(context => BuildTenantForm));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            GlobalSettings.IsMobile();
        }

        private void BuildTenantForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DataAnnotationsValidator>(0);
            builder.CloseComponent();
            builder.OpenElement(1, "p");
            builder.AddAttribute(2, "class", "login-box-msg");
            // Text comes from the resource key. `IStringLocalizer` returns the key name itself
            // when no entry exists.
            builder.AddContent(3, localizer["TenantLogin_Header"].Value);
            builder.CloseElement();
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "input-group mb-3");
            builder.OpenElement(6, "input");
            builder.AddAttribute(7, "type", "text");
            builder.AddAttribute(8, "class", "form-control");
            // Matches `MaxLength(30)` on `TenantModel`, so the browser stops input at the same
            // length the validator allows. Change both together.
            builder.AddAttribute(9, "maxlength", "30");
            builder.AddAttribute(10, "placeholder", "School Code/Website/Portal Url");
            builder.AddAttribute(11, "value", BindConverter.FormatValue(model.TenantName));
            // Writes the typed text into `model.TenantName` on the change event. The query-string
            // path writes the same property directly.
            builder.AddAttribute(12, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => model.TenantName = value, model.TenantName));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.AddMarkupContent(13, "<div class=\"input-group-append\"><div class=\"input-group-text\"><span class=\"fa fa-school\"></span></div></div>");
            builder.OpenComponent<ValidationMessage<string>>(14);
            builder.AddAttribute(15, "class", "is-invalid invalid-feedback");
            builder.AddAttribute(16, "style", "display:block");
            builder.AddAttribute(17, "For", (Expression<Func<string>>)(() => model.TenantName));
            builder.CloseComponent();
            builder.OpenElement(18, "span");
            builder.AddAttribute(19, "class", "is-invalid invalid-feedback");
            builder.AddAttribute(20, "style", "display:block");
            builder.AddContent(21, Message);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(22, "<div class=\"row\"></div>");
            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "row");
            builder.OpenElement(25, "div");
            builder.AddAttribute(26, "class", "col-4");
            builder.OpenElement(27, "button");
            builder.AddAttribute(28, "type", "submit");
            builder.AddAttribute(29, "class", "btn btn-primary btn-block");
            builder.AddAttribute(30, "disabled", isSubmitting);
            builder.AddContent(31, "Sign In");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        protected override async Task OnInitializedAsync()
        {
            base.OnInitialized();
                // Reads the query from the absolute URI. For example, "/tenant?institute=abcd"
                // fills the field with "abcd", and a repeated parameter such as
                // "?institute=a&institute=b" becomes "a,b" through `StringValues.ToString`.
                var uri = NavigationManager.ToAbsoluteUri(NavigationManager.Uri);
                var query = QueryHelpers.ParseQuery(uri.Query);
                if(query.TryGetValue("institute", out var institute))
                {
                model.TenantName = institute.ToString();
                // Called directly, not through `EditForm`, so the `TenantModel` length rules are
                // not applied to a code that arrives in the query. Being async void, it is not
                // awaited, and initialization completes while the lookup runs.
                TenantClick();
            }
        }


        private async void TenantClick()
        {
            isSubmitting = true;
            // The server decides whether the code exists. A TenantId above zero means it does; a
            // failed call gives no answer, and the code counts as not available.
            IsTenantAvailableOutput _tanent =  await ERPUserAppService.IsTenantAvailable(model.TenantName);
            
            // With a null result the lifted comparison `null > 0` yields false, so the else branch
            // runs.
            if (_tanent?.TenantId > 0) 
            {
                // The id and code are both stored before the redirect, so the Login page can read
                // the code for its heading and request.
                GlobalSettings.SetTenantId(_tanent.TenantId);
                GlobalSettings.SetTenant(model.TenantName);
                await NavigationService.LoginRedirectAsync();
            }
            else
            {
                Message = "School/Institute Not available.";
            }

            isSubmitting = false;
            // Needed because the async void handler finishes after the framework's own re-render,
            // so `Message` and the re-enabled button would not otherwise appear.
            this.StateHasChanged();
        }

        public class TenantModel
        {
            [Required]
            [MinLength(4)]
            [MaxLength(30)]
            public string TenantName { get; set; }
        }
    }
}
