/*
 * Runs each command-line argument as SQL through AccessDatabase: arguments starting with SELECT,
 * in any case, print their rows tab-separated, and all others go to SetData.
 */
using System;
using System.Data;

namespace TrahApp
{
    static class Program
    {
        static void Main(string[] args)
        {
            foreach (string sqlStr in args)
                if (sqlStr.StartsWith("SELECT", StringComparison.OrdinalIgnoreCase))
                    foreach (DataRow row in AccessDatabase.GetData(sqlStr).Rows)
                        Console.WriteLine(string.Join("\t", row.ItemArray));
                else
                    AccessDatabase.SetData(sqlStr);
        }
    }
}
