#pragma warning disable CS8981 // Lower-case name on purpose, so that markup reads like the css.
namespace DALVOTEC.Super.App.Shared
{
    /// <summary>
    /// Classes for a <see cref="Badge"/>, e.g. badge.right.danger is "right badge badge-danger".
    /// </summary>
    public static class badge
    {
        /// <summary>A badge floated to the right; pick the colour next.</summary>
        public static BadgeClasses right => new BadgeClasses("right badge");
    }
}
