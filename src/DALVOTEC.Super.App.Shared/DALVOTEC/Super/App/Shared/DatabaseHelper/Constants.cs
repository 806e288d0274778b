/*
 * Sets where and how the local SQLite database is opened, and adds a notification store and a path
 * helper. Constants names the file, the open flags and a full path under the local application
 * data folder. DbPath builds the same kind of path for any file name and deletes files.
 * NotificationRepository takes all its storage behaviour from SqLiteBaseRepository, passing it an
 * IPath.
 */
using System;
using System.IO;
using SQLite;

namespace DALVOTEC.Super.App.Shared.DatabaseHelper
{
  public static class Constants
  {
    public const string DatabaseFilename = "SConsoleDb.db3";

    public const SQLiteOpenFlags Flags =
            // open the database in read/write mode
            SQLiteOpenFlags.ReadWrite |
                    // create the database if it doesn't exist
                    SQLiteOpenFlags.Create |
                            // enable multi-threaded database access
                            SQLiteOpenFlags.SharedCache;

    /// <summary>
    /// Evaluated once, when Constants is first used. Being a static field rather than a const, it
    /// can be reassigned.
    /// </summary>
    public static string DatabasePath =
      Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
        DatabaseFilename);
            }
}

namespace DALVOTEC.Super.App.Shared.DatabaseHelper
{
    public class NotificationRepository : SqLiteBaseRepository<Notifications>, INotificationRepostiory
    {
        public NotificationRepository(IPath path) : base(path)
        {

        }
    }
    public class Notifications
    {
        public long Id { get; set; }
        public DateTime Date { get; set; }
        public bool IsRead { get; set; }
        public string Title { get; set; }
        public string NotificationType { get; set; }
        [System.ComponentModel.DataAnnotations.MaxLength(4000)]
        public string Description { get; set; }
    }
    public class DbPath : IPath
    {
        public string GetDatabasePath(string filename)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), filename);
        }


        /// <summary>
        /// A path that does not name an existing file is ignored.
        /// </summary>
        public void DeleteFile(string path)
        {
            if (File.Exists(path))
                File.Delete(path);
        }
    }
}
