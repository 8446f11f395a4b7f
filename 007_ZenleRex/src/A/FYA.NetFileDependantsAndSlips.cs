/*
 * Builds the dependant entries and slip amounts of a declaration being turned into XML, working
 * from table rows read through BK, Z and HGY. Three methods fill caller-supplied arrays of
 * serializable form items from table rows. Each row's age is its value of XAL.A minus a year
 * parsed from the first four characters of an eight-character field. Two counting properties
 * repeat the exact filters of two of those fillers, so their results can size the arrays the
 * fillers write into, and two name-lookup helpers require a matching name pair in a second table.
 * NGY turns slip rows into elements under a container appended once to the document root, grouping
 * them by an element chosen from the row's table name. UGY left-pads one attribute on selected
 * nodes.
 */
using System;
using System.Linq;
using System.Data;
using ZenleRex.TaxEngine2019;
using static ZenleRex.TaxEngine2019.TaxDataRep;
using ZenleRex.TaxEngine2019.MRQXML;
using System.Xml;


namespace A
{
    /// <summary>
    /// classe qui permet d'importer les données d'un rapport d'impôt en XML
    /// </summary>
    public partial class FYA : WFL
    {
        /// <summary>
        /// Writes one item per row of BK.TP_A_C that passes every filter below, in row order,
        /// starting at index 0. The array must already hold a slot for each such row, or the write
        /// at the end throws IndexOutOfRangeException. Any slots after the last match keep whatever
        /// they held.
        /// </summary>
        private void WGY(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge[] items)
        {
            // Next free index in items. It advances only when a complete item is stored.
            int count = 0;
            foreach (TaxQCDataRep.RRW row in BK.TP_A_C.Rows)
            {
                // -1 means the age could not be computed, and the age != -1 test below then drops
                // the row.
                int age = -1;
                if (!row.JY())
                {
                    // Only an eight-character value is parsed. For example, with "20010315" the
                    // year is 2001, and if XAL.A were 2020 the age would be 19. Any other length
                    // leaves the age at -1.
                    switch (row.U.Length)
                    {
                        case 8:
                            int annee = 0;
                            // TryParse keeps a non-numeric year prefix from throwing. The age
                            // simply stays -1.
                            if (int.TryParse(row.U.Substring(0, 4), out annee))
                            {
                                age = XAL.A - annee;
                            }
                            break;
                    }
                }

                // A row is considered only when LY() is false, W is non-empty, KY() is false and L
                // is non-empty.
                if (!row.LY())
                {

                    if (!string.IsNullOrEmpty(row.W) && !row.KY())
                    {

                        if (!string.IsNullOrEmpty(row.L) && age != -1)
                        {
                            // Age is computed from years alone, so a computed age of exactly 18
                            // qualifies whatever the month.
                            if (age >= 18) //si majeur, autres parents
                            {
                                // The row is kept only when NAY returns false for its CY value.
                                if (!NAY(row.CY))
                                {
                                    TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge item = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge();

                                    item.A31 = JWY(row.L);

                                    item.A32 = JWY(row.W);

                                    // A zero B leaves A33 unassigned rather than writing "0".
                                    if (row.B != 0)
                                    {
                                        item.A33 = Convert.ToString(row.B);
                                    }

                                    // ZLY is called only on an eight-character value, so a row
                                    // whose U has another length has A34 left unassigned. Such a
                                    // row was already dropped by the age test.
                                    if (row.U.Length == 8)
                                    {
                                        item.A34 = ZLY(row.U);
                                    }

                                    item.A35 = EGY(row.R);


                                    // Two passes over the same eight fields: this pass counts the
                                    // amounts RAY accepts so the object array has the exact
                                    // length, and the next pass fills it. Both passes must test
                                    // the same fields in the same order. For example, if only N
                                    // and T pass, the array has length 2, with the A40 entry at
                                    // index 0 and the A46 entry at index 1.
                                    int montantCount = 0;

                                    if (RAY(row.N))
                                    {
                                        montantCount++;
                                    }

                                    if (RAY(row.E))
                                    {
                                        montantCount++;
                                    }

                                    if (RAY(row.D))
                                    {
                                        montantCount++;
                                    }
                                    if (RAY(row.M))
                                    {
                                        montantCount++;
                                    }
                                    if (RAY(row.T))
                                    {
                                        montantCount++;
                                    }
                                    if (RAY(row.O))
                                    {
                                        montantCount++;
                                    }
                                    if (RAY(row.IY))
                                    {
                                        montantCount++;
                                    }
                                    if (RAY(row.CY))
                                    {
                                        montantCount++;
                                    }
                                    // The length is exactly the number of accepted amounts. It can
                                    // be zero when RAY rejects all eight.
                                    item.Montant_autre_personne_charge = new object[montantCount];

                                    // The counter is reused as the write index for the second
                                    // pass.
                                    montantCount = 0;
                                    if (RAY(row.N))
                                    {
                                        TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA40 montantA40 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA40();
                                        // Every amount entry gets the same ligne value and the
                                        // same format string. Only the concrete entry type tells
                                        // the amounts apart.
                                        montantA40.ligne = JVL.V(22466);
                                        montantA40.Value = string.Format(JVL.V(3209), row.N);
                                        item.Montant_autre_personne_charge[(montantCount++)] = montantA40;
                                    }

                                    if (RAY(row.E))
                                    {
                                        TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA41 montantA41 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA41();
                                        montantA41.ligne = JVL.V(22466);
                                        montantA41.Value = string.Format(JVL.V(3209), row.E);
                                        item.Montant_autre_personne_charge[(montantCount++)] = montantA41;
                                    }

                                    if (RAY(row.D))
                                    {
                                        TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA42 montantA42 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA42();
                                        montantA42.ligne = JVL.V(22466);
                                        montantA42.Value = string.Format(JVL.V(3209), row.D);
                                        item.Montant_autre_personne_charge[(montantCount++)] = montantA42;
                                    }
                                    if (RAY(row.M))
                                    {
                                        TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA44 montantA44 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA44();
                                        montantA44.ligne = JVL.V(22466);
                                        montantA44.Value = string.Format(JVL.V(3209), row.M);
                                        item.Montant_autre_personne_charge[(montantCount++)] = montantA44;
                                    }
                                    if (RAY(row.T))
                                    {
                                        TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA46 montantA46 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA46();
                                        montantA46.ligne = JVL.V(22466);
                                        montantA46.Value = string.Format(JVL.V(3209), row.T);
                                        item.Montant_autre_personne_charge[(montantCount++)] = montantA46;
                                    }
                                    if (RAY(row.O))
                                    {
                                        TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA48 montantA48 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA48();
                                        montantA48.ligne = JVL.V(22466);
                                        montantA48.Value = string.Format(JVL.V(3209), row.O);
                                        item.Montant_autre_personne_charge[(montantCount++)] = montantA48;
                                    }
                                    if (RAY(row.IY))
                                    {
                                        TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA50 montantA50 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA50();
                                        montantA50.ligne = JVL.V(22466);
                                        // IY is cast to decimal before formatting, as CY is below,
                                        // while the other amounts are passed as they are.
                                        montantA50.Value = string.Format(JVL.V(3209), (decimal)row.IY);
                                        item.Montant_autre_personne_charge[(montantCount++)] = montantA50;
                                    }
                                    if (RAY(row.CY))
                                    {
                                        TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA54 montantA54 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA54();
                                        montantA54.ligne = JVL.V(22466);
                                        montantA54.Value = string.Format(JVL.V(3209), (decimal)row.CY);
                                        item.Montant_autre_personne_charge[(montantCount++)] = montantA54;
                                    }
                                    // The item is stored only after all its fields and amounts are
                                    // set.
                                    items[count++] = item;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true at the first row of BK.TP_A_A whose W and L equal firstName and lastName
        /// exactly. string.Equals(string) is an ordinal, case-sensitive comparison. Rows where YY()
        /// or FY() is true, or whose W or L is null or empty, are skipped. An empty table, or no
        /// match, gives false. A null firstName or lastName throws when a candidate row is reached.
        /// </summary>
        private bool LGY(string firstName, string lastName)
        {
            foreach (TaxQCDataRep.URW row in BK.TP_A_A.Rows)
            {
                if (!row.YY())
                {
                    if (!string.IsNullOrEmpty(row.W) && !row.FY())
                    {

                        if (!string.IsNullOrEmpty(row.L))
                        {

                            if (firstName.Equals(row.W))
                            {
                                if (lastName.Equals(row.L))
                                {
                                    return true;

                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Counts the rows of BK.TP_A_A that KGY writes. The age parsing and every test below match
        /// KGY's step for step, so this count can size the array KGY fills. If either is changed
        /// alone, KGY can overrun the array or leave slots empty.
        /// </summary>
        private int PGY
        {
            get
            {
                int num2;
                int count = 0;
                foreach (TaxQCDataRep.URW row in BK.TP_A_A.Rows)
                {
                    // -1 marks a row whose K could not be read as a year. Such a row fails the age
                    // != -1 test.
                    int age = -1;
                    if (!row.LY())
                    {
                        switch (row.K.Length)
                        {
                            case 8:
                                int annee = 0;
                                if (int.TryParse(row.K.Substring(0, 4), out annee))
                                {
                                    age = XAL.A - annee;
                                }
                                break;
                        }
                    }

                    if (!row.YY())
                    {
                        if (!string.IsNullOrEmpty(row.W) && !row.FY())
                        {

                            if (!string.IsNullOrEmpty(row.L) && age != -1)
                            {
                                // Age up to and including 18 passes here, and the row also needs
                                // NAY to return false for D.
                                if (age <= 18 && !NAY(row.D))
                                {
                                    // The name pair must also be found by LGY before the row
                                    // counts.
                                    if (LGY(row.W, row.L))
                                    {
                                        count++;
                                    }
                                }
                            }
                        }
                    }
                }
                num2 = count;
                return num2;
            }
        }

        /// <summary>
        /// Fills items with one entry per row of BK.TP_A_A that passes the same filters PGY counts,
        /// in row order from index 0. The array needs at least PGY slots.
        /// </summary>
        private void KGY(TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur[] items)
        {
            int count = 0;
            foreach (TaxQCDataRep.URW row in BK.TP_A_A.Rows)
            {

                int age = -1;
                if (!row.LY())
                {
                    switch (row.K.Length)
                    {
                        case 8:
                            int annee = 0;
                            if (int.TryParse(row.K.Substring(0, 4), out annee))
                            {
                                age = XAL.A - annee;
                            }
                            break;
                    }
                }

                if (!row.YY())
                {
                    if (!string.IsNullOrEmpty(row.W) && !row.FY())
                    {

                        if (!string.IsNullOrEmpty(row.L) && age != -1)
                        {
                            if (age <= 18 && !NAY(row.D))
                            {
                                if (LGY(row.W, row.L))
                                {
                                    TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur item = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur();

                                    item.A02 = JWY(row.L);

                                    item.A03 = JWY(row.W);

                                    // A zero P leaves A04 unassigned.
                                    if (row.P != 0)
                                    {
                                        item.A04 = Convert.ToString(row.P);
                                    }

                                    // Only an eight-character K is passed to ZLY.
                                    if (row.K.Length == 8)
                                    {
                                        item.A05 = ZLY(row.K);
                                    }

                                    item.A06 = EGY(row.S);

                                    // Q is always passed to ELY. The amounts after it are passed
                                    // only when RAY accepts them. ELY's result is cast back with
                                    // as, and the cast item replaces the one being built.
                                    item = ELY(item, JVL.V(22477), row.Q) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
                                    if (RAY(row.B))
                                    {
                                        item = ELY(item, JVL.V(22484), row.B) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
                                        // Each A..Specified flag is set only after its ELY call
                                        // and follows the XmlSerializer convention of marking an
                                        // optional value as present. An amount that RAY rejects
                                        // leaves its flag false.
                                        item.A10Specified = (true);
                                    }
                                    if (RAY(row.U))
                                    {
                                        item = ELY(item, JVL.V(14976), row.U) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
                                        item.A12Specified = (true);
                                    }
                                    if (RAY(row.R))
                                    {
                                        item = ELY(item, JVL.V(14990), row.R) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
                                        item.A14Specified = (true);
                                    }
                                    if (RAY(row.Z))
                                    {
                                        item = ELY(item, JVL.V(22491), row.Z) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
                                        item.A16Specified = (true);
                                    }
                                    if (RAY(row.N))
                                    {
                                        item = ELY(item, JVL.V(22498), row.N) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
                                        item.A18Specified = (true);
                                    }
                                    // The row already passed only when NAY returned false for D.
                                    // This separate RAY test decides whether D is also added as an
                                    // amount.
                                    if (RAY(row.D))
                                    {
                                        item = ELY(item, JVL.V(22505), row.D) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
                                        item.A21Specified = (true);
                                    }
                                    items[count++] = item;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true at the first row of BK.TP_A_B with an exact, case-sensitive match on W and
        /// L, and a computed age of at least 18 from its eight-character K. Rows where N() or D()
        /// is true, or with an empty name part, are skipped. If no row matches, the result is
        /// false.
        /// </summary>
        private bool SGY(string firstName, string lastName)
        {
            foreach (TaxQCDataRep.XRW row in BK.TP_A_B.Rows)
            {
                int age = -1;
                // K is read only when IY() is false. Otherwise the age stays -1 and the row cannot
                // match.
                if (!row.IY())
                {
                    switch (row.K.Length)
                    {
                        case 8:
                            int annee = 0;
                            if (int.TryParse(row.K.Substring(0, 4), out annee))
                            {
                                age = XAL.A - annee;
                            }
                            break;
                    }
                }

                if (!row.N())
                {
                    if (!string.IsNullOrEmpty(row.W) && !row.D())
                    {

                        if (!string.IsNullOrEmpty(row.L) && age != -1)
                        {
                            if (age >= 18)
                            {

                                if (firstName.Equals(row.W))
                                {
                                    if (lastName.Equals(row.L))
                                    {
                                        return true;

                                    }
                                }
                            }
                        }
                    }
                }

            }
            return false;
        }

        /// <summary>
        /// Counts the rows of Z.PA.Dependant that BGY writes. The tests are the same as BGY's, in
        /// the same order, so the count can size BGY's array.
        /// </summary>
        private int QGY
        {
            get
            {
                int num2;
                int count = 0;
                foreach (TaxDataRep.OEV row in Z.PA.Dependant.Rows)
                {
                    if (!row.RC())
                    {
                        if (row.L.Length == 8)
                        {
                            // Unlike the TryParse used elsewhere in this class, Convert.ToInt32
                            // throws FormatException when the first four characters are not
                            // numeric. The exception is not caught here.
                            int num4 = Convert.ToInt32(row.L.Substring(0, 4));
                            // A row passes only with a computed age of 18 or more, only when ZF()
                            // is false and RAY accepts T, and only when SGY finds its P and K as a
                            // first and last name.
                            if (XAL.A - num4 >= 18)
                            {

                                if (!row.ZF())
                                {
                                    if (RAY(row.T))
                                    {
                                        if (SGY(row.P, row.K))
                                        {
                                            count++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                num2 = count;
                return num2;
            }
        }

        /// <summary>
        /// Fills items from index 0 with one entry per row of Z.PA.Dependant that QGY counts, in
        /// row order. The array must hold at least QGY slots.
        /// </summary>
        private void BGY(TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur[] items)
        {
            int count = 0;
            foreach (TaxDataRep.OEV row in Z.PA.Dependant.Rows)
            {
                if (!row.RC())
                {
                    if (row.L.Length == 8)
                    {
                        int num4 = Convert.ToInt32(row.L.Substring(0, 4));
                        if (XAL.A - num4 >= 18)
                        {

                            if (!row.ZF())
                            {
                                if (RAY(row.T))
                                {
                                    if (SGY(row.P, row.K))
                                    {
                                        TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur item = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur();


                                        // K goes to A23 and P goes to A24. These are the same two
                                        // values SGY matched, as last and first name.
                                        item.A23 = JWY(row.K);

                                        item.A24 = JWY(row.P);

                                        // A25 is set only when JC() is false and S has exactly
                                        // nine characters. Otherwise it stays unassigned.
                                        if (!row.JC())
                                        {
                                            if (row.S.Length == 9)
                                            {
                                                item.A25 = row.S;
                                            }
                                        }

                                        if (row.L.Length == 8)
                                        {
                                            item.A26 = ZLY(row.L);
                                        }

                                        item.A27 = EGY(row.N);

                                        // T is the one amount passed to ELY. RAY already accepted
                                        // it in the filter above.
                                        item = ELY(item, JVL.V(22512), row.T) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur;
                                        items[count++] = item;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers a prefix for a namespace so the XPath query can match prefixed names. Then, on
        /// each selected node, it left-pads one attribute with '0' to at least four characters. For
        /// example, "7" becomes "0007", while "12345" is left unchanged. A selected node that lacks
        /// the attribute makes Attributes[...] return null, and the InnerText access throws.
        /// </summary>
        private void UGY(XmlDocument document)
        {
            XmlNamespaceManager manager = new XmlNamespaceManager(document.NameTable);
            manager.AddNamespace(JVL.V(10407), JVL.V(22519));
            foreach (XmlNode node in document.SelectNodes(JVL.V(22582), manager))
            {
                node.Attributes[JVL.V(22627)].InnerText = node.Attributes[JVL.V(22627)].InnerText.PadLeft(4, '0');
            }
        }

        /// <summary>
        /// Appends a child element holding the formatted value only when ZAY accepts the value.
        /// added is set to true when an element is appended and is never set back to false, so a
        /// caller can pass the same flag through several calls and learn whether any of them wrote
        /// something.
        /// </summary>
        private void ELY(XmlDocument document, XmlNode parent, string elementName, double value, ref bool added)
        {
            if (ZAY(value))
            {
                added = true;
                XmlNode node = document.CreateElement(elementName);
                node.InnerText = string.Format(JVL.V(3209), value);
                XmlNode node2 = parent.AppendChild(node);
            }
        }

        /// <summary>
        /// Same as the double overload, but zero is the only value skipped. The integer is written
        /// with Convert.ToString rather than a format string.
        /// </summary>
        private void ELY(XmlDocument document, XmlNode parent, string elementName, int value, ref bool added)
        {
            if (value != 0)
            {
                added = true;
                XmlNode node = document.CreateElement(elementName);
                node.InnerText = Convert.ToString(value);
                XmlNode node2 = parent.AppendChild(node);
            }
        }

        /// <summary>
        /// Maps a slip table name to the name of the group element NGY files its values under. Each
        /// of the first two tests maps two table names to one group. A name not listed here yields
        /// an empty string.
        /// </summary>
        private string XGY(string tableName)
        {
            if (tableName == JVL.V(5220) || tableName == JVL.V(1223))
            {
                return JVL.V(22669);
            }
            if (tableName == JVL.V(5823) || tableName == JVL.V(22646))
            {
                return JVL.V(22684);
            }
            if (tableName == JVL.V(22653))
            {
                return JVL.V(22699);
            }
            if (tableName == JVL.V(22660))
            {
                return JVL.V(22714);
            }
            if (tableName == JVL.V(14525))
            {
                return JVL.V(22731);
            }
            return "";
        }

        /// <summary>
        /// When RK.GF is zero or less, returns a copy of releves with S and Q blanked on the rows
        /// the filter expression selects. Otherwise it returns the table passed in, unchanged.
        /// DataTable.Copy duplicates structure and data, so the blanking never touches the caller's
        /// table.
        /// </summary>
        private DataTable RGY(QCNetfileDS.RelevesDataTable releves)
        {
            DataRow row = BK.TP_E.Rows[0];
            if (RK.GF <= 0)
            {
                QCNetfileDS.RelevesDataTable Source = (QCNetfileDS.RelevesDataTable)releves.Copy();
                foreach (DataRow row2 in Source.Select(JVL.V(22748)))
                {
                    QCNetfileDS.DOW dow = (QCNetfileDS.DOW)row2;
                    dow.S = "";
                    dow.Q = "";
                }
                // AcceptChanges commits the blanked values, so the copy carries no pending edits
                // for those rows.
                Source.AcceptChanges();
                return Source;
            }
            return releves;
        }

        /// <summary>
        /// Recomputes one column of table2 (JVL.V(5220)) through Z.AV for each index. It walks to
        /// the larger row count of the two tables Z.BA returns, and it does nothing if either table
        /// is null.
        /// </summary>
        private void ZGY()
        {
            DataTable table = Z.BA(JVL.V(1223));
            DataTable table2 = Z.BA(JVL.V(5220));
            if ((table != null) && (table2 != null))
            {
                int count = table.Rows.Count;
                if (count < table2.Rows.Count)
                {
                    count = table2.Rows.Count;
                }

                for (int i = 0; i < count; i++)
                {
                    try
                    {
                        // An index is skipped when it is past the end of table2. It is also
                        // skipped unless QH, or PVY of that row's value in table, equals the same
                        // constant. If QH matches, the short-circuit means table is not read at
                        // all.
                        if (i >= table2.Rows.Count || (!QH.Equals(JVL.V(1256)) && !PVY(table.Rows[i][JVL.V(5463)].ToString()).Equals(JVL.V(1256))))
                        {
                            continue;
                        }
                        // Passed as ZVY's second argument, and it stays 0.0.
                        double abnegationCommisCotAq = 0.0;
                        // A DBNull cell writes 0.0 directly instead of going through ZVY. The
                        // (double) cast requires the cell to hold a double.
                        if (!table2.Rows[i].IsNull(table2.Columns[JVL.V(5238)]))
                        {
                            Z.AV(JVL.V(5220), JVL.V(23060), i, ZVY((double)table2.Rows[i][JVL.V(5238)], abnegationCommisCotAq));
                        }
                        else
                        {
                            Z.AV(JVL.V(5220), JVL.V(23060), i, 0.0);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Writes one element per slip row that yields a value. The rows come from the table RGY
        /// returns. Elements are grouped under a container element, then under a group element
        /// chosen by XGY, and, for most groups, under a sub-element named by the row's K.
        /// </summary>
        private void NGY(XmlDocument document)
        {
            string schemaForXML = JVL.V(23073);
            DataTable source = RGY(HGY.Releves) as QCNetfileDS.RelevesDataTable;
            // ZGY runs once, before any row is read, so any value it writes through Z.AV is in
            // place before the lookups in the loop.
            ZGY();
            // The container is created up front but is attached to the document root only when the
            // first value needs it. If no row yields a value, it never enters the document.
            XmlNode parchNode = document.CreateElement(JVL.V(23233));
            foreach (QCNetfileDS.DOW row in source.Rows)
            {
                // One candidate element per row. flag stays true until a value is found, and only
                // rows that clear it are attached.
                XmlNode node2 = document.CreateElement(GLY(row.W));
                bool flag = true;
                string key = row.L;

                #region cell value
                // The row's L picks one of four ways to read the value: a formatted amount, a
                // fixed text, an integer, or plain text.
                if (key == JVL.V(4380))
                {
                    double montant = 0.0;
                    // A B of -1 selects SVY, which takes only the table and column. Any other B is
                    // passed to BAY as a third argument along with the same table and column.
                    if (row.B == -1)
                    {
                        montant = SVY(row.S, row.Q);
                    }
                    else
                    {
                        montant = BAY(row.S, row.Q, row.B);
                        // For one specific table and column pair, an amount that RAY accepts is
                        // replaced by the sum of sixteen BAY lookups in BK.RL1O, all at the same
                        // B.
                        if (RAY(montant) && (row.S.Equals(JVL.V(5220)) && row.Q.Equals(JVL.V(5249))))
                        {
                            montant = BAY(BK.RL1O, JVL.V(23253), row.B);
                            montant += BAY(BK.RL1O, JVL.V(23266), row.B);
                            montant += BAY(BK.RL1O, JVL.V(23279), row.B);
                            montant += BAY(BK.RL1O, JVL.V(23292), row.B);
                            montant += BAY(BK.RL1O, JVL.V(23305), row.B);
                            montant += BAY(BK.RL1O, JVL.V(23318), row.B);
                            montant += BAY(BK.RL1O, JVL.V(23331), row.B);
                            montant += BAY(BK.RL1O, JVL.V(23344), row.B);
                            montant += BAY(BK.RL1O, JVL.V(23357), row.B);
                            montant += BAY(BK.RL1O, JVL.V(23370), row.B);
                            montant += BAY(BK.RL1O, JVL.V(23383), row.B);
                            montant += BAY(BK.RL1O, JVL.V(23396), row.B);
                            montant += BAY(BK.RL1O, JVL.V(23409), row.B);
                            montant += BAY(BK.RL1O, JVL.V(23422), row.B);
                            montant += BAY(BK.RL1O, JVL.V(23435), row.B);
                            montant += BAY(BK.RL1O, JVL.V(23448), row.B);
                        }
                    }
                    // Only amounts that GAY rejects produce an element. The amount is rounded to
                    // two decimals away from zero, so 0.125 becomes 0.13, where banker's rounding
                    // would give 0.12.
                    if (!GAY(montant))
                    {
                        flag = false;
                        montant = Math.Round(montant, 2, MidpointRounding.AwayFromZero);
                        node2.InnerText = string.Format(JVL.V(3209), montant);
                    }
                }
                else if (key == JVL.V(489))
                {
                    // The element's text is always the constant JVL.V(489), not the looked-up
                    // text. The looked-up text only decides whether the element is written.
                    if (UAY(row.S, row.Q, row.B).StartsWith(JVL.V(1009)) || UAY(row.S, row.Q, row.B).Equals(JVL.V(489)))
                    {
                        flag = false;
                        node2.InnerText = JVL.V(489);
                    }
                }
                else if (key == JVL.V(3930))
                {
                    // Zero means no element. Any other integer is written in its plain decimal
                    // form.
                    if (XAY(row.S, row.Q, row.B) != 0)
                    {
                        flag = false;
                        node2.InnerText = Convert.ToString(XAY(row.S, row.Q, row.B));
                    }
                }
                else if ((key == JVL.V(23248)) || (key == JVL.V(7768)))
                {
                    // An empty lookup result means no element for this row.
                    string str = UAY(row.S, row.Q, row.B);
                    if (str.Length != 0)
                    {
                        flag = false;
                        node2.InnerText = str;
                    }
                }
                #endregion

                // The group element's path is the container path plus a separator and the group
                // name. The group element is created on first use and reused after that.
                if (!flag)
                {
                    string valueType = XGY(row.S);
                    string str3 = schemaForXML + JVL.V(10404) + valueType;
                    XmlNode node3 = document.SelectSingleNode(str3);
                    if (node3 == null)
                    {
                        // The container is appended to the root only if its path is not already in
                        // the document, which keeps it from being attached twice.
                        if (document.SelectSingleNode(schemaForXML) == null)
                        {
                            document.DocumentElement.AppendChild(parchNode);
                        }
                        node3 = document.CreateElement(valueType);
                        XmlNode node4 = parchNode.AppendChild(node3);
                    }
                    // Two group kinds take the value element directly. The others nest it under a
                    // sub-element named by row.K.
                    if (valueType.Equals(JVL.V(22714)) || valueType.Equals(JVL.V(22731)))
                    {
                        XmlNode node5 = node3.AppendChild(node2);
                    }
                    else
                    {
                        // The first node at this path is reused, so rows with the same group and
                        // the same K share one sub-element and their values become siblings.
                        XmlNode node6 = document.SelectSingleNode(str3 + JVL.V(10404) + row.K);
                        if (node6 == null)
                        {
                            node6 = document.CreateElement(row.K);
                            XmlNode node7 = node3.AppendChild(node6);
                        }
                        XmlNode node8 = node6.AppendChild(node2);
                    }
                }
            }
        }

    }
}
