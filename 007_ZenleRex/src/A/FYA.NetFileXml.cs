/*
 * Builds the TP1D declaration as an XmlDocument in a single call to DNY. Header fields and the
 * main TP1D_Particulier values are set directly on the generated TP1D classes. The
 * Informations_financieres part is different: it is turned into an XmlDocument through MLY and
 * YYA.JLY, then filled by a long series of GGY calls, then read back with DLY. Each GGY call takes
 * one table from the HGY dataset plus the shared lines table from SWY. A section whose flag is
 * false is skipped, and unless silent is true it passes a code to Z.WW instead. The spouse section
 * repeats the same object-to-document-and-back pattern, and at the end the whole TP1D is
 * serialized, some attribute text is stripped, and the result goes through UGY and ENY.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using ZenleRex.TaxEngine2019;
using ZenleRex.TaxEngine2019.MRQXML;
using static ZenleRex.TaxEngine2019.TaxQCDataRep;
namespace A
{
    public partial class FYA : WFL
    {
        // Create the TP1D declaration document.
        private XmlDocument DNY(ZAL context, bool silent, bool amended)
        {
            // The try has no catch, only a finally, so Z.LW runs on every exit when silent is
            // false, whether the method returns or throws.
            try
            {
                // netfile supplies the per-section tables handed to GGY below; each GGY call
                // receives one of its members.
                QCNetfileDS netfile = HGY;

                String sin, date, time, transmissionNo;
                int sequence;
                // IY.A is turned into text and, when it is exactly 8 characters, JVL.V(208) is put
                // in front; any other length is used as it is. The same rule is applied to the
                // spouse value further down.
                sin = IY.A.ToString();
                if (sin.Length == 8)
                    sin = JVL.V(208) + sin;
                // Date and time are formatted separately: eight digits for year, month and day,
                // and six digits for a 24-hour time.
                date = DateTime.Now.ToString("yyyyMMdd");
                time = DateTime.Now.ToString("HHmmss");
                transmissionNo = OGY;
                sequence = 1;

                // Incrementing YEY is a side effect: every call with YAL.UY equal to 0 raises it,
                // including silent calls. The same UY test also chooses NoPrep and gates the RK
                // block further down.
                if (YAL.UY == 0)
                    YEY++;

                TP1D declarationDoc = new TP1D();
                TP1DDeclaration declaration = new TP1DDeclaration();
                TP1DTransmission transmission = new TP1DTransmission();

                transmission.DateTransm = date;
                transmission.NoTransm = transmissionNo;
                transmission.HeureTransm = time;

                declaration.noSeqDecl = Convert.ToString(sequence).PadLeft(4, '0');

                declarationDoc.Transmission = transmission;
                declarationDoc.Declaration = declaration;

                declaration.InfoDeclaration = new TP1DDeclarationInfoDeclaration();
                declaration.InfoDeclaration.NoControleDecl = new TP1DDeclarationInfoDeclarationNoControleDecl();
                // NoPrep takes YAL.SY only when UY is non-zero; otherwise it is the literal "0".
                if (YAL.UY != 0)
                    declaration.InfoDeclaration.NoControleDecl.NoPrep = YAL.SY;
                else
                    declaration.InfoDeclaration.NoControleDecl.NoPrep = "0";
                declaration.InfoDeclaration.NoSerieLogcl = ZEY;

                // Amended mode reads the first row of BK.QC_NETFILE, so that table needs at least
                // one row. DescAmend is set only when FY is non-empty; IndAmend is set in every
                // amended call.
                if (amended)
                {
                    XXW amendRow = (XXW)BK.QC_NETFILE.Rows[0];
                    declaration.InfoDeclaration.IndAmend = indicateur.Item1;
                    declaration.InfoDeclaration.IndAmendSpecified = true;

                    if (amendRow.FY.Length > 0)
                    {
                        declaration.InfoDeclaration.DescAmend = amendRow.FY;
                    }
                }
                // IdPartenaire is a fixed value. IdProduit and CodeCertification start from
                // defaults and are overridden per YAL.XY.
                declaration.InfoDeclaration.IdPartenaire = "01";

                declaration.InfoDeclaration.IdProduit = "0200";
                declaration.InfoDeclaration.CodeCertification = "0200000170";
                // Any YAL.XY outside the three listed cases keeps the defaults "0200" and
                // "0200000170".
                switch (YAL.XY)
                {
                    case FAL.A:
                        declaration.InfoDeclaration.IdProduit = "3102";
                        declaration.InfoDeclaration.CodeCertification = "3102000172";
                        break;
                    case FAL.L:
                        declaration.InfoDeclaration.IdProduit = "8029";
                        declaration.InfoDeclaration.CodeCertification = "8029000164";
                        break;
                    case FAL.W:
                        declaration.InfoDeclaration.IdProduit = "6499";
                        declaration.InfoDeclaration.CodeCertification = "6499000170";
                        break;
                }

                // This check runs after the switch. When it matches, CodeCertification goes back
                // to the default but IdProduit keeps what the switch chose; for example, FAL.L
                // gives IdProduit "8029" with CodeCertification "0200000170".
                if (Z.GY == 256070103)
                {
                    declaration.InfoDeclaration.CodeCertification = "0200000170";
                }

                declaration.InfoDeclaration.NoVersionLogcl = YYA.JFY;

                declaration.Formulaire_TP1D = new TP1DDeclarationFormulaire_TP1D();
                declaration.Formulaire_TP1D.TP1D_Particulier = new TP1DDeclarationFormulaire_TP1DTP1D_Particulier();

                if (YAL.UY == 0)
                {

                    // These three RK values are written only when YAL.UY is 0. Each also needs its
                    // own guard method to return false.
                    if (!RK.RVY())
                    {
                        // The accepted length range is 7 through 69 characters inclusive, so a 6-
                        // or 70-character value leaves TP552 unset.
                        if (RK.JS.Length > 6 && RK.JS.Length < 70)
                            declaration.Formulaire_TP1D.TP1D_Particulier.TP552 = RK.JS;
                    }
                    if (!RK.NVY())
                    {
                        // TP550 and TP551 are written only for the exact text "1"; any other value
                        // leaves both the field and its Specified flag unset.
                        if (RK.MS.Equals("1"))
                        {
                            declaration.Formulaire_TP1D.TP1D_Particulier.TP550 = indicateur.Item1;
                            declaration.Formulaire_TP1D.TP1D_Particulier.TP550Specified = true;
                        }
                    }
                    if (!RK.EVY())
                    {
                        if (RK.TS.Equals("1"))
                        {
                            declaration.Formulaire_TP1D.TP1D_Particulier.TP551 = indicateur.Item1;
                            declaration.Formulaire_TP1D.TP1D_Particulier.TP551Specified = true;
                        }
                    }

                }

                // TP1 and TP2 go through JWY with the same arguments, 2 and 30, used later for the
                // spouse's TP31 and TP32.
                declaration.Formulaire_TP1D.TP1D_Particulier.TP1 = JWY(IY.W, 2, 30);
                declaration.Formulaire_TP1D.TP1D_Particulier.TP2 = JWY(IY.V, 2, 30);

                // When the UAY lookup matches JVL.V(489), TP3 is flagged, TP5 is chosen from IY.BY
                // and TP10 becomes "123". Otherwise TP10 is "103" when the second UAY value starts
                // with "V", and "123" in every other case, including an empty result.
                if ((UAY(RK, "Cohabite_Debut_Annee")).Equals(JVL.V(489)))
                {
                    declaration.Formulaire_TP1D.TP1D_Particulier.TP3 = indicateur.Item1;
                    declaration.Formulaire_TP1D.TP1D_Particulier.TP3Specified = true;
                    declaration.Formulaire_TP1D.TP1D_Particulier.TP5 = (IY.BY.Equals("1") ? JVL.V(489) : JVL.V(492));
                    declaration.Formulaire_TP1D.TP1D_Particulier.TP10 = "123";
                }
                else
                    declaration.Formulaire_TP1D.TP1D_Particulier.TP10 = (UAY(JVL.V(21589), "Type_Union/Valeur_Union").StartsWith("V") ? "103" : "123");
                declaration.Formulaire_TP1D.TP1D_Particulier.TP4 = RK.K;
                // TP6 is written only when IY.VY is exactly 8 characters; other lengths are
                // omitted rather than padded.
                if (IY.VY.Length == 8)
                    declaration.Formulaire_TP1D.TP1D_Particulier.TP6 = ZLY(IY.VY);
                if (!IY.YA())
                    if (IY.U.Length > 0)
                        declaration.Formulaire_TP1D.TP1D_Particulier.TP701 = IY.U;
                if (!IY.OF())
                    if (IY.B.Length != 0)
                        declaration.Formulaire_TP1D.TP1D_Particulier.TP702 = IY.B;

                // The address is built from up to three parts, with a space added after the first
                // part only. Substring cuts it to 50 characters before Trim, so leading and
                // trailing blanks count toward that limit.
                string address = "";
                if (!IY.FA())
                    if (IY.R.Length != 0)
                        address = DWY(IY.R);
                if (address.Length != 0)
                    address += " ";
                if (!IY.ZA())
                    if (IY.M.Length != 0)
                        address += DWY(IY.M);
                if (!IY.GA())
                    if (IY.T.Length != 0)
                        address += DWY(IY.T);
                // An empty result becomes " " and then trims back to "", so the length test below
                // drops it. For example, if only DWY(IY.R) yields "12", the address is "12 ",
                // which trims to "12" and is written; a one-character address is never written.
                if (address.Length == 0)
                    address = " ";
                if (address.Length > 50) address = address.Substring(0, 50);
                address = address.Trim();
                if (address.Length > 1)
                {
                    declaration.Formulaire_TP1D.TP1D_Particulier.TP703 = address;
                }
                declaration.Formulaire_TP1D.TP1D_Particulier.TP801 = JWY(IY.O, 2, 40);
                declaration.Formulaire_TP1D.TP1D_Particulier.TP802 = XLY(IY.IY);
                declaration.Formulaire_TP1D.TP1D_Particulier.TP9 = IY.YY;
                declaration.Formulaire_TP1D.TP1D_Particulier.TP11 = sin;
                // TP12 follows UEY, the same flag that later decides whether TP1D_Conjoint is
                // built.
                declaration.Formulaire_TP1D.TP1D_Particulier.TP12 = UEY ? JVL.V(492) : JVL.V(489);

                // Each optional field below follows the same pattern: its guard method must return
                // false and its value must have the exact length shown, or the field stays unset.
                if (!RK.DQ())
                    if (RK.B.Length == 8)
                        declaration.Formulaire_TP1D.TP1D_Particulier.TP13 = ZLY(RK.B);
                if (!IY.SV())
                    if (IY.WY.Length == 10)
                        declaration.Formulaire_TP1D.TP1D_Particulier.TP498 = IY.WY;
                if (!IY.ZV())
                    if (IY.KY.Length == 8)
                        declaration.Formulaire_TP1D.TP1D_Particulier.TP20 = ZLY(IY.KY);

                // TP4992 is considered only once TP499 is set, which needs a 10-character IY.LY.
                if (!IY.BV())
                    if (IY.LY.Length == 10)
                    {
                        declaration.Formulaire_TP1D.TP1D_Particulier.TP499 = IY.LY;
                        if (!IY.XV())
                            if (IY.PY.Length != 0)
                            {
                                UInt32 number = 0;
                                // TryParse rejects a negative number, a non-digit or a value above
                                // UInt32.MaxValue. In those cases TP4992 and its Specified flag
                                // stay unset; for example, "12a" fails and "12" gives 12.
                                if (UInt32.TryParse(IY.PY, out number))
                                {
                                    declaration.Formulaire_TP1D.TP1D_Particulier.TP4992 = number;
                                    declaration.Formulaire_TP1D.TP1D_Particulier.TP4992Specified = true;
                                }
                            }
                    }
                // OFY runs first, then SWY builds the lines table and IAY works on it. That one
                // table is passed to every GGY call below, including the spouse calls.
                OFY();
                DataTable lines = SWY();
                IAY(lines);

                declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres = new TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres();
                // These values apply only when RK.GS is above 2. IQ equal to 1 sets TP4811 along
                // with TP4813, the text of RK.CQ; any other IQ sets TP4812.
                if (RK.GS > 2)
                {
                    if (RK.IQ == 1)
                    {
                        declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4811 = indicateur.Item1;
                        declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4811Specified = true;
                        declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4813 = Convert.ToString(RK.CQ);
                    }
                    else
                    {
                        declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4812 = indicateur.Item1;
                        declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4812Specified = true;
                    }
                }

                if (!RK.IB())
                    if (RK.Z.Length == 8)
                    {
                        declaration.Formulaire_TP1D.TP1D_Particulier.TP1801 = ZLY(RK.Z);
                        if (!RK.VB())
                            if (RK.E.Length == 1)
                                if (!RK.E.Equals(JVL.V(208)))
                                {
                                    // RK.E has been checked to be exactly one character and not
                                    // JVL.V(208). Int32.TryParse on one character succeeds only
                                    // for a digit, so parsed is 0 to 9 and Convert.ToByte cannot
                                    // overflow; for example, "7" gives 7.
                                    int parsed = 0;
                                    if (Int32.TryParse(RK.E, out parsed))
                                    {
                                        byte code = Convert.ToByte(parsed);
                                        declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP18 = code;
                                    }
                                }
                    }
                if (!RK.CB())
                    if (RK.N.Length == 8)
                    {
                        declaration.Formulaire_TP1D.TP1D_Particulier.TP1802 = ZLY(RK.N);
                    }

                XmlDocument document = YYA.JLY(MLY(declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres));

                // These ELY calls write single values into the document, each under its own
                // condition. The RK.D value goes in through the JVL.V(3209) format string.
                if (!RK.PB())
                    if (RAY(RK.D))
                        ELY(document, JVL.V(21624), string.Format(JVL.V(3209), RK.D));
                if (NAY(RK.GS))
                    if (NAY(RK.QS))
                        ELY(document, JVL.V(21633), JVL.V(21644));
                if (LWY)
                    ELY(document, JVL.V(21653), "1");
                // These steps may reset the values held under JVL.V(4894) with JVL.V(1593) and
                // JVL.V(6292) to 0. Each later test reads the value again with BAY, so a value
                // already reset above is not processed twice.
                if (ZAY(E.CY) || ZAY(E.QY))
                {
                    if (BAY(JVL.V(4894), JVL.V(1593)) == 1)
                        RVY(JVL.V(4894), JVL.V(1593), 0);
                    if (BAY(JVL.V(4894), JVL.V(6292)) == 1)
                        RVY(JVL.V(4894), JVL.V(6292), 0);
                }
                if (BAY(JVL.V(4894), JVL.V(6292)) == 1)
                    if (ZAY(E.WY))
                        RVY(JVL.V(4894), JVL.V(6292), 0);
                // The casts to int truncate before the sum is taken. For example, WY 100, QY 50
                // and GY 120 give 30, which is above 0, so the value is reset.
                if (BAY(JVL.V(4894), JVL.V(6292)) == 1)
                    if ((int)E.WY + (int)E.QY - (int)E.GY > 0)
                        RVY(JVL.V(4894), JVL.V(6292), 0);
                // The JVL.V(1593) value is reset here only when GAY accepts the JVL.V(5893) value
                // and QY is larger than GY after truncation.
                if (GAY(BAY(JVL.V(4894), JVL.V(5893))))
                {
                    if (BAY(JVL.V(4894), JVL.V(1593)) == 1)
                    {
                        if ((int)E.QY - (int)E.GY > 0)
                            RVY(JVL.V(4894), JVL.V(1593), 0);
                    }
                }

                // The Imponet table is added in every call and first; LM3M depends on OVY.
                GGY(netfile.Imponet, lines, document);

                if (OVY(JVL.V(21664), JVL.V(5404))) GGY(netfile.LM3M, lines, document);

                if (PJY)
                {
                    GGY(netfile.AnnexeA, lines, document);
                    int transferCount = 0;
                    // The count is made in a first pass so the array can be sized exactly. A row
                    // counts only when both guard methods return false, W and L are non-empty, and
                    // RAY accepts Q.
                    foreach (ZRW row in BK.TP_A_D.Rows)
                    {
                        if (!row.N())
                            if (!String.IsNullOrEmpty(row.W))
                                if (!row.D())
                                    if (!String.IsNullOrEmpty(row.L))
                                        if (RAY(row.Q))
                                            transferCount++;
                    }
                    declaration.Formulaire_TP1D.TP1D_Frais_scolarite_transferes = new TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes[transferCount];
                    int transferIndex = 0;
                    // The second pass repeats the same filter, so rows are filled in the same
                    // order and transferIndex ends equal to transferCount. The index check only
                    // stops writes past the array.
                    foreach (ZRW row in BK.TP_A_D.Rows)
                    {
                        if (!row.N())
                            if (!String.IsNullOrEmpty(row.W))
                                if (!row.D())
                                    if (!String.IsNullOrEmpty(row.L))
                                        if (RAY(row.Q))
                                            if (transferIndex < transferCount)
                                            {
                                                TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes transfer = new TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes();
                                                transfer.A60 = JWY(row.L);
                                                transfer.A61 = JWY(row.W);
                                                // A62 is skipped for a zero P, A63 needs an
                                                // 8-character K, and A64 needs a non-empty S; each
                                                // also depends on its guard method.
                                                if (!row.T())
                                                    if (row.P != 0)
                                                        transfer.A62 = Convert.ToString(row.P);
                                                if (!row.IY())
                                                    if (row.K.Length == 8)
                                                        transfer.A63 = ZLY(row.K);
                                                if (!row.CY())
                                                    if (row.S.Length != 0)
                                                        transfer.A64 = EGY(row.S);

                                                // ELY returns its result as a general object, which
                                                // `as` casts back. If it returns another type, null
                                                // is stored in that array slot.
                                                transfer = ELY(transfer, "Excluant le code de cons√©cration/Notes_xsl", row.Q) as TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes;

                                                declaration.Formulaire_TP1D.TP1D_Frais_scolarite_transferes[transferIndex++] = transfer;

                                            }
                    }

                }
                else if (!silent)
                {
                    // When PJY is false and silent is not set, four codes are passed to Z.WW. The
                    // other annex branches below follow the same pattern with one code each.
                    Z.WW("N01");
                    Z.WW("N04");
                    Z.WW("N08");
                    Z.WW("N09");
                }

                if (SJY)
                    GGY(netfile.AnnexeB, lines, document);
                else if (!silent)
                    Z.WW("N05");
                if (XJY)
                {
                    GGY(netfile.AnnexeC, lines, document);
                }
                else if (!silent)
                    Z.WW("N015");
                // JGY runs before the AnnexeE table is added. That table is first passed through
                // EJY rather than handed to GGY as it is.
                if (NJY)
                {
                    JGY();
                    GGY(EJY(netfile.AnnexeE), lines, document);
                }
                else if (!silent)
                    Z.WW("N10");
                if (OZY)
                {
                    GGY(netfile.AnnexeD, lines, document);
                }
                else if (!silent)
                    Z.WW("N06");
                if (TJY)
                {
                    GGY(netfile.AnnexeF, lines, document);
                }
                else if (!silent)
                    Z.WW("N13");
                if (MGY)
                    GGY(netfile.AnnexeG, lines, document);
                else if (!silent)
                    Z.WW("N07");
                if (CMY)
                    GGY(netfile.AnnexeH, lines, document);
                else if (!silent)
                    Z.WW("N016");
                // NMY runs on the document only after the AnnexeK table has been added to it.
                if (RMY)
                {
                    GGY(netfile.AnnexeK, lines, document);
                    NMY(document);
                }
                else if (!silent)
                    Z.WW("N18");

                if (MMY)
                    GGY(netfile.AnnexeL, lines, document);
                else if (!silent)
                    Z.WW("N019");

                if (OMY)
                    GGY(netfile.AnnexeM, lines, document);
                else if (!silent)
                    Z.WW("N20");

                if (YTY)
                    GGY(netfile.AnnexeN, lines, document);
                else if (!silent)
                    Z.WW("N025");

                if (FTY)
                    GGY(netfile.AnnexeO, lines, document);
                else if (!silent)
                    Z.WW("N11");

                if (KMY)
                {
                    GGY(netfile.AnnexeJ, lines, document);

                    // TPZ1029MD5 is added only inside the AnnexeJ branch, when SMY is true for at
                    // least one of the indexes 0, 1 or 2.
                    if (SMY(0) || SMY(1) || SMY(2))
                        GGY(netfile.TPZ1029MD5, lines, document);
                }
                else if (!silent)
                    Z.WW("N17");
                // KTY runs before the AnnexeP table is added. Unlike the other branches, this else
                // does not test silent, so "G1" and "N12a" reach Z.WW even in silent calls.
                if (PTY)
                {
                    KTY();
                    GGY(netfile.AnnexeP, lines, document);
                }
                else
                {
                    Z.WW("G1");
                    Z.WW("N12a");
                }

                if (BTY)
                    GGY(netfile.AnnexeQ, lines, document);
                else if (!silent)
                    Z.WW("N021");

                // As with AnnexeE, the AnnexeR table is first passed through RTY.
                if (XTY)
                    GGY(RTY(netfile.AnnexeR), lines, document);
                else if (!silent)
                    Z.WW("N022");
                if (NTY)
                {
                    GGY(netfile.AnnexeS, lines, document);

                    // This reads the first row of BK.TP_S, so that table needs a row whenever NTY
                    // is true. Up to four child slots, E, D, M and T, are counted through RAY.
                    DZW transferRow = (DZW)BK.TP_S.Rows[0];
                    int childCount = 0;
                    if (RAY(transferRow.E))
                        childCount++;
                    if (RAY(transferRow.D))
                        childCount++;
                    if (RAY(transferRow.M))
                        childCount++;
                    if (RAY(transferRow.T))
                        childCount++;
                    // The array is created only when at least one slot qualifies. Slots are filled
                    // in the order E, D, M, T with the same RAY tests, so childIndex never passes
                    // childCount. For example, if only E and M qualify, the count is 2, the first
                    // entry goes to index 0 and the third to index 1.
                    if (childCount != 0)
                    {
                        declaration.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post = new TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post[childCount];
                        int childIndex = 0;
                        if (RAY(transferRow.E))
                        {
                            TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post first = new TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post();
                            // Each child's names pass through JWY.
                            first.S17 = !transferRow.AF() ? JWY(transferRow.IY) : "";
                            // S17 and S18 become empty strings when their guard method is true,
                            // while S19 is left unset in that case. The other three slots follow
                            // the same rule.
                            first.S18 = !transferRow.CF() ? JWY(transferRow.O) : "";
                            if (!transferRow.WF())
                                first.S19 = EGY(transferRow.YY);
                            first = ELY(first, "Prov_Enf/Prov_Enf_Nom", transferRow.E) as TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post;
                            declaration.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post[childIndex++] = first;
                        }
                        if (RAY(transferRow.D))
                        {
                            TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post second = new TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post();
                            second.S17 = !transferRow.QF() ? JWY(transferRow.FY) : "";
                            second.S18 = !transferRow.KF() ? JWY(transferRow.CY) : "";
                            if (!transferRow.UF())
                                second.S19 = EGY(transferRow.AY);
                            second = ELY(second, "Prov_Enf/Prov_Enf_Nom", transferRow.D) as TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post;
                            declaration.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post[childIndex++] = second;
                        }
                        if (RAY(transferRow.M))
                        {
                            TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post third = new TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post();
                            third.S17 = !transferRow.OF() ? JWY(transferRow.KY) : "";
                            third.S18 = !transferRow.TF() ? JWY(transferRow.PY) : "";
                            if (!transferRow.YA())
                                third.S19 = EGY(transferRow.SY);
                            third = ELY(third, "Prov_Enf/Prov_Enf_Nom", transferRow.M) as TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post;
                            declaration.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post[childIndex++] = third;
                        }
                        if (RAY(transferRow.T))
                        {
                            TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post fourth = new TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post();
                            fourth.S17 = !transferRow.VA() ? JWY(transferRow.BY) : "";
                            fourth.S18 = !transferRow.FA() ? JWY(transferRow.QY) : "";
                            if (!transferRow.PA())
                                fourth.S19 = EGY(transferRow.UY);
                            fourth = ELY(fourth, "Prov_Enf/Prov_Enf_Nom", transferRow.T) as TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post;
                            declaration.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post[childIndex++] = fourth;
                        }
                    }
                }
                else if (!silent)
                    Z.WW("N12");
                if (DTY)
                {
                    GGY(netfile.AnnexeT, lines, document);
                    // The exam fees object is created only when RAY accepts DK.BY. ELY then
                    // replaces the new object, and T681, T682 and T684 are set on whatever ELY
                    // returned.
                    if (RAY(DK.BY))
                    {
                        declaration.Formulaire_TP1D.TP1D_Frais_scolarite_examen = new TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_examen();
                        declaration.Formulaire_TP1D.TP1D_Frais_scolarite_examen = ELY(declaration.Formulaire_TP1D.TP1D_Frais_scolarite_examen, "Nom_Etablissement", DK.BY) as TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_examen;

                        declaration.Formulaire_TP1D.TP1D_Frais_scolarite_examen.T681 = JWY(DK.GY);
                        declaration.Formulaire_TP1D.TP1D_Frais_scolarite_examen.T682 = JWY(DK.EY);
                        declaration.Formulaire_TP1D.TP1D_Frais_scolarite_examen.T684 = EGY(DK.DY);
                    }
                }
                else if (!silent)
                    Z.WW("N14");
                // From here to the end of the annex list, a false flag adds nothing and sends no
                // code to Z.WW.
                if (TMY)
                {
                    GGY(netfile.LM53, lines, document);
                }
                if (YZY)
                    GGY(netfile.AnnexeV, lines, document);
                if (AZY)
                    GGY(netfile.TP232_1, lines, document);
                // RNY is called between the two tables for each index, so TP59 goes in before it
                // and TP64_3 after it; index 1 uses the second pair of tables.
                if (BNY(0))
                {
                    GGY(netfile.TP59, lines, document);
                    RNY(0);
                    GGY(netfile.TP64_3, lines, document);
                }
                if (BNY(1))
                {
                    GGY(netfile.TP59_2, lines, document);
                    RNY(1);
                    GGY(netfile.TP64_3_2, lines, document);
                }
                if (BZY)
                    GGY(netfile.TP75_2, lines, document);
                if (NXY)
                    GGY(netfile.TP752_HA, lines, document);
                if (MRY)
                    GGY(netfile.TP776_1_ND, lines, document);
                if (RZY)
                    GGY(netfile.TP78, lines, document);
                if (DXY)
                    GGY(netfile.TP274, lines, document);
                if (SZY)
                    GGY(netfile.TP78_4, lines, document);
                // In each of these blocks the table is added to the document first, and then a
                // helper fills its own records directly on Formulaire_TP1D.
                if (HRY(0))
                {
                    GGY(netfile.TP1029_9, lines, document);
                    IZY(declaration.Formulaire_TP1D);
                }
                if (XRY(0))
                {
                    GGY(netfile.TP1029_RV, lines, document);
                    GRY(declaration.Formulaire_TP1D);
                }
                if (XRY(1))
                {
                    GGY(netfile.TP1029_RV2, lines, document);
                    ERY(declaration.Formulaire_TP1D);
                }
                if (WRY(0))
                {
                    GGY(netfile.TP1029_AE, lines, document);
                    SRY(declaration.Formulaire_TP1D);
                }
                if (WRY(1))
                {
                    GGY(netfile.TP1029_AE2, lines, document);
                    QRY(declaration.Formulaire_TP1D);
                }
                // TP1029_TM depends on RAY accepting the value BAY returns for the pair
                // JVL.V(21896) and JVL.V(14550).
                if (RAY(BAY(JVL.V(21896), JVL.V(14550))))
                    GGY(netfile.TP1029_TM, lines, document);
                if (HXY)
                    GGY(netfile.TP1029_BF, lines, document);
                if (PZY)
                    GGY(netfile.TP776_42, lines, document);
                if (SNY)
                    GGY(netfile.VD358, lines, document);
                if (RAY(RK.NV))
                    GGY(netfile.TP965_32, lines, document);
                // NGY runs after every annex table has been added and before the document is read
                // back into the object.
                NGY(document);

                declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres = DLY(document, new XmlSerializer(typeof(TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres))) as TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres;

                indicateur flag = declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.F9917;
                if (flag.Equals("1"))
                    declaration.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.F9917 = indicateur.Item1;

                // The spouse section is built only when UEY is true, the same flag that set TP12
                // earlier.
                if (UEY)
                {
                    declaration.Formulaire_TP1D.TP1D_Conjoint = new TP1DDeclarationFormulaire_TP1DTP1D_Conjoint();
                    declaration.Formulaire_TP1D.TP1D_Conjoint.TP31 = JWY(IY.EY, 2, 30);
                    declaration.Formulaire_TP1D.TP1D_Conjoint.TP32 = JWY(IY.GY, 2, 30);
                    if (IY.DY.Length == 8)
                        declaration.Formulaire_TP1D.TP1D_Conjoint.TP36 = ZLY(IY.DY);
                    if (!RK.PU())
                        if (RK.PY.Length == 8)
                            declaration.Formulaire_TP1D.TP1D_Conjoint.TP37 = ZLY(RK.PY);
                    // A spouse value of 0 leaves TP41 unset. Otherwise it follows the same rule as
                    // the SIN at the top: 8 characters get JVL.V(208) in front.
                    if (IY.NY != 0)
                    {
                        String spouseSin = Convert.ToString(IY.NY);
                        if (spouseSin.Length == 8)
                            spouseSin = JVL.V(208) + spouseSin;
                        declaration.Formulaire_TP1D.TP1D_Conjoint.TP41 = spouseSin;
                    }
                    if (!IY.FL())
                        if (IY.FC.Equals(JVL.V(775)))
                        {
                            declaration.Formulaire_TP1D.TP1D_Conjoint.TP50 = indicateur.Item1;
                            declaration.Formulaire_TP1D.TP1D_Conjoint.TP50Specified = true;
                        }
                    // RK.WY is written on both paths, "1" when TP52 is set and "" otherwise, so
                    // every call with UEY true overwrites it.
                    if (!RK.WU() && RK.LY.Length >= 2)
                    {
                        declaration.Formulaire_TP1D.TP1D_Conjoint.TP52 = JVL.V(489);
                        RK.WY = "1";
                    }
                    else
                        RK.WY = "";
                    XmlDocument spouseDocument = YYA.JLY(MLY(declaration.Formulaire_TP1D.TP1D_Conjoint));
                    // In this path "N12a" goes to Z.WW only when silent is false.
                    if (!PTY && !silent)
                        Z.WW("N12a");
                    GGY(netfile.Spouse, lines, spouseDocument);
                    GGY(netfile.SpouseLnk, lines, spouseDocument);
                    GMY(spouseDocument);
                    // The RK.AY value is written after GMY has run on the spouse document, using
                    // the same format string as the RK.D value.
                    ELY(spouseDocument, JVL.V(21915), string.Format(JVL.V(3209), RK.AY));
                    declaration.Formulaire_TP1D.TP1D_Conjoint = DLY(spouseDocument, new XmlSerializer(typeof(TP1DDeclarationFormulaire_TP1DTP1D_Conjoint))) as TP1DDeclarationFormulaire_TP1DTP1D_Conjoint;
                }
                // Enfant designe.
                String childSin = UAY("G1", "Prov_Enf_Desig/NAS_Enf_Desig");
                // Both values come from UAY lookups under "G1". The designated child record is
                // added only when both are non-blank after trimming.
                String childName = UAY("G1", "Prov_Enf_Desig/Nom_Enf_Desig");
                if (childSin.Trim().Length != 0 && childName.Trim().Length != 0)
                {
                    declaration.Formulaire_TP1D.TP1D_Enfant_designe = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_designe();
                    declaration.Formulaire_TP1D.TP1D_Enfant_designe.P50 = JWY(childName);
                    declaration.Formulaire_TP1D.TP1D_Enfant_designe.P501 = JWY(childSin);
                    String birthDate = UAY("G1", "Prov_Enf_Desig/Date_Naissance_Enf_Designe");
                    // The birth date is copied only when it is exactly 9 characters; other lengths
                    // leave P51 unset.
                    if (birthDate.Length == 9)
                        declaration.Formulaire_TP1D.TP1D_Enfant_designe.P51 = birthDate;

                }
                // Each list from here on uses the same pattern: a count property sizes the array,
                // then a helper fills it. A count of 0 leaves the array null and skips the helper.
                int count = FGY;
                if (count != 0)
                {
                    declaration.Formulaire_TP1D.TP1D_Enfant_admissible = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible[count];
                    AGY(declaration.Formulaire_TP1D.TP1D_Enfant_admissible);
                }
                // The child care list depends on XJY, the same flag that adds the AnnexeC table
                // above.
                if (XJY)
                {
                    count = TNY;
                    if (count != 0)
                    {
                        declaration.Formulaire_TP1D.TP1D_Enfant_frais_garde = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde[count];
                        HNY(declaration.Formulaire_TP1D.TP1D_Enfant_frais_garde);
                    }
                }
                count = PGY;
                if (count != 0)
                {
                    declaration.Formulaire_TP1D.TP1D_Enfant_mineur = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur[count];
                    KGY(declaration.Formulaire_TP1D.TP1D_Enfant_mineur);
                }

                count = VGY;
                if (count != 0)
                {
                    declaration.Formulaire_TP1D.TP1D_Autres_personnes_charge = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge[count];
                    WGY(declaration.Formulaire_TP1D.TP1D_Autres_personnes_charge);
                }

                count = QGY;
                if (count != 0)
                {
                    declaration.Formulaire_TP1D.TP1D_Enfant_majeur = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur[count];
                    BGY(declaration.Formulaire_TP1D.TP1D_Enfant_majeur);
                }
                count = ONY;
                if (count != 0)
                {
                    declaration.Formulaire_TP1D.TP1D_Aidant_naturel = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel[count];
                    YGY(declaration.Formulaire_TP1D.TP1D_Aidant_naturel);
                }
                // Aidants naturels non hébergés
                count = IGY;
                // This is the same count-then-fill pattern, using IGY and CGY.
                if (count != 0)
                {
                    declaration.Formulaire_TP1D.TP1D_Aidant_naturel_non_heberge = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge[count];
                    CGY(declaration.Formulaire_TP1D.TP1D_Aidant_naturel_non_heberge);
                }
                // Personne admissible affectée d'une déficience physique ou mentale gra...
                count = 0;
                // Up to four slots are counted from IS by the same tests used to fill them below.
                // That keeps disabledIndex within the array, and when the count is 0 none of the
                // fill blocks run against the null array.
                if (!IS.VC())
                    if (IS.S.Length != 0) count++;
                if (!IS.ZF())
                    if (IS.AY.Length != 0) count++;
                if (!IS.CA())
                    if (IS.KY.Length != 0) count++;
                if (!IS.RA())
                    if (IS.XY.Length != 0) count++;
                if (count != 0)
                {
                    declaration.Formulaire_TP1D.TP1D_Personne_incapacite_significative = new TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative[count];
                }
                int disabledIndex = 0;
                if (!IS.VC())
                    if (IS.S.Length != 0)
                    {
                        TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative first = new TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative();
                        if (!IS.JY())
                            if (IS.W.Length != 0)
                                first.O10 = EGY(IS.W);
                        if (!IS.TY())
                            if (IS.L.Length != 0)
                                first.O12 = IS.L;
                        first.O14 = IS.S;
                        // A zero value leaves O16 unset, and O18 needs an 8-character value; the
                        // second, third and fourth slots follow the same rules with their own
                        // fields.
                        if (IS.U != 0)
                            first.O16 = Convert.ToString(IS.U);
                        if (!IS.NC())
                            if (IS.R.Length == 8)
                                first.O18 = ZLY(IS.R);
                        declaration.Formulaire_TP1D.TP1D_Personne_incapacite_significative[disabledIndex++] = first;
                    }
                if (!IS.ZF())
                    if (IS.AY.Length != 0)
                    {
                        TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative second = new TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative();
                        if (!IS.BF())
                            if (IS.CY.Length != 0)
                                second.O10 = EGY(IS.CY);
                        if (!IS.XF())
                            if (IS.FY.Length != 0)
                                second.O12 = IS.FY;
                        second.O14 = IS.AY;
                        if (IS.VY != 0)
                            second.O16 = Convert.ToString(IS.VY);
                        if (!IS.MF())
                            if (IS.WY.Length == 8)
                                second.O18 = ZLY(IS.WY);
                        declaration.Formulaire_TP1D.TP1D_Personne_incapacite_significative[disabledIndex++] = second;
                    }
                if (!IS.CA())
                    if (IS.KY.Length != 0)
                    {
                        TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative third = new TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative();
                        if (!IS.HF())
                            if (IS.LY.Length != 0)
                                third.O10 = EGY(IS.LY);
                        if (!IS.IA())
                            if (IS.PY.Length != 0)
                                third.O12 = IS.PY;
                        third.O14 = IS.KY;
                        if (IS.SY != 0)
                            third.O16 = Convert.ToString(IS.SY);
                        if (!IS.WA())
                            if (IS.QY.Length == 8)
                                third.O18 = ZLY(IS.QY);
                        declaration.Formulaire_TP1D.TP1D_Personne_incapacite_significative[disabledIndex++] = third;
                    }
                if (!IS.RA())
                    if (IS.XY.Length != 0)
                    {
                        TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative fourth = new TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative();
                        if (!IS.KA())
                            if (IS.BY.Length != 0)
                                fourth.O10 = EGY(IS.BY);
                        if (!IS.BA())
                            if (IS.UY.Length != 0)
                                fourth.O12 = IS.UY;
                        fourth.O14 = IS.XY;
                        if (IS.RY != 0)
                            fourth.O16 = Convert.ToString(IS.RY);
                        if (!IS.EA())
                            if (IS.ZY.Length == 8)
                                fourth.O18 = ZLY(IS.ZY);
                        declaration.Formulaire_TP1D.TP1D_Personne_incapacite_significative[disabledIndex++] = fourth;
                    }

                count = JNY;
                if (count != 0)
                {
                    declaration.Formulaire_TP1D.TP1D_ExConjoint = new TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint[count];
                    MNY(declaration.Formulaire_TP1D.TP1D_ExConjoint);
                }
                // XWY gets the finished Formulaire_TP1D together with context; this is the only
                // place context is used.
                XWY(declaration.Formulaire_TP1D, context);
                // The whole TP1D is serialized with MLY. Those exact attribute texts are removed
                // from the string, and the string is parsed again into the result document.
                XmlDocument result = YYA.JLY(MLY(declarationDoc).Replace(" xtb:hash=\"42\"", "").Replace(" xtb:hash=\"43\"", "").Replace(" xtb:hash=\"44\"", ""));
                UGY(result);
                // A failure in ENY is rethrown as a plain Exception that carries only the original
                // message, so its type and stack trace are not kept.
                try
                {
                    ENY(result);
                }
                catch (Exception ex)
                {
                    throw new Exception("Error removing redundant tags: " + ex.Message);
                }
                return result;
            }
            finally
            {
                // Z.LW is called only when silent is false, whether the method returned or threw.
                if (!silent)
                    Z.LW();
            }
        }
    }
}
