using A;

namespace AppUICtrl
{
    /// <summary>A return file (NFR) under the import pages' name, with the path it was made for.</summary>
    public class FilesRecord : NFR
    {
        public readonly string FileName;

        public FilesRecord(string path, string password) : base(path, password)
        {
            FileName = path;
        }
    }

    /// <summary>
    /// An eFile import file: a return file under an optional password. CreateDatabase makes it anew (NFR.XI),
    /// OpenDatabase opens it (NFR.UI: a wrong password throws).
    /// </summary>
    public class eFilesRecord : FilesRecord
    {
        public eFilesRecord(string path) : base(path, "")
        {
        }

        public eFilesRecord(string path, string password) : base(path, password)
        {
        }

        public void CreateDatabase()
        {
            XI();
        }

        /// <summary>Opens the file; where names the page step that opens it (the only one is EnterLicense).</summary>
        public void OpenDatabase(eRecord.eFileImportLocation where)
        {
            UI();
        }
    }

    public static class eRecord
    {
        public enum eFileImportLocation { EnterLicense }
    }

    public static class FilesRecordHelper
    {
        public static void OpenDatabase(eFilesRecord record, eRecord.eFileImportLocation where)
        {
            record.OpenDatabase(where);
        }
    }
}
