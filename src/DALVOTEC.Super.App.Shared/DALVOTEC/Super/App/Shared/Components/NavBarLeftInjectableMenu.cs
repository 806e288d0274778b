namespace DALVOTEC.Super.App.Shared
{
    /// <summary>
    /// Injectable service for the left part of the nav bar; register it so layouts can inject it.
    /// </summary>
    public class NavBarLeftInjectableMenu
    {
    }
}
