/*
 * Builds the Quebec electronic-filing XML for the current return and validates it before returning
 * it. GenXMLNetFileForMRQ fills a TP1D object graph with transmission, declaration and identity
 * data. It then round-trips the financial-information part, and later the spouse part, through an
 * XmlDocument so that GenTable, AddNode and the post-processing helpers can append elements for
 * each required schedule; deserialization then rebuilds the object. Repeating dependant and person
 * sections are sized by a count first and then filled in the same order. Schedules that are not
 * needed are mostly added to engMgr's exclusion list, and the finally block clears that list; both
 * steps depend on forPrint.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO.Compression;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2019
{
    public partial class QuebecTaxProcessor : ProvincialTaxProcessor
    {
        /// <summary>
        /// forPrint skips most table exclusions and also skips the final clearing of the exclusion
        /// list. forRefile marks the declaration as an amendment. progress is only passed on to
        /// GenProfNetfile. The caller receives either the validated document or an exception whose
        /// message starts with "XMLERROR:" when validation fails.
        /// </summary>
        private XmlDocument GenXMLNetFileForMRQ(NetfileProgress progress, bool forPrint, bool forRefile)
        {
            // The try/finally ensures the engMgr exclusion list built up below is cleared even
            // when generation or validation throws, so a failed attempt does not leave tables
            // excluded for later work.
            try
            {
                // Local alias for the net-file dataset whose tables are passed to GenTable for
                // each schedule below.
                QCNetfileDS ds = DS;
                // The SIN is held as an int, so a leading zero is lost; it is rebuilt as text here
                // for TP11.
                int iSIN = userInfo.SIN; string sNas = iSIN.ToString();
                // Only the 8-digit case is padded, and only by one zero: 12345678 becomes
                // "012345678". A 9-digit value is kept as is, and a shorter value stays short.
                if ( sNas.Length == 8 ) sNas = "0" + sNas;
                // Date and time come from two separate DateTime.Now reads in local time. The
                // formats are yyyy-MM-dd and 24-hour HH:mm:ss.
                string sTransDate = DateTime.Now.ToString( "yyyy-MM-dd" );
                string sTransTime = DateTime.Now.ToString("HH:mm:ss");
                // The transmission number is read from Next_QC_ISA each time a document is
                // generated.
                string sTransmId = Next_QC_ISA;
                // Each document carries one declaration, so its sequence number is fixed at 1 and
                // becomes "0001" when padded to four digits below.
                ushort sequenceNumber = 1;
                // For the xPress product only, every call advances DCN_Number, including calls
                // made for print or refile.
                if ( TaxApplication.ProductVersion == ProductType.xPress ) DCN_Number++;

                // fedxNt is the root that is finally serialized; it holds the Declaration and
                // Transmission parts built next.
                ZenleRex.TaxEngine2019.MRQXML.TP1D fedxNt = new ZenleRex.TaxEngine2019.MRQXML.TP1D();
                ZenleRex.TaxEngine2019.MRQXML.TP1DDeclaration dec = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclaration();
                ZenleRex.TaxEngine2019.MRQXML.TP1DTransmission trans = new ZenleRex.TaxEngine2019.MRQXML.TP1DTransmission();
                trans.DateTransm = sTransDate;
                trans.NoTransm = sTransmId;
                trans.HeureTransm = sTransTime;
                // PadLeft(4, '0') turns 1 into "0001".
                dec.noSeqDecl = Convert.ToString(sequenceNumber).PadLeft(4, '0');
                fedxNt.Declaration = dec;
                fedxNt.Transmission = trans;

                dec.InfoDeclaration = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationInfoDeclaration();
                dec.InfoDeclaration.NoControleDecl = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationInfoDeclarationNoControleDecl();
                // Non-xPress builds report the configured preparer number. xPress always reports
                // the fixed value "Z0000".
                if ( TaxApplication.ProductVersion != ProductType.xPress )
                    dec.InfoDeclaration.NoControleDecl.NoPrep = TaxApplication.QCPreparerNumber;
                else dec.InfoDeclaration.NoControleDecl.NoPrep = "Z0000";
                // SerialNumber and, below, CurrentVersion identify the software in the declaration
                // header.
                dec.InfoDeclaration.NoSerieLogcl = SerialNumber;
                // An amended filing reads its description from the first QC_NETFILE row, so that
                // table must contain at least one row when forRefile is true.
                if ( forRefile )
                {
                    TaxQCDataRep.QC_NETFILERow _netFileRow = (TaxQCDataRep.QC_NETFILERow)_qcDataRep.QC_NETFILE.Rows[0];
                    dec.InfoDeclaration.IndAmend = MRQXML.indicateur.Item1;
                    dec.InfoDeclaration.IndAmendSpecified = true;
                    // DescAmend is only written when the stored description is non-empty;
                    // otherwise the element stays unset.
                    if ( _netFileRow.RefDesc.Length > 0 )
                        dec.InfoDeclaration.DescAmend = _netFileRow.RefDesc;
                }
                // These partner, product and certification values are the defaults for any
                // platform that the switch below does not match.
                dec.InfoDeclaration.IdPartenaire = "PARTNER_ID";
                dec.InfoDeclaration.IdProduit = "PRODUCT_ID_MAC";
                dec.InfoDeclaration.CodeCertification = "RQ19-IP021";
                // Windows, iOS and Android each replace both the product id and the certification
                // code; other platforms keep the defaults set above.
                switch ( TaxApplication.CurrentPlatform )
                {
                    case Platform.Windows:
                        dec.InfoDeclaration.IdProduit = "PRODUCT_ID_WINDOWS";
                        dec.InfoDeclaration.CodeCertification = "RQ19-IP017";
                        break;
                    case Platform.iOS:
                        dec.InfoDeclaration.IdProduit = "PRODUCT_ID_IOS";
                        dec.InfoDeclaration.CodeCertification = "RQ19-IP023";
                        break;
                    case Platform.Android:
                        dec.InfoDeclaration.IdProduit = "PRODUCT_ID_ANDROID";
                        dec.InfoDeclaration.CodeCertification = "RQ19-IP022";
                        break;
                }
                // When engMgr.SIN equals this specific number, the certification code is
                // overridden after the platform choice, so this override always wins.
                if ( engMgr.SIN == 256070103 )
                    dec.InfoDeclaration.CodeCertification = "RQ19-IP999";
                dec.InfoDeclaration.NoVersionLogcl = TaxFormProcessor.CurrentVersion;
                dec.Formulaire_TP1D = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1D();
                dec.Formulaire_TP1D.TP1D_Particulier = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Particulier();
                // The email and the TP550/TP551 indicators are only emitted for the xPress
                // product.
                if ( TaxApplication.ProductVersion == ProductType.xPress )
                {
                    // An email is emitted only when its length is between 7 and 69 characters
                    // inclusive; a longer or shorter value is silently left out.
                    if ( !TP_D.IsemailNull() && TP_D.email.Length > 6 && TP_D.email.Length < 70 )
                        dec.Formulaire_TP1D.TP1D_Particulier.TP552 = TP_D.email;
                    // The comparison is exact and case-sensitive: only "Yes" sets the indicator,
                    // and "yes" or "Y" leave it unset.
                    if ( !TP_D.IsL550Null() && TP_D.L550.Equals( "Yes" ) )
                    {
                        dec.Formulaire_TP1D.TP1D_Particulier.TP550 = MRQXML.indicateur.Item1;
                        dec.Formulaire_TP1D.TP1D_Particulier.TP550Specified = true;
                    }
                    if ( !TP_D.IsL551Null() && TP_D.L551.Equals( "Yes" ) )
                    {
                        dec.Formulaire_TP1D.TP1D_Particulier.TP551 = MRQXML.indicateur.Item1;
                        dec.Formulaire_TP1D.TP1D_Particulier.TP551Specified = true;
                    }
                }
                // Names pass through MakeQCValidName with the extra arguments 2 and 30; the city
                // below uses 2 and 40.
                dec.Formulaire_TP1D.TP1D_Particulier.TP1 = MakeQCValidName( userInfo.LastName, 2, 30 );
                dec.Formulaire_TP1D.TP1D_Particulier.TP2 = MakeQCValidName( userInfo.FirstName, 2, 30 );
                // When PDE is "1", TP3 is flagged, the language code is "1" for English and "2"
                // for anything else, and TP10 is forced to "N".
                if ( GetString( TP_D, "PDE" ).Equals( "1" ) )
                {
                    dec.Formulaire_TP1D.TP1D_Particulier.TP3 = MRQXML.indicateur.Item1;
                    dec.Formulaire_TP1D.TP1D_Particulier.TP3Specified = true;
                    dec.Formulaire_TP1D.TP1D_Particulier.TP5 = userInfo.Language.Equals( "English" ) ? "1" : "2";
                    dec.Formulaire_TP1D.TP1D_Particulier.TP10 = "N";
                }
                else dec.Formulaire_TP1D.TP1D_Particulier.TP10 = GetString( "QC_NETFILE", "AdrCh" ).StartsWith( "Y" ) ? "O" : "N";
                dec.Formulaire_TP1D.TP1D_Particulier.TP4 = TP_D.Sex;
                // Dates are only converted by ToQCDate when the stored string is exactly 8
                // characters. The same length check guards every ToQCDate call in this method.
                if ( userInfo.DateOfBirth.Length == 8 )
                    dec.Formulaire_TP1D.TP1D_Particulier.TP6 = ToQCDate(userInfo.DateOfBirth);
                if ( !userInfo.IsAptNumbNull() && userInfo.AptNumb.Length > 0 )
                    dec.Formulaire_TP1D.TP1D_Particulier.TP701 = userInfo.AptNumb;
                if ( !userInfo.IsStreetNumbNull() && userInfo.StreetNumb.Length != 0 )
                    dec.Formulaire_TP1D.TP1D_Particulier.TP702 = userInfo.StreetNumb;
                // The street line is built by joining street name, PO box and rural route. A space
                // is added only after a non-empty street name; the PO box and route are joined
                // with no separator.
                string sAddress = "";
                if ( !userInfo.IsStreetNameNull() && userInfo.StreetName.Length != 0 )
                    sAddress = MakeValidAddress( userInfo.StreetName );
                // Example: street "Main" and PO box "PO 5" give "Main PO 5". With only a street
                // name, the trailing space added here is removed by the Trim below.
                if ( sAddress.Length != 0 ) sAddress += " ";
                if ( !userInfo.IsPoBoxNull() && userInfo.PoBox.Length != 0 )
                    sAddress += MakeValidAddress( userInfo.PoBox );
                if ( !userInfo.IsRRNull() && userInfo.RR.Length != 0 )
                    sAddress += MakeValidAddress( userInfo.RR );
                // An empty result becomes a single space so the Substring and Trim steps work on a
                // non-empty string. That space trims back to "", so TP703 is left unset.
                if ( sAddress.Length == 0 ) sAddress = " ";
                // The value is cut to 50 characters before trimming, so the final text is never
                // longer than 50.
                if ( sAddress.Length > 50 ) sAddress = sAddress.Substring( 0, 50 );
                sAddress = sAddress.Trim();
                // A result of a single character is also dropped; TP703 is only set for two or
                // more characters.
                if (sAddress.Length > 1)
                {
                    dec.Formulaire_TP1D.TP1D_Particulier.TP703 = sAddress;
                }
                dec.Formulaire_TP1D.TP1D_Particulier.TP801 = MakeQCValidName( userInfo.City, 2, 40 );
                // ProvForQC converts the stored province or territory into the value used for
                // TP802.
                dec.Formulaire_TP1D.TP1D_Particulier.TP802 = ProvForQC(userInfo.ProvTerr);
                dec.Formulaire_TP1D.TP1D_Particulier.TP9 = userInfo.PostalCode;
                // This is the padded SIN text built at the start of the method.
                dec.Formulaire_TP1D.TP1D_Particulier.TP11 = sNas;
                // The marital code is "2" when IsQcMaried is true and "1" otherwise. The same flag
                // decides whether the spouse section is built further down.
                dec.Formulaire_TP1D.TP1D_Particulier.TP12 = IsQcMaried ? "2" : "1";
                if ( !TP_D.IsLine13Null() && TP_D.Line13.Length == 8 )
                {
                    dec.Formulaire_TP1D.TP1D_Particulier.TP13 = ToQCDate(TP_D.Line13);
                }
                // Phone numbers are emitted only when they are exactly 10 characters. The work
                // extension is only considered when the work phone passes this test.
                if ( !userInfo.IsPhoneHomeNull() && userInfo.PhoneHome.Length == 10 )
                    dec.Formulaire_TP1D.TP1D_Particulier.TP498 = userInfo.PhoneHome;
                if ( !userInfo.IsDateOfDeathNull() && userInfo.DateOfDeath.Length == 8 )
                    dec.Formulaire_TP1D.TP1D_Particulier.TP20 = ToQCDate(userInfo.DateOfDeath);
                if ( !userInfo.IsPhoneWorkNull() && userInfo.PhoneWork.Length == 10 )
                {
                    dec.Formulaire_TP1D.TP1D_Particulier.TP499 = userInfo.PhoneWork;
                    if ( !userInfo.IsPhExtNull() && userInfo.PhExt.Length != 0 )
                    {
                        uint iExt = 0;
                        // The extension is emitted only if it parses as an unsigned integer. A
                        // value such as "12a" or "-3" is dropped, and TP4992Specified stays false.
                        if ( uint.TryParse( userInfo.PhExt, out iExt ) )
                        {
                            dec.Formulaire_TP1D.TP1D_Particulier.TP4992 = iExt;
                            dec.Formulaire_TP1D.TP1D_Particulier.TP4992Specified = true;
                        }
                    }
                }

                // The support-field set is reset before it is filled from the federal net-file
                // table. That table is then passed to every GenTable call below.
                ResetSupportFieldSet();
                DataTable netFedTab = GetFedNetFileTable();
                SetSupportFieldForTable(netFedTab);

                // A fresh financial-information object is created so the flags set below can be
                // serialized at 187. It is later replaced by the object deserialized back from the
                // modified XML.
                dec.Formulaire_TP1D.TP1D_Particulier.Informations_financieres = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres();
                // When Line479 exceeds 2, exactly one of TP4811 or TP4812 is flagged. TP4813
                // carries L4813 only in the TP4811 case.
                if ( TP_D.Line479 > 2 )
                {
                    if ( TP_D.L4811 == 1 )
                    {
                        dec.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4811 = MRQXML.indicateur.Item1;
                        dec.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4811Specified = true;
                        dec.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4813 = Convert.ToString( TP_D.L4813 );
                    }
                    else
                    {
                        dec.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4812 = MRQXML.indicateur.Item1;
                        dec.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP4812Specified = true;
                    }
                }

                // TP18 is only considered when the Line18_1 date is present. It must be a single
                // character other than "0" that parses as an integer, so in practice a digit from
                // 1 to 9.
                if ( !TP_D.IsLine18_1Null() && TP_D.Line18_1.Length == 8 )
                {
                    dec.Formulaire_TP1D.TP1D_Particulier.TP1801 = ToQCDate(TP_D.Line18_1);
                    if ( !TP_D.IsLine18Null() && TP_D.Line18.Length == 1 && !TP_D.Line18.Equals("0") )
                    {
                        int iLine18;
                        if ( int.TryParse( TP_D.Line18, out iLine18 ) )
                        {
                            // Convert.ToByte is given a single parsed digit here, so its value is
                            // between 1 and 9.
                            byte b18 = Convert.ToByte( iLine18 );
                            dec.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.TP18 = b18;
                        }
                    }
                }

                if ( !TP_D.IsLine18_2Null() && TP_D.Line18_2.Length == 8 )
                {
                    // TP1802 is independent of TP1801 and only needs its own 8-character date.
                    dec.Formulaire_TP1D.TP1D_Particulier.TP1802 = ToQCDate(TP_D.Line18_2);
                }
                
                // The financial object is turned into an XmlDocument so that AddNode and GenTable
                // can append elements by name. Everything set on the object so far is carried into
                // this document.
                XmlDocument netTpXml = TaxFormProcessor.XmlDoc( SerializeObject( dec.Formulaire_TP1D.TP1D_Particulier.Informations_financieres ) );
                if ( !TP_D.IsLine19Null() && Nzero( TP_D.Line19 ) )
                {
                    // Amounts are formatted with the invariant culture and two decimals, so 1234.5
                    // becomes "1234.50" whatever the user's locale.
                    AddNode( netTpXml, "TP19", string.Format( CultureInfo.InvariantCulture, "{0:0.00}", TP_D.Line19 ) );
                }
                // An explicit "0.00" TP479 is written only when both Line479 and Line478 are zero.
                if ( Zero(TP_D.Line479) && Zero(TP_D.Line478) )
                {
                    AddNode(netTpXml, "TP479", "0.00");
                }
                if ( NoIncome )
                {
                    AddNode( netTpXml, "F9915", "1" );
                }

                // These steps reset T691 flags L4 and L16 in the stored data before the Imponet
                // and schedule tables are generated. The changes remain in the data after this
                // method returns.
                if ( ( NzeroDol( userNetIncome.Line221 ) || NzeroDol( userNetIncome.Line232 ) ) && GetValue( "T691", "L4" ) == 1 )
                    SetValue( "T691", "L4", 0 );
                // L16 is cleared when Line221 or Line232 is non-zero. It is also cleared when
                // Line224 is non-zero, or when Line224 plus Line232 minus Line232_5 is positive.
                if ( ( NzeroDol( userNetIncome.Line221 ) || NzeroDol( userNetIncome.Line232 ) ) && GetValue( "T691", "L16" ) == 1 )
                    SetValue( "T691", "L16", 0 );

                if ( GetValue( "T691", "L16" ) == 1 && NzeroDol( userNetIncome.Line224 ) )
                    SetValue("T691", "L16", 0);
                // Example: Line224 0, Line232 300 and Line232_5 100 gives 200, which is positive,
                // so L16 becomes 0.
                if (GetValue( "T691", "L16" ) == 1 && (userNetIncome.Line224 + userNetIncome.Line232 - userNetIncome.Line232_5) > 0 )
                    SetValue( "T691", "L16", 0 );
                // L4 is also cleared when L95 is zero and Line232 exceeds Line232_5.
                if ( ZeroDol( GetValue( "T691", "L95" ) ) && ( GetValue( "T691", "L4" ) == 1 ) && ( userNetIncome.Line232 - userNetIncome.Line232_5 > 0 ) )
                    SetValue("T691", "L4", 0);

                // The Imponet table is always generated. Every other schedule below is generated
                // only when its Require flag or its own value test is true.
                GenTable(ds.Imponet, netFedTab, netTpXml);

                // The LM3M table is only generated when the Claim box of LM_3_M is checked.
                if ( IsChecked( "LM_3_M", "Claim" ) ) GenTable(ds.LM3M, netFedTab, netTpXml);
                // Schedule A uses two passes over TP_A_D with the same test. The first pass counts
                // qualifying rows so the transferred-tuition array can be given its exact size;
                // the second pass fills it.
                if ( RequireSA )
                {
                    GenTable(ds.AnnexeA, netFedTab, netTpXml);
                    // array of sa
                    int saCtr = 0;
                    foreach ( DataRow dr in _qcDataRep.TP_A_D.Rows )
                    {
                        TaxQCDataRep.TP_A_DRow saR = (TaxQCDataRep.TP_A_DRow)dr;
                        // A row qualifies only with a non-empty first name, a non-empty last name
                        // and a non-zero Line65. Rows missing any of these are skipped in both
                        // passes.
                        if ( ( !saR.IsFnameNull() ) && ( !String.IsNullOrEmpty( saR.Fname ) )
                            && ( !saR.IsLnameNull() ) && ( !String.IsNullOrEmpty( saR.Lname ) )
                            && ( Nzero( saR.Line65 ) ) )
                        {
                            saCtr++;
                        }
                    }
                    dec.Formulaire_TP1D.TP1D_Frais_scolarite_transferes = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes[saCtr];
                    int sCtr = 0;
                    foreach ( DataRow dr in _qcDataRep.TP_A_D.Rows )
                    {
                        TaxQCDataRep.TP_A_DRow saR = (TaxQCDataRep.TP_A_DRow)dr;
                        if ( ( !saR.IsFnameNull() ) && ( !String.IsNullOrEmpty( saR.Fname ) )
                            && ( !saR.IsLnameNull() ) && ( !String.IsNullOrEmpty( saR.Lname ) )
                            && ( Nzero( saR.Line65 ) ) && sCtr < saCtr )
                        {
                            ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes sa = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes();
                            sa.A60 = MakeQCValidName( saR.Lname );
                            sa.A61 = MakeQCValidName( saR.Fname );
                            // A62 is only written for a non-zero Csin, and A63 only for an
                            // 8-character date.
                            if ( !saR.IsCsinNull() && saR.Csin != 0 )
                                sa.A62 = Convert.ToString(saR.Csin);
                            if ( !saR.IsDobNull() && saR.Dob.Length == 8 )
                                sa.A63 = ToQCDate(saR.Dob);
                            if ( !saR.IsRelNull() && saR.Rel.Length != 0 )
                                sa.A64 = GetXmlRel( saR.Rel );
                            // AddNode adds the A65 amount to the object and returns it. The result
                            // is cast back with 'as', which gives null if the returned object is
                            // of another type.
                            sa = AddNode(sa, "A65", saR.Line65 ) as ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes;
                            dec.Formulaire_TP1D.TP1D_Frais_scolarite_transferes[sCtr++] = sa;
                        }
                    }
                }
                else if ( !forPrint )
                {
                    engMgr.ExcludeTable( "TP_A_A" ); engMgr.ExcludeTable( "TP_A_B" );
                    engMgr.ExcludeTable( "TP_A_C" ); engMgr.ExcludeTable( "TP_A_D" );
                }
                // Each of the following schedules has the same shape: generate its table when
                // required, otherwise exclude its data table unless forPrint is set.
                if ( RequireSB ) GenTable(ds.AnnexeB, netFedTab, netTpXml);
                else if ( !forPrint ) engMgr.ExcludeTable( "TP_B" );
                if ( RequireSC ) GenTable(ds.AnnexeC, netFedTab, netTpXml);
                else if ( !forPrint ) engMgr.ExcludeTable( "TP_C" );
                if ( RequireSE )
                {
                    // ClearT691_1_Fields runs before schedule E is generated, and the table passed
                    // in is first transformed by AnnexeENetTab.
                    ClearT691_1_Fields();
                    GenTable(AnnexeENetTab(ds.AnnexeE), netFedTab, netTpXml);
                }
                else if ( !forPrint ) engMgr.ExcludeTable( "TP_E" );
                if ( RequireSD ) GenTable(ds.AnnexeD, netFedTab, netTpXml);
                else if ( !forPrint ) engMgr.ExcludeTable( "TP_SD" );
                if ( RequireSF ) GenTable(ds.AnnexeF, netFedTab, netTpXml);
                else if ( !forPrint ) engMgr.ExcludeTable( "TP_F" );
                if ( RequireSG ) GenTable(ds.AnnexeG, netFedTab, netTpXml);
                else if ( !forPrint ) engMgr.ExcludeTable( "TP_G" );
                if ( RequireSH ) GenTable(ds.AnnexeH, netFedTab, netTpXml);
                else if ( !forPrint ) engMgr.ExcludeTable( "TP_H" );
                if ( RequireSK )
                {
                    GenTable(ds.AnnexeK, netFedTab, netTpXml);
                    PostProcessAnnexeK(netTpXml); //repeating 524 record
                }
                else if ( !forPrint ) engMgr.ExcludeTable( "TP_K" );
                if ( RequireSL ) GenTable(ds.AnnexeL, netFedTab, netTpXml);
                else if ( !forPrint ) engMgr.ExcludeTable( "TP_L" );
                if ( RequireSM ) GenTable(ds.AnnexeM, netFedTab, netTpXml);
                else if ( !forPrint ) engMgr.ExcludeTable( "TP_M" );
                if ( RequireSN ) GenTable(ds.AnnexeN, netFedTab, netTpXml);
                else if ( !forPrint ) engMgr.ExcludeTable( "TP_N" );
                if ( RequireSO ) GenTable(ds.AnnexeO, netFedTab, netTpXml);
                else if ( !forPrint ) engMgr.ExcludeTable( "TP_O" );
                // After schedule J, the TPZ1029MD5 table is generated if any of its instances 0, 1
                // or 2 is required.
                if ( RequireSJ )
                {
                    GenTable(ds.AnnexeJ, netFedTab, netTpXml);
                    if ( RequireTPZ1029MD5( 0 ) || RequireTPZ1029MD5( 1 ) || RequireTPZ1029MD5( 2 ) )
                        GenTable(ds.TPZ1029MD5, netFedTab, netTpXml);
                }
                else if ( !forPrint ) engMgr.ExcludeTable( "TP_J" );
                // NetfilePrepSP runs before schedule P is generated.
                if ( RequireSP_XML )
                {
                    NetfilePrepSP();
                    GenTable(ds.AnnexeP, netFedTab, netTpXml);
                }
                else
                {
                    // Unlike the other schedules, TP_P and TP_P1 are excluded here even when
                    // forPrint is true.
                    engMgr.ExcludeTable( "TP_P" ); engMgr.ExcludeTable( "TP_P1" );
                }
                if ( RequireSQ ) GenTable(ds.AnnexeQ, netFedTab, netTpXml);
                else if ( !forPrint ) engMgr.ExcludeTable( "TP_Q" );
                if ( RequireSR ) GenTable(AnnexeRNetTab(ds.AnnexeR), netFedTab, netTpXml);
                else if ( !forPrint ) engMgr.ExcludeTable( "TP_R" );
                // After schedule S is generated, up to four post-secondary transfer entries are
                // built from the first TP_S row. That row must exist whenever RequireSS is true.
                if ( RequireSS )
                {
                    GenTable(ds.AnnexeS, netFedTab, netTpXml);
                    // array of ss
                    TaxQCDataRep.TP_SRow sR = (TaxQCDataRep.TP_SRow)_qcDataRep.TP_S.Rows[0];
                    int ssCtr = 0;
                    // Each dependant slot counts only when its Line20 amount is non-zero. The
                    // array is sized to that count and filled in slot order, skipping empty slots.
                    if ( Nzero( sR.Line20_1 ) ) ssCtr++;
                    if ( Nzero( sR.Line20_2 ) ) ssCtr++;
                    if ( Nzero( sR.Line20_3 ) ) ssCtr++;
                    // Example: amounts of 0, 500, 0 and 300 give an array of two entries, holding
                    // dependant 2 then dependant 4.
                    if ( Nzero( sR.Line20_4 ) ) ssCtr++;

                    if ( ssCtr != 0 )
                    {
                        dec.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post[ssCtr];

                        int sCtr = 0;
                        if ( Nzero( sR.Line20_1 ) )
                        {
                            ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post ss = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post();
                            // Each dependant's names go through MakeQCValidName.
                            ss.S17 = !sR.IsLname1Null() ? MakeQCValidName( sR.Lname1 ) : "";
                            ss.S18 = !sR.IsFname1Null() ? MakeQCValidName( sR.Fname1 ) : "";
                            if ( !sR.IsRel1Null() )
                                ss.S19 = GetXmlRel( sR.Rel1 );
                            // AddNode writes the S20 amount and returns the object. The same
                            // pattern is repeated for slots 2 to 4.
                            ss = AddNode(ss, "S20", sR.Line20_1) as ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post;
                            dec.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post[sCtr++] = ss;
                        }
                        if ( Nzero( sR.Line20_2 ) )
                        {
                            ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post ss = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post();
                            ss.S17 = !sR.IsLname2Null() ? MakeQCValidName( sR.Lname2 ) : "";
                            ss.S18 = !sR.IsFname2Null() ? MakeQCValidName( sR.Fname2 ) : "";
                            if ( !sR.IsRel2Null() )
                                ss.S19 = GetXmlRel( sR.Rel2 );
                            ss = AddNode(ss, "S20", sR.Line20_2) as ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post;
                            dec.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post[sCtr++] = ss;
                        }
                        if ( Nzero( sR.Line20_3 ) )
                        {
                            ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post ss = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post();
                            ss.S17 = !sR.IsLname3Null() ? MakeQCValidName( sR.Lname3 ) : "";
                            ss.S18 = !sR.IsFname3Null() ? MakeQCValidName( sR.Fname3 ) : "";
                            if ( !sR.IsRel3Null() )
                                ss.S19 = GetXmlRel( sR.Rel3 );
                            ss = AddNode(ss, "S20", sR.Line20_3) as ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post;
                            dec.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post[sCtr++] = ss;
                        }
                        if ( Nzero( sR.Line20_4 ) )
                        {
                            ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post ss = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post();
                            ss.S17 = !sR.IsLname4Null() ? MakeQCValidName( sR.Lname4 ) : "";
                            ss.S18 = !sR.IsFname4Null() ? MakeQCValidName( sR.Fname4 ) : "";
                            if ( !sR.IsRel4Null() )
                                ss.S19 = GetXmlRel( sR.Rel4 );
                            ss = AddNode(ss, "S20", sR.Line20_4) as ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post;
                            dec.Formulaire_TP1D.TP1D_Transfert_enfant_majeur_post[sCtr++] = ss;
                        }
                    }                
                }
                else if ( !forPrint ) engMgr.ExcludeTable( "TP_S" );
                if ( RequireST )
                {
                    GenTable(ds.AnnexeT, netFedTab, netTpXml);
                    // The exam-fee section is only built when Line68 is non-zero. T68 is added
                    // with AddNode first, then the names and the relationship are set on the
                    // object it returns.
                    if ( Nzero( TP_T.Line68 ) )
                    {
                        dec.Formulaire_TP1D.TP1D_Frais_scolarite_examen = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_examen();
                        dec.Formulaire_TP1D.TP1D_Frais_scolarite_examen = AddNode( dec.Formulaire_TP1D.TP1D_Frais_scolarite_examen, "T68", TP_T.Line68 ) as ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_examen;
                        dec.Formulaire_TP1D.TP1D_Frais_scolarite_examen.T681 = MakeQCValidName( TP_T.Lname );
                        dec.Formulaire_TP1D.TP1D_Frais_scolarite_examen.T682 = MakeQCValidName( TP_T.Fname );
                        dec.Formulaire_TP1D.TP1D_Frais_scolarite_examen.T684 = GetXmlRel( TP_T.Rel );
                    }
                }
                else if ( !forPrint ) engMgr.ExcludeTable( "TP_T" );
                if ( RequireLM53 ) GenTable(ds.LM53, netFedTab, netTpXml);
                if ( RequireSV ) GenTable(ds.AnnexeV, netFedTab, netTpXml);
                if ( RequireTP232_1 ) GenTable(ds.TP232_1, netFedTab, netTpXml);
                // For each of the two TP59 instances, Process64_3 runs for that instance before
                // its TP64_3 table is generated.
                if ( RequireTP59( 0 ) )
                {
                    GenTable(ds.TP59, netFedTab, netTpXml);     // Annexe AC
                    Process64_3( 0 );
                    GenTable(ds.TP64_3, netFedTab, netTpXml);
                }
                if ( RequireTP59( 1 ) )
                {
                    GenTable(ds.TP59_2, netFedTab, netTpXml);     // Annexe 2AC
                    Process64_3( 1 );
                    GenTable(ds.TP64_3_2, netFedTab, netTpXml);
                }
                if ( RequireTP75_2 ) GenTable(ds.TP75_2, netFedTab, netTpXml);
                if ( RequireTP752_HA ) GenTable(ds.TP752_HA, netFedTab, netTpXml);
                if ( RequireTP776_1_ND ) GenTable(ds.TP776_1_ND, netFedTab, netTpXml);
                if ( RequireTP78 ) GenTable(ds.TP78, netFedTab, netTpXml);
                if ( RequireTP274 ) GenTable(ds.TP274, netFedTab, netTpXml);
                if ( RequireTP78_4 ) GenTable(ds.TP78_4, netFedTab, netTpXml);
                // These forms are both added as tables to the financial XML and written directly
                // into Formulaire_TP1D by their own GenTP1029 helpers.
                if ( RequireTP1029_9( 0 ) )
                {
                    GenTable(ds.TP1029_9, netFedTab, netTpXml);  //Annexe AG
                    GenTP1029_9_XML1(dec.Formulaire_TP1D);
                }
                if ( RequireTP1029_RV( 0 ) )
                {
                    GenTable(ds.TP1029_RV, netFedTab, netTpXml);  //Annexe AH
                    GenTP1029_RVXML1(dec.Formulaire_TP1D);
                }
                if ( RequireTP1029_RV( 1 ) )
                {
                    GenTable(ds.TP1029_RV2, netFedTab, netTpXml);
                    GenTP1029_RVXML2(dec.Formulaire_TP1D);
                }
                if ( RequireTP1029_AE( 0 ) )
                {
                    GenTable(ds.TP1029_AE, netFedTab, netTpXml);
                    GenTP1029_AEXML1(dec.Formulaire_TP1D);
                }
                if ( RequireTP1029_AE( 1 ) )
                {
                    GenTable(ds.TP1029_AE2, netFedTab, netTpXml);
                    GenTP1029_AEXML2(dec.Formulaire_TP1D);
                }
                // TP1029_TM has no Require flag here; it is generated only when its Line46 value
                // is non-zero.
                if ( Nzero( GetValue( "TP1029_TM", "Line46" ) ) )
                {
                    GenTable(ds.TP1029_TM, netFedTab, netTpXml);
                }
                if ( RequireTP1029_BF )
                    GenTable(ds.TP1029_BF, netFedTab, netTpXml);
                if ( RequireTP776_42 ) GenTable(ds.TP776_42, netFedTab, netTpXml);
                if ( RequireVD358 ) GenTable(ds.VD358, netFedTab, netTpXml);
                // TP965_32 is generated only when TP_D.Line287_2 is non-zero.
                if ( Nzero(TP_D.Line287_2)) GenTable(ds.TP965_32, netFedTab, netTpXml);

                // AddReleves adds the slip data to the same financial XML before it is turned back
                // into an object.
                AddReleves(netTpXml);

                // The modified XML is deserialized into a new financial object, which replaces the
                // one created at 152. It includes every element added by GenTable, AddNode and
                // AddReleves.
                dec.Formulaire_TP1D.TP1D_Particulier.Informations_financieres = DeserializeObject( netTpXml, new XmlSerializer( typeof( ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres ) ) ) as ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres;
                // After the round trip, an F9917 value of "7" is replaced with the Item1
                // indicator.
                if ( dec.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.F9917.Equals( "7" ) )
                    dec.Formulaire_TP1D.TP1D_Particulier.Informations_financieres.F9917 = MRQXML.indicateur.Item1;

                // The spouse section is built only when IsQcMaried is true. It follows the same
                // route as the financial data: fill the object, serialize it, add tables, then
                // deserialize it.
                if ( IsQcMaried )
                {
                    dec.Formulaire_TP1D.TP1D_Conjoint = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Conjoint();
                    dec.Formulaire_TP1D.TP1D_Conjoint.TP31 = MakeQCValidName( userInfo.SpouseLastName, 2, 30 );
                    dec.Formulaire_TP1D.TP1D_Conjoint.TP32 = MakeQCValidName( userInfo.SpouseFirstName, 2, 30 );
                    if ( userInfo.SpouseDOB.Length == 8 )
                        dec.Formulaire_TP1D.TP1D_Conjoint.TP36 = ToQCDate(userInfo.SpouseDOB);
                    if ( !TP_D.IsLine37Null() && TP_D.Line37.Length == 8 )
                    {
                        dec.Formulaire_TP1D.TP1D_Conjoint.TP37 = ToQCDate(TP_D.Line37);
                    }
                    // A spouse SIN of 0 means none is recorded. Otherwise it is padded like the
                    // taxpayer's, so an 8-digit value gains one leading zero.
                    if ( userInfo.SpouseSIN != 0 )
                    {
                        string sSpouseNas = Convert.ToString(userInfo.SpouseSIN);
                        if ( sSpouseNas.Length == 8 ) sSpouseNas = "0" + sSpouseNas;
                        dec.Formulaire_TP1D.TP1D_Conjoint.TP41 = sSpouseNas;
                    }
                    // TP50 is set only when SpouseSelfEmployed equals exactly "SpouseSelfEmpl".
                    if ( !userInfo.IsSpouseSelfEmployedNull() && userInfo.SpouseSelfEmployed.Equals( "SpouseSelfEmpl" ) )
                    {
                        dec.Formulaire_TP1D.TP1D_Conjoint.TP50 = MRQXML.indicateur.Item1;
                        dec.Formulaire_TP1D.TP1D_Conjoint.TP50Specified = true;
                    }
                    // Along with setting TP52, this writes Line52N back into TP_D as "Yes" or "",
                    // so generating the document also changes stored return data.
                    if ( !TP_D.IsLine52Null() && TP_D.Line52.Length >= 2 )
                    {
                        dec.Formulaire_TP1D.TP1D_Conjoint.TP52 = "1";
                        TP_D.Line52N = "Yes";
                    }
                    else TP_D.Line52N = "";

                    // netTpXml is reused for the spouse document. The financial document it held
                    // before has already been consumed at 442.
                    netTpXml = TaxFormProcessor.XmlDoc( SerializeObject( dec.Formulaire_TP1D.TP1D_Conjoint ) );
                    // TP_P1 is excluded again here when schedule P is not required, but only on
                    // non-print runs.
                    if ( !RequireSP_XML && !forPrint ) engMgr.ExcludeTable( "TP_P1" );
                    GenTable(ds.Spouse, netFedTab, netTpXml);
                    GenTable(ds.SpouseLnk, netFedTab, netTpXml);
                    // PostProcess_SP_AnnexeK runs after both spouse tables are generated and
                    // before TP51 is added.
                    PostProcess_SP_AnnexeK(netTpXml);
                    // TP51 is always written for a spouse, using the same two-decimal invariant
                    // format, so a zero becomes "0.00".
                    AddNode(netTpXml, "TP51", string.Format(CultureInfo.InvariantCulture, "{0:0.00}", TP_D.Line51));
                    dec.Formulaire_TP1D.TP1D_Conjoint = DeserializeObject( netTpXml, new XmlSerializer( typeof( ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Conjoint ) ) ) as ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Conjoint;
                }

                // A designated child is written only when both TP_P names are non-blank after
                // trimming. Line50_1 goes to P50 and Line50_2 goes to P501.
                string sPrefixName = GetString( "TP_P", "Line50_2" );
                string sEnfantName = GetString( "TP_P", "Line50_1" );
                if ( sPrefixName.Trim().Length != 0 && sEnfantName.Trim().Length != 0 )
                {
                    dec.Formulaire_TP1D.TP1D_Enfant_designe = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_designe();
                    dec.Formulaire_TP1D.TP1D_Enfant_designe.P50 = MakeQCValidName( sEnfantName );
                    dec.Formulaire_TP1D.TP1D_Enfant_designe.P501 = MakeQCValidName( sPrefixName );
                    string sSin = GetString( "TP_P", "Line51" );
                    // This SIN must already be exactly 9 characters; unlike the taxpayer and
                    // spouse SINs, it is not padded.
                    if ( sSin.Length == 9 )
                        dec.Formulaire_TP1D.TP1D_Enfant_designe.P51 = sSin;
                }

                // Each repeating dependant section below uses the same pattern: a count property
                // gives the array size, and the matching Add method fills the array it is given. A
                // count of zero leaves the section unset.
                int arrCounts = EnfantsAdmissiblesCount;
                if ( arrCounts != 0 )
                {
                    dec.Formulaire_TP1D.TP1D_Enfant_admissible = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible[arrCounts];
                    AddEnfantsAdmissibles( dec.Formulaire_TP1D.TP1D_Enfant_admissible );
                }
                // Child-care entries are only emitted when schedule C is required, even if
                // children with care costs exist.
                if ( RequireSC )
                {
                    arrCounts = EnfantsFraisGarderie;
                    if ( arrCounts != 0 )
                    {
                        dec.Formulaire_TP1D.TP1D_Enfant_frais_garde = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde[arrCounts];
                        AddEnfantsFraisGarderie( dec.Formulaire_TP1D.TP1D_Enfant_frais_garde );
                    }
                }
                arrCounts = EnfantsMinTransfer;
                if ( arrCounts != 0 )
                {
                    dec.Formulaire_TP1D.TP1D_Enfant_mineur = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur[arrCounts];
                    AddEnfantsMineurTransfer( dec.Formulaire_TP1D.TP1D_Enfant_mineur );
                }
                arrCounts = AutresPersonnesCharge;
                if ( arrCounts != 0 )
                {
                    dec.Formulaire_TP1D.TP1D_Autres_personnes_charge = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge[arrCounts];
                    AddAutresPersonnesCharge( dec.Formulaire_TP1D.TP1D_Autres_personnes_charge );
                }
                arrCounts = EnfantsMajTransfer;
                if ( arrCounts != 0 )
                {
                    dec.Formulaire_TP1D.TP1D_Enfant_majeur = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur[arrCounts];
                    AddEnfantsMajeurTransfer( dec.Formulaire_TP1D.TP1D_Enfant_majeur );
                }
                arrCounts = AidantNaturel;
                if ( arrCounts != 0 )
                {
                    dec.Formulaire_TP1D.TP1D_Aidant_naturel = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel[arrCounts];
                    AddAidantNaturel( dec.Formulaire_TP1D.TP1D_Aidant_naturel );
                }
                arrCounts = AutreAidantNaturel;
                if ( arrCounts != 0 )
                {
                    dec.Formulaire_TP1D.TP1D_Aidant_naturel_non_heberge = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge[arrCounts];
                    AddAutresAidantNaturel( dec.Formulaire_TP1D.TP1D_Aidant_naturel_non_heberge );
                }
                // Up to four people with a significant impairment come from TP_O. A slot counts
                // only when its Line14 value is non-empty, and the array is sized to that count.
                int oCounts = 0;
                if ( !TP_O.IsLine14Null() && TP_O.Line14.Length != 0 ) oCounts++;
                if ( !TP_O.IsLine14_1Null() && TP_O.Line14_1.Length != 0 ) oCounts++;
                if ( !TP_O.IsLine14_2Null() && TP_O.Line14_2.Length != 0 ) oCounts++;
                if ( !TP_O.IsLine14_3Null() && TP_O.Line14_3.Length != 0 ) oCounts++;
                if ( oCounts != 0 )
                {
                    dec.Formulaire_TP1D.TP1D_Personne_incapacite_significative = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative[oCounts];
                }
                // The fill steps repeat the counting tests exactly, so when the count is zero no
                // element is written and the unset array is never touched.
                int oIdx = 0;
                if ( !TP_O.IsLine14Null() && TP_O.Line14.Length != 0 )
                {
                    ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative o = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative();
                    if ( !TP_O.IsLine10Null() && TP_O.Line10.Length != 0 ) o.O10 = GetXmlRel( TP_O.Line10 );
                    if ( !TP_O.IsLine12Null() && TP_O.Line12.Length != 0 ) o.O12 = TP_O.Line12;
                    o.O14 = TP_O.Line14;
                    // O16 is written only when the amount is non-zero, and O18 only for an
                    // 8-character date.
                    if ( TP_O.Line16 != 0 ) o.O16 = Convert.ToString( TP_O.Line16 );
                    if ( !TP_O.IsLine18Null() && TP_O.Line18.Length == 8 ) o.O18 = ToQCDate(TP_O.Line18);
                    dec.Formulaire_TP1D.TP1D_Personne_incapacite_significative[oIdx++] = o;
                }
                if ( !TP_O.IsLine14_1Null() && TP_O.Line14_1.Length != 0 )
                {
                    ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative o = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative();
                    if ( !TP_O.IsLine10_1Null() && TP_O.Line10_1.Length != 0 ) o.O10 = GetXmlRel( TP_O.Line10_1 );
                    if ( !TP_O.IsLine12_1Null() && TP_O.Line12_1.Length != 0 ) o.O12 = TP_O.Line12_1;
                    o.O14 = TP_O.Line14_1;
                    if ( TP_O.Line16_1 != 0 ) o.O16 = Convert.ToString( TP_O.Line16_1 );
                    if ( !TP_O.IsLine18_1Null() && TP_O.Line18_1.Length == 8 ) o.O18 = ToQCDate(TP_O.Line18_1);
                    dec.Formulaire_TP1D.TP1D_Personne_incapacite_significative[oIdx++] = o;
                }
                if ( !TP_O.IsLine14_2Null() && TP_O.Line14_2.Length != 0 )
                {
                    ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative o = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative();
                    if ( !TP_O.IsLine10_2Null() && TP_O.Line10_2.Length != 0 ) o.O10 = GetXmlRel( TP_O.Line10_2 );
                    if ( !TP_O.IsLine12_2Null() && TP_O.Line12_2.Length != 0 ) o.O12 = TP_O.Line12_2;
                    o.O14 = TP_O.Line14_2;
                    if ( TP_O.Line16_2 != 0 ) o.O16 = Convert.ToString( TP_O.Line16_2 );
                    if ( !TP_O.IsLine18_2Null() && TP_O.Line18_2.Length == 8 ) o.O18 = ToQCDate(TP_O.Line18_2);
                    dec.Formulaire_TP1D.TP1D_Personne_incapacite_significative[oIdx++] = o;
                }
                if ( !TP_O.IsLine14_3Null() && TP_O.Line14_3.Length != 0 )
                {
                    ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative o = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative();
                    if ( !TP_O.IsLine10_3Null() && TP_O.Line10_3.Length != 0 ) o.O10 = GetXmlRel( TP_O.Line10_3 );
                    if ( !TP_O.IsLine12_3Null() && TP_O.Line12_3.Length != 0 ) o.O12 = TP_O.Line12_3;
                    o.O14 = TP_O.Line14_3;
                    if ( TP_O.Line16_3 != 0 ) o.O16 = Convert.ToString( TP_O.Line16_3 );
                    if ( !TP_O.IsLine18_3Null() && TP_O.Line18_3.Length == 8 ) o.O18 = ToQCDate(TP_O.Line18_3);
                    dec.Formulaire_TP1D.TP1D_Personne_incapacite_significative[oIdx++] = o;
                }
                // Ex-spouse entries follow the same count-then-fill pattern as the dependant
                // sections.
                int conjCount = ExConjoint;
                if ( conjCount != 0 )
                {
                    dec.Formulaire_TP1D.TP1D_ExConjoint = new ZenleRex.TaxEngine2019.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint[conjCount];
                    AddExConjoints( dec.Formulaire_TP1D.TP1D_ExConjoint );
                }
                // GenProfNetfile adds its own content to Formulaire_TP1D and receives the progress
                // object.
                GenProfNetfile(dec.Formulaire_TP1D, progress);

                // The whole root is serialized. The exact text of the releve, case and ligne
                // marker attributes, each with its leading space, is removed before the string is
                // parsed back into an XmlDocument.
                netTpXml = TaxFormProcessor.XmlDoc( SerializeObject( fedxNt ).Replace( " releve=\"releve\"", "" ).Replace( " case=\"case\"", "" ).Replace( " ligne=\"ligne\"", "" ) );
                // FixXmlForMEQServer adjusts the document in place before validation.
                FixXmlForMEQServer( netTpXml );
                try
                {
                    // Validation runs on the final document. Any exception is rethrown with the
                    // "XMLERROR:" prefix and its message; the original exception is not attached
                    // as an inner exception.
                    RQ_Validate( netTpXml );
                }
                catch (Exception e)
                {
                    throw new Exception( "XMLERROR:" + e.Message );
                }
                return netTpXml;
            }
            finally
            {
                // Exclusions are cleared only on non-print runs, matching the runs on which most
                // of them were added.
                if ( !forPrint )
                    engMgr.ClearExcludeList();
            }
        }
    }
}
