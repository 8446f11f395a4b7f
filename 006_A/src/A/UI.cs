extern alias A005;
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Cat = A005::A;

namespace A
{
	/// <summary>
	/// The federal form-set view: its rules are the federal catalogue TA of ZenleRex.A005, run on the return's data
	/// (QWL) with the pages open (DJ); the forms a return has loaded stay with the return while it is open.
	/// </summary>
	public class UI : KI
	{
		private static readonly ConditionalWeakTable<VIR, Cat.QWL> Returns = new ConditionalWeakTable<VIR, Cat.QWL>();
		private readonly Cat.QWL data;
		private readonly Cat.DJ openPages = new Cat.DJ();
		private readonly Cat.TA catalogue;

		public UI(VIR taxReturn, FS tabs, int pageWidth, int pageHeight) : base(taxReturn, tabs, pageWidth, pageHeight)
		{
			data = Returns.GetValue(taxReturn, r => new Cat.QWL(r.OR));
			data.TL = taxReturn.HU ?? "";
			Cat.NWL.ZJ = data;
			Cat.NWL.P = JIR.O == VFR.French ? Cat.QKL.French : Cat.QKL.English;
			// The catalogue is cached for one jurisdiction: this return's is read afresh.
			Cat.TA.TO();
			catalogue = new Cat.TA(data, openPages, pageWidth, pageHeight);
			N = Array.ConvertAll(Array.FindAll(catalogue.XN, f => f != null), f => new E(f.FA, f.B, f.Row, f.Pages, f.En, f.Fr, f.Removable));
		}

		/// <summary>First fixed page of the filing copy.</summary>
		public static string QK
		{
			get { return Cat.TA.FO; }
		}

		/// <summary>Commits the value being typed in a form field: the focus leaves the field's editor, whose Leave stores it.</summary>
		public static void NK()
		{
			Control c = Form.ActiveForm;
			while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null)
			{
				c = ((ContainerControl)c).ActiveControl;
			}
			if (c is TextBoxBase)
			{
				Form.ActiveForm.SelectNextControl(c, true, true, true, true);
			}
		}

		public override StringCollection NA
		{
			get { return catalogue.TN; }
		}

		public override StringCollection QA(WZ calculator)
		{
			return catalogue.FN(new Cat.FH { WFA = ((CYA)calculator).KQY });
		}

		public override StringCollection ZA(WZ calculator)
		{
			return catalogue.YN(new Cat.FH { WFA = ((CYA)calculator).KQY });
		}

		/// <summary>
		/// The condensed pages: each template the rules name, then for each section a block headed by its group
		/// heading and label, one line per column of the return's table that holds a value. Blocks follow on.
		/// </summary>
		public override void DA(WZ calculator, L printout)
		{
			Cat.CA output = new Cat.CA();
			catalogue.GN(new Cat.FH { WFA = ((CYA)calculator).KQY }, output);
			VHJ page = null;
			float y = 0;
			foreach (string[] item in output.Items)
			{
				if (item.Length == 1)
				{
					if (File.Exists(item[0]))
					{
						printout.JS.Add(VHJ.Load(item[0]));
					}
					page = null;
					continue;
				}
				DataTable table = HJ.OR.Tables[item[0]];
				if (table == null || table.Rows.Count == 0)
				{
					continue;
				}
				if (page == null || y > 1000)
				{
					printout.JS.Add(page = new VHJ());
					y = 50;
				}
				y = Line(page, item[1], null, y, true);
				y = Line(page, item[2], null, y, true);
				foreach (DataColumn c in table.Columns)
				{
					object v = table.Rows[0][c];
					if (!(v is DBNull) && Convert.ToString(v).Length != 0 && !"0".Equals(Convert.ToString(v)))
					{
						if (y > 1050)
						{
							printout.JS.Add(page = new VHJ());
							y = 50;
						}
						y = Line(page, c.ColumnName, new GHJ { XT = table.TableName, VT = c.ColumnName }, y, false);
					}
				}
			}
		}

		/// <summary>A line of a block: its text and, when given, the item bound to the return beside it.</summary>
		private static float Line(VHJ page, string text, GHJ value, float y, bool bold)
		{
			if (text.Length == 0)
			{
				return y;
			}
			page.Add(new GHJ { TG = text, B = bold, C = new FTJ(60, y), Q = new System.Drawing.Size(450, 18) });
			if (value != null)
			{
				value.C = new FTJ(520, y);
				value.Q = new System.Drawing.Size(270, 18);
				page.Add(value);
			}
			return y + 20;
		}

		protected override void VN(string form)
		{
			catalogue.VN(form);
		}

		protected override void QN(string form)
		{
			catalogue.QN(form);
		}

		/// <summary>Opens the forms the user cannot remove and the return's loaded forms; the first is selected.</summary>
		public override void VA()
		{
			Cat.NWL.ZJ = data;
			catalogue.HN();
			for (int i = 0; i < openPages.M; i++)
			{
				E e = Entry(openPages.N(i).Name);
				if (e != null && KS.GetPageByKey(e.C) == null)
				{
					Open(e);
				}
			}
			if (openPages.M != 0)
			{
				EI page = KS.GetPageByKey(openPages.N(0).Name);
				if (page != null)
				{
					((Crownwood.Magic.Controls.TabPage)page.GUI).Selected = true;
				}
			}
		}

		public override void PA(bool french)
		{
			Cat.NWL.P = french ? Cat.QKL.French : Cat.QKL.English;
			base.PA(french);
		}
	}
}
