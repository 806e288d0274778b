namespace DALVOTEC.Super.App.Shared.DatabaseHelper
{
    /// <summary>
    /// Local notifications of the app.
    /// </summary>
    public interface INotificationRepostiory : ISqLiteBaseRepository<Notifications>
    {
    }
}
