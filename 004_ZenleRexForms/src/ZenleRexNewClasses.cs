/*
 * Builds Quebec print-form page lists and holds two small record types. The TP80 and TP128 form
 * classes keep static page-file paths under the Quebec folder. Each constructor gives the base
 * form every page through TpsFiles. AddPrintForms appends only the pages whose TP80Processor or
 * TP128Processor checks pass for the form's row, and returns one row number per page it appended.
 * AdditionalInfo and TslipInfo are plain records, and each has a CollectionBase wrapper with typed
 * Add and a read-only indexer.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;
using ZenleRex.TaxEngine;
using ZenleRex.Graphics;

namespace ZenleRex.Forms
{
	// TP80 form
	public class ZenleRexTP80Form : ZenleRexForm
	{
		/// <summary>
		/// Relative folder prefix for every page path below; Path.DirectorySeparatorChar supplies
		/// the separator of the running platform.
		/// </summary>
		private static string provPath = "Quebec" + Path.DirectorySeparatorChar;
		private static string[] tp80 = { provPath + "TP80_p1.tfd", provPath + "TP80_p2.tfd", provPath + "TP80_p3.tfd",
										   provPath + "TP80_p4.tfd", provPath + "TP80_p5.tfd", provPath + "TP80_p6.tfd" };

		private static string[] tp80_1 = { provPath + "TP80_1_p1.tfd", provPath + "TP80_1_p2.tfd" };


		private static string[] tp1086 = { provPath + "TP1086_23_12_p_p1.tfd", provPath + 
                                                     "TP1086_23_12_p_p2.tfd", provPath + "TP1086_23_12_p_p3.tfd" };

		public ZenleRexTP80Form(int id, string name, int row, string enDesc, string frDesc) : base(id, name, row, enDesc, frDesc, true)
		{
			// Lists all eleven page files the form can use, in this order: TP80 pages, TP1086
			// pages, then TP80_1 pages, whether or not they are later printed.
			TpsFiles = new string[11] { tp80[0], tp80[1], tp80[2], tp80[3], tp80[4], tp80[5], 
                                           tp1086[0], tp1086[1], tp1086[2], tp80_1[0], tp80_1[1] };
		}

		/*override methods */
		override public int[] AddPrintForms(StringCollection col)
		{
			// count is both the index into tp80 and the running page total, so after these five
			// calls it is 5 and only tp80[0] to tp80[4] are added.
			int count = 0;
			col.Add(tp80[count++]);
			col.Add(tp80[count++]);
			col.Add(tp80[count++]);
			col.Add(tp80[count++]);
			col.Add(tp80[count++]);

			if(ZenleRex.TaxEngine.TP80Processor.HasTP1086_23_12(row))
			{
                count+= 2;
                col.Add(tp1086[0]);
				col.Add(tp1086[1]);
				// The third TP1086 page is tested only inside the first condition, so it never
				// prints without the first two.
				if(ZenleRex.TaxEngine.TP80Processor.HasTP1086_23_12A(row))
				{
					count++;
                    col.Add(tp1086[2]);
				}
			}

			if(ZenleRex.TaxEngine.TP80Processor.HasTP80_1(row))
			{
				count += 2;
				col.Add(tp80_1[0]);
				col.Add(tp80_1[1]);
			}

			// The result has one entry per page added to col, and each entry holds this form's
			// row. Example: with TP1086 and its A part but no TP80_1, count is 5 + 2 + 1 = 8.
			int[] arr = new int[count];
			for(int i = 0; i < count; i++)
			{
				arr[i] = row;
            }

            return arr;
        }
    }

	// TP128 form
	public class ZenleRexTP128Form : ZenleRexForm
	{
        private static string provPath = "Quebec" + Path.DirectorySeparatorChar;
        private static string[] tp128 = { provPath + "TP128_p1.tfd", provPath + "TP128_p2.tfd" };
        private static string[] tp1086 = { provPath + "TP1086_23_12_p1.tfd", provPath + "TP1086_23_12_p2.tfd", provPath + "TP1086_23_12_p3.tfd" };

        public ZenleRexTP128Form(int id, string name, int row, string enDesc, string frDesc) : base(id, name, row, enDesc, frDesc, true)
		{
            TpsFiles = new string[5] { tp128[0], tp128[1], tp1086[0], tp1086[1], tp1086[2] };
        }

        override public int[] AddPrintForms(StringCollection col)
        {
            col.Add(tp128[0]);
            col.Add(tp128[1]);

            // Starts at 2 for the two pages just added, so the result has 2 to 5 entries.
            int count = 2;
            if (ZenleRex.TaxEngine.TP128Processor.HasTP1086_23_12(row))
            {
                count += 2;
                col.Add(tp1086[0]);
                col.Add(tp1086[1]);
                if (ZenleRex.TaxEngine.TP128Processor.HasTP1086_23_12A(row))
                {
                    count++;
                    col.Add(tp1086[2]);
                }
            }

            int[] arr = new int[count];
            for (int i = 0; i < count; i++)
            {
                arr[i] = row;
            }
            return arr;
        }
    }

	public class AdditionalInfo
	{
		public string tableName;
		public string desc;
		public string extid;

		public AdditionalInfo(string tb, string desc_en, string desc_fr, string ext)
		{
			tableName = tb;
			extid = ext;
			// The description is chosen once, from the application language at construction, so a
			// later language change does not update it.
			desc = TaxApplication.taxFormLanguage == TaxFormLanguage.French ? desc_fr : desc_en;
		}
	}

	public class AdditionaInfoCollection : CollectionBase
	{
		public virtual void Add(AdditionalInfo info)
		{
			List.Add(info);
		}

		public virtual AdditionalInfo this[int Index]
		{
			get
			{
				return (AdditionalInfo)List[Index];
			}
		}
	}

	public class TslipInfo
	{
		/// <summary>
		/// Unlike AdditionalInfo, both language descriptions are kept, and the caller picks one.
		/// </summary>
		public string desc_en;
		public string desc_fr;
		public string box;
		public string tabName;
		public string colName;
		public string type;
		public int rowId;

		public TslipInfo(string descen, string descfr, string boxNumber, string tName, string cName, string thetype, int rowid)
		{
			desc_en = descen;
			desc_fr = descfr;
			box = boxNumber;
			tabName = tName;
			colName = cName;
			type = thetype;
			rowId = rowid;
		}
	}

	public class TslipInfoCollection : CollectionBase
	{
		public virtual void Add(TslipInfo info)
		{
			List.Add(info);
		}

		public virtual TslipInfo this[int Index]
		{
			get
			{
				return (TslipInfo)List[Index];
			}
		}
	}
}
