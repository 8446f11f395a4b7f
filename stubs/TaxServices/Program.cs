// Local stand-in for the outside services the tax program talks to (tax agency filing services, Revenu Quebec's
// ServicesPrep, bank details, e-signature, licence server, start pages). It listens on 127.0.0.1 only and answers
// each request from what the request carries; README.md lists the paths and the program settings that point here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;

namespace TaxServices
{
	/// <summary>One error found in a request: a code and its English and French texts.</summary>
	class Problem
	{
		public string Code, En, Fr;
		public Problem(string code, string en, string fr) { Code = code; En = en; Fr = fr; }
	}

	/// <summary>The listener, the routing and the checks the services share.</summary>
	static class Program
	{
		public static int Port = 8790;
		public static string PageFolder;

		static int Main(string[] args)
		{
			if (args.Length > 0 && !int.TryParse(args[0], out Port))
			{
				Console.Error.WriteLine("usage: mono TaxServices.exe [port (8790)] [folder of pages]");
				return 2;
			}
			if (args.Length > 1) PageFolder = args[1];
			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
			// EFILE, T1013 and the bank service send a NetworkCredential, which the client sends only after a challenge.
			listener.AuthenticationSchemeSelectorDelegate = r => LoginPath(r.Url.AbsolutePath) ? AuthenticationSchemes.Basic : AuthenticationSchemes.Anonymous;
			listener.Start();
			Console.WriteLine("TaxServices listening on http://127.0.0.1:" + Port + "/");
			while (true)
			{
				var context = listener.GetContext();
				ThreadPool.QueueUserWorkItem(_ => Serve(context));
			}
		}

		static bool LoginPath(string path)
		{
			path = path.ToLowerInvariant();
			return path.StartsWith("/efile") || path.StartsWith("/t1013") || path.StartsWith("/bank");
		}

		static void Serve(HttpListenerContext context)
		{
			var request = context.Request;
			string path = request.Url.AbsolutePath, type = "text/xml; charset=utf-8", answer = null;
			byte[] data = null;
			int status = 200;
			try
			{
				string lower = path.ToLowerInvariant();
				if (lower.StartsWith("/service/")) answer = Licence.Refuse(request.QueryString);
				else if (lower.StartsWith("/esign/")) answer = ESign.Answer(path.Substring(7), request.QueryString, out data, ref type);
				else if (lower.StartsWith("/pages/")) answer = Pages.Answer(path.Substring(7), ref type);
				// Posts; the program names its method by a hidden string (a placeholder), so any method carrying a body is one.
				else if (!request.HasEntityBody) answer = null;
				else answer = Post(context, lower);
				if (answer == null && data == null) status = 404;
			}
			catch (Exception ex)
			{
				status = 500;
				answer = Fault(ex.Message);
			}
			Console.WriteLine("{0:HH:mm:ss} {1} {2} -> {3}", DateTime.Now, request.HttpMethod, path, status);
			var response = context.Response;
			response.StatusCode = status;
			response.ContentType = type;
			data = data ?? Encoding.UTF8.GetBytes(answer ?? "");
			response.ContentLength64 = data.Length;
			response.OutputStream.Write(data, 0, data.Length);
			response.Close();
		}

		/// <summary>Posted XML: the service is found from the elements the request carries, EFILE from its path.</summary>
		static string Post(HttpListenerContext context, string path)
		{
			var request = context.Request;
			string body;
			using (var reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8)) body = reader.ReadToEnd();
			var login = context.User == null ? null : context.User.Identity as HttpListenerBasicIdentity;
			if (Placeholders.Is(body)) return Placeholders.Answer(path, body, login);
			var doc = new XmlDocument { XmlResolver = null };
			try { doc.LoadXml(body); }
			catch (XmlException ex) { return Fault("The request is not well-formed XML: " + ex.Message); }
			if (Find(doc, "TermsAndConditionsRequest") != null) return Filing.Terms();
			if (Find(doc, "FileReturnRequest") != null) return Filing.NetFile(doc, body);
			if (Find(doc, "TransmettreDeclarationPrepTedi") != null) return Filing.ServicesPrep(doc);
			if (Find(doc, "BatchRequest") != null) return Filing.T1013(doc, body, login);
			if (Find(doc, "BankDetailsRequest") != null) return Bank.Answer(doc, login);
			if (path.StartsWith("/efile")) return Filing.EFile(doc, body, login);
			return Fault("No service here takes a request with root element " + doc.DocumentElement.Name + ".");
		}

		public static string Fault(string text)
		{
			return "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Body><soapenv:Fault><faultcode>soapenv:Client</faultcode><faultstring>"
				+ Escape(text) + "</faultstring></soapenv:Fault></soapenv:Body></soapenv:Envelope>";
		}

		public static string Escape(string s) { return System.Security.SecurityElement.Escape(s ?? ""); }

		/// <summary>The first element with this local name, whatever its prefix or namespace.</summary>
		public static XmlElement Find(XmlNode node, string localName)
		{
			return node.SelectSingleNode(".//*[local-name()='" + localName + "']") as XmlElement;
		}

		/// <summary>The trimmed text of the first element with this local name, or "" when there is none.</summary>
		public static string Text(XmlNode node, string localName)
		{
			var e = Find(node, localName);
			return e == null ? "" : e.InnerText.Trim();
		}

		/// <summary>Social insurance number: nine digits, not a business (8) or unassigned (0) series, check digit by the Luhn rule.</summary>
		public static bool SinOk(string sin)
		{
			sin = (sin ?? "").Replace(" ", "").Replace("-", "");
			if (sin.Length != 9 || !sin.All(char.IsDigit) || sin[0] == '0' || sin[0] == '8') return false;
			return Luhn(sin);
		}

		public static bool Luhn(string digits)
		{
			int sum = 0;
			for (int i = 0; i < digits.Length; i++)
			{
				int d = (digits[digits.Length - 1 - i] - '0') * (i % 2 == 1 ? 2 : 1);
				sum += d > 9 ? d - 9 : d;
			}
			return sum % 10 == 0;
		}

		/// <summary>A date given as year, month and day texts; null when they make no date.</summary>
		public static DateTime? Date(string year, string month, string day)
		{
			int y, m, d;
			if (!int.TryParse(year, out y) || !int.TryParse(month, out m) || !int.TryParse(day, out d)) return null;
			if (y < 1870 || y > 2200 || m < 1 || m > 12 || d < 1 || d > DateTime.DaysInMonth(y, m)) return null;
			return new DateTime(y, m, d);
		}

		/// <summary>A code made from the submission itself: the same submission always gets the same code.</summary>
		public static string Code(string submission, int length, string alphabet)
		{
			byte[] hash;
			using (var sha = SHA256.Create()) hash = sha.ComputeHash(Encoding.UTF8.GetBytes(submission));
			var code = new StringBuilder();
			for (int i = 0; i < length; i++) code.Append(alphabet[hash[i] % alphabet.Length]);
			return code.ToString();
		}

		/// <summary>Login for the credentialled services: an EFILE number (a letter and four letters or digits) and a password.</summary>
		public static Problem LoginProblem(HttpListenerBasicIdentity login)
		{
			if (login == null || string.IsNullOrEmpty(login.Password))
				return new Problem("001", "No EFILE number and password were sent.", "Aucun numero de TED ni mot de passe n'a ete transmis.");
			if (login.Name.Length != 5 || !char.IsLetter(login.Name[0]) || !login.Name.All(char.IsLetterOrDigit))
				return new Problem("002", "The EFILE number " + login.Name + " is not valid.", "Le numero de TED " + login.Name + " n'est pas valide.");
			return null;
		}

		public static readonly Dictionary<string, string> Filed = new Dictionary<string, string>();
	}
}
