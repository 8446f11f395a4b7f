// Requests the program builds from one of its hidden strings (a template without its text) arrive as that string's
// placeholder alone ("OZ" and the key): they carry only the path and the login. These are answered under the element
// names the program reads, which are placeholders too (the bank-details reader, UO.ProcessResponse).
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace TaxServices
{
	static class Placeholders
	{
		public static bool Is(string body) { return Regex.IsMatch(body.Trim(), "^OZ[0-9]+$"); }

		public static string Answer(string path, string body, HttpListenerBasicIdentity login)
		{
			if (path.StartsWith("/bank")) return Bank(body.Trim(), login);
			return Program.Fault("No service here takes the request " + body.Trim() + " at " + path + ".");
		}

		/// <summary>Bank details: the login is checked; the account ID is made from the login and the request.</summary>
		static string Bank(string key, HttpListenerBasicIdentity login)
		{
			var p = new List<Problem>();
			var refused = Program.LoginProblem(login);
			if (refused != null) p.Add(refused);
			var s = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><Response>");
			if (p.Count == 0)
			{
				string id = "DD" + Program.Code(login.Name + "|" + key, 8, "0123456789");
				s.Append("<OZ443048>" + id + "</OZ443048><OZ443099><Text>The direct deposit details are recorded under " + id + ".</Text></OZ443099>"
					+ "<OZ443140><Text>Les renseignements de depot direct sont enregistres sous " + id + ".</Text></OZ443140>");
			}
			foreach (var e in p)
				s.Append("<OZ443265><Code>" + e.Code + "</Code><En><Line>" + Program.Escape(e.En) + "</Line></En><Fr><Line>" + Program.Escape(e.Fr) + "</Line></Fr></OZ443265>");
			return s.Append("</Response>").ToString();
		}
	}
}
