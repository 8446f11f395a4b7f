/*
 * Builds the XML record objects for several categories of foreign holdings, counts how many
 * entries hold data, and serializes a finished object graph to text. Each record category has two
 * builders. One reads text from a row through UAY and amounts from the form data through BAY,
 * using a key built from a base name plus a suffix. The other reads a typed property object whose
 * flag methods decide when a field becomes empty or zero. The KFY overloads count filled entries,
 * either over four numbered key slots or over DataTable rows, and YFY turns the assembled object
 * into indented XML text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using ZenleRex.TaxEngine2019.T1135XML;
using static ZenleRex.TaxEngine2019.TaxDataRep;
namespace A
{
	public abstract partial class YYA : NFL
	{
		/// <summary>
		/// Serializes C with an XmlSerializer built for C's runtime type, so a derived object is
		/// written with its own members. The namespace prefix set, the JAL writer over a
		/// MemoryStream and the indentation of 8 shape the output. The bytes are then decoded with
		/// the same encoding A that the writer used. A null C throws at GetType before anything is
		/// written.
		/// </summary>
		public static string YFY(object C, Encoding A)
		{
			string result;
			try
			{
				// Six prefix and namespace pairs are registered, and the serializer uses them when
				// it names the namespaces in the output.
				XmlSerializerNamespaces xmlSerializerNamespaces = new XmlSerializerNamespaces();
				xmlSerializerNamespaces.Add(JVL.V(1955), JVL.V(1964));
				xmlSerializerNamespaces.Add(JVL.V(2047), JVL.V(2056));
				xmlSerializerNamespaces.Add(JVL.V(2149), JVL.V(2156));
				xmlSerializerNamespaces.Add(JVL.V(2237), JVL.V(2248));
				xmlSerializerNamespaces.Add(JVL.V(2343), JVL.V(2350));
				xmlSerializerNamespaces.Add(JVL.V(2423), JVL.V(2430));
				MemoryStream memoryStream = new MemoryStream();
				XmlSerializer xmlSerializer = new XmlSerializer(C.GetType());
				JAL jAL = new JAL(memoryStream, A);
				jAL.Formatting = System.Xml.Formatting.Indented;
				jAL.Indentation = 8;
				xmlSerializer.Serialize(jAL, C, xmlSerializerNamespaces);
				// The stream is taken back from the writer's BaseStream. ToArray copies the whole
				// buffer whatever the current position is, so no seek is needed before reading it.
				memoryStream = (MemoryStream)jAL.BaseStream;
				// Decoding with A keeps a byte order mark as a leading U+FEFF character when the
				// encoding emitted a preamble, as UTF-8 with a BOM does. TrimStart removes that
				// character so the string starts at the XML declaration.
				result = A.GetString(memoryStream.ToArray()).TrimStart('\uFEFF');
			}
			catch (Exception)
			{
				// A bare throw rethrows the exception with its original stack trace, and no state
				// needs undoing because the stream and writer are local.
				throw;
			}
			return result;
		}
		/// <summary>
		/// Builds one record from the row and the form data, with every key formed as a base name
		/// plus suffix, so one suffix selects one entry. The name and country are set only when UAY
		/// returns non-empty text; otherwise those members stay null. The maximum amount goes to
		/// IFY exactly as BAY returns it. The other three amounts are cast to int first, so only
		/// their integer part reaches IFY.
		/// </summary>
		private CanadianHeldForeignPropertyRecordType CFY(XTV row, string suffix)
		{
			CanadianHeldForeignPropertyRecordType canadianHeldForeignPropertyRecordType = new CanadianHeldForeignPropertyRecordType();
			string text = UAY(row, JVL.V(2513) + suffix);
			if (text.Length > 0)
			{
				canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertySecurityDealerTrustCompanyName = new NameDescription();
				canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertySecurityDealerTrustCompanyName.Value = text;
			}
			text = UAY(row, JVL.V(2524) + suffix);
			if (text.Length > 0)
			{
				canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyCountryCode = text;
			}
			// Unlike the three amounts below, the maximum is not cast to int before IFY, so IFY
			// receives the value in whatever type BAY returns.
			canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyMaximumYearlyFairMarketValueAmount = IFY(BAY(Z.PA.T1135, JVL.V(2535) + suffix));
			// The int cast drops any fractional part. For example, a value of 1234.99 is passed to
			// IFY as 1234.
			int val = (int)BAY(Z.PA.T1135, JVL.V(2546) + suffix);
			canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyYearEndFairMarketValueAmount = IFY(val);
			val = (int)BAY(Z.PA.T1135, JVL.V(2557) + suffix);
			canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyIncomeAmount = IFY(val);
			val = (int)BAY(Z.PA.T1135, JVL.V(2568) + suffix);
			canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyDispositionGainLossAmount = IFY(val);
			return canadianHeldForeignPropertyRecordType;
		}
		/// <summary>
		/// Builds the same record from a typed object instead of keyed lookups. M() and O()
		/// returning true leave the name and country unset, because the empty string fails the
		/// length check. FY, VY and LY returning true turn the matching amount into 0. K is passed
		/// to IFY unchanged.
		/// </summary>
		private CanadianHeldForeignPropertyRecordType CFY(JTV property)
		{
			CanadianHeldForeignPropertyRecordType canadianHeldForeignPropertyRecordType = new CanadianHeldForeignPropertyRecordType();
			string text = (!property.M()) ? property.L : "";
			if (text.Length > 0)
			{
				canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertySecurityDealerTrustCompanyName = new NameDescription();
				canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertySecurityDealerTrustCompanyName.Value = text;
			}
			text = ((!property.O()) ? property.P : "");
			if (text.Length > 0)
			{
				canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyCountryCode = text;
			}
			canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyMaximumYearlyFairMarketValueAmount = IFY(property.K);
			// For example, if FY() is true the year-end amount becomes IFY(0). If it is false, S
			// is cast to int and then passed on.
			int num = property.FY() ? 0 : (int)property.S;
			canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyYearEndFairMarketValueAmount = IFY(num);
			num = property.VY() ? 0 : (int)property.Q;
			canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyIncomeAmount = IFY(num);
			num = property.LY() ? 0 : (int)property.B;
			canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyDispositionGainLossAmount = IFY(num);
			return canadianHeldForeignPropertyRecordType;
		}
		/// <summary>
		/// Follows the same keyed pattern as the row-based CFY, but only the maximum amount goes
		/// through IFY. The year-end, income and gain or loss amounts are cast to int and written
		/// with Convert.ToString, so a value of 1500.7 is stored as the string "1500".
		/// </summary>
		private OtherForeignPropertyRecordType FFY(XTV row, string suffix)
		{
			OtherForeignPropertyRecordType otherForeignPropertyRecordType = new OtherForeignPropertyRecordType();
			string text = UAY(row, JVL.V(2579) + suffix);
			if (text.Length > 0)
			{
				otherForeignPropertyRecordType.OtherForeignPropertyDescription = new NameDescription();
				otherForeignPropertyRecordType.OtherForeignPropertyDescription.Value = text;
			}
			text = UAY(row, JVL.V(2590) + suffix);
			if (text.Length > 0)
			{
				otherForeignPropertyRecordType.OtherForeignPropertyCountryCode = text;
			}
			otherForeignPropertyRecordType.OtherForeignPropertyMaximumYearlyCostAmount = IFY(BAY(Z.PA.T1135, JVL.V(2601) + suffix));
			int val = (int)BAY(Z.PA.T1135, JVL.V(2612) + suffix);
			// Convert.ToString on an int uses the current culture. Plain digits, with a leading
			// minus for a loss, are produced for ordinary values.
			otherForeignPropertyRecordType.OtherForeignPropertyYearEndCostAmount = Convert.ToString(val);
			val = (int)BAY(Z.PA.T1135, JVL.V(2623) + suffix);
			otherForeignPropertyRecordType.OtherForeignPropertyIncomeAmount = Convert.ToString(val);
			val = (int)BAY(Z.PA.T1135, JVL.V(2634) + suffix);
			otherForeignPropertyRecordType.OtherForeignPropertyDispositionGainLossAmount = Convert.ToString(val);
			return otherForeignPropertyRecordType;
		}
		/// <summary>
		/// Mirrors the keyed FFY for a typed object. The same M, O, FY, VY and LY flags used by the
		/// CFY overload blank or zero the description, country and three amounts.
		/// </summary>
		private OtherForeignPropertyRecordType FFY(DTV property)
		{
			OtherForeignPropertyRecordType otherForeignPropertyRecordType = new OtherForeignPropertyRecordType();
			string text = (!property.M()) ? property.L : "";
			if (text.Length > 0)
			{
				otherForeignPropertyRecordType.OtherForeignPropertyDescription = new NameDescription();
				otherForeignPropertyRecordType.OtherForeignPropertyDescription.Value = text;
			}
			text = ((!property.O()) ? property.P : "");
			if (text.Length > 0)
			{
				otherForeignPropertyRecordType.OtherForeignPropertyCountryCode = text;
			}
			// K is the only amount passed to IFY; the rest become strings below after the flag
			// check.
			otherForeignPropertyRecordType.OtherForeignPropertyMaximumYearlyCostAmount = IFY(property.K);
			int num = property.FY() ? 0 : (int)property.S;
			otherForeignPropertyRecordType.OtherForeignPropertyYearEndCostAmount = Convert.ToString(num);
			num = property.VY() ? 0 : (int)property.Q;
			otherForeignPropertyRecordType.OtherForeignPropertyIncomeAmount = Convert.ToString(num);
			num = property.LY() ? 0 : (int)property.B;
			otherForeignPropertyRecordType.OtherForeignPropertyDispositionGainLossAmount = Convert.ToString(num);
			return otherForeignPropertyRecordType;
		}
		/// <summary>
		/// Follows the same keyed pattern as FFY, with its own base key names. Text fields are set
		/// only when non-empty, the maximum goes through IFY, and the remaining three amounts are
		/// stored as int strings.
		/// </summary>
		private ForeignRealPropertyRecordType AFY(XTV row, string suffix)
		{
			ForeignRealPropertyRecordType foreignRealPropertyRecordType = new ForeignRealPropertyRecordType();
			string text = UAY(row, JVL.V(2645) + suffix);
			if (text.Length > 0)
			{
				foreignRealPropertyRecordType.ForeignRealPropertyDescription = new NameDescription();
				foreignRealPropertyRecordType.ForeignRealPropertyDescription.Value = text;
			}
			text = UAY(row, JVL.V(2656) + suffix);
			if (text.Length > 0)
			{
				foreignRealPropertyRecordType.ForeignRealPropertyCountryCode = text;
			}
			foreignRealPropertyRecordType.ForeignRealPropertyMaximumYearlyCostAmount = IFY(BAY(Z.PA.T1135, JVL.V(2667) + suffix));
			int val = (int)BAY(Z.PA.T1135, JVL.V(2678) + suffix);
			foreignRealPropertyRecordType.ForeignRealPropertyYearEndCostAmount = Convert.ToString(val);
			val = (int)BAY(Z.PA.T1135, JVL.V(2689) + suffix);
			foreignRealPropertyRecordType.ForeignRealPropertyIncomeAmount = Convert.ToString(val);
			val = (int)BAY(Z.PA.T1135, JVL.V(2700) + suffix);
			foreignRealPropertyRecordType.ForeignRealPropertyDispositionGainLossAmount = Convert.ToString(val);
			return foreignRealPropertyRecordType;
		}
		/// <summary>
		/// Typed-object version of AFY. The flag methods and the K, S, Q and B members map to the
		/// description, country, maximum, year-end, income and gain or loss fields in the same way
		/// as the other typed builders.
		/// </summary>
		private ForeignRealPropertyRecordType AFY(ETV property)
		{
			ForeignRealPropertyRecordType foreignRealPropertyRecordType = new ForeignRealPropertyRecordType();
			string text = (!property.M()) ? property.L : "";
			if (text.Length > 0)
			{
				foreignRealPropertyRecordType.ForeignRealPropertyDescription = new NameDescription();
				foreignRealPropertyRecordType.ForeignRealPropertyDescription.Value = text;
			}
			text = ((!property.O()) ? property.P : "");
			if (text.Length > 0)
			{
				foreignRealPropertyRecordType.ForeignRealPropertyCountryCode = text;
			}
			foreignRealPropertyRecordType.ForeignRealPropertyMaximumYearlyCostAmount = IFY(property.K);
			int num = property.FY() ? 0 : (int)property.S;
			foreignRealPropertyRecordType.ForeignRealPropertyYearEndCostAmount = Convert.ToString(num);
			num = property.VY() ? 0 : (int)property.Q;
			foreignRealPropertyRecordType.ForeignRealPropertyIncomeAmount = Convert.ToString(num);
			num = property.LY() ? 0 : (int)property.B;
			foreignRealPropertyRecordType.ForeignRealPropertyDispositionGainLossAmount = Convert.ToString(num);
			return foreignRealPropertyRecordType;
		}
		/// <summary>
		/// Keyed builder whose record carries five amounts rather than four: the maximum, year-end,
		/// income received, capital received and gain or loss. Each amount after the maximum is
		/// cast to int and then converted to a string.
		/// </summary>
		private NonResidentTrustInterestRecordType VFY(XTV row, string suffix)
		{
			NonResidentTrustInterestRecordType nonResidentTrustInterestRecordType = new NonResidentTrustInterestRecordType();
			string text = UAY(row, JVL.V(2711) + suffix);
			if (text.Length > 0)
			{
				nonResidentTrustInterestRecordType.NonResidentTrustInterestName = new NameDescription();
				nonResidentTrustInterestRecordType.NonResidentTrustInterestName.Value = text;
			}
			text = UAY(row, JVL.V(2722) + suffix);
			if (text.Length > 0)
			{
				nonResidentTrustInterestRecordType.NonResidentTrustInterestCountryCode = text;
			}
			nonResidentTrustInterestRecordType.NonResidentTrustInterestMaximumYearlyCostAmount = IFY(BAY(Z.PA.T1135, JVL.V(2733) + suffix));
			int val = (int)BAY(Z.PA.T1135, JVL.V(2744) + suffix);
			nonResidentTrustInterestRecordType.NonResidentTrustInterestYearEndCostAmount = Convert.ToString(val);
			val = (int)BAY(Z.PA.T1135, JVL.V(2755) + suffix);
			nonResidentTrustInterestRecordType.NonResidentTrustInterestIncomeReceivedAmount = Convert.ToString(val);
			val = (int)BAY(Z.PA.T1135, JVL.V(2766) + suffix);
			nonResidentTrustInterestRecordType.NonResidentTrustInterestCapitalReceivedAmount = Convert.ToString(val);
			val = (int)BAY(Z.PA.T1135, JVL.V(2777) + suffix);
			nonResidentTrustInterestRecordType.NonResidentTrustInterestDispositionGainLossAmount = Convert.ToString(val);
			return nonResidentTrustInterestRecordType;
		}
		/// <summary>
		/// Typed version that uses a different set of flags. T() and IY() blank the name and
		/// country, while AY, WY, PY and SY zero the four amounts after the maximum. U, rather than
		/// B, supplies the gain or loss, and B fills capital received.
		/// </summary>
		private NonResidentTrustInterestRecordType VFY(GTV property)
		{
			NonResidentTrustInterestRecordType nonResidentTrustInterestRecordType = new NonResidentTrustInterestRecordType();
			string text = (!property.T()) ? property.L : "";
			if (text.Length > 0)
			{
				nonResidentTrustInterestRecordType.NonResidentTrustInterestName = new NameDescription();
				nonResidentTrustInterestRecordType.NonResidentTrustInterestName.Value = text;
			}
			text = ((!property.IY()) ? property.P : "");
			if (text.Length > 0)
			{
				nonResidentTrustInterestRecordType.NonResidentTrustInterestCountryCode = text;
			}
			nonResidentTrustInterestRecordType.NonResidentTrustInterestMaximumYearlyCostAmount = IFY(property.K);
			int num = property.AY() ? 0 : (int)property.S;
			nonResidentTrustInterestRecordType.NonResidentTrustInterestYearEndCostAmount = Convert.ToString(num);
			num = property.WY() ? 0 : (int)property.Q;
			nonResidentTrustInterestRecordType.NonResidentTrustInterestIncomeReceivedAmount = Convert.ToString(num);
			num = property.PY() ? 0 : (int)property.B;
			nonResidentTrustInterestRecordType.NonResidentTrustInterestCapitalReceivedAmount = Convert.ToString(num);
			// For example, if SY() is false and U holds 250.0, the gain or loss field becomes
			// "250".
			num = property.SY() ? 0 : (int)property.U;
			nonResidentTrustInterestRecordType.NonResidentTrustInterestDispositionGainLossAmount = Convert.ToString(num);
			return nonResidentTrustInterestRecordType;
		}
		/// <summary>
		/// Keyed builder following the four-amount pattern. Text fields are set only when
		/// non-empty, the maximum goes through IFY, and the year-end, income and gain or loss
		/// amounts are written as int strings.
		/// </summary>
		private NonResidentIndebtednessRecordType WFY(XTV row, string suffix)
		{
			NonResidentIndebtednessRecordType nonResidentIndebtednessRecordType = new NonResidentIndebtednessRecordType();
			string text = UAY(row, JVL.V(2788) + suffix);
			if (text.Length > 0)
			{
				nonResidentIndebtednessRecordType.NonResidentIndebtednessDescription = new NameDescription();
				nonResidentIndebtednessRecordType.NonResidentIndebtednessDescription.Value = text;
			}
			text = UAY(row, JVL.V(2799) + suffix);
			if (text.Length > 0)
			{
				nonResidentIndebtednessRecordType.NonResidentIndebtednessCountryCode = text;
			}
			nonResidentIndebtednessRecordType.NonResidentIndebtednessMaximumYearlyCostAmount = IFY(BAY(Z.PA.T1135, JVL.V(2810) + suffix));
			int val = (int)BAY(Z.PA.T1135, JVL.V(2821) + suffix);
			nonResidentIndebtednessRecordType.NonResidentIndebtednessYearEndCostAmount = Convert.ToString(val);
			val = (int)BAY(Z.PA.T1135, JVL.V(2832) + suffix);
			nonResidentIndebtednessRecordType.NonResidentIndebtednessIncomeAmount = Convert.ToString(val);
			val = (int)BAY(Z.PA.T1135, JVL.V(2843) + suffix);
			nonResidentIndebtednessRecordType.NonResidentIndebtednessDispositionGainLossAmount = Convert.ToString(val);
			return nonResidentIndebtednessRecordType;
		}
		/// <summary>
		/// Typed version of WFY. It uses the same M, O, FY, VY and LY flags as the CFY, FFY and AFY
		/// typed builders.
		/// </summary>
		private NonResidentIndebtednessRecordType WFY(NTV property)
		{
			NonResidentIndebtednessRecordType nonResidentIndebtednessRecordType = new NonResidentIndebtednessRecordType();
			string text = (!property.M()) ? property.L : "";
			if (text.Length > 0)
			{
				nonResidentIndebtednessRecordType.NonResidentIndebtednessDescription = new NameDescription();
				nonResidentIndebtednessRecordType.NonResidentIndebtednessDescription.Value = text;
			}
			text = ((!property.O()) ? property.P : "");
			if (text.Length > 0)
			{
				nonResidentIndebtednessRecordType.NonResidentIndebtednessCountryCode = text;
			}
			nonResidentIndebtednessRecordType.NonResidentIndebtednessMaximumYearlyCostAmount = IFY(property.K);
			int num = property.FY() ? 0 : (int)property.S;
			nonResidentIndebtednessRecordType.NonResidentIndebtednessYearEndCostAmount = Convert.ToString(num);
			num = property.VY() ? 0 : (int)property.Q;
			nonResidentIndebtednessRecordType.NonResidentIndebtednessIncomeAmount = Convert.ToString(num);
			num = property.LY() ? 0 : (int)property.B;
			nonResidentIndebtednessRecordType.NonResidentIndebtednessDispositionGainLossAmount = Convert.ToString(num);
			return nonResidentIndebtednessRecordType;
		}
		/// <summary>
		/// Keyed builder following the four-amount pattern. The name and country come from the row,
		/// and the amounts come from the form data under the base key plus suffix.
		/// </summary>
		private NonResidentCorporationShareRecordType LFY(XTV row, string suffix)
		{
			NonResidentCorporationShareRecordType nonResidentCorporationShareRecordType = new NonResidentCorporationShareRecordType();
			string text = UAY(row, JVL.V(2854) + suffix);
			if (text.Length > 0)
			{
				nonResidentCorporationShareRecordType.NonResidentCorporationName = new NameDescription();
				nonResidentCorporationShareRecordType.NonResidentCorporationName.Value = text;
			}
			text = UAY(row, JVL.V(2865) + suffix);
			if (text.Length > 0)
			{
				nonResidentCorporationShareRecordType.NonResidentCorporationCountryCode = text;
			}
			nonResidentCorporationShareRecordType.NonResidentCorporationShareMaximumYearlyCostAmount = IFY(BAY(Z.PA.T1135, JVL.V(2876) + suffix));
			int val = (int)BAY(Z.PA.T1135, JVL.V(2887) + suffix);
			nonResidentCorporationShareRecordType.NonResidentCorporationShareYearEndCostAmount = Convert.ToString(val);
			val = (int)BAY(Z.PA.T1135, JVL.V(2898) + suffix);
			nonResidentCorporationShareRecordType.NonResidentCorporationShareIncomeAmount = Convert.ToString(val);
			val = (int)BAY(Z.PA.T1135, JVL.V(2909) + suffix);
			nonResidentCorporationShareRecordType.NonResidentCorporationShareDispositionGainLossAmount = Convert.ToString(val);
			return nonResidentCorporationShareRecordType;
		}
		/// <summary>
		/// Typed version of LFY, with the same flag-to-field mapping as the other four-amount typed
		/// builders.
		/// </summary>
		private NonResidentCorporationShareRecordType LFY(ZTV property)
		{
			NonResidentCorporationShareRecordType nonResidentCorporationShareRecordType = new NonResidentCorporationShareRecordType();
			string text = (!property.M()) ? property.L : "";
			if (text.Length > 0)
			{
				nonResidentCorporationShareRecordType.NonResidentCorporationName = new NameDescription();
				nonResidentCorporationShareRecordType.NonResidentCorporationName.Value = text;
			}
			text = ((!property.O()) ? property.P : "");
			if (text.Length > 0)
			{
				nonResidentCorporationShareRecordType.NonResidentCorporationCountryCode = text;
			}
			nonResidentCorporationShareRecordType.NonResidentCorporationShareMaximumYearlyCostAmount = IFY(property.K);
			int num = property.FY() ? 0 : (int)property.S;
			nonResidentCorporationShareRecordType.NonResidentCorporationShareYearEndCostAmount = Convert.ToString(num);
			num = property.VY() ? 0 : (int)property.Q;
			nonResidentCorporationShareRecordType.NonResidentCorporationShareIncomeAmount = Convert.ToString(num);
			num = property.LY() ? 0 : (int)property.B;
			nonResidentCorporationShareRecordType.NonResidentCorporationShareDispositionGainLossAmount = Convert.ToString(num);
			return nonResidentCorporationShareRecordType;
		}
		/// <summary>
		/// Keyed builder with only three amounts, namely the maximum, year-end and income, and no
		/// gain or loss field.
		/// </summary>
		private ForeignFundsRecordType PFY(XTV row, string suffix)
		{
			ForeignFundsRecordType foreignFundsRecordType = new ForeignFundsRecordType();
			string text = UAY(row, JVL.V(2920) + suffix);
			if (text.Length > 0)
			{
				foreignFundsRecordType.ForeignFundsBankEntityName = new NameDescription();
				foreignFundsRecordType.ForeignFundsBankEntityName.Value = text;
			}
			text = UAY(row, JVL.V(2931) + suffix);
			if (text.Length > 0)
			{
				foreignFundsRecordType.ForeignFundsCountryCode = text;
			}
			foreignFundsRecordType.ForeignFundsMaximumYearlyHeldAmount = IFY(BAY(Z.PA.T1135, JVL.V(2942) + suffix));
			int val = (int)BAY(Z.PA.T1135, JVL.V(2953) + suffix);
			foreignFundsRecordType.ForeignFundsHeldYearEndAmount = Convert.ToString(val);
			val = (int)BAY(Z.PA.T1135, JVL.V(2964) + suffix);
			foreignFundsRecordType.ForeignFundsIncomeAmount = Convert.ToString(val);
			return foreignFundsRecordType;
		}
		/// <summary>
		/// Typed version using D() and T() for the text fields, and CY() and AY() for the year-end
		/// and income amounts. K again goes straight to IFY.
		/// </summary>
		private ForeignFundsRecordType PFY(RTV property)
		{
			ForeignFundsRecordType foreignFundsRecordType = new ForeignFundsRecordType();
			string text = (!property.D()) ? property.L : "";
			if (text.Length > 0)
			{
				foreignFundsRecordType.ForeignFundsBankEntityName = new NameDescription();
				foreignFundsRecordType.ForeignFundsBankEntityName.Value = text;
			}
			text = ((!property.T()) ? property.P : "");
			if (text.Length > 0)
			{
				foreignFundsRecordType.ForeignFundsCountryCode = text;
			}
			foreignFundsRecordType.ForeignFundsMaximumYearlyHeldAmount = IFY(property.K);
			int num = property.CY() ? 0 : (int)property.S;
			foreignFundsRecordType.ForeignFundsHeldYearEndAmount = Convert.ToString(num);
			num = property.AY() ? 0 : (int)property.Q;
			foreignFundsRecordType.ForeignFundsIncomeAmount = Convert.ToString(num);
			return foreignFundsRecordType;
		}
		/// <summary>
		/// Counts how many of the numbered slots 1 to 4 under prefix hold any data, so the result
		/// is always between 0 and 4. For each slot, the checks run in order: the first amount key,
		/// then both name keys when checkNames is set, then further amount keys. Those further keys
		/// are enabled only when columnCount reaches 4, 5, 6 or 7. Each continue stops the checks
		/// for a slot once it is counted, so no slot is counted twice.
		/// </summary>
		private int KFY(XTV row, string prefix, bool checkNames, int columnCount)
		{
			int num = 0;
			for (int i = 1; i <= 4; i++)
			{
				// The int cast means only the integer part is tested. A slot whose value truncates
				// to 0 falls through to the later checks.
				if ((int)BAY(Z.PA.T1135, prefix + JVL.V(2975) + i.ToString()) != 0)
				{
					num++;
					continue;
				}
				if (checkNames)
				{
					string text = Z.OV(Z.PA.T1135, prefix + JVL.V(1643) + i.ToString());
					string text2 = Z.OV(Z.PA.T1135, prefix + JVL.V(1650) + i.ToString());
					// Both name texts must be non-empty; a single name alone does not count the
					// slot.
					if (text.Length != 0 && text2.Length != 0)
					{
						num++;
						continue;
					}
				}
				// For example, with columnCount 5, a slot whose only non-zero value sits under the
				// key gated at 5 fails the first three checks and is counted here on the next one.
				if (columnCount >= 4 && (int)BAY(Z.PA.T1135, prefix + JVL.V(2982) + i.ToString()) != 0)
				{
					num++;
					continue;
				}
				if (columnCount >= 5 && (int)BAY(Z.PA.T1135, prefix + JVL.V(2989) + i.ToString()) != 0)
				{
					num++;
					continue;
				}
				if (columnCount >= 6 && (int)BAY(Z.PA.T1135, prefix + JVL.V(2996) + i.ToString()) != 0)
				{
					num++;
				}
				else
				{
					// This is the last check for a slot. Unless columnCount is at least 7 and that
					// key is non-zero, the slot is skipped without being counted.
					if (columnCount < 7 || (int)BAY(Z.PA.T1135, prefix + JVL.V(3003) + i.ToString()) == 0)
					{
						continue;
					}
					num++;
				}
			}
			return num;
		}
		/// <summary>
		/// Counts the rows of table that hold data and sets the marker column of each counted row
		/// to 1. Rows that are not counted keep whatever marker value they already had. A count of
		/// 0 returns 0 at once without reading or marking any row. Names are tested last here,
		/// after up to five numeric columns, whereas the slot-based overload tests names second.
		/// </summary>
		private int KFY(int count, DataTable table, bool checkNames, int columnCount)
		{
			int num = 0;
			if (count == 0)
			{
				return num;
			}
			using (IEnumerator<DataRow> enumerator = table.Rows.Cast<DataRow>().GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					DataRow current = enumerator.Current;
					// IsNull is checked before the cast because a DBNull value cannot be unboxed
					// to double. The unboxing also requires the column to hold a double; any other
					// numeric type throws InvalidCastException. ZAY decides whether the value
					// counts.
					if (!current.IsNull(JVL.V(1674)) && ZAY((double)current[JVL.V(1674)]))
					{
						num++;
						current[JVL.V(3010)] = 1;
						continue;
					}
					if (!current.IsNull(JVL.V(1683)) && ZAY((double)current[JVL.V(1683)]))
					{
						num++;
						current[JVL.V(3010)] = 1;
						continue;
					}
					if (!current.IsNull(JVL.V(1692)) && ZAY((double)current[JVL.V(1692)]))
					{
						num++;
						current[JVL.V(3010)] = 1;
						continue;
					}
					// The fourth and fifth numeric columns are read only when columnCount allows
					// them, so tables without those columns are never indexed by those names.
					if (columnCount >= 4 && !current.IsNull(JVL.V(1701)) && ZAY((double)current[JVL.V(1701)]))
					{
						num++;
						current[JVL.V(3010)] = 1;
						continue;
					}
					if (columnCount >= 5 && !current.IsNull(JVL.V(1710)) && ZAY((double)current[JVL.V(1710)]))
					{
						num++;
						current[JVL.V(3010)] = 1;
						continue;
					}
					// A row counts on names only when checkNames is set and both name columns are
					// non-null and give non-empty text through ToString.
					if (checkNames && !current.IsNull(JVL.V(1719)) && current[JVL.V(1719)].ToString()
						.Length > 0 && !current.IsNull(JVL.V(1728)) && current[JVL.V(1728)].ToString()
						.Length > 0)
					{
						num++;
						current[JVL.V(3010)] = 1;
					}
				}
			}
			return num;
		}
		public static void XT(System.Xml.XmlDocument C)
		{
		}
	}
}
