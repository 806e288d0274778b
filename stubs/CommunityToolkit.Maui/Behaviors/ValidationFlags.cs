// Stand-in for the CommunityToolkit.Maui package, which is not served here: when a validation
// behavior checks its input.

namespace CommunityToolkit.Maui.Behaviors;

/// <summary>
/// The moments at which a validation behavior validates (combinable).
/// </summary>
[Flags]
public enum ValidationFlags
{
    /// <summary>Validate only when asked.</summary>
    None = 0,
    /// <summary>Validate when the behavior is attached.</summary>
    ValidateOnAttaching = 1,
    /// <summary>Validate when the input gains focus.</summary>
    ValidateOnFocusing = 2,
    /// <summary>Validate when the input loses focus.</summary>
    ValidateOnUnfocusing = 4,
    /// <summary>Validate each time the text changes.</summary>
    ValidateOnValueChanged = 8,
    /// <summary>Show the input as valid while it has focus.</summary>
    ForceMakeValidWhenFocused = 16,
}
