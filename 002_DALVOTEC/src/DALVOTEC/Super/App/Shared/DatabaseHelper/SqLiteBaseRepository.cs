using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SQLite;

namespace DALVOTEC.Super.App.Shared.DatabaseHelper
{
    /// <summary>
    /// The table of T in the app's SQLite file, created on first use. A property named Id is the
    /// table's primary key, so rows with an Id can be found, updated and deleted. Every call runs
    /// synchronously and returns a completed task.
    /// </summary>
    public class SqLiteBaseRepository<T> : ISqLiteBaseRepository<T> where T : new()
    {
        protected SQLiteConnection Database { get; }

        public SqLiteBaseRepository(IPath path)
        {
            Database = new SQLiteConnection(path.GetDatabasePath(), Constants.Flags);
            Database.CreateTable<T>(CreateFlags.ImplicitPK | CreateFlags.AutoIncPK);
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
