// The J copy's message enum SKW is MSGID under its other name (every SKW name is a MSGID name).
global using SKW = ZenleRex.TaxEngine2019.MSGID;
// The clear code's form language is the J copy's XFL.
global using TaxFormLanguage = A.XFL;
global using FORMLANG = A.XFL;
using System.Collections;
using ZenleRex.TaxEngine2019;

namespace ZenleRex.TaxEngine2019
{
	public partial class TaxEngineNLS
	{
		private static ArrayList messages = new ArrayList();

		/// <summary>One catalogue entry: an id with its English and French text and help links.</summary>
		public class MessageCatalogDef
		{
			public MSGID id;
			public string message_en, message_fr, helpLink_en = "", helpLink_fr = "";

			public MessageCatalogDef(MSGID id, string en, string fr) { this.id = id; message_en = en; message_fr = fr; }

			public MessageCatalogDef(MSGID id, string en, string fr, string link_en, string link_fr) : this(id, en, fr)
			{
				helpLink_en = link_en;
				helpLink_fr = link_fr;
			}
		}
	}
}

namespace A
{
	/// <summary>The J copy's message texts: S/Q/B/U are TaxEngineNLS.ErrorMessage with 0 to 3 arguments.</summary>
	public static class BKW
	{
		/// <summary>True when the form language is French (messages that carry their own alternative text).</summary>
		public static bool W { get { return TaxEngineNLS.IsFrensh; } }

		public static string S(SKW code) { return TaxEngineNLS.ErrorMessage(code); }
		public static string Q(SKW code, string first) { return TaxEngineNLS.ErrorMessage1(code, first); }
		public static string B(SKW code, string first, string second) { return TaxEngineNLS.ErrorMessage2(code, first, second); }
		public static string U(SKW code, string first, string second, string third) { return TaxEngineNLS.ErrorMessage3(code, first, second, third); }
	}
}
