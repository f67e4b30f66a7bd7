/*
 * Holds a table's column count, row count and column names; the two-argument constructor sets only
 * the counts, leaving ColumnNames an empty list.
 */
using System.Collections.Generic;
using WindowsFormsApp1.Models.Interfaces;
namespace WindowsFormsApp1.Models
{
    public class FileStat: IFileStat
    {
        public ICollection<string> ColumnNames { get; set; } = new List<string>();
        public FileStat()
        {

        }
        public FileStat(int columns, int rows)
        {
            Columns = columns;
            Rows = rows;
        }
        public int Columns { get; set; }
        public int Rows { get; set; }
    }
}
