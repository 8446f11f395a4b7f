using System.Data;
using Schema = ZenleRex.TDD.Schema;

namespace ZenleRex.TDD
{
    /// <summary>
    /// What the manifest says about one taxpayer of a delivery (ResultCode FOUND, FOUND_INCOMPLETE, NO_DATA, ERROR).
    /// </summary>
    public enum TDResultCode { GoodReturn, IncompleteReturn, NoReturn, FoundError }

    /// <summary>
    /// One manifest line of a delivery: the taxpayer, its result and its data set. A struct: TDDService fills the
    /// elements of its array in place.
    /// </summary>
    public struct TDDInfoDataRep
    {
        public string SIN;
        public TDResultCode TDResultDataInfo;
        public Schema.TDDDataRep oDataSet;
    }

    public enum AccessLevel { Full, Standard }

    public enum Lang { Angl, Franc }

    /// <summary>
    /// The language of the texts written into downloaded tax data; the program sets it when its own language changes.
    /// </summary>
    public static class LanguageSettings
    {
        public static Lang Language = Lang.Angl;
    }

    /// <summary>
    /// Values of the yes/no text columns of the downloaded tax data (the preview reads indicators as starting with "Y").
    /// </summary>
    public static class BaseConstants
    {
        public const string INDICATOR_ON = "Y";
        public const string INDICATOR_OFF = "N";
        public static readonly string TEXT_TRUE = bool.TrueString;
        public static readonly string TEXT_FALSE = bool.FalseString;
    }

    /// <summary>
    /// Texts and codes written into downloaded tax data: the refund set-off notes in the current language, the slip
    /// codes that prefix the LoadLogs entries, and the name of LoadLogs' code column.
    /// </summary>
    public class ClientLanguageConstants
    {
        public static readonly ClientLanguageConstants Instance = new ClientLanguageConstants();

        private static bool Fr { get { return LanguageSettings.Language == Lang.Franc; } }

        public string RefundOffSetsBP { get { return Fr ? "Compensation interne et externe" : "Internal and external set-off"; } }
        public string RefundOffSetsIntern { get { return Fr ? "Compensation interne" : "Internal set-off"; } }
        public string RefundOffSetsExtern { get { return Fr ? "Compensation externe" : "External set-off"; } }
        public string RefundOffSetsInternMain { get { return Fr ? "Le remboursement peut servir à payer une dette envers l'ARC" : "The refund may be applied to a debt owed to the CRA"; } }
        public string RefundOffSetsExterMain { get { return Fr ? "Le remboursement peut servir à payer une dette envers un autre programme" : "The refund may be applied to a debt owed to another program"; } }

        public string AdditionsCodeTag { get { return "AdditionsCode"; } }
        public string NumPrefix { get { return "T4."; } }
        public string TaxFormT4ACode { get { return "T4A"; } }
        public string TaxFormT4APCode { get { return "T4AP"; } }
        public string TaxFormT4AOASCode { get { return "T4AOAS"; } }
        public string T4ECode { get { return "T4E"; } }
        public string T5Code { get { return "T5"; } }
        public string T3Code { get { return "T3"; } }
        public string TaxFormT4RSPCode { get { return "T4RSP"; } }
        public string TaxFormT4RIFCode { get { return "T4RIF"; } }
        public string TaxFormT5007Code { get { return "T5007"; } }
        public string TaxFormT5008Code { get { return "T5008"; } }
        public string TaxFormT1204Code { get { return "T1204"; } }
        public string TaxFormPRPPCode { get { return "PRPP"; } }
        public string TaxFormMRACode { get { return "MRA"; } }
        public string TaxFormRCPCode { get { return "RCP"; } }
    }

    /// <summary>
    /// The refund set-off program codes (table ProgramCodes: Code, NameEn, NameFr, ProNameEn, ProNameFr), filled by
    /// merging the DataSet that TDDService reads from its embedded resource ProgramCodes.bin.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class ProgCodesDS : DataSet
    {
        public ProgCodesDS()
        {
            DataSetName = "ProgCodesDS";
            DataTable t = Tables.Add("ProgramCodes");
            t.Columns.Add("Code", typeof(int));
            foreach (string c in new[] { "NameEn", "NameFr", "ProNameEn", "ProNameFr" })
                t.Columns.Add(c, typeof(string));
        }

        public DataRow[] Select(string filterExpression)
        {
            return Tables["ProgramCodes"].Select(filterExpression);
        }
    }
}
