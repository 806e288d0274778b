// Stand-in for the CommunityToolkit.Maui package, which is not served here: runs a command when a
// named event of the element it is attached to fires.

using System.Reflection;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Behaviors;

/// <summary>
/// Subscribes to the event named <see cref="EventName"/> on the attached element and executes
/// <see cref="Command"/> each time it fires. The behavior takes the element's BindingContext, so
/// its properties can be bound like the element's own.
/// </summary>
public class EventToCommandBehavior : Behavior<VisualElement>
{
    /// <summary>Bindable property for <see cref="EventName"/>.</summary>
    public static readonly BindableProperty EventNameProperty =
        BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior),
            propertyChanged: (b, _, _) => ((EventToCommandBehavior)b).Resubscribe());

    /// <summary>Bindable property for <see cref="Command"/>.</summary>
    public static readonly BindableProperty CommandProperty =
        BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

    /// <summary>Bindable property for <see cref="CommandParameter"/>.</summary>
    public static readonly BindableProperty CommandParameterProperty =
        BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));

    static readonly MethodInfo OnEventMethod =
        typeof(EventToCommandBehavior).GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic);

    VisualElement element;
    EventInfo subscribedEvent;
    Delegate handler;

    /// <summary>The name of the element's event, e.g. "CheckedChanged" or "Appearing".</summary>
    public string EventName
    {
        get => (string)GetValue(EventNameProperty);
        set => SetValue(EventNameProperty, value);
    }

    /// <summary>The command run when the event fires.</summary>
    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    /// <summary>The command's parameter; when not set, the event's arguments are passed instead.</summary>
    public object CommandParameter
    {
        get => GetValue(CommandParameterProperty);
        set => SetValue(CommandParameterProperty, value);
    }

    protected override void OnAttachedTo(VisualElement bindable)
    {
        base.OnAttachedTo(bindable);
        element = bindable;
        BindingContext = bindable.BindingContext;
        bindable.BindingContextChanged += OnElementBindingContextChanged;
        Resubscribe();
    }

    protected override void OnDetachingFrom(VisualElement bindable)
    {
        Unsubscribe();
        bindable.BindingContextChanged -= OnElementBindingContextChanged;
        element = null;
        BindingContext = null;
        base.OnDetachingFrom(bindable);
    }

    void OnElementBindingContextChanged(object sender, EventArgs e) =>
        BindingContext = ((BindableObject)sender).BindingContext;

    void Resubscribe()
    {
        Unsubscribe();
        if (element == null || string.IsNullOrWhiteSpace(EventName))
            return;

        var eventInfo = element.GetType().GetRuntimeEvent(EventName)
            ?? throw new ArgumentException($"{element.GetType().Name} has no public event named '{EventName}'.", nameof(EventName));

        // A handler taking (object, object) binds to any standard event delegate, since its
        // sender and argument parameters are reference types.
        handler = Delegate.CreateDelegate(eventInfo.EventHandlerType, this, OnEventMethod);
        eventInfo.AddEventHandler(element, handler);
        subscribedEvent = eventInfo;
    }

    void Unsubscribe()
    {
        if (subscribedEvent != null && element != null)
            subscribedEvent.RemoveEventHandler(element, handler);
        subscribedEvent = null;
        handler = null;
    }

    void OnEvent(object sender, object eventArgs)
    {
        var command = Command;
        if (command == null)
            return;

        var parameter = IsSet(CommandParameterProperty) ? CommandParameter : eventArgs;
        if (command.CanExecute(parameter))
            command.Execute(parameter);
    }
}
