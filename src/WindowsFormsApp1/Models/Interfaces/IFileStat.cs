/*
 * Describes a file's table size: column and row counts and column names.
 */
using System.Collections.Generic;

namespace WindowsFormsApp1.Models.Interfaces
{
    public interface IFileStat
    {
        int Columns{ get; set; }

        int Rows { get; set; }
		
        ICollection<string> ColumnNames { get; set; }
    }
}
