using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using SQLite;

namespace DALVOTEC.Super.App.Shared.DatabaseHelper
{
    /// <summary>
    /// The table of T in the app's SQLite file, created on first use. A property named Id is the
    /// table's primary key, so rows with an Id can be found, updated and deleted. Every call runs
    /// synchronously and returns a completed task. All repositories of one file share its
    /// connection, since the shared-cache mode locks a table against other connections.
    /// </summary>
    public class SqLiteBaseRepository<T> : ISqLiteBaseRepository<T> where T : new()
    {
        private static readonly ConcurrentDictionary<string, SQLiteConnection> Connections = new ConcurrentDictionary<string, SQLiteConnection>();

        protected SQLiteConnection Database { get; }

        public SqLiteBaseRepository(IPath path)
        {
            Database = Connections.GetOrAdd(path.GetDatabasePath(), file => new SQLiteConnection(file, Constants.Flags));
            // Creating a table while another call of the connection is still reading is refused as
            // locked; it is tried again once that call is done.
            lock (Database)
            {
                for (var attempt = 1; ; attempt++)
                {
                    try
                    {
                        Database.CreateTable<T>(CreateFlags.ImplicitPK | CreateFlags.AutoIncPK);
                        break;
                    }
                    catch (SQLiteException ex) when (ex.Result == SQLite3.Result.Locked && attempt < 50)
                    {
                        System.Threading.Thread.Sleep(20);
                    }
                }
            }
        }

        public Task DeleteItem(int id)
        {
            Database.Delete<T>(id);
            return Task.CompletedTask;
        }

        public Task<T> GetItem(int id)
        {
            return Task.FromResult(Database.Find<T>(id));
        }

        public Task<List<T>> GetItems()
        {
            return Task.FromResult(Database.Table<T>().ToList());
        }

        public Task<T> UpdateItem(T item)
        {
            Database.Update(item);
            return Task.FromResult(item);
        }

        /// <summary>
        /// A row whose Id is already set (one that came from the server) replaces the stored row
        /// with that Id; any other row is inserted and gets a new Id.
        /// </summary>
        public Task<T> SaveItem(T item)
        {
            var pk = Database.GetMapping<T>().PK;
            if (pk != null && Convert.ToInt64(pk.GetValue(item)) != 0)
            {
                Database.InsertOrReplace(item);
            }
            else
            {
                Database.Insert(item);
            }

            return Task.FromResult(item);
        }

        public Task<List<T>> GetListAll()
        {
            return GetItems();
        }

        public Task DeleteAll()
        {
            Database.DeleteAll<T>();
            return Task.CompletedTask;
        }
    }
}
