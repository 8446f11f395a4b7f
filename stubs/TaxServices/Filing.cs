// Local stand-in for the tax agencies' filing services: NETFILE/ReFILE and T1135 (SOAP FileReturnRequest), EFILE,
// T1013 (BatchRequest) and Revenu Quebec's ServicesPrep (TransmettreDeclarationPrepTedi). Each submission is parsed
// and checked; the answer is a confirmation number made from the submission, or the list of errors found.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace TaxServices
{
	static class Filing
	{
		/// <summary>The tax years the services take.</summary>
		static readonly int[] Years = { 2019, 2020 };
		const string Rsp = "http://www.cra-arc.gc.ca/xmlns/t1rq/response/1-0-0";
		const string Tris = "http://www.cra-arc.gc.ca/xmlns/tris/1-0-0";

		public static string Terms()
		{
			var s = new StringBuilder("<t1rsp:TermsAndConditionsResponse xmlns:t1rsp=\"" + Rsp + "\">");
			s.Append(Message("EnglishMessage", "By transmitting this return you certify that the information it gives is correct and complete.",
				"Terms and conditions", "http://127.0.0.1:" + Program.Port + "/pages/terms-en"));
			s.Append(Message("FrenchMessage", "En transmettant cette declaration, vous attestez que les renseignements fournis sont exacts et complets.",
				"Conditions d'utilisation", "http://127.0.0.1:" + Program.Port + "/pages/terms-fr"));
			return Envelope(s.Append("</t1rsp:TermsAndConditionsResponse>").ToString());
		}

		/// <summary>NETFILE/ReFILE of a T1 return, or of a T1135 statement when the form holds one.</summary>
		public static string NetFile(XmlDocument doc, string body)
		{
			var request = Program.Find(doc, "FileReturnRequest");
			var form = Program.Find(request, "TaxReturnForm");
			var statement = form == null ? null : Program.Find(form, "ForeignIncomeVerificationStatement");
			string sin = Program.Text(request, "TaxpayerSocialInsuranceNumber"), year = Program.Text(request, "TaxYear");
			var problems = new List<Problem>();
			if (Program.Text(request, "AgreementIndicator") != "1")
				problems.Add(new Problem("108", "The taxpayer has not accepted the terms and conditions.", "Le contribuable n'a pas accepte les conditions d'utilisation."));
			string access = Program.Text(request, "NetfileAccessCode");
			if (Program.Find(request, "NetfileAccessCode") != null && (access.Length != 8 || !access.All(char.IsLetterOrDigit)))
				problems.Add(new Problem("109", "The access code must have 8 letters or digits.", "Le code d'acces doit avoir 8 lettres ou chiffres."));
			XmlNode content = statement ?? (form == null ? null : Program.Find(form, "T1Return"));
			string given = Name(content, "GivenName"), family = Name(content, "FamilyName");
			if (given.Length == 0) given = Child(request, "GivenName");
			if (family.Length == 0) family = Child(request, "FamilyName");
			problems.AddRange(Check(content, sin, year, Program.Text(request, "TaxpayerBirthDate"), given, family));
			return T1Answer(problems, sin, year, body, statement != null ? "T1135" : "T1");
		}

		/// <summary>EFILE: the same return checks behind the EFILE number and password.</summary>
		public static string EFile(XmlDocument doc, string body, HttpListenerBasicIdentity login)
		{
			var problems = new List<Problem>();
			var refused = Program.LoginProblem(login);
			if (refused != null) problems.Add(refused);
			XmlNode content = Program.Find(doc, "T1Return") ?? doc.DocumentElement;
			string sin = Program.Text(doc, "TaxpayerSocialInsuranceNumber"), birth = Program.Text(doc, "TaxpayerBirthDate");
			problems.AddRange(Check(content, sin, Program.Text(doc, "TaxYear"), birth.Length == 0 ? null : birth, Name(content, "GivenName"), Name(content, "FamilyName")));
			return T1Answer(problems, sin, Program.Text(doc, "TaxYear"), body, "EFILE");
		}

		/// <summary>Given or family name of the taxpayer: inside TaxpayerName when the form has one.</summary>
		static string Name(XmlNode content, string part)
		{
			if (content == null) return "";
			var holder = Program.Find(content, "TaxpayerName");
			return Program.Text(holder ?? content, part);
		}

		static string Child(XmlNode parent, string localName)
		{
			var e = parent.ChildNodes.OfType<XmlElement>().FirstOrDefault(c => c.LocalName == localName);
			return e == null ? "" : e.InnerText.Trim();
		}

		/// <summary>The checks every T1 or T1135 submission passes. A null birth date is not checked (EFILE may leave it out).</summary>
		static List<Problem> Check(XmlNode content, string sin, string year, string birth, string given, string family)
		{
			var p = new List<Problem>();
			if (!Program.SinOk(sin))
				p.Add(new Problem("101", "The social insurance number \"" + sin + "\" is not valid.", "Le numero d'assurance sociale \"" + sin + "\" n'est pas valide."));
			int y;
			if (!int.TryParse(year, out y) || !Years.Contains(y))
				p.Add(new Problem("102", "Returns for the tax year \"" + year + "\" are not accepted.", "Les declarations de l'annee \"" + year + "\" ne sont pas acceptees."));
			if (birth != null)
			{
				var parts = birth.Split('-');
				var born = parts.Length == 3 ? Program.Date(parts[0], parts[1], parts[2]) : null;
				if (born == null || (y > 0 && born.Value.Year > y))
					p.Add(new Problem("103", "The date of birth \"" + birth + "\" is not valid.", "La date de naissance \"" + birth + "\" n'est pas valide."));
			}
			if (content == null || !content.HasChildNodes)
				p.Add(new Problem("104", "The submission holds no return.", "La transmission ne contient aucune declaration."));
			else
			{
				if (Program.Text(content, "SoftwareID").Length == 0)
					p.Add(new Problem("105", "The return does not name certified software.", "La declaration ne nomme aucun logiciel homologue."));
				string inner = Program.Text(content, "TaxpayerSocialInsuranceNumber");
				if (inner.Length == 0) inner = Program.Text(content, "SocialInsuranceNumber");
				if (inner.Length != 0 && inner != sin)
					p.Add(new Problem("106", "The social insurance number in the return differs from the one sent.", "Le numero d'assurance sociale de la declaration differe de celui transmis."));
			}
			if (given.Length == 0 || family.Length == 0)
				p.Add(new Problem("107", "The taxpayer's given name and family name are required.", "Le prenom et le nom de famille du contribuable sont obligatoires."));
			return p;
		}

		/// <summary>The reply the filing client reads: ResultCode, then ConfirmationCode and the messages, or a ProcessingError.</summary>
		static string T1Answer(List<Problem> problems, string sin, string year, string body, string kind)
		{
			var s = new StringBuilder("<t1rsp:FileReturnResponse xmlns:t1rsp=\"" + Rsp + "\">");
			if (problems.Count == 0)
			{
				string code = Program.Code(body, 8, "ABCDEFGHJKLMNPQRSTUVWXYZ23456789"), en, fr;
				bool again;
				lock (Program.Filed)
				{
					string key = kind + " " + sin + " " + year, before;
					again = Program.Filed.TryGetValue(key, out before) && before != code;
					Program.Filed[key] = code;
				}
				string what = kind == "T1135" ? "T1135 statement" : "tax return";
				en = (again ? "Your amended " : "Your ") + year + " " + what + " was received.";
				fr = (again ? "Votre " + (kind == "T1135" ? "formulaire T1135" : "declaration") + " modifie(e) " : "Votre " + (kind == "T1135" ? "formulaire T1135" : "declaration") + " ") + year + " a ete recu(e).";
				s.Append("<t1rsp:ResultCode>0</t1rsp:ResultCode><t1rsp:ConfirmationCode>" + code + "</t1rsp:ConfirmationCode>");
				s.Append(Message("EnglishMessage", en, "Your confirmation number is " + code + ".", "Please keep this confirmation number for your records."));
				s.Append(Message("FrenchMessage", fr, "Votre numero de confirmation est " + code + ".", "Veuillez conserver ce numero de confirmation."));
			}
			else
			{
				s.Append("<t1rsp:ResultCode>" + problems.Count + "</t1rsp:ResultCode><t1rsp:ProcessingError>");
				s.Append(Message("EnglishMessage", "The " + kind + " submission was not accepted: " + problems.Count + " error(s) found."));
				s.Append(Message("FrenchMessage", "La transmission " + kind + " n'a pas ete acceptee : " + problems.Count + " erreur(s) trouvee(s)."));
				foreach (var p in problems)
					s.Append("<t1rsp:ErrorCodeDescription><t1rsp:ErrorCode>" + p.Code + "</t1rsp:ErrorCode><t1rsp:EnglishDescription><t1rsp:Line>" + Program.Escape(p.En)
						+ "</t1rsp:Line></t1rsp:EnglishDescription><t1rsp:FrenchDescription><t1rsp:Line>" + Program.Escape(p.Fr) + "</t1rsp:Line></t1rsp:FrenchDescription></t1rsp:ErrorCodeDescription>");
				s.Append("</t1rsp:ProcessingError>");
			}
			return Envelope(s.Append("</t1rsp:FileReturnResponse>").ToString());
		}

		/// <summary>A language message: texts, and a hyperlink when the last two items are a title and an address.</summary>
		static string Message(string element, params string[] texts)
		{
			var s = new StringBuilder("<t1rsp:" + element + ">");
			bool link = texts.Length > 2 && texts[texts.Length - 1].StartsWith("http");
			for (int i = 0; i < texts.Length - (link ? 2 : 0); i++) s.Append("<t1rsp:MessageText>" + Program.Escape(texts[i]) + "</t1rsp:MessageText>");
			if (link) s.Append("<t1rsp:Hyperlink><t1rsp:HyperlinkText>" + Program.Escape(texts[texts.Length - 2]) + "</t1rsp:HyperlinkText><t1rsp:HyperlinkURL>" + Program.Escape(texts[texts.Length - 1]) + "</t1rsp:HyperlinkURL></t1rsp:Hyperlink>");
			return s.Append("</t1rsp:" + element + ">").ToString();
		}

		static string Envelope(string body)
		{
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Body>" + body + "</soapenv:Body></soapenv:Envelope>";
		}

		/// <summary>T1013: authorise or cancel a representative, one BatchRequest of T1013Form elements.</summary>
		public static string T1013(XmlDocument doc, string body, HttpListenerBasicIdentity login)
		{
			var p = new List<Problem>();
			var refused = Program.LoginProblem(login);
			if (refused != null) p.Add(refused);
			var batch = Program.Find(doc, "BatchRequest");
			var forms = batch.SelectNodes(".//*[local-name()='T1013Form']").OfType<XmlElement>().ToList();
			if (forms.Count == 0 || Program.Text(batch, "BatchFormCount") != forms.Count.ToString())
				p.Add(new Problem("200", "The batch form count does not match the forms sent.", "Le nombre de formulaires du lot ne correspond pas aux formulaires transmis."));
			foreach (var form in forms)
			{
				string client = Program.Text(form, "ClientID");
				if (!Program.SinOk(client)) p.Add(new Problem("201", "The client's social insurance number \"" + client + "\" is not valid.", "Le numero d'assurance sociale du client \"" + client + "\" n'est pas valide."));
				var name = Program.Find(form, "ClientName");
				if (name == null || Program.Text(name, "GivenName").Length == 0 || Program.Text(name, "Surname").Length == 0)
					p.Add(new Problem("202", "The client's given name and surname are required.", "Le prenom et le nom du client sont obligatoires."));
				if (login != null && !string.Equals(Program.Text(form, "PreparerID"), login.Name, StringComparison.OrdinalIgnoreCase))
					p.Add(new Problem("203", "The preparer ID differs from the EFILE number signed in.", "L'identifiant du preparateur differe du numero de TED utilise."));
				if (client.Length == 0 || !Program.Text(form, "UniqueDocumentNumber").StartsWith(client))
					p.Add(new Problem("204", "The unique document number must start with the client's number.", "Le numero unique du document doit commencer par le numero du client."));
				var authorise = Program.Find(form, "AuthorizationSection");
				if (authorise == null && Program.Find(form, "CancelSection") == null)
					p.Add(new Problem("205", "The form neither authorises nor cancels a representative.", "Le formulaire n'autorise ni n'annule aucun representant."));
				foreach (XmlElement rep in form.SelectNodes(".//*[local-name()='RegisteredRepresentative' or local-name()='CancelRepresentative']"))
				{
					string id = Program.Text(rep, "RepresentativeID"), bn = Program.Text(rep, "BusinessNumber"), group = Program.Text(rep, "GroupID");
					if (id.Length + bn.Length + group.Length == 0)
						p.Add(new Problem("209", "A representative needs a RepID, a business number or a group ID.", "Un representant doit avoir un IDRep, un numero d'entreprise ou un ID de groupe."));
					if (id.Length != 0 && (id.Length != 7 || !id.All(char.IsLetterOrDigit)))
						p.Add(new Problem("206", "The RepID \"" + id + "\" is not valid.", "L'IDRep \"" + id + "\" n'est pas valide."));
					if (bn.Length != 0 && !(bn.Length == 15 && bn.Substring(0, 9).All(char.IsDigit) && Program.Luhn(bn.Substring(0, 9)) && bn.Substring(9, 2) == "RC" && bn.Substring(11).All(char.IsDigit)))
						p.Add(new Problem("207", "The business number \"" + bn + "\" is not valid.", "Le numero d'entreprise \"" + bn + "\" n'est pas valide."));
					if (group.Length != 0 && (group.Length != 7 || group[0] != 'G' || !group.All(char.IsLetterOrDigit)))
						p.Add(new Problem("208", "The group ID \"" + group + "\" is not valid.", "L'ID de groupe \"" + group + "\" n'est pas valide."));
				}
				string level = Program.Text(form, "AuthorizationLevelOfPermission");
				if (level.Length != 0 && level != "1" && level != "2")
					p.Add(new Problem("210", "The level of authorisation must be 1 or 2.", "Le niveau d'autorisation doit etre 1 ou 2."));
				var signed = FormDate(Program.Find(form, "SignatureDate"));
				if (signed == null || signed.Value > DateTime.Today)
					p.Add(new Problem("212", "The signature date is missing, not valid or in the future.", "La date de signature est absente, non valide ou future."));
				var expiry = Program.Find(form, "AuthorizationExpiryDate");
				if (expiry != null && (FormDate(expiry) == null || FormDate(expiry) <= (signed ?? DateTime.Today)))
					p.Add(new Problem("211", "The expiry date must be a valid date after the signature date.", "La date d'expiration doit etre une date valide posterieure a la signature."));
				if (Program.Text(form, "PrintedName").Length == 0)
					p.Add(new Problem("213", "The name of the person who signed is required.", "Le nom du signataire est obligatoire."));
			}
			var s = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><T1013Response xmlns=\"" + Tris + "\">");
			if (p.Count == 0) s.Append("<Status>1</Status><ConfirmationNumber>" + Program.Code(body, 10, "0123456789ABCDEFGHJKLMNPQRSTUVWXYZ") + "</ConfirmationNumber>");
			else s.Append("<Status>0</Status>");
			s.Append("<Messages>");
			foreach (var m in p.Count == 0 ? new List<Problem> { new Problem("000", "The authorization request was received.", "La demande d'autorisation a ete recue.") } : p)
				s.Append("<Message><MessageCode>" + m.Code + "</MessageCode><EnglishText>" + Program.Escape(m.En) + "</EnglishText><FrenchText>" + Program.Escape(m.Fr) + "</FrenchText></Message>");
			return s.Append("</Messages></T1013Response>").ToString();
		}

		static DateTime? FormDate(XmlNode date)
		{
			return date == null ? null : Program.Date(Program.Text(date, "FormDateYear"), Program.Text(date, "FormDateMonth"), Program.Text(date, "FormDateDay"));
		}

		/// <summary>
		/// Revenu Quebec's ServicesPrep: TransmettreDeclarationPrepTedi(user, password, language, version, declaration,
		/// ref confirmation, ref errorText), document/literal wrapped. The parameters are read by position.
		/// </summary>
		public static string ServicesPrep(XmlDocument doc)
		{
			var call = Program.Find(doc, "TransmettreDeclarationPrepTedi");
			var args = call.ChildNodes.OfType<XmlElement>().ToList();
			string Arg(int i) => i < args.Count ? args[i].InnerText.Trim() : "";
			var p = new List<Problem>();
			if (Arg(0).Length == 0 || Arg(1).Length == 0)
				p.Add(new Problem("301", "The preparer's user name and password are required.", "Le code d'utilisateur et le mot de passe du preparateur sont obligatoires."));
			var tp1d = new XmlDocument { XmlResolver = null };
			// The declaration is the file's text as read, byte-order mark included.
			try { tp1d.LoadXml(Arg(4).TrimStart('\uFEFF')); }
			catch (XmlException) { tp1d = null; }
			if (tp1d == null || tp1d.DocumentElement.LocalName != "TP-1D")
				p.Add(new Problem("302", "The declaration is not a TP-1D document.", "La declaration n'est pas un document TP-1D."));
			else
			{
				string year = tp1d.DocumentElement.GetAttribute("annéeImpot"), sin = Program.Text(tp1d, "TP11");
				int y;
				if (!int.TryParse(year, out y) || !Years.Contains(y))
					p.Add(new Problem("303", "Returns for the tax year \"" + year + "\" are not accepted.", "Les declarations de l'annee \"" + year + "\" ne sont pas acceptees."));
				if (!Program.SinOk(sin))
					p.Add(new Problem("304", "The social insurance number \"" + sin + "\" is not valid.", "Le numero d'assurance sociale \"" + sin + "\" n'est pas valide."));
				if (Program.Text(tp1d, "TP1").Length == 0 || Program.Text(tp1d, "TP2").Length == 0)
					p.Add(new Problem("305", "The individual's name and given name are required.", "Le nom et le prenom du particulier sont obligatoires."));
				string certification = Program.Text(tp1d, "CodeCertification");
				if (certification.Length != 10 || !certification.All(char.IsDigit) || !certification.StartsWith(Program.Text(tp1d, "IdProduit")))
					p.Add(new Problem("306", "The software certification code is missing or does not match the product.", "Le code d'attestation du logiciel est absent ou ne correspond pas au produit."));
			}
			bool french = Arg(2).StartsWith("F", StringComparison.OrdinalIgnoreCase);
			string confirmation = p.Count == 0 ? Program.Code(Arg(4), 10, "0123456789") : "", errors = string.Join(" ", p.Select(e => e.Code + ": " + (french ? e.Fr : e.En)));
			string result = "<html><body><p>" + Program.Escape(p.Count == 0 ? (french ? "Declaration recue. Numero de confirmation : " : "Return received. Confirmation number: ") + confirmation : errors) + "</p></body></html>";
			string ns = call.NamespaceURI, conf = args.Count > 5 ? args[5].LocalName : "confirmationNumber", err = args.Count > 6 ? args[6].LocalName : "errorText";
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?><s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><TransmettreDeclarationPrepTediResponse xmlns=\"" + ns
				+ "\"><TransmettreDeclarationPrepTediResult>" + Program.Escape(result) + "</TransmettreDeclarationPrepTediResult><" + conf + ">" + confirmation + "</" + conf + "><" + err + ">"
				+ Program.Escape(errors) + "</" + err + "></TransmettreDeclarationPrepTediResponse></s:Body></s:Envelope>";
		}
	}
}
