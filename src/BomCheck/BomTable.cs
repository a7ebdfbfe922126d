/*
 * Holds one parsed sheet: its header names, its rows as maps from header text to cell text, where
 * it came from, and detection results. Compare reads Headers, Rows and HeaderRowIndex.
 */
using System.Collections.Generic;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Strings;

namespace BomCheck
{
    public class BomTable
    {
        public List<string> Headers = new List<string>();
        public List<Dictionary<string, string>> Rows = new List<Dictionary<string, string>>();
        public string SourcePath = StringTable.GetString14();
        public string SheetName = StringTable.GetString14();
        public int HeaderRowIndex = 0;
        public int KeyColumnIndex = -1;
        public string KeyColumnName = StringTable.GetString14();
        public int NameColumnIndex = -1;
        public string Confidence = StringTable.GetString21();
        public string Error = StringTable.GetString14();
    }
}
