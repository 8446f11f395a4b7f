// Typed DataSet QCNetfileDS, in the style of a generated typed DataSet, holding only the tables, rows and columns
// the engine uses (copy J). Column names are the property names; see TypedDataSet.cs.
using System.Data;

namespace ZenleRex.TaxEngine2019
{
	public class QCNetfileDS : TypedDataSet
	{
		public AnnexeADataTable AnnexeA => Table<AnnexeADataTable>();
		public AnnexeBDataTable AnnexeB => Table<AnnexeBDataTable>();
		public AnnexeCDataTable AnnexeC => Table<AnnexeCDataTable>();
		public AnnexeDDataTable AnnexeD => Table<AnnexeDDataTable>();
		public AnnexeEDataTable AnnexeE => Table<AnnexeEDataTable>();
		public AnnexeFDataTable AnnexeF => Table<AnnexeFDataTable>();
		public AnnexeGDataTable AnnexeG => Table<AnnexeGDataTable>();
		public AnnexeHDataTable AnnexeH => Table<AnnexeHDataTable>();
		public AnnexeJDataTable AnnexeJ => Table<AnnexeJDataTable>();
		public AnnexeKDataTable AnnexeK => Table<AnnexeKDataTable>();
		public AnnexeLDataTable AnnexeL => Table<AnnexeLDataTable>();
		public AnnexeMDataTable AnnexeM => Table<AnnexeMDataTable>();
		public AnnexeNDataTable AnnexeN => Table<AnnexeNDataTable>();
		public AnnexeODataTable AnnexeO => Table<AnnexeODataTable>();
		public AnnexePDataTable AnnexeP => Table<AnnexePDataTable>();
		public AnnexeQDataTable AnnexeQ => Table<AnnexeQDataTable>();
		public AnnexeRDataTable AnnexeR => Table<AnnexeRDataTable>();
		public AnnexeSDataTable AnnexeS => Table<AnnexeSDataTable>();
		public AnnexeTDataTable AnnexeT => Table<AnnexeTDataTable>();
		public AnnexeVDataTable AnnexeV => Table<AnnexeVDataTable>();
		public ImponetDataTable Imponet => Table<ImponetDataTable>();
		public LM3MDataTable LM3M => Table<LM3MDataTable>();
		public LM53DataTable LM53 => Table<LM53DataTable>();
		public RelevesDataTable Releves => Table<RelevesDataTable>();
		public SpouseDataTable Spouse => Table<SpouseDataTable>();
		public SpouseLnkDataTable SpouseLnk => Table<SpouseLnkDataTable>();
		public TP1029_9DataTable TP1029_9 => Table<TP1029_9DataTable>();
		public TP1029_AEDataTable TP1029_AE => Table<TP1029_AEDataTable>();
		public TP1029_AE2DataTable TP1029_AE2 => Table<TP1029_AE2DataTable>();
		public TP1029_BFDataTable TP1029_BF => Table<TP1029_BFDataTable>();
		public TP1029_RVDataTable TP1029_RV => Table<TP1029_RVDataTable>();
		public TP1029_RV2DataTable TP1029_RV2 => Table<TP1029_RV2DataTable>();
		public TP1029_TMDataTable TP1029_TM => Table<TP1029_TMDataTable>();
		public TP128DataTable TP128 => Table<TP128DataTable>();
		public TP232_1DataTable TP232_1 => Table<TP232_1DataTable>();
		public TP274DataTable TP274 => Table<TP274DataTable>();
		public TP59DataTable TP59 => Table<TP59DataTable>();
		public TP59_2DataTable TP59_2 => Table<TP59_2DataTable>();
		public TP64_3DataTable TP64_3 => Table<TP64_3DataTable>();
		public TP64_3_2DataTable TP64_3_2 => Table<TP64_3_2DataTable>();
		public TP752_HADataTable TP752_HA => Table<TP752_HADataTable>();
		public TP75_2DataTable TP75_2 => Table<TP75_2DataTable>();
		public TP776_1_NDDataTable TP776_1_ND => Table<TP776_1_NDDataTable>();
		public TP776_42DataTable TP776_42 => Table<TP776_42DataTable>();
		public TP78DataTable TP78 => Table<TP78DataTable>();
		public TP78_4DataTable TP78_4 => Table<TP78_4DataTable>();
		public TP80DataTable TP80 => Table<TP80DataTable>();
		public TP965_32DataTable TP965_32 => Table<TP965_32DataTable>();
		public TPZ1029MD5DataTable TPZ1029MD5 => Table<TPZ1029MD5DataTable>();
		public VD358DataTable VD358 => Table<VD358DataTable>();
		public class AnnexeADataTable : TypedTable<TypedRow> { }
		public class AnnexeBDataTable : TypedTable<TypedRow> { }
		public class AnnexeCDataTable : TypedTable<TypedRow> { }
		public class AnnexeDDataTable : TypedTable<TypedRow> { }
		public class AnnexeEDataTable : TypedTable<OHW> { }
		public class AnnexeFDataTable : TypedTable<IOW> { }
		public class AnnexeGDataTable : TypedTable<TypedRow> { }
		public class AnnexeHDataTable : TypedTable<TypedRow> { }
		public class AnnexeJDataTable : TypedTable<TypedRow> { }
		public class AnnexeKDataTable : TypedTable<TypedRow> { }
		public class AnnexeLDataTable : TypedTable<TypedRow> { }
		public class AnnexeMDataTable : TypedTable<TypedRow> { }
		public class AnnexeNDataTable : TypedTable<TypedRow> { }
		public class AnnexeODataTable : TypedTable<TypedRow> { }
		public class AnnexePDataTable : TypedTable<TypedRow> { }
		public class AnnexeQDataTable : TypedTable<TypedRow> { }
		public class AnnexeRDataTable : TypedTable<QOW> { }
		public class AnnexeSDataTable : TypedTable<TypedRow> { }
		public class AnnexeTDataTable : TypedTable<TypedRow> { }
		public class AnnexeVDataTable : TypedTable<TypedRow> { }
		public class ImponetDataTable : TypedTable<TypedRow> { }
		public class LM3MDataTable : TypedTable<TypedRow> { }
		public class LM53DataTable : TypedTable<TypedRow> { }
		public class RelevesDataTable : TypedTable<DOW> { public DataColumn JVL22748Column => Col<bool>(); }
		public class SpouseDataTable : TypedTable<TypedRow> { }
		public class SpouseLnkDataTable : TypedTable<TypedRow> { }
		public class TP1029_9DataTable : TypedTable<TypedRow> { }
		public class TP1029_AEDataTable : TypedTable<TypedRow> { }
		public class TP1029_AE2DataTable : TypedTable<TypedRow> { }
		public class TP1029_BFDataTable : TypedTable<TypedRow> { }
		public class TP1029_RVDataTable : TypedTable<TypedRow> { }
		public class TP1029_RV2DataTable : TypedTable<TypedRow> { }
		public class TP1029_TMDataTable : TypedTable<TypedRow> { }
		public class TP128DataTable : TypedTable<TypedRow> { }
		public class TP232_1DataTable : TypedTable<TypedRow> { }
		public class TP274DataTable : TypedTable<TypedRow> { }
		public class TP59DataTable : TypedTable<TypedRow> { }
		public class TP59_2DataTable : TypedTable<TypedRow> { }
		public class TP64_3DataTable : TypedTable<TypedRow> { }
		public class TP64_3_2DataTable : TypedTable<TypedRow> { }
		public class TP752_HADataTable : TypedTable<TypedRow> { }
		public class TP75_2DataTable : TypedTable<TypedRow> { }
		public class TP776_1_NDDataTable : TypedTable<TypedRow> { }
		public class TP776_42DataTable : TypedTable<TypedRow> { }
		public class TP78DataTable : TypedTable<TypedRow> { }
		public class TP78_4DataTable : TypedTable<TypedRow> { }
		public class TP80DataTable : TypedTable<TypedRow> { }
		public class TP965_32DataTable : TypedTable<TypedRow> { }
		public class TPZ1029MD5DataTable : TypedTable<TypedRow> { }
		public class VD358DataTable : TypedTable<TypedRow> { }
		public class DOW : TypedRow
		{
			internal DOW(DataRowBuilder b) : base(b) { }
			public string S { get => Get<string>(); set => Set(value); }
			public string Q { get => Get<string>(); set => Set(value); }
			public double W { get => Get<double>(); set => Set(value); }
			public string L { get => Get<string>(); set => Set(value); }
			public int B { get => Get<int>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
		}
		public class IOW : TypedRow
		{
			internal IOW(DataRowBuilder b) : base(b) { }
			public string K { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
		}
		public class OHW : TypedRow
		{
			internal OHW(DataRowBuilder b) : base(b) { }
			public string K { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
		}
		public class QOW : TypedRow
		{
			internal QOW(DataRowBuilder b) : base(b) { }
			public double A { get => Get<double>(); set => Set(value); }
			public string K { get => Get<string>(); set => Set(value); }
			public string S { get => Get<string>(); set => Set(value); }
		}
	}
}
