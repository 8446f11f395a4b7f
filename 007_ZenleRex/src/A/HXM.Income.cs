/*
 * Computes income amounts for a return by reading slip rows from the tables under A.XM, summing
 * chosen columns, writing partial results back into row objects and shared fields, and returning
 * totals. IT(bool) drives the work: when IP is false it fills the HKB income row by calling ORX
 * (which calls DSX), MRX (which uses KRX, XRX, PRX and ZRX) and ESX (which calls TSX), then adds
 * the row's fields into data.UP. Many helpers both return a value and store into shared state such
 * as LX, XX, CO, DO, EO and XB, so later steps read what earlier steps wrote. Rows are read at
 * index 0 in some places and at index V in others.
 */
namespace A
{
	using static ZenleRex.TaxEngine2019.TaxDataRep;
	using System.Data;
	using System;
	
	public abstract partial class HXM : YZH
    {
        /// <summary>
        /// Splits T4A amounts between the first slip row (n2) and all other rows (n3), takes the
        /// Line104 and Line107 sums out of n2, and adds back the values that GOX gives from each
        /// sum and the matching UserT1Line104 expense column. Also stores three amounts in the
        /// first RRSPLimit row. Returns n2 + n3.
        /// </summary>
        private double DSX()
        {
            // RRSPLimit and UserT4A must each hold at least one row, because Rows[0] is read here
            // before any check.
            UDO rrspRow = A.XM.RRSPLimit.Rows[0] as UDO;
            DataRow t4aRow = A.XM.UserT4A.Rows[0];
            double n1 = 0;
            double n2 = 0;
            double n3 = 0;

            DataTable dataTable = A.XM.UserT4A;
            if (dataTable != null)
            {
                try
                {
                    for (int index = 0; index < dataTable.Rows.Count; index++)
                    {
                        // An `as` cast leaves null for a row that is not a TKB, so such a row adds
                        // to neither total.
                        TKB t4aCurrent = A.XM.UserT4A.Rows[index] as TKB;
                        if (t4aCurrent != null)
                        {
                            if (index == 0)
                            {
                                n2 += t4aCurrent.N;
                                n2 += t4aCurrent.UX;
                                n2 += t4aCurrent.SX;
                                n2 += t4aCurrent.RX;
                                n2 += t4aCurrent.FX;
                                n2 += t4aCurrent.QX;
                                // The first row's WX is kept in n1 as well as added, so that it
                                // can go into rrspRow.D once the loop ends. n1 is reused for other
                                // amounts after that.
                                n1 = t4aCurrent.WX;
                                n2 += n1;
                                n2 += t4aCurrent.IX;
                                n2 += t4aCurrent.GX;
                            }
                            else
                            {
                                n3 += t4aCurrent.N;
                                n3 += t4aCurrent.UX;
                                n3 += t4aCurrent.SX;
                                n3 += t4aCurrent.RX;
                                n3 += t4aCurrent.FX;
                                n3 += t4aCurrent.QX;
                                n3 += t4aCurrent.WX;
                                n3 += t4aCurrent.IX;
                                n3 += t4aCurrent.GX;
                            }
                        }
                    }
                }
                catch (Exception)
                { }
            }
            rrspRow.D = n1;
            
            // The Line104 and Line107 sums cover every T4A row, but they come off n2 alone, which
            // holds only the first row's boxes.
            n1 = SOX(A.XM.UserT4A, A.XM.UserT4A.Line104Column);
            n2 -= n1;
            n2 -= SOX(A.XM.UserT4A, A.XM.UserT4A.Line107Column);

            // Line02 gets the total before either adjusted amount is added back.
            IOX(A.XM.UserT1Line104, A.XM.UserT1Line104.Line02Column, n2 + n3);
            
            n1 = GOX(n1, FMX(A.XM.UserT1Line104, A.XM.UserT1Line104.GrantExpColumn));
            n2 += n1;
            rrspRow.C = n1;
            
            n1 = SOX(A.XM.UserT4A, A.XM.UserT4A.Line107Column);
            n1 = GOX(n1, FMX(A.XM.UserT1Line104, A.XM.UserT1Line104.WLPPExpColumn));
            rrspRow.E = n1;
            n2 += n1;
            return (n2 + n3);
        }
        
        /// <summary>
        /// Builds the total that goes to UserT1Line130 and also fills the row-V objects of three
        /// tables. The parts are T4A Line105 (passed through GOX with M and O, plus B, and stored
        /// in XX.YX), a sum of many T4A, T4 and T4ARCA columns (dat.Z), a T3 part (dat.M), a T4RIF
        /// part (Line03 column), and the L130Items total (dat.B). The returned value adds every
        /// part except XX.YX.
        /// </summary>
        private double ESX()
        {
            double n = 0;
            double n2 = 0;
            WKB sch11 = A.XM.UserSchedule11.Rows[V] as WKB;
            CKB dat = A.XM.UserT1Line130.Rows[V] as CKB;
            LEO curRow = A.XM.T1Line13010.Rows[V] as LEO;
            
            curRow.Z = SOX(A.XM.UserT4A, A.XM.UserT4A.Line105Column);
            n = curRow.Z;
            
            // M defaults to 500 and is replaced by Z only when schedule 11's C or W is nonzero.
            curRow.M = 500;
            
            if (sch11.C != 0 || sch11.W != 0)
            {
                curRow.M = curRow.Z;
            }
            
            n = GOX(n, curRow.M);

            // O is lowered to the current n only when A.KM is false. Otherwise the stored O is
            // used unchanged in the GOX call that follows.
            if (curRow.O > n && A.KM == false)
            {
                curRow.O = n;
            }
            n = GOX(n, curRow.O);
            
            n += curRow.B;
            XX.YX = n;

            // n is reset here, so the Line105 result reaches XX.YX but is not part of the returned
            // total.
            n = 0;
            n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line18Column);
            // The Line24 and Line133 columns count only when NSX() returns false. The T4RIF Line16
            // and Line20 columns at 153 follow the same rule.
            if (NSX() == false)
            {
                n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line24Column);
                n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line133Column);
            }
            n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line26Column);
            n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line27Column);
            n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line30Column);
            n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line40Column);
            n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line42Column);
            n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line106Column);
            n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line109Column);
            n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line117Column);
            n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line123Column);
            n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line125Column);
            n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line129Column);
            n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line130Column);
            n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line134Column);
            n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line150Column);
            n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line154Column);
            n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line28Column);
            n += SOX(A.XM.T4, A.XM.T4.Line66Column);
            n += SOX(A.XM.T4, A.XM.T4.Line67Column);
            n += SOX(A.XM.T4ARCA, A.XM.T4ARCA.Line14Column);
            n += SOX(A.XM.T4ARCA, A.XM.T4ARCA.Line16Column);
            n += SOX(A.XM.T4ARCA, A.XM.T4ARCA.Line18Column);
            n += SOX(A.XM.T4ARCA, A.XM.T4ARCA.Line20Column);

            dat.Z = n;

            n2 = HMX(A.XM.UserT3.Line22Column);

            // The T3 Line26 minus Line31 difference is floored at zero before it is added. For
            // example, 1000 − 1500 adds 0, not −500.
            double n3 = HMX(A.XM.UserT3.Line26Column);
            n3 -= HMX(A.XM.UserT3.Line31Column);
            if (n3 < 0) { n3 = 0; }
            n2 += n3;

            dat.M = n2;

            n += n2;

            // Called at this point so that LX.UP and LX.FP are recomputed from the T4A and T4RIF
            // rows before the T4RIF sums below are taken.
            TSX();

            n2 = SOX(A.XM.UserT4RIF, A.XM.UserT4RIF.Line18Column);
            if (NSX() == false)
            {
                n2 += SOX(A.XM.UserT4RIF, A.XM.UserT4RIF.Line16Column);
                n2 += SOX(A.XM.UserT4RIF, A.XM.UserT4RIF.Line20Column);
            }
            n2 += SOX(A.XM.UserT4RIF, A.XM.UserT4RIF.Line22Column);
            IOX(A.XM.UserT1Line130, A.XM.UserT1Line130.Line03Column, n2);
            n += n2;

            bool timesUpdated = false;

            // timesUpdated is set from IMX of the L6811 column. The L6810 column is checked only
            // when L6811 does not pass IMX.
            n2 = FMX(A.XM.UserT1Line130, A.XM.UserT1Line130.L6811Column);
            if (IMX(n2) == true)
            {
                timesUpdated = true;
            }
            else
            {
                n2 = FMX(A.XM.UserT1Line130, A.XM.UserT1Line130.L6810Column);
                timesUpdated = IMX(n2);
            }

            n2 = QOX(A.XM.L130Items);
            dat.B = n2;
            n += n2;

            // EQX runs after dat.B has been stored and only when one of the two columns passed
            // IMX.
            if (timesUpdated == true)
            {
                EQX();
            }
            return n;
        }
        
        /// <summary>
        /// Resets LX.UP and adds to it the thirteen-box total of each T4A row whose R passes IMX
        /// and the Q of each T4RIF row whose L passes IMX. A total is added only when it also
        /// passes IMX. LX.FP is then set to UP + RP.
        /// </summary>
        private void TSX()
        {
            LX.UP = 0;
            // A foreach with a typed loop variable casts each row explicitly, so a row of another
            // type throws here instead of being skipped. The null check guards only null rows.
            foreach (TKB t4ARow in A.XM.UserT4A.Rows)
            {
                if (t4ARow != null)
                {
                    if (IMX(t4ARow.R) == true)
                    {
                        double n = t4ARow.U + t4ARow.V + t4ARow.N + t4ARow.S + t4ARow.C + t4ARow.ZX + t4ARow.MX + t4ARow.RX + t4ARow.FX + t4ARow.QX + t4ARow.WX + t4ARow.IX + t4ARow.GX;
                        if (IMX(n) == true)
                        {
                            LX.UP += n;
                        }
                    }
                }
            }

            foreach (OXB t4Row in A.XM.UserT4RIF.Rows)
            {
                if (t4Row != null)
                {
                    if (IMX(t4Row.L))
                    {
                        double n = t4Row.Q;
                        if (IMX(n))
                        {
                            LX.UP += n;
                        }
                    }
                }
            }

            LX.FP = LX.UP + LX.RP;
        }

        /// <summary>
        /// Sums R over T4A rows that qualify on their flag boxes.
        /// </summary>
        private double KRX(bool checkOtherBoxes)
        {
            double total = 0;
            foreach (TKB curTkb in A.XM.UserT4A.Rows)
            {
                if (curTkb != null)
                {
                    // && binds tighter than ||, so this reads B || (checkOtherBoxes && Q) ||
                    // (checkOtherBoxes && OX). When checkOtherBoxes is false, only B decides.
                    if (IMX(curTkb.B) == true || checkOtherBoxes && IMX(curTkb.Q) == true || checkOtherBoxes && IMX(curTkb.OX) == true)
                    {
                        total += curTkb.R;
                    }
                }
            }
            return total;
        }
        
        /// <summary>
        /// Sum of L over T4RIF rows where B or S passes IMX. MRX adds it to CO.
        /// </summary>
        private double XRX
        {
            get
            {
                double total = 0;
                foreach (OXB t4rif in A.XM.UserT4RIF.Rows)
                {
                    if (t4rif != null)
                    {
                        if (IMX(t4rif.B) == true || IMX(t4rif.S) == true)
                        {
                            total += t4rif.L;
                        }
                    }
                }
                return total;
            }
        }
        
        /// <summary>
        /// Sum of C over T4RSP rows where B passes IMX. MRX adds it to CO only when MMX() is 65 or
        /// more.
        /// </summary>
        private double PRX
        {
            get
            {
                double total = 0;
                foreach (BXB t4rspCurrent in A.XM.UserT4RSP.Rows)
                {
                    if (t4rspCurrent != null)
                    {
                        if (IMX(t4rspCurrent.B) == true)
                        {
                            total += t4rspCurrent.C;
                        }
                    }
                }
                return total;
            }
        }
        
        /// <summary>
        /// Sum of L over T4ARCA rows where R passes IMX. MRX assigns it to DO rather than adding
        /// it.
        /// </summary>
        private double ZRX
        {
            get
            {
                double total = 0;
                foreach (STO t4arcaCurrent in A.XM.T4ARCA.Rows)
                {
                    if (t4arcaCurrent != null)
                    {
                        if (IMX(t4arcaCurrent.R) == true)
                        {
                            total += t4arcaCurrent.L;
                        }
                    }
                }
                return total;
            }
        }
        
        /// <summary>
        /// Builds a running total from T4A columns, an HMX value, T4RIF and RMX amounts when NSX()
        /// is true, and four UserT1Line115 columns, writing several partial totals through IOX
        /// along the way. When val1 holds, CO also collects KRX, XRX and PRX amounts and is written
        /// out at the end.
        /// </summary>
        private double MRX()
        {
            double n = 0;
            double n2 = 0;
            // CO and DO are cleared on each call, so DO stays 0 unless the MMX() check near the
            // end assigns it.
            CO = 0;
            DO = 0;
            
            // val1 requires the LSplit flag of T1032 to be set and the LSp flag to be clear.
            bool val1 = EOX(A.XM.T1032, A.XM.T1032.LSplitColumn) && !EOX(A.XM.T1032, A.XM.T1032.LSpColumn);
            bool val2 = NSX();
            
            n += SOX(A.XM.UserT4A, A.XM.UserT4A.Line16Column);
            n += SOX(A.XM.UserT4A, KBH.Z(3122));
            n += SOX(A.XM.UserT4A, KBH.Z(13536));
            
            if (val2 == true) {
                n += SOX(A.XM.UserT4A, KBH.Z(3109));
                n += SOX(A.XM.UserT4A, KBH.Z(13555));
            }
            
            IOX(A.XM.UserT1Line115, A.XM.UserT1Line115.Line01Column, n);
            
            // KRX's other-box check follows NSX(), matching whether the extra T4A columns above
            // were included.
            if (val1 == true && IMX(n) == true)
            {
                CO += KRX(val2);
            }
            
            n2 = HMX(KBH.Z(13570));
            IOX(KBH.Z(5729), KBH.Z(13583), n2);
            n += n2;
            
            double n3 = RMX(KBH.Z(13596));
            if (val2 == true) {
                n2 = SOX(A.XM.UserT4RIF, KBH.Z(3726));
                n2 += SOX(A.XM.UserT4RIF, KBH.Z(4182));
                IOX(KBH.Z(5729), KBH.Z(13613), n2);
                n += n2;
                
                if (val1 == true){
                    if (IMX(n2)) {
                        CO += XRX;
                    }
                }
                
                n3 += RMX(KBH.Z(4766));
                n += n3;
                
                IOX(KBH.Z(5729), KBH.Z(7616), n3);
            } else {
                IOX(KBH.Z(5729), KBH.Z(13613), 0);
                
                IOX(KBH.Z(5729), KBH.Z(7616), n3);
            }
            
            n += FMX(A.XM.UserT1Line115, KBH.Z(4641));
            
            n += FMX(A.XM.UserT1Line115, KBH.Z(13363));
            
            n += FMX(A.XM.UserT1Line115, KBH.Z(13626));
            
            n += FMX(A.XM.UserT1Line115, KBH.Z(5756));
            
            // CO is written only when val1 holds. Otherwise the target column is left as it was.
            if (val1 == true)
            {
                if (MMX() >= 65)
                {
                    CO += PRX;
                    DO = ZRX;
                }
                IOX(KBH.Z(4481), KBH.Z(13639), CO);
            }
            return n;
        }
        
        /// <summary>
        /// Adds DSX's result, the L104Items total, a T4PS sum and an RMX value, storing the last
        /// three in the first UserT1Line104 row. It then adds that row's R and Q, which are read as
        /// stored and not computed here.
        /// </summary>
        private double ORX()
        {
            JKB curRow = A.XM.UserT1Line104.Rows[0] as JKB;
            double a1, a2, a3;
            a1 = DSX();
            a2 = QOX(A.XM.L104Items);
            curRow.S = a2;
            a3 = a1 + a2;
            a2 = SOX(A.XM.UserT4PS, KBH.Z(13654));
            curRow.B = a2;
            a3 += a2;
            
            a2 = RMX(KBH.Z(13667));
            curRow.U = a2;
            a3 += a2;
            
            a3 += curRow.R;
            a3 += curRow.Q;
            return a3;
        }
        
        /// <summary>
        /// Does nothing while EB is true. Otherwise it runs the full calculation, including the
        /// steps after data.UP is set.
        /// </summary>
        private void IT()
        {
            if (EB == true)
            {
                return;
            }
            IT(true);
        }
        
        /// <summary>
        /// Recomputes the row-V income row. When IP is false, every component field is rebuilt from
        /// the slip tables and helpers first. The fields are then summed into data.UP, and, if
        /// calcIrrbCont is true, the JSX passes and the LX.WP/LX.QP amounts follow. A false
        /// argument stops right after data.UP is stored.
        /// </summary>
        protected virtual void IT(bool calcIrrbCont)
        {
            HKB data = A.XM.UserIncome.Rows[V] as HKB;
            LKB sch4Current = A.XM.UserSchedule4.Rows[V] as LKB;
            BEO t1212Current = A.XM.T1212.Rows[V] as BEO;
            double n;
            double n2;
            GDO rc62Current;
            double n3;
            double n4;
            double n5;
            double n6;
            
            if (IP == false)
            {
                OIX();
                MQX();
                data.O = SOX(A.XM.T4, KBH.Z(4686)) + t1212Current.U - SOX(A.XM.UserT1Line104, KBH.Z(13626));
                
                data.B = SOX(A.XM.T4, KBH.Z(5900));
                // When C.UP or C.FP is positive, the B amount is folded into O and cleared, so it
                // is counted once.
                if (C.UP > 0 || C.FP > 0)
                {
                    data.O += data.B;
                    data.B = 0;
                }
                data.O = GOX(data.O, data.S);
                
                data.U = SOX(A.XM.T4, KBH.Z(6259));
                
                data.R = ORX();
                
                data.Q = SOX(A.XM.UserT4AOAS, KBH.Z(4753));
                data.BP = SOX(A.XM.UserT4AOAS, KBH.Z(4275));
                // BP is floored at zero.
                if (data.BP < 0) { data.BP = 0; }
                data.W = SOX(A.XM.UserT4AP, KBH.Z(4182));
                
                data.A = MRX();
                data.RP = SOX(A.XM.UserT4AP, KBH.Z(3726));
                data.C = GOX(SOX(A.XM.UserT4E, KBH.Z(4686)), SOX(A.XM.UserT4E, KBH.Z(4753)));

                data.D = SOX(A.XM.UserT4E, KBH.Z(4740));
                data.T = data.D + data.E;

                JRX();

                data.KX = sch4Current.C;
                data.ZX = sch4Current.HX;
                
                data.MX = SOX(A.XM.T5013, KBH.Z(7629));
                data.OX = SOX(A.XM.UserT4A, KBH.Z(5046));
                BFX();
                
                data.FX = SOX(A.XM.UserT4RSP, KBH.Z(3726));
                data.FX += SOX(A.XM.UserT4RSP, KBH.Z(4753));
                data.FX += SOX(A.XM.UserT4RSP, KBH.Z(7603));
                data.FX += SOX(A.XM.UserT4RSP, KBH.Z(3678));
                data.FX += SOX(A.XM.UserT4RSP, KBH.Z(4182));
                data.FX += SOX(A.XM.UserT4RSP, KBH.Z(7629));
                data.FX += SOX(A.XM.UserT4RSP, KBH.Z(6346));
                // RX depends on QX, WX and IX holding their stored values, since none of them is
                // set in this method.
                data.RX = data.FX + data.QX + data.WX + data.IX;

                data.AX = ESX();

                // The T4AP amount is added both to the row-V CKB's Z and to AX, and W is passed
                // through GOX with it, only when the amount is positive and URX is false.
                double val = SOX(A.XM.UserT4AP, KBH.Z(4753));
                if (val > 0)
                {
                    if (URX == false)
                    {
                        (A.XM.UserT1Line130.Rows[V] as CKB).Z += val;
                        data.AX += val;
                        data.W = GOX(data.W, val);
                    }
                }
                // MP and EO are cleared first, and each T5007 row with a value adds to exactly one
                // of them, depending on the flag column checked by EOX.
                data.MP = 0;
                EO = 0;
                DataTable t5007 = A.XM.UserT5007;
                if (t5007 != null)
                {
                    for (int index = 0; index < t5007.Rows.Count; ++index)
                    {
                        DataRow row = t5007.Rows[index];
                        try
                        {
                            if (!row.IsNull(t5007.Columns[KBH.Z(5463)]))
                            {
                                if (!EOX(row, KBH.Z(13684)))
                                {
                                    // The cast unboxes the cell as a double, so a cell of another
                                    // type throws. The empty catch then skips that row and keeps
                                    // the totals so far.
                                    data.MP += (double)row[KBH.Z(5463)];
                                }
                                else
                                {
                                    EO += (double)row[KBH.Z(5463)];
                                }
                            }
                        }
                        catch (Exception)
                        { }
                    }
                }
            }
            
            KB = N.PP;
            n = SOX(A.XM.UserT5007, KBH.Z(4230));
            // When A.JP is true, the choice also uses the VUX figures. If n5 exceeds n6, OP gets
            // both sums; if it is smaller, OP gets 0; if they are equal, OP gets n alone. If
            // neither n nor n3 passes IMX, OP is 0.
            if (A.JP == false)
            {
                data.OP = n;
            }
            else
            {
                n3 = VUX.KB(VUX.XM.UserT5007, KBH.Z(4230));
                if (IMX(n) == true || IMX(n3) == true)
                {
                    n2 = GOX(VUX.FO(VUX.XM.UserNetIncome, KBH.Z(6042)), VUX.FO(VUX.XM.UserNetIncome, KBH.Z(6057))) + VUX.FO(VUX.XM.UserIncome, KBH.Z(6000));
                    // n4 reads data.OP before it is reassigned below, so it uses the value left
                    // from the previous run.
                    n4 = GOX(N.C, N.XP) + data.OP;
                    n5 = N.PP - n4;
                    n6 = CUX - n2;
                    if (n5 > n6)
                    {
                        data.OP = n + n3;
                    }
                    else if (n5 < n6)
                    {
                        data.OP = 0;
                    }
                    else
                    {
                        data.OP = n;
                    }
                }
                else
                {
                    data.OP = 0;
                }
            }
            XOH ik = A.FB(KBH.Z(1423), 0) as XOH;
            if (ik != null)
            {
                ik.FD(true);
                EQX();
            }
            if (IP == false)
            {
                data.V = SOX(A.XM.RC62, KBH.Z(5463));
                if (IMX(data.V) == true && IMX(KX.DX) == true)
                {
                    A.SB(QSB.Z, WSB.UCCBError);
                    // A.GM is forced to true only around the YMX check and the IOX write, then
                    // restored to its earlier value.
                    bool val = A.GM;
                    A.GM = true;
                    if (YMX(data.V, 0) == false)
                    {
                        data.V = 0;
                    }
                    IOX(KBH.Z(13695), KBH.Z(5463), 0);
                    A.GM = val;
                }
                if (A.JP == true)
                {
                    VUX.NM(VUX.XM.UserInfo, KBH.Z(13704), data.V);
                    VUX.NM(VUX.XM.UserInfo, KBH.Z(13725), N.N);
                    VUX.NM(VUX.XM.UserInfo, KBH.Z(13746), N.CX);
                    VUX.NM(VUX.XM.UserInfo, KBH.Z(13769), XX.OX);
                }
                data.N = GOX(data.V, data.XX);
            }
            // n2 totals MP, OP and BP. It is added to the income sum and kept in data.HP.
            n2 = 0;
            n2 += data.MP;
            n2 += data.OP;
            n2 += data.BP;
            rc62Current = A.XM.T1032.Rows[V] as GDO;
            if (rc62Current.BZ() == false)
            {
                if (EOX(rc62Current.A) == true)
                {
                    UQX();
                }
            }
            
            XX.EX = SOX(A.XM.T2042P2, KBH.Z(13792)) + (CN == true ? WMX(A.XM.T1163P1, KBH.Z(13792)) : 0) + XX.UZ;
            // When EX is negative and the flag is set, its magnitude is first capped at 32500. EX
            // becomes -temp only if that magnitude exceeds temp. For example, EX = -40000 gives
            // temp2 = 32500 before temp is computed.
            if (XX.EX < 0 && EOX(XX, KBH.Z(13807)))
            {
                double temp;
                double temp2 = -XX.EX;
                if (temp2 > 32500)
                {
                    temp2 = 32500;
                }
                temp = 2500 + GOX(temp2, 2500) * 0.5;
                if (temp2 > temp)
                {
                    XX.EX = -temp;
                }
                // KP is set only in this branch, as the negated sum floored at zero. In other
                // cases it keeps its earlier value.
                XX.KP = -(SOX(A.XM.T2042P2, KBH.Z(13818)) + (CN == true ? WMX(A.XM.T1163P1, KBH.Z(13818)) : 0) + XX.UZ);
                if (XX.KP < 0)
                {
                    XX.KP = 0;
                }
            }
            // TX is forced to 1 when both checks hold. Otherwise it mirrors EX.
            if (GMX(XX.JP) && AMX(XX.EX))
            {
                XX.TX = 1;
            }
            else
            {
                XX.TX = XX.EX;
            }
            
            n = 0;
            n += data.O;
            n += data.R;
            n += data.Q;
            n += data.W;
            n += data.A;
            n += data.L;
            n += data.N;
            n += data.C;
            n += data.KX;
            n += data.ZX;
            n += data.MX;
            n += data.OX;
            n += data.BX;
            n += data.UX;
            n += data.SX;
            n += data.RX;
            n += data.AX;
            n += data.YX;
            n += data.GX;
            n += data.JX;
            n += data.CX;
            n += data.EX;
            n += data.PP;
            n += n2;

            // EZ collects the last five components summed above.
            data.EZ = data.GX + data.JX + data.CX + data.EX + data.PP;
            data.HP = n2;
            // YSX runs while data.UP still holds the previous total, and only when YMX reports
            // that the new total differs.
            if (YMX(data.UP, n) == false)
            {
                YSX();
            }
            data.UP = n;

            if (!calcIrrbCont)
            {
                return;
            }

            AWX();
            // N.IX is saved so that a second JSX(false) pass runs only when the first pass changed
            // it.
            n4 = N.IX;
            if (A.XM.DependExp.Rows.Count > 0)
            {
                JSX(true);
            }
            JSX(false);
            if (YMX(n4, N.IX) == false)
            {
                JSX(false);
            }
            n5 = SOX(A.XM.T4, KBH.Z(13829));
            // The int cast drops any fractional part before the IMX test.
            n6 = (int)SOX(A.XM.T4, KBH.Z(1228));
            if (IMX(n6) == true)
            {
                // When the T4 amount passes IMX, n6 is rebuilt as a sum over only the rows of the
                // OM table whose column equals the compared string. FMX reads T4 at the same row
                // index.
                n6 = 0;
                DataTable schT1s = A.OM(KBH.Z(1223));
                for (int index = 0; schT1s!= null && index < schT1s.Rows.Count; ++index)
                {
                    try
                    {
                        if (!schT1s.Rows[index].IsNull(schT1s.Columns[KBH.Z(4949)])) {
                            if (schT1s.Rows[index][KBH.Z(4949)].ToString().Equals(KBH.Z(357)))
                            {
                                n6 +=  FMX(A.XM.T4, KBH.Z(1228), index);
                            }
                        }
                    }
                    catch (Exception)
                    { }
                }
            }
            if (IMX(n5) == true || IMX(n6) == true)
            {
                // n5 counts toward WP only when XX.UP passes IMX and differs from XX.O. n6 is
                // always added.
                if (IMX(XX.UP) == true && XX.UP != XX.O)
                {
                    LX.WP = n5;
                }
                else
                {
                    LX.WP = 0;
                }
                LX.WP += n6;
            }
            else
            {
                LX.WP = 0;
            }
            LX.QP = LX.WP + LX.IP;
            // QP is floored at zero.
            if (LX.QP < 0)
            {
                LX.QP = 0;
            }
        }
        
        /// <summary>
        /// Runs the calculation with VCalc set to true, so agoRow receives every per-dependant
        /// value as well as the total.
        /// </summary>
        private void BRX(BKB agoRow)
        {
            XB = BRX(agoRow, true);
        }

        /// <summary>
        /// Totals an amount over qualifying Dependant rows. Each amount is the smaller of n10 (LP
        /// plus any under-18 part) and n11 (GOX of n10 + AX with a VX/PP figure), passed through
        /// LOX with r2. XB is reset and then accumulated, so a call with VCalc false still changes
        /// XB.
        /// </summary>
        protected double BRX(BKB agoRow, bool VCalc)
        {
            DataRow t778Row = A.XM.UserT778.Rows[V];
            double n, n2, n3, n4, n5, n6, n7, n8, n9, n10, n11, n12;
            double r1 = 1, r2 = 1;
            
            // Only one of the two rates moves away from 1. A.GP selects whether SSX goes into r2
            // or RSX goes into r1.
            if (A.GP == true)
            {
                r2 = SSX;
            }
            else
            {
                r1 = RSX;
            }
            
            XB = 0;
            double curRate = (FSX ? r1 : 1);
            // These three values are written to agoRow on each call, whatever VCalc is.
            agoRow.LP = LOX(AM, curRate);
            agoRow.AP = LOX(YM, curRate);
            agoRow.VP = LOX(VM, curRate);
            foreach (DataRow currentDRow in A.XM.Dependant.Rows)
            {
                XJO currentWJ = currentDRow as XJO;
                // Rows that are null, flagged by IP, QP, TP or XZ, or whose L or A does not match
                // the compared strings are skipped.
                if (currentWJ == null || currentWJ.IP() || currentWJ.QP() || currentWJ.TP() || currentWJ.L.Equals(KBH.Z(492)) == false || currentWJ.XZ() || currentWJ.A.Equals(KBH.Z(513)) == false)
                    continue;
                
                n2 = currentWJ.GX;
                n3 = agoRow.LP;
                n = agoRow.AP;
                n4 = agoRow.VP;
                n7 = currentWJ.AX;
                n5 = n6 = n8 = n9 = 0;
                if (currentWJ.RP() == false)
                {
                    // The first four characters of O are parsed as a year. The Length > 4 guard
                    // keeps Substring in range, but non-digit characters would make
                    // Convert.ToInt32 throw.
                    if (currentWJ.O.Length > 4)
                    {
                        int birthYear = Convert.ToInt32(currentWJ.O.Substring(0, 4));
                        // For a row 18 or more years younger than VMH.P, n8 stays 0 and nothing is
                        // added to LP for that dependant.
                        if (VMH.P - birthYear >= 18)
                        {
                            n8 = 0;
                        }
                        else
                        {
                            n5 = GOX(n2, n4);
                            n6 = n8 = GOX(n, n5);
                        }
                    }
                }
                n10 = n3 + n8;
                n12 = n10 + n7;
                if (VCalc == true)
                {
                    // 0.33 / 0.15 equals 2.2, so PP = 100 adds 220 to VX. With VCalc false, the
                    // ratio KKX / XKX is used instead.
                    n9 = currentWJ.VX + currentWJ.PP * 0.33 / 0.15;
                }
                else
                {
                    n9 = currentWJ.VX + currentWJ.PP * KKX / XKX;
                }
                n11 = GOX(n12, n9);
                n = n10;
                if (n > n11)
                    n = n11;
                n = LOX(n, r2);
                XB += n;
                if (VCalc == false)
                {
                    continue;
                }
                // agoRow holds one set of fields, so after the loop they show only the last
                // qualifying dependant.
                agoRow.YP = n2;
                agoRow.JP = n5;
                agoRow.NP = n6;
                agoRow.DP = n8;
                agoRow.EP = n10;
                agoRow.TP = n7;
                agoRow.KZ = n12;
                agoRow.XZ = n9;
                agoRow.PZ = n11;
                agoRow.MZ = n;
            }
            return XB;
        }

        /// <summary>
        /// Adds the positive values of two Schedule 3 columns and halves the sum, then returns the
        /// smaller of that and XX.UX. It returns 0 when LMX(XX.UX) is true or either value is
        /// negative. For example, 3000 and -500 give 1500, and XX.UX = 1000 returns 1000.
        /// </summary>
        protected double HRX
        {
            get
            {
                double n, n2, n3;
                n = 0;
                n2 = FMX(A.XM.UserSchedule3, KBH.Z(13842));
                if (n2 > 0)
                {
                    n += n2;
                }
                n2 = FMX(A.XM.UserSchedule3, KBH.Z(13857));
                if (n2 > 0)
                {
                    n += n2;
                }
                n *= 0.5;
                n3 = XX.UX;
                if (LMX(n3) || n < 0 || n3 < 0)
                {
                    return 0;
                }
                if (n3 < n)
                {
                    return n3;
                }
                return n;
            }
        }

        /// <summary>
        /// True only when KX.SX is exactly eight characters long and its first four equal VMH.Z.
        /// When KX.BO() is true the empty string is tested, so the result is false.
        /// </summary>
        public bool URX
        {
            get
            {
                string val = (KX.BO() == false ? KX.SX : "");
                if (val.Length == 8 && val.Substring(0, 4).Equals(VMH.Z) == true)
                {
                    return true;
                }
                return false;
            }
        }
    }
}
