#pragma warning disable CS8981 // Lower-case name on purpose, so that markup reads like the css.
namespace DALVOTEC.Super.App.Shared
{
    /// <summary>
    /// Classes for the bar of a <see cref="Progress"/>, e.g. progress.danger is "progress-bar bg-danger".
    /// </summary>
    public static class progress
    {
        public static string danger => "progress-bar bg-danger";

        public static string warning => "progress-bar bg-warning";

        public static string info => "progress-bar bg-info";

        public static string success => "progress-bar bg-success";
    }
}
