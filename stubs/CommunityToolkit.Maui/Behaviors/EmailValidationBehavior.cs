// Stand-in for the CommunityToolkit.Maui package, which is not served here: checks that a text
// input holds an e-mail address and styles the input as valid or invalid.

using System.Net.Mail;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace CommunityToolkit.Maui.Behaviors;

/// <summary>
/// Validates the attached input's text as an e-mail address at the moments chosen by
/// <see cref="Flags"/>, sets <see cref="IsValid"/> and applies <see cref="ValidStyle"/> or
/// <see cref="InvalidStyle"/> to the input. The styles may be given as <c>{DynamicResource}</c>
/// in XAML compiled by XamlC: a behavior is not in the element tree, so the key is handed to the
/// attached input, which looks it up (the runtime XAML loader keeps such keys from behaviors).
/// </summary>
public class EmailValidationBehavior : Behavior<InputView>, IDynamicResourceHandler
{
    /// <summary>Bindable property for <see cref="InvalidStyle"/>.</summary>
    public static readonly BindableProperty InvalidStyleProperty =
        BindableProperty.Create(nameof(InvalidStyle), typeof(Style), typeof(EmailValidationBehavior),
            propertyChanged: (b, _, _) => ((EmailValidationBehavior)b).ApplyStyle());

    /// <summary>Bindable property for <see cref="ValidStyle"/>.</summary>
    public static readonly BindableProperty ValidStyleProperty =
        BindableProperty.Create(nameof(ValidStyle), typeof(Style), typeof(EmailValidationBehavior),
            propertyChanged: (b, _, _) => ((EmailValidationBehavior)b).ApplyStyle());

    /// <summary>Bindable property for <see cref="Flags"/>.</summary>
    public static readonly BindableProperty FlagsProperty =
        BindableProperty.Create(nameof(Flags), typeof(ValidationFlags), typeof(EmailValidationBehavior),
            ValidationFlags.ValidateOnUnfocusing | ValidationFlags.ForceMakeValidWhenFocused);

    static readonly BindablePropertyKey IsValidPropertyKey =
        BindableProperty.CreateReadOnly(nameof(IsValid), typeof(bool), typeof(EmailValidationBehavior), true,
            BindingMode.OneWayToSource, propertyChanged: (b, _, _) => ((EmailValidationBehavior)b).ApplyStyle());

    /// <summary>Bindable (read-only) property for <see cref="IsValid"/>.</summary>
    public static readonly BindableProperty IsValidProperty = IsValidPropertyKey.BindableProperty;

    /// <summary>
    /// Attached to the input to receive a dynamic resource on the behavior's behalf; its value is
    /// copied to the behavior property it stands for.
    /// </summary>
    static readonly BindableProperty ResolvedInvalidStyleProperty =
        BindableProperty.CreateAttached("ResolvedInvalidStyle", typeof(Style), typeof(EmailValidationBehavior), null,
            propertyChanged: (b, _, n) => FindAttached(b)?.SetValue(InvalidStyleProperty, n));

    static readonly BindableProperty ResolvedValidStyleProperty =
        BindableProperty.CreateAttached("ResolvedValidStyle", typeof(Style), typeof(EmailValidationBehavior), null,
            propertyChanged: (b, _, n) => FindAttached(b)?.SetValue(ValidStyleProperty, n));

    readonly Dictionary<BindableProperty, string> resourceKeys = new();
    InputView input;

    /// <summary>The style given to the input while its text is not an e-mail address.</summary>
    public Style InvalidStyle
    {
        get => (Style)GetValue(InvalidStyleProperty);
        set => SetValue(InvalidStyleProperty, value);
    }

    /// <summary>The style given to the input while its text is an e-mail address.</summary>
    public Style ValidStyle
    {
        get => (Style)GetValue(ValidStyleProperty);
        set => SetValue(ValidStyleProperty, value);
    }

    /// <summary>When validation runs.</summary>
    public ValidationFlags Flags
    {
        get => (ValidationFlags)GetValue(FlagsProperty);
        set => SetValue(FlagsProperty, value);
    }

    /// <summary>The outcome of the last validation.</summary>
    public bool IsValid
    {
        get => (bool)GetValue(IsValidProperty);
        private set => SetValue(IsValidPropertyKey, value);
    }

    /// <summary>Whether <paramref name="text"/> is a single e-mail address (no display name).</summary>
    static bool IsEmailAddress(string text)
    {
        if (string.IsNullOrWhiteSpace(text) || text != text.Trim())
            return false;
        if (!MailAddress.TryCreate(text, out var address) || address.Address != text)
            return false;
        // The host must be a dotted domain name (or an address literal), not a bare word.
        var host = address.Host;
        return host.StartsWith('[') || (host.Contains('.') && !host.StartsWith('.') && !host.EndsWith('.'));
    }

    /// <summary>Validates the attached input's current text now.</summary>
    void Validate()
    {
        if (input != null)
            IsValid = IsEmailAddress(input.Text);
        ApplyStyle();
    }

    /// <summary>
    /// Receives <c>{DynamicResource key}</c> for one of the behavior's properties (as XAML sets
    /// it); the key is resolved through the attached input's resources.
    /// </summary>
    void IDynamicResourceHandler.SetDynamicResource(BindableProperty property, string key)
    {
        resourceKeys[property] = key;
        if (input != null)
            ResolveThrough(input, property, key);
    }

    static void ResolveThrough(Element element, BindableProperty property, string key)
    {
        if (property == InvalidStyleProperty)
            element.SetDynamicResource(ResolvedInvalidStyleProperty, key);
        else if (property == ValidStyleProperty)
            element.SetDynamicResource(ResolvedValidStyleProperty, key);
    }

    static EmailValidationBehavior FindAttached(BindableObject element) =>
        (element as VisualElement)?.Behaviors.OfType<EmailValidationBehavior>().FirstOrDefault(b => b.input == element);

    protected override void OnAttachedTo(InputView bindable)
    {
        base.OnAttachedTo(bindable);
        input = bindable;
        foreach (var (property, key) in resourceKeys)
            ResolveThrough(bindable, property, key);
        BindingContext = bindable.BindingContext;
        bindable.BindingContextChanged += OnInputBindingContextChanged;
        bindable.TextChanged += OnTextChanged;
        bindable.Focused += OnFocused;
        bindable.Unfocused += OnUnfocused;
        if (Flags.HasFlag(ValidationFlags.ValidateOnAttaching))
            Validate();
    }

    protected override void OnDetachingFrom(InputView bindable)
    {
        bindable.BindingContextChanged -= OnInputBindingContextChanged;
        bindable.TextChanged -= OnTextChanged;
        bindable.Focused -= OnFocused;
        bindable.Unfocused -= OnUnfocused;
        bindable.RemoveDynamicResource(ResolvedInvalidStyleProperty);
        bindable.RemoveDynamicResource(ResolvedValidStyleProperty);
        input = null;
        BindingContext = null;
        base.OnDetachingFrom(bindable);
    }

    void OnInputBindingContextChanged(object sender, EventArgs e) =>
        BindingContext = ((BindableObject)sender).BindingContext;

    void OnTextChanged(object sender, TextChangedEventArgs e)
    {
        if (Flags.HasFlag(ValidationFlags.ValidateOnValueChanged))
            Validate();
    }

    void OnFocused(object sender, FocusEventArgs e)
    {
        if (Flags.HasFlag(ValidationFlags.ForceMakeValidWhenFocused))
            IsValid = true;
        else if (Flags.HasFlag(ValidationFlags.ValidateOnFocusing))
            Validate();
    }

    void OnUnfocused(object sender, FocusEventArgs e)
    {
        if (Flags.HasFlag(ValidationFlags.ValidateOnUnfocusing))
            Validate();
    }

    void ApplyStyle()
    {
        if (input == null)
            return;
        var style = IsValid ? ValidStyle : InvalidStyle;
        if (style != null)
            input.Style = style;
    }
}
