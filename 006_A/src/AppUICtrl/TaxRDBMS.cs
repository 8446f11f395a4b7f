using System;
using System.Collections.Generic;
using System.IO;

namespace AppUICtrl
{
    /// <summary>
    /// The return files the import pages have opened (AddRecord), so that a file already open is not made anew
    /// (IsRecordOpen, by full path). RDBMSType names the database kinds the pages tell apart.
    /// </summary>
    public static class TaxRDBMS
    {
        public enum RDBMSType { SQLITE, SQLSERVER }

        private static readonly List<FilesRecord> records = new List<FilesRecord>();

        public static void AddRecord(FilesRecord record)
        {
            records.Add(record);
        }

        public static bool IsRecordOpen(string path)
        {
            string full = Path.GetFullPath(path);
            return records.Exists(r => string.Equals(Path.GetFullPath(r.FileName), full, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>The database the program keeps its returns in: return files are SQLite (NFR).</summary>
    public static class Utilities
    {
        public static TaxRDBMS.RDBMSType RDBMSUsed => TaxRDBMS.RDBMSType.SQLITE;
    }
}
