namespace DALVOTEC.Super.App.Shared
{
    /// <summary>
    /// Holds the layout flags; register it as a scoped service for <see cref="ILayoutManager"/>.
    /// </summary>
    public class LayoutManager : ILayoutManager
    {
        public bool IsFooterFixed { get; set; }

        public bool IsNavBarFixed { get; set; }

        public bool IsSideBarFixed { get; set; }
    }
}
