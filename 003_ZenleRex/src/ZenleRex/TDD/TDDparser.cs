using System.Data;
using ZenleRex.TaxEngine;

namespace ZenleRex.TDD
{
    /// <summary>
    /// The Mac program's reader of downloaded tax data; here the one member the preview calls: the name of a refund set-off
    /// program (TDDPreview.PreviewClientInfo). The names come from the program code table ProgramCodes.bin, the resource the
    /// Windows TDDService reads into a ProgCodesDS.
    /// </summary>
    public static class TDDparser
    {
        private static ProgCodesDS _programCodes;

        public static ProgCodesDS ProgramCodes
        {
            get
            {
                if (_programCodes == null)
                {
                    ProgCodesDS codes = new ProgCodesDS();
                    using (System.IO.Stream stream = typeof(TDDparser).Assembly.GetManifestResourceStream("ZenleRex.MacForms.ProgramCodes.bin"))
                        codes.Merge((DataSet)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(stream));
                    _programCodes = codes;
                }
                return _programCodes;
            }
        }

        /// <summary>
        /// "code - program - department" in the return's language (the ProNameEn/NameEn or ProNameFr/NameFr columns); the code alone when the table
        /// has no row for it (or the code is not a number).
        /// </summary>
        public static string GetRefundSetoffProgramCode(string code)
        {
            code = code.Trim();
            int n;
            DataRow[] rows = int.TryParse(code, out n) ? ProgramCodes.Select("Code=" + n) : new DataRow[0];
            if (rows.Length == 0)
                return code;
            bool english = TaxApplication.taxFormLanguage == TaxFormLanguage.EN;
            return code + " - " + rows[0][english ? "ProNameEn" : "ProNameFr"] + " - " + rows[0][english ? "NameEn" : "NameFr"];
        }
    }
}
