using System;
using System.IO;
using System.Text;
using NPOI.SS.UserModel;

namespace BomCheck.Tests
{
    internal static class TestFiles
    {
        internal static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "BomCheckTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Writes text to a new file in a fresh folder, as UTF-8 with a byte-order mark unless told otherwise.</summary>
        internal static string Text(string name, string text, Encoding encoding = null)
        {
            string path = Path.Combine(NewFolder(), name);
            File.WriteAllText(path, text, encoding ?? new UTF8Encoding(true));
            return path;
        }

        /// <summary>Fills a sheet with text cells; a null cell is left out.</summary>
        internal static ISheet Fill(ISheet sheet, params string[][] rows)
        {
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                    if (rows[r][c] != null) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            return sheet;
        }

        internal static string Save(IWorkbook workbook, string name)
        {
            string path = Path.Combine(NewFolder(), name);
            using (var fs = File.Create(path)) workbook.Write(fs);
            return path;
        }
    }
}
