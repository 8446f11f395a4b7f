namespace A
{
    using System;
    using System.Data;

    /// <summary>
    /// Provides a set of calculation methods and assumes reference to some basic tax items.
    /// </summary>
    public abstract partial class CYA : UFL
    {
        /// <summary>
        /// Calculate AMT rules - AMTLine45EIC, AMTLine11, AMTLine19 and TAMTLine16.
        /// </summary>
        private void YUY()
        {
            ZenleRex.TaxEngine2019.TaxDataRep.OTV amtRow = Z.PA.T1170.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.OTV;
            if (amtRow == null)
                return;
            amtRow.LY = ZVY(amtRow.T, amtRow.YY + amtRow.AY);
            amtRow.PY = ZVY(amtRow.O, amtRow.CY + amtRow.VY);
            amtRow.KY = ZVY(amtRow.IY, amtRow.FY + amtRow.WY);
            // Each share is taken only when RAY holds for its divisor, so a zero divisor gives 0
            // instead of a division.
            if (RAY(amtRow.T))
                amtRow.UY = amtRow.LY * amtRow.SY / amtRow.T;
            else
                amtRow.UY = 0.0;
            if (RAY(amtRow.O))
                amtRow.XY = amtRow.PY * amtRow.QY / amtRow.O;
            else
                amtRow.XY = 0.0;
            if (RAY(amtRow.IY))
                amtRow.RY = amtRow.KY * amtRow.BY / amtRow.IY;
            else
                amtRow.RY = 0.0;
            amtRow.ZY = ZVY(amtRow.LY, amtRow.UY);
            amtRow.NY = ZVY(amtRow.PY, amtRow.XY);
            amtRow.GY = ZVY(amtRow.KY, amtRow.RY);
            // P sums the three shares and V sums the three remainders. L totals the three bases
            // that the form line AMTLine11 receives.
            amtRow.P = amtRow.UY + amtRow.XY + amtRow.RY;
            amtRow.V = amtRow.ZY + amtRow.NY + amtRow.GY;
            amtRow.L = amtRow.T + amtRow.O + amtRow.IY;
            amtRow.OC = ZVY(amtRow.UC, amtRow.NC + amtRow.JC);
            amtRow.IF = ZVY(amtRow.XC, amtRow.GC + amtRow.MC);
            amtRow.YF = ZVY(amtRow.RC, amtRow.EC + amtRow.TC);
            amtRow.CF = ZVY(amtRow.ZC, amtRow.DC + amtRow.HC);
            if (RAY(amtRow.UC))
                amtRow.PF = amtRow.OC * amtRow.FF / amtRow.UC;
            else
                amtRow.PF = 0.0;
            if (RAY(amtRow.XC))
                amtRow.KF = amtRow.IF * amtRow.AF / amtRow.XC;
            else
                amtRow.KF = 0.0;
            if (RAY(amtRow.RC))
                amtRow.SF = amtRow.YF * amtRow.VF / amtRow.RC;
            else
                amtRow.SF = 0.0;
            if (RAY(amtRow.ZC))
                amtRow.QF = amtRow.CF * amtRow.WF / amtRow.ZC;
            else
                amtRow.QF = 0.0;
            amtRow.BF = ZVY(amtRow.OC, amtRow.PF);
            amtRow.UF = ZVY(amtRow.IF, amtRow.KF);
            amtRow.XF = ZVY(amtRow.YF, amtRow.SF);
            amtRow.RF = ZVY(amtRow.CF, amtRow.QF);
            amtRow.S = amtRow.PF + amtRow.KF + amtRow.SF + amtRow.QF;
            amtRow.W = amtRow.BF + amtRow.UF + amtRow.XF + amtRow.RF;
            amtRow.K = amtRow.UC + amtRow.XC + amtRow.RC + amtRow.ZC;
            // Both lines are posted only when V is positive. Otherwise both are zeroed so that
            // earlier values do not remain.
            if (amtRow.V > 0.0) {
                RVY("AMT", "AMTLine45EIC", amtRow.V);
                RVY("AMT", "AMTLine11", amtRow.L);
            }
            else {
                RVY("AMT", "AMTLine45EIC", 0.0);
                RVY("AMT", "AMTLine11", 0.0);
            }
            if (amtRow.W > 0.0) {
                RVY("USAMT", "AMTLine19", amtRow.W);
                RVY("USAMT", "TAMTLine16", amtRow.K);
            }
            else {
                RVY("USAMT", "AMTLine19", 0.0);
                RVY("USAMT", "TAMTLine16", 0.0);
            }
            // The forms are refreshed after the lines are written so that they read the new
            // values.
            YYA form = Z.EW("USAMT", 0);
            if (form != null)
                form.MT();
            form = Z.EW("NC428", 0);
            if (form != null)
                form.MT();
        }

        /// <summary>
        /// Refreshes the USAMT form unless in light mode.
        /// </summary>
        private void CUY()
        {
            // In light mode the form is not refreshed.
            if (EC)
                return;

            YYA form = Z.EW("USAMT", 0);
            if (form != null)
                form.MT();
        }

        /// <summary>
        /// Calculates the T1172 worksheet, its capped amount and the resulting deduction.
        /// </summary>
        private void FUY()
        {
            ZenleRex.TaxEngine2019.TaxDataRep.IHV row = Z.PA.T1172.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.IHV;
            if (row == null)
                return;
            if (EC)
                return;

            var separator = ", ";
            // The postal code is placed between the separators only when present, as in "name,
            // code, ...". Otherwise a plain ", " joins the parts.
            if (UAY(IY, "PostalCode").Length != 0)
                separator = ", " + UAY(IY, "PostalCode") + ", ";
            if (!IY.PA())
                row.V = IY.N + separator + IY.O + "," + IY.IY + ", " + IY.YY;

            // B is the smaller of P and the room left under the 50,000 ceiling. With S at 20,000,
            // W at 40,000 and L at 35,000: P is 35,000, Q is 30,000, B is 30,000 and U is 10,000.
            row.K = 50000.0;
            row.P = row.W;
            if (row.P > row.L)
                row.P = row.L;
            row.Q = row.K - row.S;
            row.B = row.P;
            if (row.B > row.Q)
                row.B = row.Q;
            row.U = row.W - row.B;
            row.R = NVY(row.U, 0.2);
            M.WY = row.R;
            // The Z-based amount replaces R in M.WY only when NAY holds for R.
            if (NAY(row.R)) {
                row.N = NVY(row.Z, 0.2);
                M.WY = row.N;
            }
            // With BV set, D is derived from whichever of R or N was used above, and it finally
            // overwrites M.WY.
            if (BV) {
                if (!NAY(row.R))
                    row.E = row.R;
                else
                    row.E = row.N;
                row.D = NVY(row.E, 0.6);
                M.WY = row.D;
            }
        }

        /// <summary>
        /// Returns a value indicating whether or not the dependant with the supplied identifier is flagged.
        /// </summary>
        /// <param name="C">The dependant identifier.</param>
        /// <returns>True if the dependant is flagged, false otherwise.</returns>
        private bool AUY(string C)
        {
            int A = 0;
            return AUY(C, out A);
        }

        /// <summary>
        /// Returns a value indicating whether or not the dependant with the supplied identifier is flagged,
        /// and returns the dependant's age.
        /// </summary>
        /// <param name="C">The dependant identifier.</param>
        /// <param name="A">The returned age of the dependant.</param>
        /// <returns>True if the dependant is flagged, false otherwise.</returns>
        private bool AUY(string C, out int A)
        {
            A = 0;
            foreach (ZenleRex.TaxEngine2019.TaxDataRep.OEV dependant in Z.PA.Dependant.Rows) {
                if (dependant.NC())
                    continue;
                if (dependant.P.Equals(C)) {
                    if (!dependant.RC() && dependant.L.Length == 8) {
                        try {
                            // Age is the year difference from the first four characters of an
                            // 8-character birth date. A parse failure leaves it at 0, which counts
                            // as young.
                            A = XAL.A - Convert.ToInt32(dependant.L.Substring(0, 4));
                        }
                        catch (Exception) {
                        }
                    }
                    // A dependant counts as flagged when OC is set or B is empty. The first
                    // matching row decides; later duplicates are never read.
                    return dependant.OC() || dependant.B.Length == 0;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns a value indicating whether or not the dependant with the supplied identifier qualifies,
        /// based on the dependant's age, status and form code.
        /// </summary>
        /// <param name="C">The tax data interface object.</param>
        /// <param name="A">The dependant identifier.</param>
        /// <returns>True if the dependant qualifies, false otherwise.</returns>
        public static bool VUY(XAL C, string A)
        {
            foreach (ZenleRex.TaxEngine2019.TaxDataRep.OEV dependant in C.PA.Dependant.Rows) {
                if (dependant.NC())
                    continue;
                if (dependant.P.Equals(A)) {
                    int age = 0;
                    if (!dependant.RC() && dependant.L.Length == 8) {
                        try {
                            age = XAL.A - Convert.ToInt32(dependant.L.Substring(0, 4));
                        }
                        catch (Exception) {
                        }
                    }
                    // For these codes without PF, a dependant qualifies at age 18 or under, or
                    // when not FF and R is "o" or "4". A dependant whose age could not be read has
                    // age 0 and qualifies.
                    if (!dependant.PF() && BUY(dependant.N)) {
                        if (age <= 18)
                            return true;
                        if (!dependant.FF() && (dependant.R.Equals("o") || dependant.R.Equals("4")))
                            return true;
                        return false;
                    }
                    // PF alone qualifies. Otherwise the dependant qualifies only when QUY is true,
                    // meaning N is not one of its seven listed codes. Unlike AUY, a non-qualifying
                    // match goes on scanning later rows.
                    if (dependant.PF() || QUY(dependant.N))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the dependant expense total for the supplied dependant, or for all flagged dependants if none is supplied.
        /// </summary>
        /// <param name="C">The dependant identifier, or null for all flagged dependants.</param>
        /// <param name="A">The returned expense total for dependants aged 6 or under.</param>
        protected double WUY(string C, out double A)
        {
            return WUY(C, false, out A);
        }

        /// <summary>
        /// Returns the dependant expense total for the supplied dependant, or for all flagged dependants if none is supplied.
        /// </summary>
        /// <param name="C">The dependant identifier, or null for all flagged dependants.</param>
        protected double WUY(string C)
        {
            return WUY(C, false);
        }

        /// <summary>
        /// Returns the age of the dependant with the supplied identifier, or 0 if it cannot be determined.
        /// </summary>
        /// <param name="C">The dependant identifier.</param>
        protected int JSY(string C)
        {
            foreach (ZenleRex.TaxEngine2019.TaxDataRep.OEV dependant in Z.PA.Dependant.Rows) {
                if (dependant.NC())
                    continue;
                if (dependant.P.Equals(C)) {
                    if (!dependant.RC() && dependant.L.Length == 8) {
                        try {
                            // A parse failure goes on to later rows with the same identifier and
                            // returns 0 if none can be read.
                            return XAL.A - Convert.ToInt32(dependant.L.Substring(0, 4));
                        }
                        catch (Exception) {
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns the dependant expense total or the payer total for the supplied dependant, or for all flagged dependants.
        /// </summary>
        /// <param name="C">The dependant identifier, or null for all flagged dependants.</param>
        /// <param name="A">A flag indicating whether the payer total is returned instead of the expense total.</param>
        protected double WUY(string C, bool A)
        {
            double value;
            return WUY(C, A, out value);
        }

        /// <summary>
        /// Returns the dependant expense total or the payer total for the supplied dependant, or for all flagged dependants.
        /// </summary>
        /// <param name="C">The dependant identifier, or null for all flagged dependants.</param>
        /// <param name="A">A flag indicating whether the payer total is returned instead of the expense total.</param>
        /// <param name="V">The returned expense total for dependants aged 6 or under.</param>
        protected double WUY(string C, bool A, out double V)
        {
            double expenseTotal = 0.0;
            double firstPayerTotal = 0.0;
            double payerTotal = 0.0;
            V = 0.0;
            bool isNc400 = QH.Equals("NC400");
            int counter = 0;
            foreach (ZenleRex.TaxEngine2019.TaxDataRep.IDV expense in Z.PA.DependExp.Rows) {
                if (expense == null)
                    continue;
                if (expense.T())
                    continue;
                if (expense.CY())
                    continue;
                int age = 0;
                if (C == null) {
                    // With no identifier, only expenses of dependants flagged by AUY are summed.
                    // The age returned by AUY splits off the amount for age 6 or under into V.
                    if (AUY(expense.W, out age)) {
                        expense.B = ZVY(expense.P, expense.S);
                        expenseTotal += expense.B;
                        if (age <= 6)
                            V += expense.B;
                        expense.Q = ZVY(expense.P, expense.K);
                        payerTotal += expense.Q;
                    }
                }
                else if (C.Equals(expense.W)) {
                    expense.B = ZVY(expense.P, expense.S);
                    expenseTotal += expense.B;
                    expense.Q = ZVY(expense.P, expense.K);
                    payerTotal += expense.Q;
                }
                // The counter advances only for rows that survive the skips above, so
                // firstPayerTotal holds the payer total after the first eight such rows (counter
                // values 0 to 7). NCNFIPropExp then gets only what later rows add. For example,
                // with a payer total of 900 after row eight and 1,200 overall, it gets 300.
                if (counter++ <= 7 && isNc400)
                    firstPayerTotal = payerTotal;
            }
            // This is written only when the current form is NC400. The total it writes does not
            // depend on whether C is null.
            if (isNc400)
                Z.AV("MAIN", "NCNFIPropExp", payerTotal - firstPayerTotal);
            return A ? payerTotal : expenseTotal;
        }

        /// <summary>
        /// Returns a value indicating whether or not the supplied form code is not one of the listed form codes.
        /// </summary>
        /// <param name="C">The form code.</param>
        /// <returns>False if the form code is listed, true otherwise.</returns>
        private bool LUY(string C)
        {
            switch (C) {
                case "NC428":
                case "NC401":
                case "NC416":
                case "NC419":
                case "NC400":
                case "NC422":
                case "NC402":
                case "NC418":
                case "NC424":
                case "NC423":
                case "NC406":
                case "NC415":
                case "NC413":
                case "NC417":
                case "NC420":
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns a value indicating whether or not the supplied code is empty or one of the listed codes.
        /// </summary>
        /// <param name="C">The code to test.</param>
        /// <returns>True if the code is empty or listed, false otherwise.</returns>
        protected bool PUY(string C)
        {
            if (string.IsNullOrEmpty(C))
                return true;
            if (C == "NcFamilySize7" || C == "D1NCResident" || C == "NcFamilySize8" || C == "NcFamilySize10")
                return true;
            return false;
        }

        /// <summary>
        /// Returns a value indicating whether or not the supplied code is empty or one of the listed codes.
        /// </summary>
        /// <param name="C">The code to test.</param>
        /// <returns>True if the code is empty or listed, false otherwise.</returns>
        public static bool KUY(string C)
        {
            if (string.IsNullOrEmpty(C))
                return true;
            switch (C) {
                case "NcFamilySize10":
                case "NcFamilySize8":
                case "NcFamilySize9":
                case "NcFamilySize7":
                case "NcHSHoldBuilding":
                case "NcHSHoldWorks":
                case "NcHSHoldLive":
                case "NcHSHoldFarm":
                case "NcHSHoldCity":
                case "D1NCResident":
                case "NcHSHoldStud":
                case "NcHSHoldDisb":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns a value indicating whether or not the supplied form code is empty or one of the listed form codes.
        /// </summary>
        /// <param name="C">The form code to test.</param>
        /// <returns>True if the form code is empty or listed, false otherwise.</returns>
        public static bool SUY(string C)
        {
            if (string.IsNullOrEmpty(C))
                return true;
            switch (C) {
                case "NC419":
                case "NC400":
                case "NC422":
                case "NC402":
                case "NC418":
                case "NC424":
                case "NC406":
                case "NC417":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns a value indicating whether or not the supplied form code is not one of the listed form codes.
        /// </summary>
        /// <param name="C">The form code to test.</param>
        /// <returns>False if the form code is listed, true otherwise.</returns>
        private static bool QUY(string C)
        {
            switch (C) {
                case "NC428":
                case "NC401":
                case "NC416":
                case "NC423":
                case "NC413":
                case "NC415":
                case "NC420":
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns a value indicating whether or not the supplied code is one of the listed codes.
        /// </summary>
        /// <param name="C">The code to test.</param>
        /// <returns>True if the code is listed, false otherwise.</returns>
        public static bool BUY(string C)
        {
            switch (C) {
                case "NcFamilySize10":
                case "NcFamilySize8":
                case "NcFamilySize9":
                case "NcFamilySize7":
                case "NcHSHoldBuilding":
                case "NcHSHoldWorks":
                case "NC437":
                case "NcHSHoldLive":
                case "NcHSHoldFarm":
                case "NcHSHoldCity":
                case "NC430":
                case "NC433":
                case "NC440":
                case "D1NCResident":
                case "NcHSHoldStud":
                case "NcHSHoldDisb":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Gets a value indicating whether or not the light mode flag is set or the filer's status code is "4" or "o".
        /// </summary>
        public bool UUY
        {
            get
            {
                if (Z.OC || IY.UY.Equals("4") || IY.UY.Equals("o"))
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Calculates the UserT778 worksheet from the household dependants, their expenses and the user's elections.
        /// </summary>
        private void XUY()
        {
            ZenleRex.TaxEngine2019.TaxDataRep.LYW worksheet = Z.PA.UserT778.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.LYW;
            if (worksheet == null)
                return;

            bool useAlternate = false;

            double limit = E.FC + E.D + E.CC;

            double income = MPY;

            if (Z.OC)
                income = income + EPY.JV(EPY.PA.UserNetIncome, "NetIncomeLine6b") + EPY.JV(EPY.PA.UserNetIncome, "NetIncomeLine7a");

            bool belowLimit = false;
            // At equal income the comparison of IY.A with IY.NY breaks the tie. Above the limit,
            // belowLimit stays false.
            if (income < limit)
                belowLimit = true;
            else if (income == limit) {
                if (IY.A > IY.NY)
                    belowLimit = true;
            }

            // A negative RY string on ZY cancels below-limit status, unless UL is set.
            if (belowLimit) {
                if (!ZY.UL()) {
                    if (ZY.RY.StartsWith("-"))
                        belowLimit = false;
                }
            }

            worksheet.VC = limit;

            bool hasElection = OVY(worksheet, "UserT778Received") || OVY(worksheet, "UserT778NonResident") || OVY(worksheet, "UserT778Reversed") || OVY(worksheet, "UserT778Relief") || OVY(worksheet, "UserT778Level2") || OVY(worksheet, JVL.V(15599));

            // JW is set before either branch and holds for the rest of the calculation.
            JW = !belowLimit;

            worksheet.L = 0.0;
            foreach (ZenleRex.TaxEngine2019.TaxDataRep.IDV expense in Z.PA.DependExp.Rows) {
                // Rows with R above 52 are reset to 0 and reported once per row. B is cleared on
                // every row so that stale totals never carry over.
                if (!expense.XY() && expense.R > 52) {
                    expense.R = 0;
                    Z.JW(KKW.V, SKW.Min_To_Max, "Value", "MaximumReachedError");
                }
                expense.B = 0.0;
            }

            // Light mode or filer status "4" or "o", below the limit, with no election, and WA not
            // set. All Code columns except Code15 and Code16 are then blanked by type, and the
            // counts are zeroed.
            if (UUY && belowLimit && !hasElection && !Z.WA) {
                useAlternate = true;

                foreach (DataColumn column in Z.PA.UserT778.Columns) {
                    if (column.ColumnName.Length >= 4) {
                        if (column.ColumnName.Substring(0, 4).Equals("Code")) {
                            if (!column.ColumnName.Equals("Code15") && !column.ColumnName.Equals("Code16")) {
                                // The reset keeps each column's type. String columns get an empty
                                // string and all others get 0.
                                if (worksheet[column.ColumnName].GetType().Equals(typeof(string)))
                                    worksheet[column.ColumnName] = "";
                                else
                                    worksheet[column.ColumnName] = 0;
                            }
                        }
                    }
                }

                ZY.IY = 0.0;
                ZY.YY = 0.0;
                ZY.V = 0.0;
                worksheet.B = 0;
                worksheet.R = 0;
                worksheet.S = 0;
                RVY("MAIN", "NetIncomeLine6b", worksheet.CY);
            }
            else {
                worksheet.B = 0;
                worksheet.R = 0;
                worksheet.S = 0;

                try {
                    ZY.IY = 0.0;
                    ZY.YY = 0.0;
                    ZY.V = 0.0;
                    foreach (System.Data.DataRow item in Z.PA.Dependant.Rows) {
                        ZenleRex.TaxEngine2019.TaxDataRep.OEV dependant = item as ZenleRex.TaxEngine2019.TaxDataRep.OEV;
                        if (item == null)
                            continue;

                        if (dependant.RC())
                            continue;
                        if (dependant.NC())
                            continue;

                        string birthDate = dependant.L;
                        double expenses = WUY(dependant.P);
                        // Only the first four characters are read here. Unlike AUY, the length is
                        // not required to be 8.
                        if (birthDate.Length > 0) {
                            // A birth date too short or with a non-numeric year leaves this
                            // dependant uncounted, and the loop goes on to the later dependants.
                            int birthYear;
                            if (birthDate.Length < 4 || !int.TryParse(birthDate.Substring(0, 4), out birthYear)) {
                                continue;
                            }
                            int age = XAL.A - birthYear;
                            // A birth year after XAL.A gives a negative age. Such a dependant
                            // skips the "o" test and falls into the age-6-or-under bucket.
                            if (birthYear <= XAL.A) {
                                // A dependant with R equal to "o" and not FF counts toward B, not
                                // S or R, whatever its age. The continue keeps it out of the age
                                // buckets below.
                                if (!dependant.FF() && dependant.R.Equals("o")) {
                                    if (!dependant.PF()) {
                                        // LUY returns false for the listed NC form codes, so a
                                        // dependant whose N is one of those codes is skipped
                                        // unless PF is set.
                                        if (!LUY(dependant.N))
                                            continue;
                                    }
                                    worksheet.B = worksheet.B + 1;
                                    ZY.YY = ZY.YY + expenses;
                                    continue;
                                }
                            }
                            if (age <= 6) {
                                worksheet.S = worksheet.S + 1;
                                ZY.V = ZY.V + expenses;
                            }
                            else if (age > 16 || age <= 6) {
                                if (age > 17)
                                    continue;
                                if (dependant.FF())
                                    continue;
                                if (!dependant.R.Equals("4"))
                                    continue;
                                if (!dependant.PF()) {
                                    if (!LUY(dependant.N))
                                        continue;
                                }
                                worksheet.R = worksheet.R + 1;
                                ZY.IY = ZY.IY + expenses;
                            }
                            else {
                                if (!dependant.PF()) {
                                    if (!LUY(dependant.N))
                                        continue;
                                }
                                worksheet.R = worksheet.R + 1;
                                ZY.IY = ZY.IY + expenses;
                            }
                        }
                    }
                }
                catch (Exception) {
                }

                double youngExpenses = 0.0;
                worksheet.L = WUY(null, out youngExpenses);
                worksheet.E = worksheet.L;
                worksheet.K = worksheet.E;
                worksheet.P = youngExpenses;
                if (QH.Equals("NC400")) {
                    Z.AV("MAIN", "Line.015", worksheet.E);
                }

                // When there are no expenses, all three dependant counts are cleared, so the
                // per-dependant limits below become zero.
                if (NAY(worksheet.L)) {
                    worksheet.S = 0;
                    worksheet.B = 0;
                    worksheet.R = 0;
                }

                // Each bucket has its own per-dependant amount. With 2 in S, 1 in B and 1 in R,
                // the amounts are 16,000, 11,000 and 5,000, so N is 32,000.
                worksheet.Q = worksheet.S * 8000.0;
                worksheet.U = worksheet.B * 11000.0;
                worksheet.Z = worksheet.R * 5000.0;

                worksheet.N = worksheet.Q + worksheet.Z + worksheet.U;

                worksheet.M = RUY;

                worksheet.D = worksheet.M + worksheet.T;

                // O is two thirds of M plus T. For example, D of 30,000 gives 20,000.
                worksheet.O = worksheet.D * 2.0 / 3.0;

                // IY is the smallest of the dependant limit N, the total expenses E and the
                // two-thirds amount O.
                double value = worksheet.N;
                if (value > worksheet.E)
                    value = worksheet.E;
                if (value > worksheet.O)
                    value = worksheet.O;
                worksheet.IY = value;

                // Only in light mode above the limit is YY taken from the other return's net
                // income line, and only when that return's worksheet has one of the elections.
                // Otherwise YY keeps its stored value.
                if (Z.OC && !belowLimit) {
                    ZenleRex.TaxEngine2019.TaxDataRep.LYW previous = Z.YF.PA.UserT778.Rows[N] as ZenleRex.TaxEngine2019.TaxDataRep.LYW;
                    if (OVY(previous, "UserT778Received") || OVY(previous, "UserT778NonResident") || OVY(previous, "UserT778Reversed") || OVY(previous, "UserT778Relief") || OVY(previous, "UserT778Level2") || OVY(previous, JVL.V(15599)))
                        worksheet.YY = EPY.JV(EPY.PA.UserNetIncome, "NetIncomeLine6b");
                    else
                        worksheet.YY = 0.0;
                }

                value = worksheet.IY - worksheet.YY;
                // The difference is floored at zero so the posted line is never negative.
                worksheet.CY = value < 0.0 ? 0.0 : value;
                RVY("MAIN", "NetIncomeLine6b", worksheet.CY);

                // An election overrides the amount posted just above. CY and YY are cleared, and
                // NetIncomeLine6b is rewritten with EY, which is capped at IY.
                if (hasElection) {
                    worksheet.CY = 0.0;
                    worksheet.YY = 0.0;
                    useAlternate = true;
                    worksheet.BY = worksheet.N;
                    worksheet.UY = NVY(worksheet.BY, 0.025);

                    if (OVY(worksheet, "UserT778Received"))
                        worksheet.RY = worksheet.XY * worksheet.UY;
                    else
                        worksheet.RY = 0.0;

                    if (OVY(worksheet, "UserT778NonResident") || OVY(worksheet, "UserT778Reversed") || OVY(worksheet, "UserT778Relief") || OVY(worksheet, "UserT778Level2") || OVY(worksheet, JVL.V(15599)))
                        worksheet.NY = worksheet.ZY * worksheet.UY;
                    else
                        worksheet.NY = 0.0;

                    worksheet.GY = worksheet.RY + worksheet.NY;
                    worksheet.EY = worksheet.IY < worksheet.GY ? worksheet.IY : worksheet.GY;
                    RVY("MAIN", "NetIncomeLine6b", worksheet.EY);
                }
                else {
                    worksheet.UY = 0.0;
                    worksheet.BY = 0.0;
                }
            }

            IQY();

            // Everything below runs only when EAY holds for O and IY, and only when the schedule's
            // NChildCareCount passes RAY.
            if (!EAY(worksheet.O, worksheet.IY))
                return;

            if (RAY(BAY(Z.PA.UserSchedule11, "NChildCareCount"))) {

                worksheet.JY = NVY(worksheet.N, 0.025);

                worksheet.MY = worksheet.TY * worksheet.JY;

                worksheet.HY = worksheet.OY * worksheet.JY;

                worksheet.YC = worksheet.MY + worksheet.HY;

                // The alternate path measures remaining room against EY, the normal path against
                // CY. The same choice picks UC below, so SC plus UC uses one base consistently.
                if (useAlternate) {
                    worksheet.CC = ZVY(worksheet.N, worksheet.EY);
                    worksheet.FC = ZVY(worksheet.E, worksheet.EY);
                }
                else {
                    worksheet.CC = ZVY(worksheet.N, worksheet.CY);
                    worksheet.FC = ZVY(worksheet.E, worksheet.CY);
                }

                // WC is two thirds of VC, the limit.
                worksheet.WC = NVY(worksheet.VC, 2.0 / 3.0);

                if (useAlternate)
                    worksheet.KC = ZVY(worksheet.GY, worksheet.O);
                else
                    worksheet.KC = 0.0;

                worksheet.SC = worksheet.YC;

                if (worksheet.SC > worksheet.CC)
                    worksheet.SC = worksheet.CC;
                if (worksheet.SC > worksheet.FC)
                    worksheet.SC = worksheet.FC;
                if (worksheet.SC > worksheet.WC)
                    worksheet.SC = worksheet.WC;
                // KC applies as a cap only on the alternate path. Elsewhere it is zero and would
                // otherwise force SC to zero.
                if (useAlternate && worksheet.SC > worksheet.KC)
                    worksheet.SC = worksheet.KC;

                if (useAlternate)
                    worksheet.UC = worksheet.EY;
                else
                    worksheet.UC = worksheet.CY;

                worksheet.XC = worksheet.SC + worksheet.UC;
                // This third write of NetIncomeLine6b replaces the values posted earlier in this
                // method.
                RVY("MAIN", "NetIncomeLine6b", worksheet.XC);
            }
        }
    }
}
