/*
 * Renders a page that lists notifications from an injected repository in a table and lets the user
 * add, edit, save and delete them through a modal popup. OnInitializedAsync fills notifications,
 * and the Add and Edit buttons point objNotifications at a fresh or an existing item and set
 * ShowPopup. The popup's inputs write straight into objNotifications, then SaveNotification or
 * DeleteNotification calls the repository and patches the local list only after the call returns.
 * The handlers share ShowPopup, Error, objNotifications and notifications, and BuildRenderTree
 * reads all four on every render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DALVOTEC.Super.App.Shared.Pages.Messages
{
    using DALVOTEC.Super.App.Shared.DatabaseHelper;

    /// <summary>
    /// The page is reached at this path; nothing in the route carries parameters.
    /// </summary>
    [Route("/messages/see-all-notifications")]
    public class SeeAllNotifications : ComponentBase
    {
        /// <summary>
        /// RenderMainContent draws the modal only while this is true; every handler below sets or
        /// clears it before the next render.
        /// </summary>
        private bool ShowPopup = false;
        protected override async Task OnInitializedAsync()
        {

            // notifications starts as an empty list, so the "Loading..." branch only shows if GetItems
            // returns null.
            notifications = await NotificationService.GetItems();
        }




        /// <summary>
        /// Supplied by dependency injection before OnInitializedAsync runs, so the repository is
        /// available there.
        /// </summary>
        [Inject]
        private INotificationRepostiory NotificationService { get; set; }
        /// <summary>
        /// Holds the last exception message from a save or delete; while it is empty,
        /// RenderMainContent skips the red error paragraph.
        /// </summary>
        private string Error = "";
        /// <summary>
        /// Mutated in place by SaveNotification (Add) and DeleteNotification (Remove), so the table
        /// changes without reloading from the repository.
        /// </summary>
        private List<Notifications> notifications = new List<Notifications>();
        /// <summary>
        /// Id 0 marks a notification that has not been stored yet. SaveNotification inserts it, and
        /// RenderPopup hides Delete for it.
        /// </summary>
        private Notifications objNotifications = new Notifications();
        /// <summary>
        /// The new instance is not in notifications, so typed values stay out of the table until
        /// SaveNotification adds a stored copy.
        /// </summary>
        private void AddNewNotification()
        {
            //create new instance
            objNotifications = new Notifications();
            objNotifications.Id = 0;

            ShowPopup = true;
        }

        /// <summary>
        /// The popup binds to this same instance that sits in notifications. Typed values therefore
        /// show up in its table row as soon as an input fires onchange, even if the popup is then
        /// closed without saving.
        /// </summary>
        private void EditNotification(Notifications Notifications)
        {
            // Keeps the reference rather than a copy, which is why UpdateItem can later be called
            // with the very object the table row shows.
            objNotifications = Notifications;

            ShowPopup = true;
        }

        /// <summary>
        /// Only hides the popup; objNotifications keeps whatever was typed, and the next Add or
        /// Edit replaces it.
        /// </summary>
        private void ClosePopup()
        {
            ShowPopup = false;
        }

        private async Task SaveNotification()
        {
            // The popup is closed before the repository call. If the save throws, it is reopened
            // with the typed values and the message lands in Error.
            ShowPopup = false;


            // Cleared up front so a message from an earlier failed attempt disappears once the
            // user tries again.
            Error = "";


            try
            {


                if (objNotifications.Id == 0)
                {
                    //inserting
                    var item = new Notifications();
                    // The popup has no date input, so the stored date is the local time at the
                    // moment Save is clicked.
                    item.Date = DateTime.Now;
                    item.Description = objNotifications.Description;
                    item.Title = objNotifications.Title;
                    item.NotificationType = objNotifications.NotificationType;

                    // The list receives the object SaveItem returns, not item, so the new row
                    // shows what the repository gives back; objNotifications stays as the unsaved
                    // draft with Id 0.
                    var newItem = await NotificationService.SaveItem(item);

                    notifications.Add(newItem);
                }
                else
                {
                    //updating

                    await NotificationService.UpdateItem(objNotifications);
                }
            }
            catch (Exception ex)
            {
                // The page re-renders after the handler finishes, so both the message and the
                // reopened popup appear together.
                Error = ex.Message;
                ShowPopup = true;
            }
        }

        /// <summary>
        /// Reached only from the Delete button, which RenderPopup draws only when
        /// objNotifications.Id is greater than 0.
        /// </summary>
        private async Task DeleteNotification()
        {
            ShowPopup = false;

            try
            {

                Error = "";

                await NotificationService.DeleteItem((int)objNotifications.Id);

                // This removes the entry that EditNotification placed in objNotifications. It runs
                // only if DeleteItem did not throw.
                notifications.Remove(objNotifications);
            }
            catch (Exception ex)
            {
                // Unlike a failed save, the popup stays closed here, and the item remains in
                // notifications.
                Error = ex.Message;
            }
        }

        /// <summary>
        /// Each sequence number is tied to a fixed position in this code so Blazor can match frames
        /// between renders; keep them constant and increasing within a builder, and never compute
        /// them from data.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ContentHeader>(0);
            // ContentHeader receives RenderPageTitle as a fragment and decides when to invoke it,
            // so its frames use their own numbers.
            builder.AddAttribute(1, "Header", new RenderFragment(RenderPageTitle));
            builder.CloseComponent();
            builder.AddMarkupContent(4, "\r\n");
            builder.OpenComponent<ContentMain>(5);
            builder.AddAttribute(6, "ChildContent", new RenderFragment(RenderMainContent));
            builder.CloseComponent();
        }

        private void RenderPageTitle(RenderTreeBuilder builder)
        {
            builder.OpenComponent<OldPageTitle>(2);
            builder.AddAttribute(3, "Title", "All Notifications");
            builder.CloseComponent();
        }

        private void RenderMainContent(RenderTreeBuilder builder)
        {
            // Only a null result from GetItems leads here; an empty list still renders the table,
            // with headers but no rows.
            if (notifications == null)
            {
                builder.AddMarkupContent(7, "<p><em>Loading...</em></p>");
            }
            else
            {
                RenderTable(builder);
            }

            // The Add button is drawn whether or not the list has loaded.
            builder.OpenElement(30, "p");
            builder.OpenElement(31, "button");
            builder.AddAttribute(32, "class", "btn btn-success");
            builder.AddAttribute<MouseEventArgs>(33, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, AddNewNotification));
            builder.AddMarkupContent(34, "\r\n            Add New Forecast\r\n        ");
            builder.CloseElement();
            builder.CloseElement();

            if (!string.IsNullOrEmpty(Error))
            {
                builder.OpenElement(92, "p");
                builder.AddAttribute(93, "class", "text-danger");
                builder.AddContent(94, Error);
                builder.CloseElement();
            }

            // Drawn after the table and error, inside the same ContentMain child content.
            if (ShowPopup)
            {
                RenderPopup(builder);
            }

            RenderCard(builder);
        }

        /// <summary>
        /// Each notification becomes one row with its date, title, type, description and an Edit
        /// button.
        /// </summary>
        private void RenderTable(RenderTreeBuilder builder)
        {
            builder.OpenElement(8, "table");
            builder.AddAttribute(9, "class", "table");
            builder.AddMarkupContent(10, "<thead><tr><th>Date</th>\r\n                    <th>Temp. (C)</th>\r\n                    <th>Temp. (F)</th>\r\n                    <th>Summary</th>\r\n                    <th></th></tr></thead>\r\n            ");
            builder.OpenElement(11, "tbody");
            // The loop reuses sequence numbers 12 to 29 for every row, and no key is set, so rows
            // are matched by position between renders.
            foreach (var notification in notifications)
            {
                builder.OpenElement(12, "tr");

                builder.OpenElement(13, "td");
                // ToShortDateString formats with the current culture, so the same date can appear
                // differently on different machines.
                builder.AddContent(14, notification.Date.ToShortDateString());
                builder.CloseElement();
                builder.AddMarkupContent(15, "\r\n                        ");

                builder.OpenElement(16, "td");
                builder.AddContent(17, notification.Title);
                builder.CloseElement();
                builder.AddMarkupContent(18, "\r\n                        ");

                builder.OpenElement(19, "td");
                builder.AddContent(20, notification.NotificationType);
                builder.CloseElement();
                builder.AddMarkupContent(21, "\r\n                        ");

                builder.OpenElement(22, "td");
                builder.AddContent(23, notification.Description);
                builder.CloseElement();
                builder.AddMarkupContent(24, "\r\n                        ");

                builder.OpenElement(25, "td");
                builder.OpenElement(26, "button");
                builder.AddAttribute(27, "class", "btn btn-primary");
                // The foreach variable is fresh for each iteration, so each Edit button passes its
                // own row's object, not the last one.
                builder.AddAttribute<MouseEventArgs>(28, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => EditNotification(notification)));
                builder.AddMarkupContent(29, "\r\n                                Edit\r\n                            ");
                builder.CloseElement();
                builder.CloseElement();

                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// The modal is made visible by forcing display:block in the style attribute; removing it
        /// from the tree is what closes it.
        /// </summary>
        private void RenderPopup(RenderTreeBuilder builder)
        {
            builder.OpenElement(35, "div");
            builder.AddAttribute(36, "class", "modal");
            builder.AddAttribute(37, "tabindex", "-1");
            builder.AddAttribute(38, "style", "display:block");
            builder.AddAttribute(39, "role", "dialog");

            builder.OpenElement(40, "div");
            builder.AddAttribute(41, "class", "modal-dialog");

            builder.OpenElement(42, "div");
            builder.AddAttribute(43, "class", "modal-content");

            builder.OpenElement(44, "div");
            builder.AddAttribute(45, "class", "modal-header");
            builder.AddMarkupContent(46, "<h3 class=\"modal-title\">Edit Forecast</h3>\r\n                        \r\n                        ");
            builder.OpenElement(47, "button");
            builder.AddAttribute(48, "type", "button");
            builder.AddAttribute(49, "class", "close");
            builder.AddAttribute<MouseEventArgs>(50, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ClosePopup));
            builder.AddMarkupContent(51, "<span aria-hidden=\"true\">X</span>");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(52, "\r\n                    \r\n                    ");

            builder.OpenElement(53, "div");
            builder.AddAttribute(54, "class", "modal-body");
            // AddTextInput uses six sequence numbers from its start, so the inputs take 55 to 60,
            // 62 to 67 and 69 to 74, and the markup between them starts at 61, 68 and 75.
            AddTextInput(builder, 55, "Type", objNotifications.NotificationType, value => objNotifications.NotificationType = value);
            builder.AddMarkupContent(61, "\r\n                        ");
            AddTextInput(builder, 62, "Title", objNotifications.Title, value => objNotifications.Title = value);
            builder.AddMarkupContent(68, "\r\n                        ");
            AddTextInput(builder, 69, "Description", objNotifications.Description, value => objNotifications.Description = value);
            builder.AddMarkupContent(75, "\r\n                        <br>\r\n                        \r\n                        ");

            builder.OpenElement(76, "button");
            builder.AddAttribute(77, "class", "btn btn-success");
            builder.AddAttribute<MouseEventArgs>(78, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SaveNotification));
            builder.AddMarkupContent(79, "\r\n                            Save\r\n                        ");
            builder.CloseElement();
            builder.AddMarkupContent(80, "&nbsp;\r\n                        ");

            // Id 0 marks an unsaved draft, so there is nothing to delete and the button is left
            // out.
            if (objNotifications.Id > 0)
            {
                builder.OpenElement(81, "button");
                builder.AddAttribute(82, "class", "btn btn-danger");
                builder.AddAttribute<MouseEventArgs>(83, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, DeleteNotification));
                builder.AddMarkupContent(84, "\r\n                                Delete\r\n                            ");
                builder.CloseElement();
            }

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Emits one bound text input using sequence through sequence + 5; callers must leave that
        /// whole range free.
        /// </summary>
        private void AddTextInput(RenderTreeBuilder builder, int sequence, string placeholder, string value, Action<string> setter)
        {
            builder.OpenElement(sequence, "input");
            builder.AddAttribute(sequence + 1, "class", "form-control");
            builder.AddAttribute(sequence + 2, "type", "text");
            builder.AddAttribute(sequence + 3, "placeholder", placeholder);
            builder.AddAttribute(sequence + 4, "value", BindConverter.FormatValue(value));
            // On change, the binder converts the event value to a string and passes it to setter,
            // which writes into objNotifications before the component re-renders.
            builder.AddAttribute<ChangeEventArgs>(sequence + 5, "onchange", EventCallback.Factory.CreateBinder(this, setter, value));
            // Tells the renderer that onchange updates the value attribute, so the diff stays in
            // step with what the browser already shows.
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
        }

        /// <summary>
        /// Draws a Card with fixed title and body text; the nested fragments carry their own
        /// numbers, 87 to 89 and 91.
        /// </summary>
        private void RenderCard(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Card>(85);
            builder.AddAttribute(86, "Title", new RenderFragment(titleBuilder =>
            {
                titleBuilder.OpenComponent<CardTitle>(87);
                titleBuilder.AddAttribute(88, "ChildContent", new RenderFragment(contentBuilder => contentBuilder.AddContent(89, "Title")));
                titleBuilder.CloseComponent();
            }));
            builder.AddAttribute(90, "Body", new RenderFragment(bodyBuilder => bodyBuilder.AddMarkupContent(91, "\r\n            Contents\r\n        ")));
            builder.CloseComponent();
        }
    }
}
