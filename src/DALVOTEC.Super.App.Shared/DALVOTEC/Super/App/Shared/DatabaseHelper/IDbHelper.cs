/*
 * Defines platform file access for locating and deleting the database file, and the generic
 * asynchronous create, read, update and delete contract that the user repository interfaces
 * extend.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVOTEC.Super.App.Shared.DatabaseHelper
{
	public interface IPath
	{
		public string GetDatabasePath(string filename ="SConsoleDb.db3");
		public void DeleteFile(string path);
	}

    public interface ISqLiteBaseRepository<T> where T : new()
    {
        Task DeleteItem(int id);
        Task<T> GetItem(int id);
        Task<List<T>> GetItems();
        Task<T> UpdateItem(T item);
        Task<T> SaveItem(T item);

        Task<List<T>> GetListAll();
        Task DeleteAll();
    }
}
