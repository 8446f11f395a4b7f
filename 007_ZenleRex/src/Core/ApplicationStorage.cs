using System;
using System.Collections.Generic;
using System.IO;
using A;
using SeriousBit.Licensing;

namespace ZenleRex.TaxEngine
{
	/// <summary>
	/// Settings kept between runs, shared by the engine and the front ends: one "name=value" file in the
	/// user's application-data folder (section and name joined by '\'), read once and written on every change.
	/// </summary>
	public static partial class ApplicationStorage
	{
		public static string LicKey = "LicKey", ActKey = "ActKey";
		public static bool ActivationDataUpdated, bStateStudio, IsForCRAEnabled;
		private static bool activated;
		private static Dictionary<string, string> values;
		private static string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZenleRex", "settings.txt");

		private static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, string>();
					if (File.Exists(file))
						foreach (string line in File.ReadAllLines(file))
						{
							int i = line.IndexOf('=');
							if (i > 0) values[line.Substring(0, i)] = line.Substring(i + 1).Replace("\\n", "\n");
						}
				}
				return values;
			}
		}

		public static string T(string C) { string v; return Values.TryGetValue(C, out v) ? v : null; }
		public static string T(string C, string A) { return T(C + "\\" + A); }

		public static void O(string C, string A)
		{
			Values[C] = A ?? "";
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> kv in values) lines.Add(kv.Key + "=" + kv.Value.Replace("\n", "\\n"));
			File.WriteAllLines(file, lines.ToArray());
		}
		public static void O(string C, string A, string V) { O(C + "\\" + A, V); }

		public static string FI(string name) { return T(name); }
		public static void II(string name, string value) { O(name, value); }
		public static string GetValue(string name) { return T(name); }
		public static void SetValue(string name, string value) { O(name, value); }
		public static string GetStringValue(string name) { return T(name) ?? ""; }
		public static void SaveStringValue(string name, string value) { O(name, value); }
		public static string ReadReg(string name) { return T("Registry", name) ?? ""; }
		public static void WriteReg(string name, string value) { O("Registry", name, value); }

		/// <summary>A stored part of the licence key seed ("" when none).</summary>
		public static string E(string name) { return T(name) ?? ""; }

		/// <summary>The block list of licence keys last downloaded.</summary>
		public static string BlackList
		{
			get { return T("BlackList") ?? ""; }
			set { O("BlackList", value); }
		}

		/// <summary>Trial saves made so far (BI) and storing that count (SS).</summary>
		public static int BI()
		{
			int n;
			return int.TryParse(T("SaveCount"), out n) ? n : 0;
		}

		public static void SS(int C) { O("SaveCount", C.ToString()); }

		/// <summary>Counts one more trial save into folder C and gives the folder's count so far.</summary>
		public static int IS(string C)
		{
			int n;
			int.TryParse(T("SaveCount", C), out n);
			O("SaveCount", C, (++n).ToString());
			return n;
		}

		/// <summary>
		/// Checks the activation: the stored activation key must be a valid serial of C made for this computer, and
		/// the licence key must not be on the block list. The result holds for UI() until the next check.
		/// </summary>
		public static bool KI(SerialsManager C, bool quiet)
		{
			string act = ReadReg(ActKey), lic = ReadReg(LicKey);
			activated = !string.IsNullOrEmpty(act) && C.IsValid(act) && C.GetInfo(act) == GetComputerID()
				&& !(!string.IsNullOrEmpty(lic) && BlackList.Contains(lic));
			return activated;
		}

		/// <summary>True while the program runs in trial mode (no activation checked in this run).</summary>
		public static bool UI() { return !activated; }

		public static string InstallDir { get { return AppDomain.CurrentDomain.BaseDirectory; } }

		public static string TaxFileSaveDir
		{
			get { return T("TaxFileSaveDir") ?? Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Path.DirectorySeparatorChar; }
			set { O("TaxFileSaveDir", value); }
		}

		public static string NetFileSaveDir
		{
			get { return T("NetFileSaveDir") ?? TaxFileSaveDir; }
			set { O("NetFileSaveDir", value); }
		}

		public static VFR Language
		{
			get { return T("Language") == "FR" ? VFR.French : VFR.English; }
			set { O("Language", value == VFR.French ? "FR" : "EN"); }
		}

		/// <summary>A stable id of this computer: a hash of the machine and user names, kept once made.</summary>
		public static string GetComputerID()
		{
			string id = T("ComputerID");
			if (string.IsNullOrEmpty(id))
			{
				uint h = 2166136261;
				foreach (char c in Environment.MachineName + "/" + Environment.UserName) h = (h ^ c) * 16777619;
				O("ComputerID", id = h.ToString("X8"));
			}
			return id;
		}
	}
}
