namespace DALVOTEC.Super.App.Shared
{
    /// <summary>
    /// Which parts of the AdminLTE layout are fixed; layouts and pages set these flags.
    /// </summary>
    public interface ILayoutManager
    {
        bool IsFooterFixed { get; set; }

        bool IsNavBarFixed { get; set; }

        bool IsSideBarFixed { get; set; }
    }
}
