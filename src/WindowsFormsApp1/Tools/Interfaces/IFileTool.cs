using WindowsFormsApp1.Models.Interfaces;

namespace WindowsFormsApp1.Tools.Interfaces
{
    /// <summary>
    /// Reads a file's row and column counts and its column names without converting the file.
    /// </summary>
    public interface IFileTool
    {
        /// <summary>
        /// Метод получает данные о файле
        /// </summary>
        /// <param name="filename">Полный путь к файлу: Например: c:\TEMP\utf8.csv</param>
        /// <returns>Данные о кол-ве строк и колонок</returns>
        IFileStat GetFileStat(string filename);
    }
}
