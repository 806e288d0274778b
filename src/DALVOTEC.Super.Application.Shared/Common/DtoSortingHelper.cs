/*
 * Rewrites a comma-separated sorting string one column at a time through the caller's function,
 * trimming each entry first and rejoining with bare commas, so "name DESC, id" yields "name
 * DESC,id".
 */
using System;
using System.Linq;

namespace DALVOTEC.Super.Common
{
    public static class DtoSortingHelper
    {
        public static string ReplaceSorting(string sorting, Func<string, string> replaceFunc)
        {
            var columns = sorting.Split(',');
            for (var i = 0; i < columns.Length; i++)
            {
                columns[i] = replaceFunc(columns[i].Trim());
            }

            return string.Join(",", columns);
        }
    }
}
