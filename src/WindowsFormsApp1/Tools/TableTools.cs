/*
 * Builds a FileStat from a DataTable, copying its column and row counts and a new list of its
 * column names in column order.
 */
using WindowsFormsApp1.Models;
using System.Data;
using WindowsFormsApp1.Models.Interfaces;
using System.Linq;

namespace WindowsFormsApp1.Tools
{
    public static class TableTools
    {
        public static IFileStat CalcStat(DataTable table)
        {
            return new FileStat
            {
                Columns = table.Columns.Count,
                Rows = table.Rows.Count,
                ColumnNames = table.Columns.Cast<DataColumn>().Select(o=>o.ColumnName).ToList()
            };
        }
    }
}
