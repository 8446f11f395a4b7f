/*
 * Turns the TP1029 business tax rows held in PS into the XML form objects, checks them and adds
 * error text to a StringCollection, and works out a deduction for each of the two groups. Rows
 * with Z below 10 belong to the entrepreneur group and rows with Z of 10 or more belong to the
 * merchant group. SetBusinessTaxSchedule and ValidBusinessTaxSchedule read the TP1029_AE and
 * TP1029_AE1 tables. HasTP1029, HasTP1029Details, ProcessTP1029 and ProcessCodesTP1029 read the
 * TP1029_RV and TP1029_RV1 tables. HasTP1029 calls ProcessCodesTP1029 when its box is checked,
 * which splits long text fields before later steps read them.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

namespace ZenleRex.TaxEngine2019
{
    public partial class TP1029 : TaxFormBase
    {
        /// <summary>
        /// Size of the scratch buffers that SetBusinessTaxSchedule fills with entrepreneur and
        /// merchant entries. Each qualifying AE1 row adds at most one entry of each kind.
        /// </summary>
        const int MAX_FEES = 10;

        /// <summary>
        /// Fills three arrays on the XML form: co-owners, entrepreneurs and merchants. It works in
        /// two passes over the same conditions: first it counts the co-owner entries so the array
        /// can be sized exactly, then it fills that array in the same order.
        /// </summary>
        void SetBusinessTaxSchedule(MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Form TP1029)
        {
            // Keeps the last TP1029_AE row whose Z is 10, because later matches overwrite earlier
            // ones.
            TaxQCDataRep.OAB Common = null;
            foreach (TaxQCDataRep.OAB Temp in PS.TP1029_AE.Rows)
            {
                if (Temp.Z == 10)
                {
                    Common = Temp;
                }
            }

            // Counts up to two entries from the Z 10 row, one for the L/A pair and one for the N/C
            // pair. Each pair counts only when both texts are non-empty and DM/TM, or ZO/OO, are
            // false.
            int Count = 0;
            if (!Common.DM())
            {
                if (Common.L.Length > 0)
                {
                    if (!Common.TM() && Common.A.Length > 0)
                        ++Count;
                }
            }
            if (!Common.ZO())
            {
                if (Common.N.Length > 0)
                {
                    if (!Common.OO() && Common.C.Length > 0)
                        ++Count;
                }
            }
            // Each AE1 row with Z of 10 or more also counts when both its M and O texts are
            // present.
            foreach (TaxQCDataRep.BAB Temp in PS.TP1029_AE1.Rows)
            {
                if (Temp.Z >= 10 && !Temp.JX())
                {
                    if (Temp.M.Length > 0)
                    {
                        if (!Temp.CX() && Temp.O.Length > 0)
                            ++Count;
                    }
                }
            }
            if (Count > 0)
            {
                MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2 Common1 = null;

                // The array length is the count from the first pass. Count then restarts at 0 and
                // serves as the write index, so the fill steps below have to follow the same order
                // as the counting.
                TP1029.TP1D_Coproprietaires_EauxUsées_Formulaire_2 =
                        new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2[Count];
                Count = 0;

                if (!Common.DM())
                {
                    if (Common.L.Length > 0)
                    {
                        if (!Common.TM())
                        {
                            if (Common.A.Length > 0)
                            {
                                Common1 = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2();
                                Common1.AE221 = UCode(Common.L);
                                Common1.AE231 = UCode(Common.A);
                                // AE241 is set only when the number prints as exactly 9 digits.
                                // For example, 123456789 is kept and 12345678 is left unset.
                                if (!Common.XO() && Common.V > 0)
                                {
                                    string Temp = Convert.ToString(Common.V);
                                    if (Temp.Length == 9)
                                        Common1.AE241 = Temp;
                                }
                                TP1029.TP1D_Coproprietaires_EauxUsées_Formulaire_2[Count++] = Common1;
                            }
                        }
                    }
                }
                if (!Common.ZO())
                {
                    if (Common.N.Length > 0)
                    {
                        if (!Common.OO() && Common.C.Length > 0)
                        {
                            Common1 = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2();
                            Common1.AE221 = UCode(Common.N);
                            Common1.AE231 = UCode(Common.C);
                            if (!Common.HO() && Common.D > 0)
                            {
                                string Temp = Convert.ToString(Common.D);
                                if (Temp.Length == 9)
                                    Common1.AE241 = Temp;
                            }
                            TP1029.TP1D_Coproprietaires_EauxUsées_Formulaire_2[Count++] = Common1;
                        }
                    }
                }
                // Same rule for the AE1 rows. Each one gives an entry with AE221 from M, AE231
                // from O and, when B has 9 digits, AE241.
                foreach (TaxQCDataRep.BAB Temp in PS.TP1029_AE1.Rows)
                {
                    if (Temp.Z >= 10)
                    {
                        if (!Temp.JX() && !Temp.CX())
                        {
                            if (Temp.M.Trim().Length > 0 && Temp.O.Trim().Length > 0)
                            {
                                Common1 = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2();
                                Common1.AE221 = UCode(Temp.M);
                                Common1.AE231 = UCode(Temp.O);

                                if (!Temp.EX() && Temp.B > 0)
                                {
                                    string S = Convert.ToString(Temp.B);
                                    if (S.Length == 9)
                                        Common1.AE241 = S;
                                }
                                TP1029.TP1D_Coproprietaires_EauxUsées_Formulaire_2[Count++] = Common1;
                            }
                        }
                    }
                }
            }

            // These scratch buffers are sized by MAX_FEES. Only the filled part is copied to the
            // form at the end.
            MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2[] Entrepreneurs_EauxUsées =
                        new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2[MAX_FEES];

            MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2[] Commercants_EauxUsées =
                        new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2[MAX_FEES];

            int Entrepreneurs = 0, Comercants = 0;

            // One pass builds both kinds of entry, so a single row can give an entrepreneur entry
            // (when C > 0) and a merchant entry (when SX > 0).
            foreach (TaxQCDataRep.BAB Temp in PS.TP1029_AE1.Rows)
            {
                if (Temp.Z >= 10)
                {
                    if (Temp.C > 0)
                    {
                        MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2 Entrepreneur = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2();

                        // The "{0:0}" format writes the amount with no decimal places.
                        Entrepreneur.AE361 = String.Format("{0:0}", Temp.C);
                        Entrepreneur.AE361Specified = true;
                        if (Temp.N > 0)
                        {
                            Entrepreneur.AE351 = String.Format("{0:0}", Temp.N);
                            Entrepreneur.AE351Specified = true;
                        }

                        // Each optional field below is copied only when its text has the expected
                        // length. U needs more than 2 characters, Q exactly 10, W 10 together with
                        // L 4, A more than 5, and V 8.
                        if (!Temp.KP() && Temp.U.Length > 2)
                        {
                            Entrepreneur.AE301 = Temp.U;
                        }

                        if (!Temp.BP() && Temp.Q.Length == 10)
                        {
                            Entrepreneur.AE311 = Temp.Q;
                            Entrepreneur.AE311Specified = true;
                        }

                        if (!Temp.UP() && Temp.W.Length == 10)
                        {
                            if (!Temp.FP() && Temp.L.Length == 4)
                            {
                                // Joins the two parts with a hyphen. For example, W "1234567890"
                                // and L "0001" give "1234567890-0001".
                                Entrepreneur.AE321 = Temp.W + "-" + Temp.L;
                            }
                        }

                        if (!Temp.WP() && Temp.A.Length > 5)
                        {
                            Entrepreneur.AE331 = Temp.A;
                        }

                        if (!Temp.GP() && Temp.V.Length == 8)
                        {
                            // V must have 8 characters before ZMonth converts it.
                            Entrepreneur.AE341 = ZMonth(Temp.V);
                        }

                        Entrepreneurs_EauxUsées[Entrepreneurs++] = Entrepreneur;
                    }
                    if (Temp.SX > 0)
                    {
                        MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2 Commercant =
                                new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2();

                        Commercant.AE441 = String.Format("{0:0}", Temp.SX);
                        Commercant.AE441Specified = true;
                        if (Temp.UX > 0)
                        {
                            Commercant.AE431 = String.Format("{0:0}", Temp.UX);
                            Commercant.AE431Specified = true;
                        }

                        // ZX needs more than 2 characters. AE421 is set only when BX has 10
                        // characters and HX has 4, and both of their checks are false.
                        if (!Temp.SZ() && Temp.ZX.Length > 2)
                        {
                            Commercant.AE411 = Temp.ZX;
                        }

                        if (!Temp.GZ() && Temp.BX.Length == 10 && !Temp.AZ() && Temp.HX.Length == 4)
                        {
                            Commercant.AE421 = Temp.BX + "-" + Temp.HX;
                        }
                        Commercants_EauxUsées[Comercants++] = Commercant;
                    }
                }
            }

            // Copies the used part of each buffer into an array of exact length. When nothing
            // qualified, the form's array stays unassigned.
            if (Entrepreneurs > 0)
            {
                TP1029.TP1D_Entrepreneurs_EauxUsées_Formulaire_2 =
                    new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2[Entrepreneurs];

                for (int i = 0; i < Entrepreneurs; ++i)
                    TP1029.TP1D_Entrepreneurs_EauxUsées_Formulaire_2[i] = Entrepreneurs_EauxUsées[i];
            }
            if (Comercants > 0)
            {
                TP1029.TP1D_Commercants_EauxUsées_Formulaire_2 =
                    new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2[Comercants];

                for (int i = 0; i < Comercants; ++i)
                    TP1029.TP1D_Commercants_EauxUsées_Formulaire_2[i] = Commercants_EauxUsées[i];
            }
        }

        /// <summary>
        /// Returns true as soon as one of three amounts is present and non-zero: KX when WO is
        /// false, XX when GO is false, or PX when YO is false. It returns false when all three are
        /// skipped or IsZero reports them as zero. The license checks run only when this is true.
        /// </summary>
        bool MissingLicense(TaxQCDataRep.OAB Common)
        {
            if (!Common.WO())
            {
                if (!IsZero(Common.KX))
                    return true;
            }
            if (!Common.GO())
            {
                if (!IsZero(Common.XX))
                    return true;
            }
            if (!Common.YO())
            {
                if (!IsZero(Common.PX))
                    return true;
            }

            return false;
        }
        /// <summary>
        /// Checks the TP1029_AE header rows and the AE1 detail rows and appends one message per
        /// problem found. It never clears Errors.
        /// </summary>
        private void ValidBusinessTaxSchedule(StringCollection Errors)
        {
            TaxQCDataRep.OAB Entrepreneur = null;
            TaxQCDataRep.OAB Commercant = null;

            // Keeps the last row with Z 0 as the entrepreneur row and the last row with Z 10 as
            // the merchant row. Other Z values are ignored.
            foreach (TaxQCDataRep.OAB Temp in PS.TP1029_AE.Rows)
            {
                if (Temp.Z == 0)
                {
                    Entrepreneur = Temp;
                    continue;
                }
                if (Temp.Z == 10)
                {
                    Commercant = Temp;
                    continue;
                }
            }

            if (Entrepreneur == null && Commercant == null)
                return;

            // Adds the merchant-level message only when the merchant row has amounts and the
            // entrepreneur row is either missing or has none. The message text depends on whether
            // the execution type is Quebec.
            if (Commercant != null)
            {
                if (MissingLicense(Commercant))
                {
                    if (Entrepreneur == null || !MissingLicense(Entrepreneur))
                    {
                        Errors.Add(((EFormProvider)EFileProvider.ExcecutionType == EFormProvider.Quebec)
                                    ? Forms.MissingInf_TaxForm1029_BusinessTax_Chk
                                    : Forms.MissingInf_24_18_Chk);
                    }
                }
            }

            // Pass 0 checks the entrepreneur row and pass 1 checks the merchant row, each under
            // its own title. A missing row, or one without amounts, is skipped.
            for (int i = 0; i < 2; ++i)
            {
                string Title = (i == 0 ? Forms.Title_Entrepreneur : Forms.Title_Commercant);
                TaxQCDataRep.OAB Temp = (i == 0 ? Entrepreneur : Commercant);

                if (Temp != null)
                {
                    if (MissingLicense(Temp))
                    {
                        string Prefix = Forms.TP1029_Prefix + Title + Forms.TP1029_Fiscal_Year;
                        string Format = Prefix + Forms.Form_LicenseID_Missing_Chk;
                        // Format1 ends with INFO_MON - 2 written as text, and that same value is
                        // the upper bound for the year check below.
                        string Format1 = Prefix + Forms.Form_License_Year_Invalid_Chk + (INFO_MON - 2).ToString();

                        if ((EFormProvider)EFileProvider.ExcecutionType == EFormProvider.Quebec)
                        {
                            Format = Prefix + Forms.Form_LicenseID_Missing_Chk1;
                            Format1 = Prefix + Forms.Form_License_Year_Invalid_Chk1 + (INFO_MON - 2).ToString();
                        }

                        if (Temp.HM() || Temp.M.Length == 0)
                        {
                            Errors.Add(String.Format(Format, Forms.Form_Prefix_Comment));
                        }
                        // When M is not Form_Code, B, U and S must be non-empty and Q must be
                        // exactly 6 characters. Any gap adds the license-missing message.
                        if (Temp.HM() || !Temp.M.Equals(Forms.Form_Code))
                        {
                            if (Temp.FM() || Temp.B.Length == 0 || Temp.WM() || Temp.U.Length == 0 ||
                                Temp.GM() || Temp.S.Length == 0 || Temp.VM() || Temp.Q.Length != 6)
                            {
                                Errors.Add(String.Format(Format, Forms.Form_Prefix_Comment));
                            }
                        }
                        // A 6-character Q is also run through IsValidCDNPostalCode.
                        if (!Temp.VM() && Temp.Q.Length == 6)
                        {
                            if (!IsValidCDNPostalCode(Temp.Q))
                                Errors.Add(Stax.Resources.GetString(Stax.StringId.SFDInvalidPostalCode, Prefix));
                        }
                        // W must have exactly 4 characters. If it does not parse, Year stays 0;
                        // for example, "20x1" fails and adds Format1, as does any year above
                        // INFO_MON - 2.
                        if (Temp.NM() || Temp.W.Length != 4)
                            Errors.Add(String.Format(Format, Forms.Form_IncomeYear_Missing_Chk));
                        else
                        {
                            int Year = 0;
                            Int32.TryParse(Temp.W, out Year);
                            if (Year == 0 || Year > INFO_MON - 2)
                                Errors.Add(Format1);
                        }

                        // Starts as true, so the amount message is added when no matching AE1 row
                        // has a non-zero C or N. Each row that has amounts must have U, an
                        // 8-character V, and N and C above zero. The loop stops at the first row
                        // that lacks one of them.
                        bool MissingInfo = true;
                        foreach (TaxQCDataRep.BAB Temp1 in PS.TP1029_AE1.Rows)
                        {
                            if ((Temp1.Z < 10 && Title.Equals(Forms.Form_Code)) ||
                                (Temp1.Z >= 10 && Title.Equals(Forms.Form_Code2)))
                            {
                                if (!IsZero(Temp1.C) || !IsZero(Temp1.N))
                                {
                                    MissingInfo = !(!Temp1.KP() && Temp1.U.Length > 0 && !Temp1.GP() && Temp1.V.Length == 8 &&
                                                    !Temp1.AP() && Temp1.N > 0 && !Temp1.VP() && Temp1.C > 0);
                                    if (MissingInfo)
                                        break;
                                }
                            }
                        }
                        if (MissingInfo)
                            Errors.Add(String.Format(Format, Forms.Form_AmountOnly_Missing_Chk));
                    }
                }
            }

            // Checks the 8-character V date on every AE1 row, whatever its Z.
            foreach (TaxQCDataRep.BAB Temp in PS.TP1029_AE1.Rows)
            {
                bool MissingDate = false;
                if (!Temp.GP() && Temp.V.Length == 8)
                {
                    string Temp1 = Temp.V;

                    DateTime DT;
                    bool BadYear = false;
                    string Title = (Temp.Z < 10 ? Forms.Form_Code : Forms.Form_Code2);

                    // The date must parse exactly as yyyyMMdd using the invariant culture. BadYear
                    // is only tested on dates that parse.
                    MissingDate = !DateTime.TryParseExact(Temp1, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DT);
                    if (!MissingDate)
                    {
                        DateTime MinTime = new DateTime(2017, 4, 1);
                        DateTime MaxTime = new DateTime(2022, 3, 31);
                        BadYear = DT < MinTime || DT > MaxTime;
                    }
                    if (Temp1.Length == 8)
                    {
                        // Because && binds tighter than ||, this is true when V starts with none
                        // of INFO_YEAR, INFO_MON+1 or INFO_MON-1, or when the date did not parse.
                        if (!Temp.V.StartsWith(INFO_YEAR) && !Temp.V.StartsWith(Convert.ToString(INFO_MON+1)) && !Temp.V.StartsWith(Convert.ToString(INFO_MON-1)) || MissingDate)
                        {
                            Errors.Add(((EFormProvider)EFileProvider.ExcecutionType == EFormProvider.Quebec)
                                        ? Forms.Prefix_BusinessTax_InvalidBegDate + Title
                                        + Forms.Code_BusinessTax_InvalidBegDate + INFO_YEAR
                                        + Forms.Form_BusSameTax_EndSentence
                                      : Forms.Form_BusSameTax + Title
                                        + Forms.Code_24_18_InvalidBegDate + INFO_YEAR
                                        + Forms.Form_BusSameTax_EndSentence);
                        }
                    }
                    // A date outside the fixed MinTime to MaxTime window adds a separate range
                    // message, using the Quebec or non-Quebec text.
                    if (BadYear)
                    {
                        Errors.Add(((EFormProvider)EFileProvider.ExcecutionType == EFormProvider.Quebec)
                                        ? Forms.Prefix_BusinessTax_InvalidBegDate + Title + Forms.Prefix_BusinessTax_Invalid_BegDate_Range
                                        : Forms.Form_BusSameTax + Title + Forms.Code_24_18_Non_BusCurYear_Invalid_BegDate_Range);
                    }

                }
            }
        }

        /// <summary>
        /// Index 0 reads the plain TP1029_Field value and index 1 reads the variant with 10. Any
        /// other index returns false.
        /// </summary>
        public bool HasTP1029(int Index)
        {
            bool Result = false;
            if (Index == 0)
                Result = IsChecked(GetValue(PS.TP1029_RV, Forms.TP1029_Field));
            else if (Index == 1)
                Result = IsChecked(GetValue(PS.TP1029_RV, Forms.TP1029_Field, 10));

            // When the box is checked, this also splits the long code texts in TP1029_RV1 as a
            // side effect.
            if (Result)
                ProcessCodesTP1029();
            return Result;
        }

        /// <summary>
        /// Returns true at the first TP1029_RV1 row in the chosen group that has data. Index 0 uses
        /// Z 2–9 and any other index uses Z 12–19.
        /// </summary>
        public bool HasTP1029Details(int Index)
        {
            int Min = 0;
            int Max = 0;
            foreach (DataRow Row in PS.TP1029_RV1.Rows)
            {
                // First range: Z 2–5 (or 12–15) counts when both M and O texts are present and
                // JX/CX are false.
                if (Index == 0)
                {
                    Min = 2;
                    Max = 5;
                }
                else
                {
                    Min = 12;
                    Max = 15;
                }

                TaxQCDataRep.SAB Temp = Row as TaxQCDataRep.SAB;
                if (Temp.Z >= Min && Temp.Z <= Max)
                {
                    if (!Temp.JX() && Temp.M.Length > 0 && !Temp.CX() && Temp.O.Length > 0)
                        return true;
                }

                // Second range: Z 5–9 (or 15–19) counts when N or C is positive. For example, with
                // index 1, a row with Z 16 and C 50 returns true.
                if (Index == 0)
                {
                    Min = 5;
                    Max = 9;
                }
                else
                {
                    Min = 15;
                    Max = 19;
                }
                if (Temp.Z >= Min && Temp.Z <= Max)
                {
                    if (Temp.N > 0 || Temp.C > 0)
                        return true;
                }

                // Third range: Z 7–9 (or 17–19) counts when UX or SX is positive.
                if (Index == 0)
                {
                    Min = 7;
                    Max = 9;
                }
                else
                {
                    Min = 17;
                    Max = 19;
                }
                if (Temp.Z >= Min && Temp.Z <= Max)
                {
                    if (Temp.UX > 0 || Temp.SX > 0)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Works out the deduction for the entrepreneur row (Z 0) and the merchant row (Z 10) of
        /// TP1029_RV and returns their sum. Along the way it writes every intermediate result back
        /// into those rows.
        /// </summary>
        private double ProcessTP1029()
        {
            TaxQCDataRep.UAB Entrepreneur = null;
            TaxQCDataRep.UAB Commercant = null;

            foreach (TaxQCDataRep.UAB Temp in PS.TP1029_RV.Rows)
            {
                if (Temp.Z == 0)
                {
                    Entrepreneur = Temp;
                    continue;
                }
                if (Temp.Z == 10)
                {
                    Commercant = Temp;
                    continue;
                }
            }

            // Adds a summary item for each missing row, passing its Z value of 0 or 10.
            if (Entrepreneur == null)
                AddSummaryItem(Stax.StringId.InvalidTaxReturn2, Forms.Entrepreneur_Not_Exist, 0, 1d);
            if (Commercant == null)
                AddSummaryItem(Stax.StringId.InvalidTaxReturn2, Forms.Entrepreneur_Not_Exist, 10, 1d);

            // Repeats the same Z scan whenever one row was missing. It finds rows only if the
            // table holds them by now.
            if (Entrepreneur == null || Commercant == null)
            {
                foreach (TaxQCDataRep.UAB Temp in PS.TP1029_RV.Rows)
                {
                    if (Temp.Z == 0)
                    {
                        Entrepreneur = Temp;
                        continue;
                    }
                    if (Temp.Z == 10)
                    {
                        Commercant = Temp;
                        continue;
                    }
                }
            }

            double Total = 0;
            double Deduction = 0;

            if (Entrepreneur != null)
            {
                // Fixed inputs: RX is 2500 and GX is 10000. They are written on every call.
                Entrepreneur.RX = 2500;
                Entrepreneur.GX = 10000;

                // R gets the confirmation text only when M equals Form_Code2. Otherwise it is
                // cleared.
                Entrepreneur.R = (!Entrepreneur.XP() && Entrepreneur.M.Equals(Forms.Form_Code2))
                                    ? Forms.BusinessTax_BatchConfirmation_Text : "";

                // When M equals Form_Code, the O, Q, S, U and B texts are emptied.
                if (!Entrepreneur.XP() && Entrepreneur.M.Equals(Forms.Form_Code))
                {
                    Entrepreneur.O = Entrepreneur.Q = Entrepreneur.S = Entrepreneur.U = Entrepreneur.B = String.Empty;
                }

                // Adds C and SX from every detail row with Z below 10. For example, rows (Z 3, C
                // 100, SX 50) and (Z 12, C 40) give 150 here.
                foreach (TaxQCDataRep.SAB Temp in PS.TP1029_RV1.Rows)
                {
                    if (Temp.Z < 10)
                    {
                        Total += Temp.C;
                        Total += Temp.SX;
                    }
                }

                // Chain of results: HX is the total plus BX, then SX, QX and WX come from GMath,
                // and IX comes from LMath of WX with 0.2. Each step reads the one before it, so
                // the order must stay as written.
                Entrepreneur.HX = Total + Entrepreneur.BX;
                Entrepreneur.SX = GMath(Entrepreneur.HX, Entrepreneur.UX);

                Entrepreneur.QX = GMath(Entrepreneur.RX, Entrepreneur.FX);

                Entrepreneur.WX = GMath(Entrepreneur.SX, Entrepreneur.QX);

                Entrepreneur.IX = LMath(Entrepreneur.WX, 0.2);

                Entrepreneur.YX = Entrepreneur.LX + Entrepreneur.AX;

                Entrepreneur.VX = GMath(Entrepreneur.GX, Entrepreneur.YX);

                // JX is the smaller of IX and VX, where VX comes from GMath of GX and YX.
                Entrepreneur.JX = Entrepreneur.IX;
                if (Entrepreneur.JX > Entrepreneur.VX)
                    Entrepreneur.JX = Entrepreneur.VX;

                Entrepreneur.CX = GMath(Entrepreneur.JX, Entrepreneur.NX);

                // Caps the result at 10000. For example, a CX of 12000 becomes 10000.
                if (Entrepreneur.CX > 10000)
                    Entrepreneur.CX = 10000;

                Deduction += Entrepreneur.CX;
            }

            // Total must be reset here, or the entrepreneur amounts would be counted again in the
            // merchant sum.
            Total = 0;

            // Same steps as for the entrepreneur row, with the same constants and the same cap.
            if (Commercant != null)
            {
                Commercant.RX = 2500;
                Commercant.GX = 10000;
                Commercant.R = (!Commercant.XP() && Commercant.M.Equals(Forms.Form_Code2))
                                ? Forms.BusinessTax_BatchConfirmation_Text : "";

                if (!Commercant.XP() && Commercant.M.Equals(Forms.Form_Code))
                {
                    Commercant.O = Commercant.Q = Commercant.S = Commercant.U = Commercant.B = String.Empty;
                }

                foreach (TaxQCDataRep.SAB Temp in PS.TP1029_RV1.Rows)
                {
                    // Only detail rows with Z of 10 or more count toward the merchant total. In
                    // the earlier example, that total is 40.
                    if (Temp.Z >= 10)
                    {
                        Total += Temp.C;
                        Total += Temp.SX;
                    }
                }

                Commercant.HX = Total + Commercant.BX;
                Commercant.SX = GMath(Commercant.HX, Commercant.UX);

                Commercant.QX = GMath(Commercant.RX, Commercant.FX);

                Commercant.WX = GMath(Commercant.SX, Commercant.QX);

                Commercant.IX = LMath(Commercant.WX, 0.2);

                Commercant.YX = Commercant.LX + Commercant.AX;

                Commercant.VX = GMath(Commercant.GX, Commercant.YX);

                Commercant.JX = Commercant.IX;
                if (Commercant.JX > Commercant.VX)
                    Commercant.JX = Commercant.VX;

                Commercant.CX = GMath(Commercant.JX, Commercant.NX);

                if (Commercant.CX > 10000)
                    Commercant.CX = 10000;

                Deduction += Commercant.CX;
            }
            // Returns the sum of the capped CX values of the rows that exist, and 0 when neither
            // row exists.
            return Deduction;
        }

        /// <summary>
        /// For each TP1029_RV1 row, splits U into S and R, and ZX into MX and OX. The first part
        /// takes up to 18 characters and the second up to the next 17.
        /// </summary>
        private void ProcessCodesTP1029()
        {
            // Any exception ends the loop quietly. Rows already processed keep their new values.
            try
            {
                foreach (TaxQCDataRep.SAB Temp in PS.TP1029_RV1.Rows)
                {
                    if (!Temp.KP())
                    {
                        if (Temp.U.Length > 0)
                        {
                            // Text shorter than 18 characters goes whole into S, and R is cleared.
                            // For example, a 40-character U gives S its first 18 characters and R
                            // the next 17, and the last 5 are dropped.
                            if (Temp.U.Length < 18)
                            {
                                Temp.S = Temp.U;
                                Temp.R = String.Empty;
                            }
                            else
                            {
                                Temp.S = Temp.U.Substring(0, 18);
                                Temp.R = Temp.U.Substring(18);
                                if (Temp.R.Length > 17)
                                    Temp.R = Temp.R.Substring(0, 17);
                            }
                        }
                    }

                    // The same 18/17 split applies to ZX, which feeds MX and OX.
                    if (!Temp.SZ())
                    {
                        if (Temp.ZX.Length > 0)
                        {
                            if (Temp.ZX.Length < 18)
                            {
                                Temp.MX = Temp.ZX;
                                Temp.OX = String.Empty;
                            }
                            else
                            {
                                Temp.MX = Temp.ZX.Substring(0, 18);
                                Temp.OX = Temp.ZX.Substring(18);
                                if (Temp.OX.Length > 17)
                                    Temp.OX = Temp.OX.Substring(0, 17);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
