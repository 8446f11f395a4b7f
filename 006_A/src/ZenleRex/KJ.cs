/*
 * Reads slip definition tables from an XML resource embedded in the assembly, and uses them to
 * find which slip entries hold data and to add pages for those entries to an L object.
 * GetDefinitionNode1 picks a doc element by its id, and GetDB flattens it into a string grid: row
 * 0 is a header and each later row describes one box. Every definition property chains these two
 * calls on each access, so each read reloads and reparses the resource. CheckSlip and AddSlip walk
 * the rows of the table named in the header and ask VIR for each box's value, text or flag per
 * item, while AddSlipItem adds every box of one chosen item. SlipSummary carries the table and
 * item numbers that CheckSlip found.
 */
using System;
using System.Collections;
using System.Xml;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Data;

namespace ZenleRex
{
	public class SlipDefinitions
	{
		public SlipDefinitions()
		{
		}

		/// <summary>
		/// Prefix joined to "DBdef.xml" to form the manifest resource name. It is static and not
		/// readonly, so assigning it changes the resource that every definition property loads.
		/// </summary>
		public static string ResourceNameSpace = "ZenleRex.";
		/// <summary>
		/// Province and territory codes kept as strings. No code in this class reads them.
		/// </summary>
		public const string Newfoundland_And_Labrador = "1";
		public const string Prince_Edward_Island = "2";
		public const string Nova_Scotia = "3";
		public const string New_Brunswick = "4";
		public const string Quebec = "5";
		public const string Ontario = "6";
		public const string Manitoba = "7";
		public const string Saskatchewan = "8";
		public const string Alberta = "9";
		public const string British_Columbia = "10";
		public const string Yukon = "11";
		public const string Northwest_Territories = "12";
		public const string Nunavut = "14";
		public const string ZZ = "19";

		/// <summary>
		/// Builds a grid of len+1 rows by 7 columns from the last child of Doc, one row per child.
		/// Row 0 takes top, label, desc and tag from Doc plus three fixed column names. Each later
		/// row stores xmlname, box, desc, rdbms, rdbmsinfo, flags and dblink, in that order.
		/// Callers read column 3 as the field name and column 4 as the kind of box. Every call in
		/// this file uses the default arguments, so all children are copied.
		/// </summary>
		static private string[,] GetDB(XmlNode Doc, int nfrom = -1, int maxRRC = -1)
		{
			XmlNode xEL = Doc.LastChild;
			int len = xEL.ChildNodes.Count;
			// maxRRC caps the row count. For example, with 20 children and maxRRC 5 the grid has 6
			// rows and the loop stops once i reaches 6.
			if (maxRRC != -1)
			{
				if (maxRRC < len)
				{
					len = maxRRC;
				}
			}
			
			string[,] ar1 = new string[len+1, 7];
			ar1[0, 0] = Doc["top"].InnerText;
			ar1[0, 1] = Doc["label"].InnerText;
			ar1[0, 2] = Doc["desc"].InnerText;
			ar1[0, 3] = Doc["tag"].InnerText;
			ar1[0, 4] = "value";
			ar1[0, 5] = "flags";
			ar1[0, 6] = "dblink";
			int i = 1;
			foreach (XmlNode xR1 in xEL)
			{
				// Skipped children still advance i, so rows 1 to nfrom-1 of the grid stay null.
				if (i < nfrom)
				{
					i++;
					continue;
				}
				if (maxRRC != -1)
				{
					if (i > len)
					{
						break;
					}
				}
				ar1[i, 0] = xR1["xmlname"].InnerText;
				ar1[i, 1] = xR1["box"].InnerText;
				ar1[i, 2] = xR1["desc"].InnerText;
				ar1[i, 3] = xR1["rdbms"].InnerText;
				ar1[i, 4] = xR1["rdbmsinfo"].InnerText;
				ar1[i, 5] = xR1["flags"].InnerText;
				ar1[i, 6] = xR1["dblink"].InnerText;
				i = i + 1;
			}
			return ar1;
		}

		/// <summary>
		/// Loads DBdef.xml from the executing assembly and returns the first DBdefs/doc element
		/// whose id attribute equals FN, or null when none matches.
		/// </summary>
		private static XmlNode GetDefinitionNode1(string FN)
		{
			XmlDocument xdoc = new XmlDocument();
			Stream xStm;
			try
			{
                Assembly asbTmp = Assembly.GetExecutingAssembly();
                xStm = asbTmp.GetManifestResourceStream(SlipDefinitions.ResourceNameSpace + "DBdef.xml");
                xdoc.Load(xStm);
				xStm.Dispose();
			}
			catch (Exception e)
			{
				e.ToString();
			}

			foreach (XmlNode xR in xdoc.SelectNodes("DBdefs/doc"))
			{
				if (xR.Attributes["id"].Value == FN)
				{
					return (xR);
				}
			}
			return (null);
		}

		/// <summary>
		/// Each property below reparses the resource on every read and returns a new grid, so
		/// callers that read one property repeatedly pay for a reload each time.
		/// </summary>
		internal static string[,] T4Def
		{ get { return (GetDB(GetDefinitionNode1("T4"))); } }
		internal static string[,] RC62Def
		{ get { return (GetDB(GetDefinitionNode1("RC62"))); } }
		internal static string[,] T4ADef
		{ get { return (GetDB(GetDefinitionNode1("T4A"))); } }
		internal static string[,] T4EDef
		{ get { return (GetDB(GetDefinitionNode1("T4E"))); } }
		internal static string[,] T4RSPDef
		{ get { return (GetDB(GetDefinitionNode1("T4RSP"))); } }
		internal static string[,] T4RIFDef
		{ get { return (GetDB(GetDefinitionNode1("T4RIF"))); } }
		internal static string[,] T4PSDef
		{ get { return (GetDB(GetDefinitionNode1("T4PS"))); } }
		internal static string[,] T4AOASDef
		{ get { return (GetDB(GetDefinitionNode1("T4AOAS"))); } }
		internal static string[,] T4APDef
		{ get { return (GetDB(GetDefinitionNode1("T4AP"))); } }
		internal static string[,] T4ARCA
		{ get { return (GetDB(GetDefinitionNode1("T4ARCA"))); } }
		internal static string[,] T5Def
		{ get { return (GetDB(GetDefinitionNode1("T5"))); } }
		internal static string[,] T5007Def
		{ get { return (GetDB(GetDefinitionNode1("T5007"))); } }
		internal static string[,] T5006Def
		{ get { return (GetDB(GetDefinitionNode1("T5006"))); } }
		internal static string[,] T5008Def
		{ get { return (GetDB(GetDefinitionNode1("T5008"))); } }
		internal static string[,] T3Def
		{ get { return (GetDB(GetDefinitionNode1("T3"))); } }
		internal static string[,] T5013Def
		{ get { return (GetDB(GetDefinitionNode1("T5013"))); } }
		internal static string[,] T10Def
		{ get { return (GetDB(GetDefinitionNode1("T10"))); } }
		internal static string[,] T1204Def
		{ get { return (GetDB(GetDefinitionNode1("T1204"))); } }
		internal static string[,] RentAssitDef
		{ get { return (GetDB(GetDefinitionNode1("RentAssist"))); } }
		internal static string[,] PRPPDef
		{ get { return (GetDB(GetDefinitionNode1("PRPP"))); } }
		internal static string[,] T2202Def
		{ get { return (GetDB(GetDefinitionNode1("T2202"))); } }
		internal static string[,] Alimony
		{ get { return (GetDB(GetDefinitionNode1("Alimony"))); } }
		internal static string[,] RL1Def
		{ get { return (GetDB(GetDefinitionNode1("RL1"))); } }
		internal static string[,] _RL1ODef
		{ get { return (GetDB(GetDefinitionNode1("RL1O"))); } }
		internal static string[,] RL2Def
		{ get { return (GetDB(GetDefinitionNode1("RL2"))); } }
		internal static string[,] RL22Def
		{ get { return (GetDB(GetDefinitionNode1("RL22"))); } }
		internal static string[,] RL5Def
		{ get { return (GetDB(GetDefinitionNode1("RL5"))); } }
		internal static string[,] RL6Def
		{ get { return (GetDB(GetDefinitionNode1("RL6"))); } }
		internal static string[,] RL7Def
		{ get { return (GetDB(GetDefinitionNode1("RL7"))); } }
		internal static string[,] RL8Def
		{ get { return (GetDB(GetDefinitionNode1("RL8"))); } }
		internal static string[,] RL25Def
		{ get { return (GetDB(GetDefinitionNode1("RL25"))); } }
		internal static string[,] RL3Def
		{ get { return (GetDB(GetDefinitionNode1("RL3"))); } }
		internal static string[,] RL4Def
		{ get { return (GetDB(GetDefinitionNode1("RL4"))); } }
		internal static string[,] RL10Def
		{ get { return (GetDB(GetDefinitionNode1("RL10"))); } }
		internal static string[,] RL16Def
		{ get { return (GetDB(GetDefinitionNode1("RL16"))); } }
		internal static string[,] RL18Def
		{ get { return (GetDB(GetDefinitionNode1("RL18"))); } }
		internal static string[,] RL19Def
		{ get { return (GetDB(GetDefinitionNode1("RL19"))); } }
		internal static string[,] RL20Def
		{ get { return (GetDB(GetDefinitionNode1("RL20"))); } }
		internal static string[,] RL26Def
		{ get { return (GetDB(GetDefinitionNode1("RL26"))); } }

		/// <summary>
		/// Public access to the RL1O grid, returning the same result as _RL1ODef.
		/// </summary>
		public static string[,] RL1ODEF
		{ get{ return _RL1ODef; } }

		/// <summary>
		/// Runs CheckSlip over the sixteen federal definitions, using the VIR held in JIR.QS. The
		/// result holds one SlipSummary per definition that has at least one item with a nonzero
		/// value box. RC62, T1204, T2202 and the RL definitions are not checked.
		/// </summary>
		public static ArrayList GetNumSlips()
		{
			VIR uir = JIR.QS;
			ArrayList arlSlips = new ArrayList();
			CheckSlip(arlSlips, uir, T4Def);
			CheckSlip(arlSlips, uir, T4ADef);
			CheckSlip(arlSlips, uir, T4EDef);
			CheckSlip(arlSlips, uir, T4RSPDef);
			CheckSlip(arlSlips, uir, T4RIFDef);
			CheckSlip(arlSlips, uir, T4PSDef);
			CheckSlip(arlSlips, uir, T4AOASDef);
			CheckSlip(arlSlips, uir, T4APDef);
			CheckSlip(arlSlips, uir, T4ARCA);
			CheckSlip(arlSlips, uir, T5Def);
			CheckSlip(arlSlips, uir, T5006Def);
			CheckSlip(arlSlips, uir, T5007Def);
			CheckSlip(arlSlips, uir, T5008Def);
			CheckSlip(arlSlips, uir, T3Def);
			CheckSlip(arlSlips, uir, T5013Def);
			CheckSlip(arlSlips, uir, T10Def);

			return (arlSlips);
		}

		/// <summary>
		/// Treats any amount within 0.0001 of zero as empty. For example, 0.00005 gives false and
		/// 0.01 gives true.
		/// </summary>
		private static bool CheckValue(double amt)
		{
			return (amt < -.0001 || amt > .0001);
		}


		/// <summary>
		/// Header column 0 becomes RootName and column 3 becomes TableName. Each row of the table
		/// returned by WR is turned into an item number by NK, and that item is recorded once, at
		/// its first "value" box whose amount passes CheckValue. Boxes of kind "flagset_value" or
		/// "rdbms" are not tested here.
		/// </summary>
		private static void CheckSlip(ArrayList arlSlips, VIR uir, string[,] Doc)
		{
			SlipSummary ssd = new SlipSummary();
			ssd.RootName = Doc[0, 0];
			ssd.TableName = Doc[0, 3];

			DataTable dtIN = uir.WR(ssd.TableName);

			for (int i = 0; i < dtIN.Rows.Count; i++)
			{
				int itemNum = uir.NK(dtIN, i);
				for (int j = 1; j < Doc.GetLength(0); j++)
				{
					if (Doc[j, 4].Equals("value"))
					{
						if (CheckValue(uir.UK(ssd.TableName, Doc[j, 3], itemNum)))
						{
							ssd.ItemNumbers.Add(itemNum);
							break;
						}
					}
				}
			}
			// A definition with no qualifying item adds nothing, so the list never holds an empty
			// summary.
			if (ssd.ItemNumbers.Count != 0)
			{
				arlSlips.Add(ssd);
			}
		}

		/// <summary>
		/// Adds pages for the same sixteen federal definitions in the same order as GetNumSlips.
		/// RL1 is added last, except when uir.HU is "7".
		/// </summary>
		public static void AddSlips(L flff, VIR uir)
		{
			AddSlip(flff, uir, T4Def);
			AddSlip(flff, uir, T4ADef);
			AddSlip(flff, uir, T4EDef);
			AddSlip(flff, uir, T4RSPDef);
			AddSlip(flff, uir, T4RIFDef);
			AddSlip(flff, uir, T4PSDef);
			AddSlip(flff, uir, T4AOASDef);
			AddSlip(flff, uir, T4APDef);
			AddSlip(flff, uir, T4ARCA);
			AddSlip(flff, uir, T5Def);
			AddSlip(flff, uir, T5006Def);
			AddSlip(flff, uir, T5007Def);
			AddSlip(flff, uir, T5008Def);
			AddSlip(flff, uir, T3Def);
			AddSlip(flff, uir, T5013Def);
			AddSlip(flff, uir, T10Def);

			if (!uir.HU.Equals("7"))
			{
				AddSlip(flff, uir, RL1Def);
			}
		}

		/// <summary>
		/// Checks a single federal definition chosen by key. The T4AOAS definition is reached with
		/// "T4AO". An unknown key, or a definition with no item holding a value, returns null.
		/// Because CheckSlip adds at most one summary, a count of 1 means a match.
		/// </summary>
		public static SlipSummary GetSlip(string def)
		{
			VIR uir = JIR.QS;
			ArrayList arlSlips = new ArrayList();
			switch (def)
			{
				case "T4":
					CheckSlip(arlSlips, uir, T4Def);
					break;
				case "T4A":
					CheckSlip(arlSlips, uir, T4ADef);
					break;
				case "T4E":
					CheckSlip(arlSlips, uir, T4EDef);
					break;
				case "T4RSP":
					CheckSlip(arlSlips, uir, T4RSPDef);
					break;
				case "T4RIF":
					CheckSlip(arlSlips, uir, T4RIFDef);
					break;
				case "T4PS":
					CheckSlip(arlSlips, uir, T4PSDef);
					break;
				case "T4AO":
					CheckSlip(arlSlips, uir, T4AOASDef);
					break;
				case "T4AP":
					CheckSlip(arlSlips, uir, T4APDef);
					break;
				case "T4ARCA":
					CheckSlip(arlSlips, uir, T4ARCA);
					break;
				case "T5":
					CheckSlip(arlSlips, uir, T5Def);
					break;
				case "T5006":
					CheckSlip(arlSlips, uir, T5006Def);
					break;
				case "T5007":
					CheckSlip(arlSlips, uir, T5007Def);
					break;
				case "T5008":
					CheckSlip(arlSlips, uir, T5008Def);
					break;
				case "T3":
					CheckSlip(arlSlips, uir, T3Def);
					break;
				case "T5013":
					CheckSlip(arlSlips, uir, T5013Def);
					break;
				case "T10":
					CheckSlip(arlSlips, uir, T10Def);
					break;
			}
			if (arlSlips.Count == 1)
			{
				if (arlSlips[0] is SlipSummary)
				{
					return (arlSlips[0] as SlipSummary);
				}
			}
			return (null);
		}

		/// <summary>
		/// RL1 goes first, then RL1O, then the remaining RL definitions, each added only for items
		/// that hold data.
		/// </summary>
		public static void AddQuebecSlips(L flff, VIR uir)
		{
			AddSlip(flff, uir, RL1Def);

			AddSlip(flff, uir, _RL1ODef);
			AddSlip(flff, uir, RL2Def);
			AddSlip(flff, uir, RL22Def);
			AddSlip(flff, uir, RL5Def);
			AddSlip(flff, uir, RL6Def);
			AddSlip(flff, uir, RL7Def);
			AddSlip(flff, uir, RL8Def);
			AddSlip(flff, uir, RL25Def);
			AddSlip(flff, uir, RL3Def);
			AddSlip(flff, uir, RL4Def);
			AddSlip(flff, uir, RL10Def);
			AddSlip(flff, uir, RL16Def);
			AddSlip(flff, uir, RL18Def);
			AddSlip(flff, uir, RL19Def);
			AddSlip(flff, uir, RL20Def);
			AddSlip(flff, uir, RL26Def);
		}

		/// <summary>
		/// Adds one given item of a definition, whatever its values. This switch also accepts RC62,
		/// T2202 and RL1, and an unknown key does nothing.
		/// </summary>
		public static void AddPassedSlip(L flff, VIR uir, string def, int slipnum)
		{
			switch (def)
			{
				case "T4":
					AddSlipItem(flff, uir, T4Def, slipnum);
					break;
				case "T4A":
					AddSlipItem(flff, uir, T4ADef, slipnum);
					break;
				case "T4E":
					AddSlipItem(flff, uir, T4EDef, slipnum);
					break;
				case "T4RSP":
					AddSlipItem(flff, uir, T4RSPDef, slipnum);
					break;
				case "T4RIF":
					AddSlipItem(flff, uir, T4RIFDef, slipnum);
					break;
				case "T4PS":
					AddSlipItem(flff, uir, T4PSDef, slipnum);
					break;
				case "T4AO":
					AddSlipItem(flff, uir, T4AOASDef, slipnum);
					break;
				case "T4AP":
					AddSlipItem(flff, uir, T4APDef, slipnum);
					break;
				case "T4ARCA":
					AddSlipItem(flff, uir, T4ARCA, slipnum);
					break;
				case "T5":
					AddSlipItem(flff, uir, T5Def, slipnum);
					break;
				case "T5006":
					AddSlipItem(flff, uir, T5006Def, slipnum);
					break;
				case "T5007":
					AddSlipItem(flff, uir, T5007Def, slipnum);
					break;
				case "T5008":
					AddSlipItem(flff, uir, T5008Def, slipnum);
					break;
				case "T3":
					AddSlipItem(flff, uir, T3Def, slipnum);
					break;
				case "T5013":
					AddSlipItem(flff, uir, T5013Def, slipnum);
					break;
				case "T10":
					AddSlipItem(flff, uir, T10Def, slipnum);
					break;
				case "RC62":
					AddSlipItem(flff, uir, RC62Def, slipnum);
					break;
				case "T2202":
					AddSlipItem(flff, uir, T2202Def, slipnum);
					break;
				case "RL1":
					AddSlipItem(flff, uir, RL1Def, slipnum);
					break;
			}
		}
		
		/// <summary>
		/// For each item in the header's table, collects a Q for every box that holds data: "rdbms"
		/// boxes whose text from JK is non-empty and not "NOT", "value" and "flagset_value" boxes
		/// whose UK result is exactly nonzero, and "flags" boxes whose IK result is nonzero. Rows
		/// of any other kind are ignored.
		/// </summary>
		private static void AddSlip(L flff, VIR uir, string[,] Doc)
		{
			bool slipadded = false;

			string tagname = Doc[0, 3];
			string rootName = Doc[0, 0];
			DataTable dtSpouse = uir.WR(tagname);

			for (int i = 0; i < dtSpouse.Rows.Count; i++)
			{
				int itemNum = uir.NK(dtSpouse, i);
				W rfd = new W();
				// Reset per item, so a page is added only for items whose own boxes hold data.
				slipadded = false;

				for (int j = 1; j < Doc.GetLength(0); j++)
				{
					switch (Doc[j, 4])
					{
						case "rdbms":
							{
								string str = uir.JK(tagname, Doc[j, 3], itemNum);
								if (str.Length > 0)
								{
									if (str.Equals("NOT"))
									{
										// Inside the switch, continue moves the loop on to the
										// next definition row.
										continue;
									}
									rfd.S(new Q(Doc[j, 0], Doc[j, 1], Doc[j, 2], tagname, Doc[j, 3], Doc[j, 4], itemNum));
									slipadded = true;
								}								
								continue;
							}
						case "value":
						case "flagset_value":
							{
								if (uir.UK(tagname, Doc[j, 3], itemNum) != 0)
								{
									rfd.S(new Q(Doc[j, 0], Doc[j, 1], Doc[j, 2], tagname, Doc[j, 3], Doc[j, 4], itemNum));
									slipadded = true;
								}
								continue;
							}
						case "flags":
							{
								if (uir.IK(tagname, Doc[j, 3], itemNum) != 0)
								{
									// A set flag is listed but leaves slipadded false, so an item
									// with only flags gets no page.
									rfd.S(new Q(Doc[j, 0], Doc[j, 1], Doc[j, 2], tagname, Doc[j, 3], Doc[j, 4], itemNum));
								}
								continue;
							}
					}
				}

				// The page title is the header description plus the item number counted from 1;
				// item 0 becomes " #1 Passed". rootName is cleared after the first page, so later
				// items of the same table are added with an empty root.
				if (slipadded)
				{
					flff.RS(rootName, Doc[0, 1], Doc[0, 2] + " #" + (itemNum + 1).ToString() + " Passed", rfd);
					rootName = "";
				}
			}
		}

		/// <summary>
		/// Lists every box of the item whose kind appears in the switch, with no check on its data,
		/// and hands the result to AS rather than RS. The title follows the same " #n Passed"
		/// pattern as AddSlip.
		/// </summary>
		private static void AddSlipItem(L flff, VIR uir, string[,] Doc, int itemNum)
		{
			string tagname = Doc[0, 3];
			string rootName = Doc[0, 0];
			W rfd = new W();

			for (int j = 1; j < Doc.GetLength(0); j++)
			{
				switch (Doc[j, 4])
				{
					case "value":
					case "flagset_value":
					case "Rd_Empty_Box":
					case "Gross":
					case "Unique":
						{
							rfd.S(new Q(Doc[j, 0], Doc[j, 1], Doc[j, 2], tagname, Doc[j, 3], Doc[j, 4], itemNum));
							continue;
						}
					case "rdbms":
					case "flags":
						{
							rfd.S(new Q(Doc[j, 0], Doc[j, 1], Doc[j, 2], tagname, Doc[j, 3], Doc[j, 4], itemNum));
							continue;
						}
				}
			}
			flff.AS(rootName, Doc[0, 1], Doc[0, 2] + " #" + (itemNum + 1).ToString() + " Passed", rfd);
			rootName = "";
		}

	}


	/// <summary>
	/// Result of CheckSlip: the definition's root name, its table name and the boxed item numbers
	/// that hold values, in table row order.
	/// </summary>
	public class SlipSummary
	{
		public string RootName;
		public string TableName;
		public ArrayList ItemNumbers = new ArrayList();
		public SlipSummary()
		{
		}
	}
}

/// <summary>The slip definitions under the program's name; M and T add the slip summary pages of a return to the print job's list.</summary>
public class KJ : ZenleRex.SlipDefinitions
{
	/// <summary>Quebec slips (RL), for the provincial return.</summary>
	public static void M(L U, VIR R)
	{
		// With HU not "7", calling both M and T adds RL1 pages twice, once from each path.
		AddQuebecSlips(U, R);
	}

	/// <summary>Federal slips (T4, T5 ...).</summary>
	public static void T(L U, VIR R)
	{
		// Federal pages, ending with RL1 unless HU is "7".
		AddSlips(U, R);
	}
}
