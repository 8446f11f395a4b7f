// Local stand-in for the other outside services: the bank-details (direct deposit) service, the e-signature service,
// the licence server (which always refuses) and the block-list, version and notice pages read at start.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace TaxServices
{
	/// <summary>Direct-deposit details: checks the numbers and answers with the account ID it records them under.</summary>
	static class Bank
	{
		public static string Answer(XmlDocument doc, HttpListenerBasicIdentity login)
		{
			var p = new List<Problem>();
			var refused = Program.LoginProblem(login);
			if (refused != null) p.Add(refused);
			string sin = Program.Text(doc, "SocialInsuranceNumber"), bank = Program.Text(doc, "InstitutionNumber"), branch = Program.Text(doc, "TransitNumber"),
				account = Program.Text(doc, "AccountNumber"), filed = Program.Text(doc, "FilingDate").Replace("-", ""), income = Program.Text(doc, "NetIncome");
			decimal amount;
			if (!Program.SinOk(sin)) p.Add(new Problem("401", "The social insurance number \"" + sin + "\" is not valid.", "Le numero d'assurance sociale \"" + sin + "\" n'est pas valide."));
			if (bank.Length != 3 || !bank.All(char.IsDigit)) p.Add(new Problem("402", "The institution number must have 3 digits.", "Le numero d'institution doit avoir 3 chiffres."));
			if (branch.Length != 5 || !branch.All(char.IsDigit)) p.Add(new Problem("403", "The branch (transit) number must have 5 digits.", "Le numero de succursale doit avoir 5 chiffres."));
			if (account.Length < 7 || account.Length > 12 || !account.All(char.IsDigit)) p.Add(new Problem("404", "The account number must have 7 to 12 digits.", "Le numero de compte doit avoir de 7 a 12 chiffres."));
			var date = filed.Length == 8 ? Program.Date(filed.Substring(0, 4), filed.Substring(4, 2), filed.Substring(6)) : null;
			if (date == null || date > DateTime.Today) p.Add(new Problem("405", "The filing date is not a valid past date.", "La date de production n'est pas une date passee valide."));
			if (!decimal.TryParse(income, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out amount))
				p.Add(new Problem("406", "The net income must be an amount.", "Le revenu net doit etre un montant."));
			var s = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><BankDetailsResponse>");
			if (p.Count == 0)
			{
				string id = "DD" + Program.Code(sin + "|" + bank + "|" + branch + "|" + account, 8, "0123456789"), end = account.Substring(account.Length - 3);
				s.Append("<AccountID>" + id + "</AccountID><EnglishMessage><MessageText>Direct deposit to institution " + bank + ", branch " + branch + ", account ending "
					+ end + " is recorded under " + id + ".</MessageText></EnglishMessage><FrenchMessage><MessageText>Le depot direct a l'institution " + bank + ", succursale "
					+ branch + ", compte se terminant par " + end + " est enregistre sous " + id + ".</MessageText></FrenchMessage>");
			}
			foreach (var e in p)
				s.Append("<ErrorCodeDescription><ErrorCode>" + e.Code + "</ErrorCode><EnglishDescription><Line>" + Program.Escape(e.En) + "</Line></EnglishDescription><FrenchDescription><Line>"
					+ Program.Escape(e.Fr) + "</Line></FrenchDescription></ErrorCodeDescription>");
			return s.Append("</BankDetailsResponse>").ToString();
		}
	}

	/// <summary>
	/// E-signature: "request?d=" records a signing request (fields joined by '|'), "sign" is the taxpayer's signing page,
	/// "status?d=product|efile|code" answers "OK|date|time|confirmation|flag|image path" once signed, "image/..." the signature.
	/// </summary>
	static class ESign
	{
		class Signing { public string Name, Date, Time, Confirmation; }
		static readonly Dictionary<string, Signing> Requests = new Dictionary<string, Signing>();

		public static string Answer(string path, NameValueCollection query, out byte[] data, ref string type)
		{
			data = null;
			var fields = (query["d"] ?? "").Split('|');
			lock (Requests)
			{
				switch (path.ToLowerInvariant())
				{
					case "request":
						if (fields.Length < 9) return Reply(null, "The request has " + fields.Length + " fields; at least 9 are needed.");
						if (fields[2].Length != 5 || !char.IsLetter(fields[2][0])) return Reply(null, "The EFILE number \"" + fields[2] + "\" is not valid.");
						if (fields[3].Length == 0 || fields[4].Length == 0) return Reply(null, "The return code and the PIN are required.");
						if (fields[1] != fields[5]) return Reply(null, "The two user IDs of the request differ.");
						Requests[Key(fields[2], fields[3])] = new Signing { Name = string.Join(" ", fields.Skip(6).Take(3).Where(f => f.Length != 0 && !f.Contains("@"))) };
						return Reply("OK", null);
					case "status":
						Signing s;
						if (fields.Length < 3 || !Requests.TryGetValue(Key(fields[1], fields[2]), out s)) return Reply(null, "No signing request is recorded for this return.");
						if (s.Confirmation == null) return Reply(null, "The taxpayer has not signed yet.");
						return Reply("OK|" + s.Date + "|" + s.Time + "|" + s.Confirmation + "|1|image/" + Key(fields[1], fields[2]) + ".png", null);
					case "sign":
						type = "text/html; charset=utf-8";
						string e = query["e"] ?? "", r = query["r"] ?? "";
						if (!Requests.TryGetValue(Key(e, r), out s))
							return "<html><body><form method=\"get\">EFILE number <input name=\"e\" value=\"" + Program.Escape(e) + "\"/> Return code <input name=\"r\"/>"
								+ "<input type=\"submit\" value=\"Sign\"/></form></body></html>";
						var now = DateTime.Now;
						s.Date = now.ToString("yyyyMMdd");
						s.Time = now.ToString("HHmmss");
						s.Confirmation = Program.Code(e + "|" + r + "|" + s.Date + s.Time, 8, "0123456789");
						return "<html><body>Signed by " + Program.Escape(s.Name) + " on " + s.Date + ", confirmation " + s.Confirmation + ".</body></html>";
				}
				if (!path.StartsWith("image/") || !Requests.TryGetValue(Path.GetFileNameWithoutExtension(path), out var signed) || signed.Confirmation == null) return null;
				type = "image/png";
				using (var image = new Bitmap(320, 80))
				using (var g = Graphics.FromImage(image))
				using (var font = new Font(FontFamily.GenericSerif, 16, FontStyle.Italic))
				using (var stream = new MemoryStream())
				{
					g.Clear(Color.White);
					g.DrawString(signed.Name, font, Brushes.DarkBlue, 10, 10);
					g.DrawString(signed.Date + " " + signed.Confirmation, SystemFonts.DefaultFont, Brushes.Black, 10, 55);
					image.Save(stream, ImageFormat.Png);
					data = stream.ToArray();
				}
				return null;
			}
		}

		static string Key(string efile, string code) { return (efile + "-" + code).ToUpperInvariant(); }

		static string Reply(string status, string error)
		{
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?><ESignResponse>" + (status != null ? "<Status>" + Program.Escape(status) + "</Status>" : "<Error>" + Program.Escape(error) + "</Error>") + "</ESignResponse>";
		}
	}

	/// <summary>
	/// The licence server: activation, invoice, e-transfer, cheque and filing-count calls all arrive as
	/// service.aspx?fnc=...&amp;d=... and are always refused: the reply holds only "yerror", never lic, okmsg,
	/// activation_id or counteris, so the client reports the refusal and the trial limits stay.
	/// </summary>
	static class Licence
	{
		public static string Refuse(NameValueCollection query)
		{
			string fnc = query["fnc"] ?? "", d = query["d"] ?? "";
			string why = fnc.Length == 0 ? "the request names no function" : d.Length == 0 ? "the request " + fnc + " carries no data" : "this licence server issues no licence, key, invoice or filing count (" + fnc + ")";
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?><response><yerror>Refused: " + Program.Escape(why) + ".</yerror></response>";
		}
	}

	/// <summary>Pages read at start: files of the page folder given on the command line, else these defaults.</summary>
	static class Pages
	{
		static readonly Dictionary<string, string> Defaults = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			// A version of 11 or less makes the program show no notice.
			{ "version", "0" },
			// An empty block list leaves the stored one as it is.
			{ "blocklist", "" },
			{ "terms-en", "<html><body><p>By transmitting a return you certify that the information it gives is correct and complete.</p></body></html>" },
			{ "terms-fr", "<html><body><p>En transmettant une declaration, vous attestez que les renseignements fournis sont exacts et complets.</p></body></html>" },
		};

		public static string Answer(string name, ref string type)
		{
			name = Path.GetFileName(name);
			string file = Program.PageFolder == null || name.Length == 0 ? null : Path.Combine(Program.PageFolder, name), text;
			if (file != null && File.Exists(file)) text = File.ReadAllText(file);
			else if (!Defaults.TryGetValue(name, out text)) return null;
			type = text.TrimStart().StartsWith("<") ? "text/html; charset=utf-8" : "text/plain; charset=utf-8";
			return text;
		}
	}
}
