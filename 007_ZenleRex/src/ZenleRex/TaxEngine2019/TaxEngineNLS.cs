/*
 * Looks up localized message and help-link text by MSGID in a shared static catalog, choosing
 * French or English from the application's form language. When the catalog is empty, the first
 * lookup fills it through InitAllMessages, and the NewMsq overloads append its entries.
 */
using System;

namespace ZenleRex.TaxEngine2019
{
	public partial class TaxEngineNLS
	{
		private static void NewMsq(MSGID id, string en_msg, string fr_msg)
		{
			messages.Add(new TaxEngineNLS.MessageCatalogDef(id, en_msg, fr_msg));
		}

		private static void NewMsq(MSGID id, string en_msg, string fr_msg, string link_en, string link_fr)
		{
			messages.Add(new TaxEngineNLS.MessageCatalogDef(id, en_msg, fr_msg, link_en, link_fr));
		}

		public static void InitAllMessages()
		{
			InitMsg();
		}

		public static bool IsFrensh
		{
			get
			{
				return TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH;
			}
		}

		public static string AmountToString(double amount)
		{
			string text = Convert.ToString(amount);
			// Truncates rather than rounds to two decimals. For example, "12.3456" has its dot at
			// index 2, and since 5 < 7 it returns "12.34". "12.3" has 2+3=5, which is not below 3,
			// so it comes back unchanged.
			if (text.IndexOf(".") >= 0 && text.IndexOf(".") + 3 < text.Length)
			{
				return text.Substring(0, text.IndexOf(".") + 3);
			}
			return text;
		}

		public static string ErrorHelpLink(MSGID id)
		{
			// Builds the catalog lazily on first use.
			if (messages.Count == 0)
			{
				InitAllMessages();
			}
			// Linear scan where the first entry with a matching id wins, so later duplicates are
			// never returned.
			foreach (object obj in messages)
			{
				TaxEngineNLS.MessageCatalogDef messageCatalogDef = obj as TaxEngineNLS.MessageCatalogDef;
				if (messageCatalogDef != null && messageCatalogDef.id == id)
				{
					if (IsFrensh)
					{
						return messageCatalogDef.helpLink_fr;
					}
					return messageCatalogDef.helpLink_en;
				}
			}
			// An unknown id yields an empty link.
			return "";
		}

		public static string Message(MSGID id)
		{

			return ErrorMessage(id);
		}

		public static string ErrorMessage(MSGID id)
		{
			if (messages.Count == 0)
			{
				InitAllMessages();
			}
			foreach (object obj in messages)
			{
				TaxEngineNLS.MessageCatalogDef messageCatalogDef = obj as TaxEngineNLS.MessageCatalogDef;
				if (messageCatalogDef != null && messageCatalogDef.id == id)
				{
					if (IsFrensh)
					{
						return messageCatalogDef.message_fr;
					}
					return messageCatalogDef.message_en;
				}
			}
			// Returns readable text instead of throwing when the id is missing.
			return "Message not found: " + id.ToString();
		}

		public static string ErrorMessage1(MSGID id, string parm1)
		{
			// The catalog text serves as the format string, with parm1 filling {0}.
			return string.Format(ErrorMessage(id), parm1);
		}

		public static string ErrorMessage2(MSGID id, string parm1, string parm2)
		{
			return string.Format(ErrorMessage(id), parm1, parm2);
		}

		public static string ErrorMessage3(MSGID id, string parm1, string parm2, string parm3)
		{
			return string.Format(ErrorMessage(id), parm1, parm2, parm3);
		}
    }
}
