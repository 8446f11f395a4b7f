/*
 * Checks a return for filing errors, resets stored values before filing, and writes filing output
 * as text records through a StreamWriter. The output walks table rows and several groups of forms,
 * passing a running record count and sequence number through every writer in turn. Helpers cut,
 * pad and regex-clean strings to fixed widths, and turn numbers into digit strings with two
 * implied decimals. XML tables come from embedded resources, and one DataSet is cached in a static
 * field. A FedRetStatus snapshot of nine values and a timestamp is kept up to date, and
 * FileHistory and SequenceNumb rows go through one database connection opened on first use.
 */
using System;
using System.Collections.Specialized;

namespace A
{
	public abstract partial class YYA : NFL
	{
		/// <summary>
		/// Gathers messages without throwing. Each failed check adds one BKW.S text keyed by an SKW
		/// constant, so an empty collection means every check passed. The two flags only gate
		/// NETFILE_DEAD in the YAL.BY branch, which is added only when both are false. For example,
		/// skipDeceasedCheck false and deceasedAllowed true adds nothing there.
		/// </summary>
		public StringCollection VH(bool skipDeceasedCheck, bool deceasedAllowed = false)
		{
			StringCollection errors = new StringCollection();
			string sin = IY.A.ToString();
			// An eight-character value starting with either of two prefixes gets one character
			// prepended so it reaches nine. Other eight-character values stay short and fail the
			// length check below.
			if (sin.Length == 8)
			{
				if (sin.StartsWith(JVL.V(489)) || sin.StartsWith(JVL.V(495))){
					sin = JVL.V(208) + sin;
				}
			}
			if (sin.Length != 9){
				errors.Add(BKW.S(SKW.SIN_ZERO));
			}
			if (UAY(JVL.V(927), JVL.V(8105)).Length > 0){
				errors.Add(BKW.S(SKW.LEFT_CANADA));
			}
			if (RAY(SVY(JVL.V(135), JVL.V(8132)))){
				errors.Add(BKW.S(SKW.CAIS_ERROR));
			}
			// Counts how many of the three BAY lookups pass RAY. Two or more add
			// RC267_RC268_RC269, so at most one of them may be filled.
			int filledCount = 0;
			if (RAY(BAY(JVL.V(8149), JVL.V(8160)))){
				filledCount++;
			}
			if (RAY(BAY(JVL.V(8171), JVL.V(8182)))){
				filledCount++;
			}
			if (RAY(BAY(JVL.V(8197), JVL.V(8208)))){
				filledCount++;
			}
			if (filledCount > 1){
				errors.Add(BKW.S(SKW.RC267_RC268_RC269));
			}
			// YAL.BY picks the rule set. In the first set, Z.NC and Z.DC each add their own
			// message. In the second set, both together add EFILE_DEAD_BANKRUP, and Z.DC also runs
			// the date check.
			if (YAL.BY){
				if (Z.NC && !skipDeceasedCheck && !deceasedAllowed){
					errors.Add(BKW.S(SKW.NETFILE_DEAD));
				}
				if (Z.DC){
					errors.Add(BKW.S(SKW.NETFILE_BANKRUP));
				}
			}
			else{
				if (Z.NC){
					if (Z.DC){
						errors.Add(BKW.S(SKW.EFILE_DEAD_BANKRUP));
					}
				}
				if (Z.DC){
					string bankruptcyDate = UAY(JVL.V(927), JVL.V(8217));
					// The date text must hold at least eight characters, with digits at positions
					// 4 to 7. A shorter or empty value skips this check, and non-digits make
					// Convert.ToInt32 throw FormatException. Positions 4-5 are read as the month
					// and 6-7 as the day.
					if (bankruptcyDate.Length >= 8){
						int month = System.Convert.ToInt32(bankruptcyDate.Substring(4, 2));
						int day = System.Convert.ToInt32(bankruptcyDate.Substring(6, 2));
						// Example: characters 4 to 7 reading 0101 give month 1 and day 1 and add
						// EFILE_BANKRUP_JAN1, while 0102 gives day 2 and adds nothing.
						if (month == 1 && day == 1){
							errors.Add(BKW.S(SKW.EFILE_BANKRUP_JAN1));
						}
					}
				}
			}
			return errors;
		}
		/// <summary>
		/// Returns false only when all three UAY texts under the same first key are empty or
		/// whitespace. The checks stop at the first non-blank value.
		/// </summary>
		private bool KWY()
		{
			if (UAY(JVL.V(6939), JVL.V(6948)).Trim().Length == 0){
				if (UAY(JVL.V(6939), JVL.V(6974)).Trim().Length == 0){
					return UAY(JVL.V(6939), JVL.V(7000)).Trim().Length != 0;
				}
			}
			return true;
		}
		/// <summary>
		/// Returns a new empty collection on every get, so anything a caller adds is not kept.
		/// Overrides may supply real entries.
		/// </summary>
		protected virtual StringCollection WH
		{
			get
			{
				return new StringCollection();
			}
		}
		public virtual StringCollection PH
		{
			get
			{
				return new StringCollection();
			}
		}
		public StringCollection ZT()
		{
			return ZT(false);
		}
		/// <summary>
		/// The whole first block runs only when the leading value under this section truncates to
		/// zero. Its checks run in order and reread values that earlier steps may have just set to
		/// 0.0. For example, once the block at 112 clears the 6292 value, the checks at 120 and 125
		/// see 0.0 and skip.
		/// </summary>
		public void KH()
		{
			if ((int)BAY(JVL.V(4894), JVL.V(5893)) == 0){
				if (BAY(JVL.V(4894), JVL.V(7694)) == 1.0){
					// && binds tighter than ||, so this reads as YY.AY below zero, or else YY.HY
					// below zero together with ZY.FY above zero.
					if ((int)YY.AY < 0 || (int)YY.HY < 0 && (int)ZY.FY > 0){
						RVY(JVL.V(4894), JVL.V(7694), 0.0);
					}
				}
				if (BAY(JVL.V(4894), JVL.V(1617)) == 1.0 && (int)YY.WY < 0 || ZAY(YY.ZC) && GAY(YY.WY)){
					if (GAY(BAY(JVL.V(4894), JVL.V(1617)))){
						RVY(JVL.V(4894), JVL.V(1617), 0.0);
					}
				}
				if (ZAY(E.CY) || ZAY(E.QY)){
					if (BAY(JVL.V(4894), JVL.V(1593)) == 1.0){
						RVY(JVL.V(4894), JVL.V(1593), 0.0);
					}
					if (BAY(JVL.V(4894), JVL.V(6292)) == 1.0){
						RVY(JVL.V(4894), JVL.V(6292), 0.0);
					}
				}
				if (BAY(JVL.V(4894), JVL.V(6292)) == 1.0){
					if (ZAY(E.WY)){
						RVY(JVL.V(4894), JVL.V(6292), 0.0);
					}
				}
				if (BAY(JVL.V(4894), JVL.V(6292)) == 1.0){
					// Each term is truncated before summing. For example, 1.6 + 0.6 - 1.0 becomes
					// 1 + 0 - 1 = 0, so the value is not cleared.
					if ((int)E.WY + (int)E.QY - (int)E.GY > 0.0){
						RVY(JVL.V(4894), JVL.V(6292), 0.0);
					}
				}
				if (GAY(BAY(JVL.V(4894), JVL.V(5893)))){
					if (BAY(JVL.V(4894), JVL.V(1593)) == 1.0 && (int)E.QY - (int)E.GY > 0.0){
						RVY(JVL.V(4894), JVL.V(1593), 0.0);
					}
				}
				Z.YV(JVL.V(4894));
			}
			// The int casts treat anything between -1 and 1 as zero. Writing 0.0 here drops a
			// leftover fraction such as 0.4.
			if ((int)BAY(JVL.V(3933), JVL.V(3953)) != 0 || (int)BAY(JVL.V(3933), JVL.V(3940)) != 0){
				if ((int)BAY(JVL.V(3933), JVL.V(3966)) == 0){
					RVY(JVL.V(3933), JVL.V(3966), 0.0);
				}
			}
			Z.YV(JVL.V(1423));
			if (NAY(E.D)){
				Z.YV(JVL.V(4849));
			}
			// QH throws in this class, so KH only runs to the end on a subclass that overrides QH.
			if (QH.Equals(JVL.V(5292))){
				if (NAY(T.DY)){
					T.JY = T.GY;
				}
			}
		}
		/// <summary>
		/// Reads an XML resource named from TFY plus a fixed suffix and returns one table from it
		/// by name. DataTableCollection returns null for a table name it does not hold.
		/// </summary>
		protected System.Data.DataTable SWY()
		{
			System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(TFY + JVL.V(7233));
			using (System.Data.DataSet dataSet = new System.Data.DataSet()){
				dataSet.ReadXml(stream);
				return dataSet.Tables[JVL.V(8246)];
			}
		}
		/// <summary>
		/// The base getter throws. QWY builds its resource name from SH, so QWY works only where SH
		/// is overridden.
		/// </summary>
		protected virtual string SH
		{
			get
			{
				throw new System.ApplicationException(JVL.V(8271));
			}
		}
		public System.Data.DataTable QWY()
		{
			System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(TFY + JVL.V(1922) + SH);
			using (System.Data.DataSet dataSet = new System.Data.DataSet()){
				dataSet.ReadXml(stream);
				return dataSet.Tables[JVL.V(5823)];
			}
		}
		/// <summary>
		/// The first call loads the resource into the static FC. Later calls reuse that DataSet and
		/// only look up the named table.
		/// </summary>
		public static System.Data.DataTable BWY(string tableName)
		{
			if (FC == null){
				System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(TFY + JVL.V(8326));
				FC = new System.Data.DataSet();
				FC.ReadXml(stream);
			}
			if (FC != null){
				return FC.Tables[tableName];
			}
			return null;
		}
		public virtual string QH
		{
			get
			{
				throw new System.ApplicationException(JVL.V(8355));
			}
		}
		/// <summary>
		/// The base returns 0. XWY stores the result as recordCount, so a subclass that doesn't
		/// override this resets the count to 0 for every row YH accepts.
		/// </summary>
		protected virtual int BH(int index, System.IO.StreamWriter writer, int recordCount, int sequence)
		{
			return 0;
		}
		protected virtual void UH(ZenleRex.TaxEngine2019.CRAXML.SelectedFinancialDataType data, int index)
		{
		}
		protected virtual string XH(int index)
		{
			return "";
		}
		/// <summary>
		/// The base overloads all throw. XWY calls the overload with the alternate flag for the
		/// first two form groups, and this one for the single form and the last group.
		/// </summary>
		public virtual int RH(System.IO.StreamWriter writer, int recordCount, int sequence)
		{
			throw new System.ApplicationException(JVL.V(8416));
		}
		public virtual void ZH(ZenleRex.TaxEngine2019.CRAXML.SelectedFinancialDataType data, int index)
		{
			throw new System.ApplicationException(JVL.V(8416));
		}
		public virtual int RH(System.IO.StreamWriter writer, bool alternate, int recordCount, int sequence)
		{
			throw new System.ApplicationException(JVL.V(8416));
		}
		public string NH(ZAL tracker)
		{
			return XFY(tracker);
		}
		public string GH(ZAL tracker)
		{
			return UFY(tracker);
		}
		/// <summary>
		/// True when IY.UY equals either of two values. Otherwise the result of CAY for its fixed
		/// argument decides.
		/// </summary>
		private bool UWY
		{
			get
			{
				if (!IY.UY.Equals(JVL.V(489))){
					if (!IY.UY.Equals(JVL.V(492))){
						return CAY(5522);
					}
				}
				return true;
			}
		}
		/// <summary>
		/// Writes record groups in a fixed order: accepted table rows, up to 24 forms of one kind,
		/// up to 6 of a second kind, one single form (skipped when alternate is true), then VVL.WT
		/// forms of a last kind. Null forms and forms with IH false are skipped. Every written
		/// record adds one to sequence and calls tracker.C(). Example: 3 accepted rows plus 2 forms
		/// with IH set raise sequence by 5.
		/// </summary>
		protected void XWY(System.IO.StreamWriter writer, ZAL tracker, bool alternate, ref int recordCount, ref int sequence)
		{
			YYA form;
			System.Data.DataTable table = Z.BA(JVL.V(135));
			int index = 0;
			while (index < table.Rows.Count){
				if (YH(index)){
					recordCount = BH(index, writer, recordCount, sequence);
					sequence++;
					tracker.C();
				}
				index++;
			}
			for (int formIndex = 0; formIndex < 24; formIndex++){
				form = Z.EW(JVL.V(146), formIndex);
				if (form != null){
					if (form.IH){
						recordCount = form.RH(writer, alternate, recordCount, sequence);
						sequence++;
						tracker.C();
					}
				}
			}
			for (int formIndex = 0; formIndex < 6; formIndex++){
				form = Z.EW(JVL.V(161), formIndex);
				if (form != null){
					if (form.IH){
						recordCount = form.RH(writer, alternate, recordCount, sequence);
						sequence++;
						tracker.C();
					}
				}
			}
			if (!alternate){
				form = Z.EW(JVL.V(120), 0);
				if (form != null){
					if (form.IH){
						recordCount = form.RH(writer, recordCount, sequence);
						sequence++;
						tracker.C();
					}
				}
			}
			for (int formIndex = 0; formIndex < VVL.WT; formIndex++){
				form = Z.EW(JVL.V(176), formIndex);
				if (form != null){
					if (form.IH){
						recordCount = form.RH(writer, recordCount, sequence);
						sequence++;
						tracker.C();
					}
				}
			}
		}
		/// <summary>
		/// Returns without writing when the file doesn't exist. Otherwise it appends two lines that
		/// end in a carriage return only. The second line carries YAL.EY left-padded with '0' to
		/// nine characters, so "42" becomes "000000042". FileShare.ReadWrite lets other open
		/// handles keep the file.
		/// </summary>
		public static void RWY(string path)
		{
			if (!System.IO.File.Exists(path)){
				return;
			}
			System.IO.FileStream fileStream = new System.IO.FileStream(path, System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
			char carriageReturn = System.Convert.ToChar(13);
			System.IO.StreamWriter writer = new System.IO.StreamWriter(fileStream, System.Text.Encoding.GetEncoding(JVL.V(8449)));
			string count = System.Convert.ToString(YAL.EY);
			string total = System.Convert.ToString(YAL.B);
			string paddedCount = ZWY(count, 9, '0');
			writer.Write(JVL.V(8470) + total + JVL.V(7063) + count + carriageReturn);
			writer.Write(JVL.V(8477) + paddedCount + carriageReturn);
			writer.Flush();
			writer.Close();
			fileStream.Close();
		}
		/// <summary>
		/// Left-aligns to a fixed width by cutting or space-padding. "ABC" at width 5 becomes "ABC
		/// ", and "ABCDEFG" becomes "ABCDE". A null text throws on Length.
		/// </summary>
		private static string ZWY(string text, int length)
		{
			string result = text;
			if (result.Length > length){
				result = result.Substring(0, length);
			}
			else{
				result = result.PadRight(length, ' ');
			}
			return result;
		}
		public string NWY(string text, int length)
		{
			return ZWY(text, length);
		}
		/// <summary>
		/// Trims after cutting, so the result can be shorter than length. A single-character text
		/// is returned as is, so " " stays " ".
		/// </summary>
		public string GWY(string text, int length)
		{
			if (text.Length > length){
				return text.Substring(0, length).Trim();
			}
			if (text.Length > 1){
				return text.Trim();
			}
			return text;
		}
		/// <summary>
		/// Both branches strip every leading copy of the JVL.V(1922) text before applying the
		/// regex. The W branch also runs a replacement first and uses a different pattern. DWY and
		/// JWY skip the leading strip.
		/// </summary>
		public string EWY(string text)
		{
			string cleaned;
			string pattern;
			if (W){
				cleaned = text.Replace(JVL.V(8490), JVL.V(8493));
				while (cleaned.StartsWith(JVL.V(1922))){
					cleaned = cleaned.Substring(1);
				}
				pattern = JVL.V(8496);
				return System.Text.RegularExpressions.Regex.Replace(cleaned, pattern, System.String.Empty);
			}
			string trimmed = text;
			while (trimmed.StartsWith(JVL.V(1922))){
				trimmed = trimmed.Substring(1);
			}
			string otherPattern = JVL.V(8605);
			return System.Text.RegularExpressions.Regex.Replace(trimmed, otherPattern, System.String.Empty);
		}
		public string DWY(string text)
		{
			string pattern;
			if (W){
				string escaped = text.Replace(JVL.V(8490), JVL.V(8493));
				pattern = JVL.V(8716);
				return System.Text.RegularExpressions.Regex.Replace(escaped, pattern, System.String.Empty);
			}
			string otherPattern = JVL.V(8831);
			return System.Text.RegularExpressions.Regex.Replace(text, otherPattern, System.String.Empty);
		}
		public string DWY(string text, int length)
		{
			string result = DWY(text);
			if (result.Length > length){
				result = result.Substring(0, length);
			}
			return result;
		}
		public string JWY(string text)
		{
			string pattern;
			if (W){
				pattern = JVL.V(8948);
				return System.Text.RegularExpressions.Regex.Replace(text, pattern, System.String.Empty);
			}
			string otherPattern = JVL.V(9047);
			return System.Text.RegularExpressions.Regex.Replace(text, otherPattern, System.String.Empty);
		}
		/// <summary>
		/// The text is trimmed before cleaning, and the cut is applied to the cleaned result, so
		/// removed characters don't count toward length.
		/// </summary>
		public string EWY(string text, int length)
		{
			string result = EWY(text.Trim());
			if (result.Length > length){
				result = result.Substring(0, length);
			}
			return result;
		}
		public string JWY(string text, int length)
		{
			// Unlike EWY, this removes every occurrence of the JVL.V(1922) text, not only leading
			// ones.
			string result = JWY(text.Trim()).Replace(JVL.V(1922), System.String.Empty);
			if (result.Length > length){
				return result.Substring(0, length);
			}
			return result;
		}
		/// <summary>
		/// Cuts to maxLength first, then pads to width. When maxLength exceeds width the result can
		/// be longer than width; for example, width 5 and maxLength 10 leave an 8-character text at
		/// 8 characters.
		/// </summary>
		public string EWY(string text, int width, int maxLength)
		{
			string result = EWY(text, maxLength);
			if (result.Length < width){
				return result.PadRight(width, ' ');
			}
			return result;
		}
		public string JWY(string text, int width, int maxLength)
		{
			string result = JWY(text, maxLength);
			if (result.Trim().StartsWith(JVL.V(327))){
				result = result.Substring(1);
			}
			if (result.Length < width){
				return result.PadRight(width, ' ');
			}
			return result;
		}
		/// <summary>
		/// Right-aligns by padding on the left, so "7" at length 3 with '0' becomes "007". Text
		/// that is too long is cut from the end, keeping its first characters.
		/// </summary>
		public static string ZWY(string text, int length, char padChar)
		{
			string result = text;
			if (result.Length > length){
				result = result.Substring(0, length);
			}
			else{
				result = result.PadLeft(length, padChar);
			}
			return result;
		}
		public static string MWY(string text, int length, char padChar)
		{
			string result = text;
			if (result.Length > length){
				result = result.Substring(0, length);
			}
			else{
				result = result.PadRight(length, padChar);
			}
			return result;
		}
		public string NWY(string text, int length, char padChar)
		{
			return ZWY(text, length, padChar);
		}
		public string TWY(string text, int length, char padChar)
		{
			return MWY(text, length, padChar);
		}
		/// <summary>
		/// Matches with string.Equals, which is ordinal and case-sensitive, and returns at the
		/// first hit in VC.
		/// </summary>
		private bool HWY(string code)
		{
			foreach (string item in VC){
				if (item.Equals(code)){
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Emits one line for each table row whose value column is non-empty and whose type is one
		/// of five kinds, then returns the updated recordCount. A row's marker column chooses SVY
		/// over BAY or XAY as the source. Every kind except the text kind also needs CAY to accept
		/// the code column, and int.Parse throws FormatException if that column is not an integer.
		/// </summary>
		private int OWY(System.IO.StreamWriter writer, System.Data.DataTable table, int recordCount)
		{
			double amount;
			string text;
			int intValue;
			char carriageReturn = System.Convert.ToChar(13);
			foreach (System.Data.DataRow row in table.Rows)
			{
				if (row[JVL.V(4364)].ToString().Length == 0){
					continue;
				}
				string type = row[JVL.V(4371)].ToString();
				if (type == JVL.V(4380))
				{
					if (row[JVL.V(4390)].Equals(JVL.V(4411))){
						amount = SVY(row[JVL.V(4420)].ToString(), row[JVL.V(4364)].ToString());
					}
					else{
						amount = BAY(row[JVL.V(4420)].ToString(), row[JVL.V(4364)].ToString());
					}
					amount = System.Math.Round(amount, 2);
					// The int cast truncates toward zero. 0.75 becomes 0 and the row is skipped,
					// 12.99 is written as 12, and -3.7 as -3.
					if ((int)amount != 0 && CAY(int.Parse(row[JVL.V(4431)].ToString()))){
						text = System.Convert.ToString((int)amount);
						writer.Write(JVL.V(9148) + row[JVL.V(4431)].ToString() + JVL.V(7063) + text + carriageReturn);
						recordCount++;
					}
				}
				else if (type == JVL.V(4383))
				{
					if (row[JVL.V(4390)].Equals(JVL.V(4411))){
						amount = SVY(row[JVL.V(4420)].ToString(), row[JVL.V(4364)].ToString());
					}
					else{
						amount = BAY(row[JVL.V(4420)].ToString(), row[JVL.V(4364)].ToString());
					}
					amount = System.Math.Round(amount, 2);
					// The amount must pass RAY and be above 0.02, unless its code is listed in VC.
					// So exactly 0.02, and any negative amount, is written only for listed codes.
					// ILY formats the amount.
					if (RAY(amount) && (amount > 0.02 || HWY(row[JVL.V(4431)].ToString())) && CAY(int.Parse(row[JVL.V(4431)].ToString()))){
						text = ILY(amount);
						writer.Write(JVL.V(9148) + row[JVL.V(4431)].ToString() + JVL.V(7063) + text + carriageReturn);
						recordCount++;
					}
				}
				else if (type == JVL.V(3930))
				{
					if (row[JVL.V(4390)].Equals(JVL.V(4411))){
						intValue = (int)SVY(row[JVL.V(4420)].ToString(), row[JVL.V(4364)].ToString());
					}
					else{
						intValue = XAY(row[JVL.V(4420)].ToString(), row[JVL.V(4364)].ToString());
					}
					if (intValue != 0 && CAY(int.Parse(row[JVL.V(4431)].ToString()))){
						text = System.Convert.ToString(intValue);
						writer.Write(JVL.V(9148) + row[JVL.V(4431)].ToString() + JVL.V(9157) + text + carriageReturn);
						recordCount++;
					}
				}
				else if (type == JVL.V(7038))
				{
					// Text rows are written whenever the text is non-empty; CAY is not consulted
					// for them.
					text = UAY(row[JVL.V(4420)].ToString(), row[JVL.V(4364)].ToString());
					if (text.Length != 0){
						writer.Write(JVL.V(9148) + row[JVL.V(4431)].ToString() + JVL.V(7063) + text + carriageReturn);
						recordCount++;
					}
				}
				else if (type == JVL.V(1575))
				{
					if (CAY(int.Parse(row[JVL.V(4431)].ToString()))){
						string answer = UAY(row[JVL.V(4420)].ToString(), row[JVL.V(4364)].ToString()).ToUpper();
						// The OVY test wins over the answer text. When neither matches, nothing is
						// written and recordCount is unchanged.
						if (OVY(row[JVL.V(4420)].ToString(), row[JVL.V(4364)].ToString()))
						{
							writer.Write(JVL.V(9148) + row[JVL.V(4431)].ToString() + JVL.V(9162) + carriageReturn);
							recordCount++;
						}
						else if (answer.Equals(JVL.V(7066))){
							writer.Write(JVL.V(9148) + row[JVL.V(4431)].ToString() + JVL.V(9169) + carriageReturn);
							recordCount++;
						}
					}
				}
			}
			return recordCount;
		}
		/// <summary>
		/// Builds a digit string with two implied decimals. It cuts the text after two characters
		/// past the JVL.V(1922) separator, completes a one-digit remainder with JVL.V(208), and
		/// appends JVL.V(697) when the separator is missing or is the last character. Then it drops
		/// the separator and every leading '0'.
		/// </summary>
		protected static string ILY(double value)
		{
			string text = System.Convert.ToString(value);
			if (text.IndexOf(JVL.V(1922)) == -1){
				text += JVL.V(697);
			}
			else
			{
				int dotIndex = text.IndexOf(JVL.V(1922));
				if (dotIndex + 3 <= text.Length){
					text = text.Substring(0, dotIndex + 3);
				}
				else if (dotIndex + 2 <= text.Length)
				{
					text = text.Substring(0, dotIndex + 2);
					text += JVL.V(208);
				}
				else{
					text += JVL.V(697);
				}
				text = text.Replace(JVL.V(1922), "");
			}
			if (text.Equals(JVL.V(9176))){
				text = JVL.V(208);
			}
			else if (text.StartsWith(JVL.V(208))){
				text = text.TrimStart('0');
			}
			return text;
		}
		/// <summary>
		/// Builds one delimited string from rows of the same layout OWY reads, applying the same
		/// per-kind filters. The first flag puts the JVL.V(327) separator before every entry except
		/// the first. Each entry is the code followed by its value, and no record count is kept.
		/// </summary>
		private string YLY(System.Data.DataTable table)
		{
			double amount;
			string text;
			int intValue;
			bool first = true;
			string result = "";
			foreach (System.Data.DataRow row in table.Rows)
			{
				if (row[JVL.V(4364)].ToString().Length == 0){
					continue;
				}
				string type = row[JVL.V(4371)].ToString();
				if (type == JVL.V(4380))
				{
					if (row[JVL.V(4390)].Equals(JVL.V(4411))){
						amount = SVY(row[JVL.V(4420)].ToString(), row[JVL.V(4364)].ToString());
					}
					else{
						amount = BAY(row[JVL.V(4420)].ToString(), row[JVL.V(4364)].ToString());
					}
					amount = System.Math.Round(amount, 2);
					if ((int)amount == 0 || !CAY(int.Parse(row[JVL.V(4431)].ToString()))){
						continue;
					}
					if (!first){
						result += JVL.V(327);
					}
					else{
						first = false;
					}
					// The sign is written apart from the digits. For example, -12.7 gives the
					// code, the JVL.V(9183) marker, then "12".
					text = System.Convert.ToString((int)System.Math.Abs(amount));
					result = result + row[JVL.V(4431)].ToString() + (amount < 0.0 ? JVL.V(9183) : "") + text;
				}
				else if (type == JVL.V(4383))
				{
					if (row[JVL.V(4390)].Equals(JVL.V(4411))){
						amount = SVY(row[JVL.V(4420)].ToString(), row[JVL.V(4364)].ToString());
					}
					else{
						amount = BAY(row[JVL.V(4420)].ToString(), row[JVL.V(4364)].ToString());
					}
					amount = System.Math.Round(amount, 2);
					// This is the negation of OWY's filter for the same kind, so a row is skipped
					// exactly when OWY would not write it.
					if (!RAY(amount) || (!(amount > 0.02) && !HWY(row[JVL.V(4431)].ToString()) || !CAY(int.Parse(row[JVL.V(4431)].ToString())))){
						continue;
					}
					// Repeats ILY's formatting on the absolute value. A leading JVL.V(208) is
					// removed once here, then TrimStart below removes any remaining leading '0'
					// characters.
					text = System.Convert.ToString(System.Math.Abs(amount));
					if (text.IndexOf(JVL.V(1922)) == -1){
						text += JVL.V(697);
					}
					else
					{
						int dotIndex = text.IndexOf(JVL.V(1922));
						if (dotIndex + 3 <= text.Length){
							text = text.Substring(0, dotIndex + 3);
						}
						else if (dotIndex + 2 <= text.Length)
						{
							text = text.Substring(0, dotIndex + 2);
							text += JVL.V(208);
						}
						else{
							text += JVL.V(697);
						}
						text = text.Replace(JVL.V(1922), "");
					}
					if (text.Equals(JVL.V(9176))){
						text = JVL.V(208);
					}
					else if (text.StartsWith(JVL.V(208))){
						text = text.Substring(1, text.Length - 1);
					}
					if (!first){
						result += JVL.V(327);
					}
					else{
						first = false;
					}
					text = text.TrimStart('0');
					result = result + row[JVL.V(4431)].ToString() + (amount < 0.0 ? JVL.V(9183) : "") + text;
				}
				else if (type == JVL.V(3930))
				{
					if (row[JVL.V(4390)].Equals(JVL.V(4411))){
						intValue = (int)SVY(row[JVL.V(4420)].ToString(), row[JVL.V(4364)].ToString());
					}
					else{
						intValue = XAY(row[JVL.V(4420)].ToString(), row[JVL.V(4364)].ToString());
					}
					if (intValue == 0 || !CAY(int.Parse(row[JVL.V(4431)].ToString()))){
						continue;
					}
					if (!first){
						result += JVL.V(327);
					}
					else{
						first = false;
					}
					text = System.Convert.ToString(intValue);
					// Single-digit values for two specific codes get JVL.V(208) prepended. Unlike
					// OWY, no separator goes between the code and the value.
					if (text.Length == 1){
						if (row[JVL.V(4431)].ToString().Equals(JVL.V(7041)) || row[JVL.V(4431)].ToString().Equals(JVL.V(7052))){
							text = JVL.V(208) + text;
						}
					}
					result = result + row[JVL.V(4431)].ToString() + text;
				}
				else if (type == JVL.V(7038))
				{
					text = UAY(row[JVL.V(4420)].ToString(), row[JVL.V(4364)].ToString());
					if (text.Length == 0){
						continue;
					}
					if (!first){
						result += JVL.V(327);
					}
					else{
						first = false;
					}
					result = result + row[JVL.V(4431)].ToString() + text;
				}
				else if (type == JVL.V(1575))
				{
					if (!CAY(int.Parse(row[JVL.V(4431)].ToString()))){
						continue;
					}
					string answer = UAY(row[JVL.V(4420)].ToString(), row[JVL.V(4364)].ToString()).ToUpper();
					if (OVY(row[JVL.V(4420)].ToString(), row[JVL.V(4364)].ToString()))
					{
						if (!first){
							result += JVL.V(327);
						}
						else{
							first = false;
						}
						// The answer kind appends one of two fixed texts instead of the answer
						// itself. OVY is checked first, as in OWY.
						result = result + row[JVL.V(4431)].ToString() + JVL.V(489);
					}
					else if (answer.Equals(JVL.V(7066))){
						if (!first){
							result += JVL.V(327);
						}
						else{
							first = false;
						}
						result = result + row[JVL.V(4431)].ToString() + JVL.V(492);
					}
				}
			}
			return result;
		}
		protected bool CLY(string code)
		{
			foreach (string item in WC){
				if (code.Equals(item)){
					return true;
				}
			}
			return false;
		}
		public ZenleRex.TaxEngine2019.TaxDataRep.FilingsTabDataTable EH
		{
			get
			{
				return KC;
			}
		}
		public ZenleRex.TaxEngine2019.TaxDataRep.FilingsValuesDataTable DH
		{
			get
			{
				return SC;
			}
		}
		/// <summary>
		/// JH and HH both reach the database through this property. The connection in Z.DY.Z is
		/// created only when it is null and is then reused; neither caller disposes it.
		/// </summary>
		private System.Data.IDbConnection FLY
		{
			get
			{
				if (Z.DY.Z == null){
					Z.DY.D();
				}
				return Z.DY.Z;
			}
		}
		/// <summary>
		/// Inserts one FileHistory row with five parameters: Z.GY, the stored sequence plus one, a
		/// timestamp, the category and the description. Example: a stored 4 inserts 5 and then
		/// stores 5. If ExecuteNonQuery throws, the stored sequence keeps its old value and nothing
		/// is rethrown. Z.TF() runs in both cases.
		/// </summary>
		public void JH(string description, string category)
		{
			System.Data.IDbConnection connection = FLY;
			Z.DY.YY(Z.PA.FileHistory);
			System.DateTime now = System.DateTime.Now;
			string timestamp = now.ToShortDateString() + JVL.V(224) + now.ToString(JVL.V(9186));
			int sequence = (Z.PA.SequenceNumb.Rows[0] as ZenleRex.TaxEngine2019.TaxDataRep.PTV).P + 1;
			string sql = JVL.V(9197);
			System.Data.IDbCommand command = connection.CreateCommand();
			command.CommandText = sql;
			System.Data.IDbDataParameter parameter = command.CreateParameter();
			parameter.DbType = System.Data.DbType.Int32;
			parameter.ParameterName = JVL.V(7441);
			parameter.Size = 0;
			parameter.Value = Z.GY;
			command.Parameters.Add(parameter);
			parameter = command.CreateParameter();
			parameter.DbType = System.Data.DbType.Int32;
			parameter.ParameterName = JVL.V(5572);
			parameter.Size = 0;
			parameter.Value = sequence;
			command.Parameters.Add(parameter);
			System.Data.IDbDataParameter timestampParameter = command.CreateParameter();
			timestampParameter.DbType = System.Data.DbType.String;
			timestampParameter.ParameterName = JVL.V(9357);
			timestampParameter.Size = timestamp.Length;
			timestampParameter.Value = timestamp;
			command.Parameters.Add(timestampParameter);
			System.Data.IDbDataParameter categoryParameter = command.CreateParameter();
			categoryParameter.DbType = System.Data.DbType.String;
			categoryParameter.ParameterName = JVL.V(9374);
			categoryParameter.Size = category.Length;
			categoryParameter.Value = category;
			command.Parameters.Add(categoryParameter);
			System.Data.IDbDataParameter descriptionParameter = command.CreateParameter();
			descriptionParameter.DbType = System.Data.DbType.String;
			descriptionParameter.ParameterName = JVL.V(9383);
			descriptionParameter.Size = description.Length;
			descriptionParameter.Value = description;
			command.Parameters.Add(descriptionParameter);
			try{
				command.ExecuteNonQuery();
				Z.AV(Z.PA.SequenceNumb, JVL.V(9390), sequence);
			}
			catch (System.Exception){
			}
			Z.TF();
		}
		protected virtual double MH
		{
			get
			{
				return LY.OA;
			}
		}
		/// <summary>
		/// Writes the same nine FedRetStatus fields that TH zeroes and VLY compares, so a field
		/// added to one of these three must be added to all of them.
		/// </summary>
		private void ALY()
		{
			Z.AV(Z.PA.FedRetStatus, JVL.V(9421), YY.XC);
			Z.AV(Z.PA.FedRetStatus, JVL.V(9436), O.QY);
			Z.AV(Z.PA.FedRetStatus, JVL.V(9451), E.FC);
			Z.AV(Z.PA.FedRetStatus, JVL.V(9466), D.ZA);
			Z.AV(Z.PA.FedRetStatus, JVL.V(9481), MH);
			Z.AV(Z.PA.FedRetStatus, JVL.V(9492), T.Q);
			Z.AV(Z.PA.FedRetStatus, JVL.V(9507), T.B);
			Z.AV(Z.PA.FedRetStatus, JVL.V(9522), T.NY);
			Z.AV(Z.PA.FedRetStatus, JVL.V(9537), T.GY);
		}
		/// <summary>
		/// Also empties the tenth field, the text that VLY fills with a timestamp.
		/// </summary>
		public void TH()
		{
			Z.AV(Z.PA.FedRetStatus, JVL.V(9421), 0.0);
			Z.AV(Z.PA.FedRetStatus, JVL.V(9436), 0.0);
			Z.AV(Z.PA.FedRetStatus, JVL.V(9451), 0.0);
			Z.AV(Z.PA.FedRetStatus, JVL.V(9466), 0.0);
			Z.AV(Z.PA.FedRetStatus, JVL.V(9481), 0.0);
			Z.AV(Z.PA.FedRetStatus, JVL.V(9492), 0.0);
			Z.AV(Z.PA.FedRetStatus, JVL.V(9507), 0.0);
			Z.AV(Z.PA.FedRetStatus, JVL.V(9522), 0.0);
			Z.AV(Z.PA.FedRetStatus, JVL.V(9537), 0.0);
			Z.AV(Z.PA.FedRetStatus, JVL.V(9552), "");
		}
		/// <summary>
		/// Refreshes the snapshot only when the YAL.RC value has at least four characters and the
		/// stored fields differ from current values. YAL.UY being nonzero switches which section
		/// supplies that value.
		/// </summary>
		public void VLY()
		{
			ZenleRex.TaxEngine2019.TaxDataRep.FDV status = Z.PA.FedRetStatus.Rows[0] as ZenleRex.TaxEngine2019.TaxDataRep.FDV;
			string value = YAL.RC.OV(JVL.V(927), JVL.V(6308));
			if ((int)YAL.UY != 0){
				value = YAL.RC.OV(JVL.V(3860), JVL.V(6308));
			}
			if (value.Length < 4){
				return;
			}
			bool changed = false;
			// Comparison happens only if at least one stored field differs from 0.0 per DAY. An
			// all-zero snapshot, as TH leaves it, is therefore never refreshed here, even when
			// current values are nonzero.
			if (!DAY(status.V, 0.0) || !DAY(status.W, 0.0) || !DAY(status.L, 0.0) || !DAY(status.P, 0.0) || !DAY(status.K, 0.0) || !DAY(status.S, 0.0) || !DAY(status.Q, 0.0) || !DAY(status.B, 0.0) || !DAY(status.U, 0.0)){
				bool different;
				// If the first eight fields match their current values, the ninth decides. Any
				// mismatch among the first eight counts as changed at once.
				if (DAY(status.V, YY.XC) && DAY(status.W, O.QY) && DAY(status.L, E.FC) && DAY(status.P, D.ZA) && DAY(status.K, MH) && DAY(status.S, T.Q) && DAY(status.Q, T.B) && DAY(status.B, T.NY)){
					different = !DAY(status.U, T.GY);
				}
				else{
					different = true;
				}
				changed = different;
			}
			if (changed)
			{
				ALY();
				System.DateTime now = System.DateTime.Now;
				string timestamp = now.ToShortDateString() + JVL.V(224) + now.ToString(JVL.V(9186));
				Z.AV(Z.PA.FedRetStatus, JVL.V(9552), timestamp);
			}
		}
		/// <summary>
		/// The same command object is reused for three statements, each ending in Z.GY. Each
		/// statement has its own try, so one failure doesn't stop the rest. The outer try means a
		/// failure in FLY or CreateCommand skips all resets.
		/// </summary>
		public void HH()
		{
			try{
				System.Data.IDbCommand command = FLY.CreateCommand();
				try{
					command.CommandText = JVL.V(9567) + Z.GY.ToString();
					command.ExecuteNonQuery();
				}
				catch (System.Exception){
				}
				try{
					command.CommandText = JVL.V(9644) + Z.GY.ToString();
					command.ExecuteNonQuery();
				}
				catch (System.Exception){
				}
				try{
					command.CommandText = JVL.V(9717) + Z.GY.ToString();
					command.ExecuteNonQuery();
				}
				catch (System.Exception){
				}
				// Zeroes four SequenceNumb counters, including the one JH increments, and clears
				// the FedRetStatus timestamp before Z.TF() runs.
				Z.AV(Z.PA.SequenceNumb, JVL.V(9792), 0);
				Z.AV(Z.PA.SequenceNumb, JVL.V(9809), 0);
				Z.AV(Z.PA.SequenceNumb, JVL.V(9832), 0);
				Z.AV(Z.PA.SequenceNumb, JVL.V(9390), 0);
				Z.AV(Z.PA.FedRetStatus, JVL.V(9552), "");
				Z.TF();
			}
			catch (System.Exception){
			}
		}
	}
}
