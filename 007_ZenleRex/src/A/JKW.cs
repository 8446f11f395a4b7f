/*
 * Provincial credit and tax logic, layered as a subclass over WFL, that writes results into rows
 * of the engine's data set (P428, P479, MB428A, MB479A, PS2 and several MBT schedules), each
 * picked by this.N. The constructor seeds fixed amounts, and the overrides then supply rates,
 * thresholds and validation messages to the base class. VO maps a changed field name to one of two
 * recalculation passes: PYY fills the P479 and MB479A rows, and VYY fills the P428 row. VYY then
 * runs a chain of helpers in a set order, because each helper reads the value the step before it
 * stored. Several steps set Z.HA to true for the duration of a call and restore its prior value
 * afterwards.
 */
using static ZenleRex.TaxEngine2019.TaxDataRep;
using System;
using System.Collections.Specialized;
using System.Data;

namespace A
{

    public class JKW:WFL
    {
      /// <summary>
      /// Guards the paired EPY.AV calls in PYY. It is cleared while those calls run, so a nested
      /// pass through that branch on this instance skips its own AV calls. It is set back to true
      /// once both calls return.
      /// </summary>
      private bool canSyncTransferFlags = true;
      /// <summary>
      /// Seeds base-class amounts for this instance. Some values repeat on purpose: MJ, TJ, HJ and
      /// OJ get the same numbers as VY.NY, GY, EY and HY, and UJ.C and UJ.A match AgeThreshold and
      /// AgeAmount. UJ.V (1000) is later the cap on row.ZF in VYY.
      /// </summary>
      public JKW(XAL engine, int index):base(engine,index)
      {

        this.BJ.C=2325;
        this.BJ.A=1000;
        this.BJ.V=0;
        this.BJ.W=0.75;
        this.BJ.L=0;
        this.BJ.P=400;
        this.BJ.K=0.5;
        this.BJ.S=300;
        this.BJ.Q=750;
        this.BJ.B=0.3333;
        this.BJ.U=475;
        this.VY.S=0.15;
        this.RJ=3605;
        this.ZJ=3605;
        this.VY.NY=6180;
        this.VY.GY=3605;
        this.VY.EY=2112;
        this.VY.HY=9785;
        this.MJ=6180;
        this.TJ=3605;
        this.HJ=2112;
        this.OJ=9785;
        this.VY.HC=1728;
        this.VY.OC=100000000;
        this.UJ.C=27749;
        this.UJ.A=3728;
        this.UJ.V=1000;
        this.XJ.C=120;
        this.XJ.A=400;
        this.XJ.V=5000;
        this.LY.CV=0;
        this.GJ=243;
        this.EJ=121;
        this.DJ=121;
        this.JJ=61;
      }

      /// <summary>
      /// Fixed amounts shared by every instance. Some are served through the KYY/SYY/QYY/UYY/XYY
      /// overrides. The others are read directly by VYY (basic, spouse, claim limit) and by FH and
      /// PYY (the two income limits).
      /// </summary>
      private static double BasicPersonalAmount=9626;

      private static double SpouseAmount=9134;

      private static double CreditClaimLimit=1800;

      private static double AgeAmount=3728;

      private static double AgeThreshold=27749;

      private static double EligibleDependantAmount=9134;

      private static double SupplementAmount=8720;

      private static double SupplementThreshold=15917;

      private static double SeniorIncomeLimit=63500;

      private static double Age55IncomeLimit=23800;

      /// <summary>
      /// Clears the entered values on LY and WY, sets the flag fields on WY back to "N" and zeroes
      /// SO, which writes LY.YA through the SO setter. If a PS2 row exists at this.N, it also
      /// zeroes that row's nine amounts and then calls FKY. When the row is absent, the method
      /// returns before FKY runs.
      /// </summary>
      public override void KO()
      {

        this.LY.YF="";
        this.LY.JC="";
        this.LY.MC="";
        this.LY.TC="";
        this.LY.OV=0;
        this.LY.CW=0;
        this.LY.AW=0;
        this.LY.DW=0;
        this.LY.YL=0;
        this.WY.O="N";
        this.WY.IY="N";
        this.WY.YY="N";
        this.WY.CY="N";
        this.WY.RY=0;
        this.WY.GY=0;
        this.WY.MY=0;
        this.WY.FC=0;
        this.WY.WC=0;
        this.WY.KC=0;
        this.WY.CF=0;
        this.WY.SF=0;
        this.WY.MF=0;
        this.WY.IA=0;
        this.WY.YA=0;
        this.WY.RF=1;
        this.WY.ZF="";
        this.WY.D="";
        this.WY.M="";
        this.WY.T="";
        this.WY.AA=0;
        this.SO=0;
        var row=this.Z.PA.PS2.Rows[this.N] as NMV;
        if(row==null)
          {

            return;
          }
        row.V=row.W=row.L=row.P=row.S=row.Q=0;
        row.K=row.B=row.U=0;
        this.FKY();
      }

      /// <summary>
      /// This override and the four constant overrides after it return the matching static amounts.
      /// BYY instead returns the live LY.GC value.
      /// </summary>
      protected override double KYY
      {
        get
          {

            return JKW.AgeAmount;
          }
      }

      protected override double SYY
      {
        get
          {

            return JKW.AgeThreshold;
          }
      }

      protected override double QYY
      {
        get
          {

            return JKW.EligibleDependantAmount;
          }
      }

      protected override double BYY
      {
        get
          {

            return this.LY.GC;
          }
      }

      protected override double UYY
      {
        get
          {

            return JKW.SupplementAmount;
          }
      }

      protected override double XYY
      {
        get
          {

            return JKW.SupplementThreshold;
          }
      }

      /// <summary>
      /// Adds a bracket rate to the base result. The rate is 10.8 when LY.V is at or below LY.Z,
      /// 12.75 when LY.V is above LY.Z but at or below LY.IY, and 17.4 above LY.IY. For example,
      /// with LY.Z=32670 and LY.IY=70610, LY.V=50000 falls in the middle band and gives 12.75 plus
      /// base.YO(amount).
      /// </summary>
      protected override double YO(double amount)
      {

        double baseRate=base.YO(amount);
        double rate=0;
        if(this.LY.V<=this.LY.Z)
          {

            rate=10.8;
          }
        else
          if(this.LY.V<=this.LY.IY)
            {

              if(this.LY.V>this.LY.Z)
                {

                  rate=12.75;
                }
              else
                {

                  rate=17.4;
                }
            }
          else
            {

              rate=17.4;
            }
        double result=rate+baseRate;
        return result;
      }

      /// <summary>
      /// Routes SO to LY.YA, so KO zeroing SO clears LY.YA.
      /// </summary>
      public override double SO
      {
        get
          {

            return this.LY.YA;
          }
        set
          {

            this.LY.YA=value;
          }
      }

      public override string QH
      {
        get
          {

            return "327262B252036202D1";
          }
      }

      protected override string SH
      {
        get
          {

            return "V291";
          }
      }

      protected override double HIY
      {
        get
          {

            return this.LY.UL;
          }
      }

      /// <summary>
      /// Builds on the base message list. Each check adds a localized notice when its condition
      /// holds, and nothing is removed. familyRow and schedule are read from rows at this.N in
      /// MB428A and MB479A.
      /// </summary>
      protected override StringCollection FH
      {
        get
          {

            var familyRow=this.Z.PA.MB428A.Rows[this.N] as LJV;
            var schedule=this.Z.PA.MB479A.Rows[this.N] as PJV;
            StringCollection messages=base.FH;
            if(this.RAY(this.LY.JF))
              {

                if(this.WY.RY==0||familyRow.E==0)
                  {

                    messages.Add(BKW.S(SKW.MB479DisabledCredit));
                  }
              }

            // spouseAge stays 0 when DVY is false, so the spouse side of each age test below can
            // never pass.
            int spouseAge=0;
            int age=this.VAY();
            if(this.DVY)
              {

                spouseAge=this.WAY();
              }

            // Either person aged 18 through 24 inclusive triggers the notice. For example, age 24
            // qualifies and age 25 does not.
            if((age>=18 && age<25)||(spouseAge>=18 && spouseAge<25))
              {

                messages.Add(BKW.S(SKW.MB48FitnessCredit2));
              }

            if(this.RAY(this.LY.AF))
              {

                if(this.DVY)
                  {

                    if(!this.Z.OC)
                      {

                        messages.Add(BKW.S(SKW.ArtsClaimed));
                      }
                  }
              }

            if(this.RAY(this.LY.CF))
              {

                if(this.DVY &&!this.Z.OC)
                  {

                    messages.Add(BKW.Q(SKW.FitnessClaimed,JVL.V(29712)));
                  }
              }

            // The category flag is checked on LY for this person. The spouse-side flag is only
            // looked at when Z.OC is set and PY.SE() is false.
            bool hasCategory2=this.OVY(this.LY,"MB_V291_CAT2_PERIOD_1");
            bool spouseHasCategory2=false;
            if(this.Z.OC)
              {

                spouseHasCategory2=!this.PY.SE()&&this.OVY(this.PY.YW);
              }

            // The 65+ and 55+ notices appear only when neither person has the category flag and
            // WY.Z is below the matching limit (63500 or 23800). Someone aged 65 with WY.Z=20000
            // therefore gets both notices.
            if(age>=65 || spouseAge>=65)
              {

                if(!hasCategory2 &&!spouseHasCategory2)
                  {

                    if(this.WY.Z<JKW.SeniorIncomeLimit)
                      {

                        messages.Add(BKW.S(SKW.MBSchoolCreditLess65));
                      }
                  }
              }

            if(age>=55 || spouseAge>=55)
              {

                if(!hasCategory2&&!spouseHasCategory2 &&this.WY.Z<JKW.Age55IncomeLimit)
                  {

                    messages.Add(BKW.S(SKW.MBSchoolCreditLess55));
                  }
              }

            // These two checks apply only to this person's own age, not the spouse's. They fire
            // when the flag is set but the related amount (schedule.FY or WY.CF) passes the NAY
            // test.
            if(hasCategory2 &&age>=65)
              {

                if(this.NAY(schedule.FY) &&this.WY.Z<JKW.SeniorIncomeLimit)
                  {

                    messages.Add(BKW.S(SKW.MBF6106Zero));
                  }
              }

            if(hasCategory2 &&age>=55)
              {

                if(this.NAY(this.WY.CF) &&this.WY.Z<JKW.Age55IncomeLimit)
                  {

                    messages.Add(BKW.S(SKW.MBF6122Zero));
                  }
              }

            return messages;
          }
      }

      /// <summary>
      /// Sanity messages added after the base ones. The Z.OC block calls RIC and ZIC before each
      /// comparison. CM is set to 17 first, and each sum of a joint value plus this person's LY.CF
      /// or LY.AF is tested against YM or FM.
      /// </summary>
      protected override StringCollection CH
      {
        get
          {

            var schedule=this.Z.PA.MB479A.Rows[this.N] as PJV;
            StringCollection messages=base.CH;
            if(this.RAY(schedule.N))
              {

                if(this.RAY(this.LY.SL))
                  {

                    messages.Add(BKW.S(SKW.MBL6145_6086_SANITY));
                  }
              }

            if(schedule.N>this.CY.W)
              {

                messages.Add(BKW.S(SKW.MBL6145_SANITY));
              }

            if(this.RAY(this.WY.WA))
              {

                if(this.NAY(this.YY.AY+this.YY.ZY+this.YY.JY))
                  {

                    messages.Add(BKW.S(SKW.MBL6148_SANITY));
                  }
              }

            this.QIC(messages);
            if(this.Z.OC)
              {

                this.CM=17;
                this.RIC();
                if(this.Z.JV(this.Z.IF,"MB_V291_CAT2_PERIOD_1","MB_V291_LINE19F")+this.LY.CF>this.YM)
                  {

                    messages.Add(BKW.Q(SKW.LNK_L365,JVL.V(29712)));
                  }

                this.ZIC();
                if(this.Z.JV(this.Z.IF,"MB_V291_CAT2_PERIOD_1","MB_V291_LINE19A")+this.LY.AF>this.FM)
                  {

                    messages.Add(BKW.Q(SKW.LNK_L370,JVL.V(29712)));
                  }
              }

            if(this.Z.OC)
              {

                if(this.OVY(this.WY,"RRC_V291_HAS_NEW_TRUST"))
                  {

                    // Looks at the PS2 row of EPY at the same index, which is the counterpart's
                    // schedule rather than this one. The error is raised only when that row has V
                    // or L and also U passing RAY.
                    var spouseSchedule=this.EPY.PA.PS2.Rows[this.N] as NMV;
                    if(this.RAY(spouseSchedule.V)||this.RAY(spouseSchedule.L))
                      {

                        if(this.RAY(spouseSchedule.U))
                          {

                            messages.Add(BKW.S(SKW.MB779S2Error));
                          }
                      }
                  }
              }

            if(this.Z.OC)
              {

                if(this.OVY(this.KY,"RRC_V291_HAS_NEW_TRUST"))
                  {

                    // This check uses this person's own PS2 row when the flag is set on KY, and it
                    // does not look at U.
                    var ownSchedule=this.Z.PA.PS2.Rows[this.N] as NMV;
                    if(this.RAY(ownSchedule.V)||this.RAY(ownSchedule.L))
                      {

                        messages.Add(BKW.S(SKW.MB779S2Error2));
                      }
                  }
              }

            if(this.Z.OC)
              {

                if(this.OVY(this.WY,"L8013"))
                  {

                    if(this.RAY(this.PY.NC))
                      {

                        messages.Add(BKW.S(SKW.MB479ClmF5812));
                      }
                  }
              }

            return messages;
          }
      }

      protected override double WYY
      {
        get
          {

            return LVL.W;
          }
      }

      /// <summary>
      /// AH mirrors the L8013 flag on WY.
      /// </summary>
      protected override bool AH
      {
        get
          {

            return this.OVY(this.WY,"L8013");
          }
      }

      /// <summary>
      /// WY.O becomes "Y" or "N" from the selection and nothing else is touched.
      /// </summary>
      public override void AO(bool selected)
      {

        if(selected)
          {

            this.WY.O="Y";
          }
        else
          {

            this.WY.O="N";
          }
      }

      /// <summary>
      /// YIY and CIY return the same top and bottom rates (0.174, 0.108) that VYY applies to its
      /// income brackets. AIY and VIY below match the literals VYY passes to UIC.
      /// </summary>
      protected override double YIY
      {
        get
          {

            return 0.174;
          }
      }

      protected override double CIY
      {
        get
          {

            return 0.108;
          }
      }

      protected override double FIY
      {
        set
          {

            this.LY.CV=value;
          }
      }

      protected override double AIY
      {
        get
          {

            return 0.08;
          }
      }

      protected override double VIY
      {
        get
          {

            return 0.007835;
          }
      }

      protected override double WIY
      {
        get
          {

            return this.LY.HW;
          }
      }

      protected override double LIY
      {
        get
          {

            return this.LY.BL;
          }
      }

      protected override double PIY
      {
        get
          {

            return this.UY.S;
          }
      }

      protected override double KIY
      {
        get
          {

            return this.XY.E;
          }
      }

      protected override double SIY
      {
        get
          {

            return this.LY.JF;
          }
      }

      protected override double QIY
      {
        get
          {

            return this.LY.TF;
          }
      }

      protected override double GO
      {
        get
          {

            return 50.4;
          }
      }

      /// <summary>
      /// Returns 0 when Z.OC is set and KY carries the L8013 flag. Otherwise it reads line F428L53
      /// from EPY's P428 table. IYY follows the same rule for F428L45.
      /// </summary>
      protected override double OIY()
      {

        if(this.Z.OC)
          {

            if(this.OVY(this.KY,"L8013"))
              {

                return 0;
              }
          }

        return this.EPY.JV(this.EPY.PA.P428,"F428L53");
      }

      protected override double IYY()
      {

        if(this.Z.OC)
          {

            if(this.OVY(this.KY,"L8013"))
              {

                return 0;
              }
          }

        return this.EPY.JV(this.EPY.PA.P428,"F428L45");
      }

      /// <summary>
      /// When EY.QY is above LY.Z, the income part is derived from PY.YV through NVY with the fixed
      /// factor instead of QY. EY.UY is added in both branches. AYY applies the same rule to O and
      /// LY.YV.
      /// </summary>
      protected override double YYY()
      {

        double income=this.EY.QY;
        if(income>this.LY.Z)
          {

            double adjusted=this.NVY(this.PY.YV,9.25925925925926);
            double total=adjusted+this.EY.UY;
            return total;
          }

        double result=income+this.EY.UY;
        return result;
      }

      protected override double CYY()
      {

        double sum1=this.PY.KC+this.PY.UF+this.PY.XF+this.PY.RF;
        double sum2=sum1+this.PY.IF;
        double sum3=sum2+this.PY.CF;
        double sum4=sum3+this.PY.IA;
        double sum5=sum4+this.EPY.JV(this.EPY.PA.UserFederalTax,"UF_C1_CHAPTER3");
        double sum6=sum5+this.EPY.JV(this.EPY.PA.UserFederalTax,"UF_C1_CHAPTER5");
        double sum7=sum6+this.EPY.JV(this.EPY.PA.UserFederalTax,"UF_C1_CHAPTER_6");
        double sum8=sum7+this.PY.AF;
        double total=sum8+this.EPY.JV(this.EPY.PA.RC269,"RC269LINE17");
        return total;
      }

      /// <summary>
      /// If the P479 row reports neither XL() nor ZL(), the selection argument is ignored. The four
      /// flags then follow the row's L8013 flag, and E is set opposite to them. Otherwise the four
      /// flags follow selected and E is left unchanged.
      /// </summary>
      public override void PO(bool selected)
      {

        var row=this.Z.PA.P479.Rows[this.N] as WMV;
        if(!row.XL())
          {

            if(!row.ZL())
              {

                if(this.OVY(row,"L8013"))
                  {

                    row.O="Y";
                    row.IY="Y";
                    row.YY="Y";
                    row.CY="Y";
                    row.E="N";
                    return;
                  }

                row.O="N";
                row.IY="N";
                row.YY="N";
                row.CY="N";
                row.E="Y";
                return;
              }
          }

        if(selected)
          {

            row.O="Y";
            row.IY="Y";
            row.YY="Y";
            row.CY="Y";
            return;
          }

        row.O="N";
        row.IY="N";
        row.YY="N";
        row.CY="N";
      }

      /// <summary>
      /// Adds the twelve PRIMARY_SCHOOL_9 to PRIMARY_SCHOOL_20 fields from the category-2 period,
      /// then the LY, D and RC269 amounts.
      /// </summary>
      protected override double FYY()
      {

        double total=0;
        for(int i=9;i<=20;i+=1)
          {

            double amount=this.BAY("MB_V291_CAT2_PERIOD_1","PRIMARY_SCHOOL_"+Convert.ToString(i));
            total+=amount;
          }

        total+=this.LY.IF;
        total+=this.LY.CF;
        total+=this.BAY("RC269_PERIOD","RC269LINE17");
        total+=this.D.UC;
        total+=this.D.XC;
        total+=this.D.ZC;
        total+=this.LY.AF;
        return total;
      }

      protected override double AYY
      {
        get
          {

            if(this.O.QY>this.LY.Z)
              {

                double adjusted=this.NVY(this.LY.YV,9.25925925925926);
                double total=adjusted+this.O.UY;
                return total;
              }

            double result=this.O.QY+this.O.UY;
            return result;
          }
      }

      /// <summary>
      /// After the base pass, when Z.OC is set, KY has L8013 and both PS2.U and D.KF pass NAY, this
      /// clears the PS2 row and the matching UserSchedule2 row at the same index.
      /// </summary>
      protected override void NYY()
      {

        base.NYY();
        if(this.Z.OC)
          {

            var row=this.Z.PA.PS2.Rows[this.N] as NMV;
            if(this.OVY(this.KY,"L8013") &&this.NAY(row.U) &&this.NAY(this.D.KF))
              {

                var schedule=this.Z.PA.UserSchedule2.Rows[this.N] as BIW;
                row.V=row.W=row.L=row.P=row.K=row.S=row.Q=row.B=row.U=0;
                schedule.V=schedule.R=schedule.W=schedule.L=schedule.P=schedule.S=schedule.Q=0;
              }
          }
      }

      /// <summary>
      /// Fills the MB428A row and stores its final result in LY.SF. Each of W, P, S, Q and B holds
      /// either 2065 or 0, U holds 2752 or 0, and R, Z and N are derived from the counts in E, D
      /// and M. T is the sum of all nine. If the row is missing, nothing is written and LY.SF keeps
      /// its previous value.
      /// </summary>
      private void CalculateFamilyTaxBenefit()
      {

        var row=this.Z.PA.MB428A.Rows[this.N] as LJV;
        if(row==null)
          {

            return;
          }

        row.W=2065;
        if(this.DVY &&(this.OVY(row,"RRC_V291_UT_RC269_EXISTS") ||this.RAY(this.LY.NC)))
          {

            row.P=2065;
          }
        else
          {

            row.P=0;
          }

        if(this.JO)
          {

            row.S=2065;
          }
        else
          {

            row.S=0;
          }

        if(this.VAY()>=65)
          {

            row.Q=2065;
          }
        else
          {

            row.Q=0;
          }

        double amount=this.SVY("MB_V291_CAT3_PERIOD_1","PRIMARY_EDUCATION");
        if(amount>0.0 &&amount>this.SVY("MB_V291_CAT3_PERIOD_1","POST_SECONDARY_EDUCATION"))
          {

            row.B=2065;
          }
        else
          {

            row.B=0;
          }

        amount=this.SVY("MB_V291_CAT3_PERIOD_1","MACD");
        if(amount>0.0 &&this.SVY("MB_V291_CAT3_PERIOD_1","HANDICAP_TAX_CREDIT")>this.SVY("MB_V291_CAT3_PERIOD_1","CHILDCARE_PAYMENTS"))
          {

            row.U=2752;
          }
        else
          {

            row.U=0;
          }

        // M is recounted only under Z.OC. Otherwise row.M keeps whatever value it already had when
        // it feeds row.N.
        if(this.Z.OC)
          {

            this.CountChildDependants(row);
          }

        row.R=this.NVY(row.E,2752);
        row.Z=this.NVY(row.D,2752);
        row.N=this.NVY(row.M,2752);
        row.T=row.W + row.P + row.S + row.Q + row.B + row.U + row.R + row.Z + row.N;
        // A negative YY.PY is subtracted, which raises the income. For example, FC=40000 and
        // PY=-1500 give 41500. IY.QY is added first when Z.DC is set.
        double income=this.E.FC;
        if(this.Z.DC)
          {

            income+=this.IY.QY;
          }

        if(this.YY.PY<0.0)
          {

            income-=this.YY.PY;
          }

        // row.IY is derived from T against O through ZVY and is then scaled by SKY before being
        // copied to LY.SF.
        row.O=this.NVY(income,0.09);
        row.IY=this.ZVY(row.T,row.O);
        row.IY*=this.SKY;
        this.LY.SF=row.IY;
      }

      /// <summary>
      /// Main P428 pass. It runs in this order: GYY, XIC, fixed bracket bounds, credit lines,
      /// bracket tax, spouse and dependant amounts, SIC, NIC, the totals,
      /// CalculateFamilyTaxBenefit, and then the carry-forward chain, which is run twice. It
      /// returns early without writing anything if the P428 row is missing, though GYY has already
      /// run by then.
      /// </summary>
      protected override void VYY()
      {

        this.GYY();
        var row=this.Z.PA.P428.Rows[this.N] as AMV;
        if(row==null)
          {

            return;
          }

        this.XIC();
        // Bracket bounds: row.Z and row.IY are the two income limits, and row.D and row.FY are the
        // fixed amounts added to the middle and top band results.
        row.Z=32670;
        row.D=3528;
        row.IY=70610;
        row.FY=8366;
        bool divided=this.Z.DC;
        double factor=1;
        factor=this.SKY;
        row.KC=this.NVY(JKW.BasicPersonalAmount,factor);
        double total=0;
        row.V=this.O.QY;
        row.SC=this.VY.B;
        row.GC=this.VY.N;
        // Without the dependant flag, EC is overwritten by VY.YY unless EAY reports the two as
        // matching. With the flag set, the entered EC stays unless it exceeds VY.YY while Z.WA is
        // false. GF and TF below follow the same pattern against VY.RY and IM.
        if(!this.OVY(row,"RRC_V291_UC_ATT3_HAS_TU_DEP"))
          {

            if(!this.EAY(row.EC,this.VY.YY))
              {

                row.EC=this.VY.YY;
              }
          }
        else
          {

            if(row.EC>this.VY.YY &&!this.Z.WA)
              {

                row.EC=this.VY.YY;
              }
          }

        if(!this.OVY(row,"RRC_V291_UC_ATT3_HAS_BT_DEP"))
          {

            if(!this.EAY(row.GF,this.VY.RY))
              {

                row.GF=this.VY.RY;
              }
          }
        else
          {

            if(row.GF>this.VY.RY)
              {

                if(!this.Z.WA)
                  {

                    row.GF=this.VY.RY;
                  }
              }
          }

        // JF starts as VY.MY under age 18. From 18 up it starts as VY.NY when D.HC is positive, or
        // 0 otherwise. In every case it is then passed through NVY with KKY.
        if(this.VAY()<18)
          {

            row.JF=this.VY.MY;
          }
        else
          {

            if(this.D.HC>0)
              {

                row.JF=this.VY.NY;
              }
            else
              {

                row.JF=0;
              }
          }

        row.JF=this.NVY(row.JF,this.KKY);
        if(!this.OVY(row,"RRC_V291_UC_ATT3_HAS_ETG_DEP"))
          {

            if(!this.EAY(row.TF,this.IM))
              {

                row.TF=this.IM;
              }
          }
        else
          {

            if(row.TF>this.IM)
              {

                if(!this.Z.WA)
                  {

                    row.TF=this.IM;
                  }
              }
          }

        row.PA=this.VY.TC;
        row.UF=this.D.FC;
        row.XF=this.D.WC;
        row.RF=this.D.SC;
        row.ZF=this.D.TC;
        // The cap is UJ.V, which the constructor seeds to 1000.
        if(row.ZF>this.UJ.V)
          {

            row.ZF=this.UJ.V;
          }

        row.OF=this.D.CF;
        row.IA=this.BAY(this.Z.PA.PS11,"LINE75D");
        row.FA=this.NVY(this.BAY(this.Z.PA.PS2,"V2_GDAY_BALANCE"),this.Z.DC ? factor:1);
        row.NA=this.BAY(this.Z.PA.UserSchedule9,"LINE13M");
        row.EA=this.BAY(this.Z.PA.UserSchedule9,"LINE13N");
        // Exactly one band is filled. For V=50000, the middle band sets N=50000-32670=17330 and
        // M=NVY(17330,0.1275)+3528. Whichever band runs stores its total in YV, and the other
        // bands' lines keep their prior values.
        if(row.V<=row.Z)
          {

            row.L=row.V;
            row.K=row.L-row.P;
            row.S=this.NVY(row.K,0.108);
            row.B=row.S+row.Q;
            row.YV=row.B;
          }
        else
          if(row.V<=row.IY &&row.V>row.Z)
            {

              row.R=row.V;
              row.N=row.R-row.Z;
              row.E=this.NVY(row.N,0.1275);
              row.M=row.E+row.D;
              row.YV=row.M;
            }
          else
            {

              row.O=row.V;
              row.YY=row.O-row.IY;
              row.CY=this.NVY(row.YY,0.174);
              row.AY=row.CY+row.FY;
              row.YV=row.AY;
            }

        // When the return is not divided, the spouse amount is scaled by SKY. When divided, the
        // raw amount is used here and the scaling is applied to RC instead.
        if(!divided)
          {

            row.UC=this.NVY(JKW.SpouseAmount,factor);
          }
        else
          {

            row.UC=JKW.SpouseAmount;
          }

        double limit;
        if(this.DVY)
          {

            row.XC=this.D.EY;
            row.RC=row.NC=this.ZVY(row.UC,row.XC);
            if(divided)
              {

                row.NC=this.NVY(row.RC,factor);
              }

            if(!this.HV)
              {

                row.NC=0;
              }
          }
        else
          {

            row.NC=row.XC=row.RC=0;
          }

        // After this step at most one of GC and NC stays nonzero. GC survives only if it exceeds
        // NC and D.JY is above D.GY.
        if(row.GC>row.NC &&this.D.JY>this.D.GY)
          {

            row.NC=0;
          }
        else
          {

            row.GC=0;
          }

        // VA is 3% of income, capped at VY.HC (seeded to 1728). For example, FC=40000 with
        // PY=-2000 gives 42000*0.03=1260, which is below 1728, so VA=1260.
        limit=this.VY.HC;
        total=this.E.FC;
        if(this.YY.PY<0.0)
          {

            total-=this.YY.PY;
          }

        total*=0.03;
        row.VA=(total<limit ? total:limit);
        row.AA=this.D.SF;
        row.WA=this.ZVY(row.AA,row.VA);
        row.KA=row.WA+row.PA;
        // SIC runs with Z.HA forced to true and the previous value put back afterwards. Under Z.OC
        // without UQY, it runs a second time with 0.
        if(!this.OVY(row,"L8012") ||!this.DVY)
          {

            bool savedFlag=this.Z.HA;
            this.Z.HA=true;
            this.SIC(row,this.LYY());
            if(this.Z.OC && !this.UQY)
              {

                this.SIC(row,0);
              }

            this.Z.HA=savedFlag;
          }

        // The CF credit is recomputed from the dependant list only when UU() holds or the FF flag
        // is off. It is forced to 0 when DVY and Z.OC hold and E.FC does not exceed IY.MY.
        // Otherwise an entered CF above 500 just raises the alert once for the LINE19F field and
        // clears YL.
        if(row.UU() ||!this.OVY(row.FF))
          {

            bool allowed;
            if(this.DVY &&this.Z.OC)
              {

                allowed=this.E.FC>this.IY.MY;
              }
            else
              {

                allowed=true;
              }

            double credit=this.CalculateDependantCredit();
            bool savedFlag=this.Z.HA;
            this.Z.HA=true;
            if(allowed)
              {

                if(!this.EAY(row.CF,credit))
                  {

                    row.CF=credit;
                  }
              }
            else
              {

                if(!this.EAY(row.CF,0))
                  {

                    row.CF=0;
                  }
              }

            this.Z.HA=savedFlag;
          }
        else
          {

            if(row.CF>500)
              {

                if(this.YL.Equals("MB_V291_LINE19F"))
                  {

                    this.Z.JW(KKW.C,SKW.FitnessArtMaxClaimed,"Alert","Fitness credit is not allowed as either an Art or Fitness credit.");
                    this.YL="";
                  }
              }
          }

        // ZL is the partial sum of the four personal and spouse amounts, and GL extends it through
        // row.SF. CalculateFamilyTaxBenefit is called just before row.SF is added.
        this.NIC();
        total=row.KC;
        total+=row.SC;
        total+=row.NC;
        total+=row.GC;
        row.ZL=total;
        total+=row.EC;
        total+=row.UF;
        total+=row.XF;
        total+=row.RF;
        total+=this.D.UC;
        total+=this.D.XC;
        total+=this.D.ZC;
        total+=row.CF;
        total+=row.AF;
        total+=row.IF;
        total+=row.ZF;
        total+=row.GF;
        total+=row.JF;
        total+=row.TF;
        total+=row.OF;
        total+=row.IA;
        total+=row.QF;
        total+=row.FA;
        this.CalculateFamilyTaxBenefit();
        total+=row.SF;
        row.GL=total;
        total+=row.KA;
        total+=this.BAY("RC269_PERIOD","RC269LINE17");
        row.BA=total;
        row.ZA=this.NVY(total,0.108);
        row.GA=this.NVY(row.NA,0.108);
        row.DA=this.NVY(row.EA,0.174);
        row.TA=row.GA+row.DA;
        row.VV=row.OA=row.ZA + row.TA;
        row.FV=row.YV+row.CV;
        row.KV=this.M.K;
        row.QV=this.M.S;
        // The two literals equal the AIY and VIY overrides.
        row.PV=this.UIC(0.08,0.007835);
        row.BV=this.NVY(row.QV,0.5);
        row.XV=row.VV + row.PV + row.BV;
        row.RV=this.ZVY(row.FV,row.XV);
        if(this.RAY(this.BAY("UserWorksheet","L47")))
          {

            row.NV=this.ZVY(this.BAY("UserWorksheet","L45"),this.BAY("UserWorksheet","L46"));
          }
        else
          {

            row.NV=0;
          }

        row.ZV=this.NVY(row.NV,0.5);
        row.EV=row.RV + row.ZV;
        row.NW=this.VY.YF;
        row.EW=this.ZVY(row.EV,row.NW);
        // DW is capped at CreditClaimLimit (1800) before TW is derived.
        if(row.DW>JKW.CreditClaimLimit)
          {

            row.DW=JKW.CreditClaimLimit;
          }

        row.TW=this.ZVY(row.EW,row.DW);
        // The carry-forward chain runs once with HW=0 so that FBY gets a BL value, or 0 when
        // worksheet L47 passes RAY. It then runs again with HW taken from UserSchedule10 L48. Both
        // runs recompute every schedule it touches.
        row.HW=0;
        this.CalculateCarryForwardCredits(row);
        if(this.RAY(this.BAY("UserWorksheet","L47")))
          {

            this.FBY(0);
          }
        else
          {

            this.FBY(row.BL);
          }

        row.HW=this.BAY("UserSchedule10","L48");
        this.CalculateCarryForwardCredits(row);
        if(this.VAY()<=17)
          {

            this.SBY();
          }

        this.FillDependantRows();
        this.XKY();
      }

      /// <summary>
      /// Alternates between this row and the helper schedules. Each helper reads the value just
      /// stored through LY (OW, FL, WL, KL) and writes its own result to LY (YL, VL, PL, SL), which
      /// this method then reads back from row. YL is capped at 27000 and VL at 67500 before use.
      /// SBY runs at the end of every call.
      /// </summary>
      private void CalculateCarryForwardCredits(AMV row)
      {

        row.OW=this.ZVY(row.TW,row.HW);
        this.CalculateSchedule1256();
        if(row.YL>27000)
          {

            row.YL=27000;
          }

        row.FL=this.ZVY(row.OW,row.YL);
        this.CalculateSchedule1256Part1();
        if(row.VL>67500)
          {

            row.VL=67500;
          }

        row.WL=this.ZVY(row.FL,row.VL);
        this.CalculateSchedule1256Part2();
        row.KL=this.ZVY(row.WL,row.PL);
        this.CalculateSchedule1241();
        row.BL=this.ZVY(row.KL,row.SL);
        this.SBY();
      }

      /// <summary>
      /// Fills at most four dependant slots in MBDep. A dependant qualifies when RC() is false, L
      /// is eight characters, XAL.A minus the year in the first four characters is at most 18, and
      /// either OC() holds or B is empty. Columns get the year, month and day substrings of L, and
      /// the "SIN" column holds the year part. Slots from next up to 4 are blanked, so with two
      /// qualifying dependants, slots 3 and 4 are cleared.
      /// </summary>
      private void FillDependantRows()
      {

        var row=this.Z.PA.MBDep.Rows[this.N] as KJV;
        if(row==null)
          {

            return;
          }

        int next=1;
        foreach(DataRow item in this.Z.PA.Dependant.Rows)
          {

            var dependant=item as OEV;
            if(!dependant.RC())
              {

                if(dependant.L.Length==8)
                  {

                    // Convert.ToInt32 throws FormatException if the first four characters are not
                    // a number.
                    int birthYear=Convert.ToInt32(dependant.L.Substring(0,4));
                    if(XAL.A-birthYear<=18 &&next <= 4)
                      {

                        if(dependant.OC() ||dependant.B.Length==0)
                          {

                            string suffix=Convert.ToString(next++);
                            row["FirstDependant"+suffix]=dependant.W;
                            row["SIN"+suffix]=dependant.L.Substring(0,4);
                            row["Month"+suffix]=dependant.L.Substring(4,2);
                            row["Day"+suffix]=dependant.L.Substring(6,2);
                            row["LastName"+suffix]=dependant.JC() ? "":dependant.S;
                            row["RelationShip"+suffix]=dependant.PF() ? "":dependant.N;
                          }
                      }
                  }
              }
          }

        for(int i=next;i<=4;i+=1)
          {

            string suffix=Convert.ToString(i);
            row["FirstDependant"+suffix]="";
            row["SIN"+suffix]="";
            row["Month"+suffix]="";
            row["Day"+suffix]="";
            row["RelationShip"+suffix]="";
            row["LastName"+suffix]="";
          }
      }

      /// <summary>
      /// Counts dependants under the same filter as FillDependantRows but with no cap of four, and
      /// writes the count to both row.M and WY.MY. When DVY is true and WY lacks L8013, both are
      /// left at 0.
      /// </summary>
      private void CountChildDependants(LJV row)
      {

        row.M=0;
        this.WY.MY=0;
        if(!this.DVY ||this.OVY(this.WY,"L8013"))
          {

            int count=0;
            foreach(DataRow item in this.Z.PA.Dependant.Rows)
              {

                var dependant=item as OEV;
                if(!dependant.RC() &&dependant.L.Length==8)
                  {

                    int birthYear=Convert.ToInt32(dependant.L.Substring(0,4));
                    if(XAL.A-birthYear<=18)
                      {

                        if(dependant.OC() ||dependant.B.Length==0)
                          {

                            count+=1;
                          }
                      }
                  }
              }

            row.M=count;
            this.WY.MY=count;
          }
      }

      /// <summary>
      /// False only when Z.NC is false, the L302 category test does not both hold, all three RC422
      /// strings are empty and ZY.XY is not 1. Every other path returns true.
      /// </summary>
      private bool IsCreditRestricted
      {
        get
          {

            if(!this.Z.NC)
              {

                if(!this.IY.UY.Equals("L302") ||!this.OVY(this.ZY,"V441_CREDIT_TYPE_CAT_1"))
                  {

                    if(this.UAY(this.WY,"RC422_BC").Length==0)
                      {
                        if(this.UAY(this.WY,"RC422_ON").Length==0)
                          {
                            if(this.UAY(this.WY,"RC422_PQ").Length==0)
                              {

                                return this.ZY.XY==1;
                              }
                          }
                      }
                  }
              }

            return true;
          }
      }

      /// <summary>
      /// Fills the P479 row and then the MB479A row, ending with T.XY. It returns early if the P479
      /// row is missing. Under Z.OC, a change to either transfer field on BC4111 sets EPY's two
      /// transfer flags to the opposite pair: L8013 set here sends N/Y, and the transfer flag set
      /// here sends N/Y the other way. canSyncTransferFlags wraps each pair of calls.
      /// </summary>
      protected override void PYY()
      {

        this.GYY();
        var schedule=this.Z.PA.MB479A.Rows[this.N] as PJV;
        var row=this.Z.PA.P479.Rows[this.N] as WMV;
        if(row==null)
          {

            return;
          }

        if(this.Z.OC)
          {

            if(this.IL.Equals("BC4111"))
              {

                if(this.YL.Equals("L8013")|| this.YL.Equals("RRC_V291_HAS_T_TO_BC"))
                  {

                    if(this.YL.Equals("L8013") &&this.OVY(row,"L8013"))
                      {

                        row.O="Y";
                        row.IY="Y";
                        row.YY="Y";
                        row.CY="Y";
                        if(this.canSyncTransferFlags)
                          {

                            this.canSyncTransferFlags=false;
                            this.EPY.AV("BC4111","L8013","N");
                            this.EPY.AV("BC4111","RRC_V291_HAS_T_TO_BC","Y");
                            this.canSyncTransferFlags=true;
                          }
                      }
                    else
                      if(this.YL.Equals("RRC_V291_HAS_T_TO_BC"))
                        {

                          if(this.OVY(row,"RRC_V291_HAS_T_TO_BC"))
                            {

                              row.O="N";
                              row.IY="N";
                              row.YY="N";
                              row.CY="N";
                              if(this.canSyncTransferFlags)
                                {

                                  this.canSyncTransferFlags=false;
                                  this.EPY.AV("BC4111","RRC_V291_HAS_T_TO_BC","N");
                                  this.EPY.AV("BC4111","L8013","Y");
                                  this.canSyncTransferFlags=true;
                                }
                            }
                        }
                  }
              }
          }

        double netIncome=this.ZVY(this.E.FC,this.LSY);
        bool restricted=false;
        // The S to R lines come from IY only when the credit is unrestricted and ZY.XY is 0.
        // Otherwise they are zeroed and restricted is recorded.
        if(!this.IsCreditRestricted &&this.ZY.XY==0)
          {

            row.S=this.IY.MY;
            row.Q=this.IY.HY+this.IY.YC;
            row.B=row.S + row.Q;
            row.U=this.IY.TY+this.IY.OY;
            row.R=this.ZVY(row.B,row.U);
          }
        else
          {

            restricted=true;
            row.S=0;
            row.Q=0;
            row.B=0;
            row.U=0;
            row.R=0;
          }

        row.V=netIncome;
        row.W=this.E.E+this.E.MY;
        row.L=row.V + row.W;
        row.P=this.YY.E+this.YY.VY;
        row.K=this.ZVY(row.L,row.P);
        row.Z=row.R + row.K;
        // For a single filer under 19, the L8013 flag is set through Z.AV before the flag test
        // below reads it.
        if(!this.DVY)
          {

            if(this.VAY()<19)
              {

                this.Z.AV("BC4111","L8013","Y");
              }
          }

        if(this.OVY(row,"L8013"))
          {

            row.LY=195;
            if(this.VAY()>=65)
              {

                row.KY=113;
              }
            else
              {

                row.KY=0;
              }

            if(this.LY.GC>0)
              {

                row.XY=195;
              }
            else
              {

                row.XY=0;
              }

            // L296 and L299 qualify directly, L302 qualifies only when the category-1 credit type
            // is E199, and any other value does not qualify.
            bool qualifyingType;
            if(this.IY.UY.Equals("L296")||this.IY.UY.Equals("L299"))
              {

                qualifyingType=true;
              }
            else
              if(this.IY.UY.Equals("L302"))
                {

                  qualifyingType=this.UAY(this.ZY,"V441_CREDIT_TYPE_CAT_1").Equals("E199");
                }
              else
                {

                  qualifyingType=false;
                }

            bool eligible;
            if(qualifyingType &&this.ZY.XY==0 &&this.NAY(row.XY))
              {

                eligible=!this.BIC;
              }
            else
              {

                eligible=false;
              }

            if(restricted &&!qualifyingType)
              {

                if(this.NAY(this.LY.NC))
                  {

                    eligible=false;
                  }
              }

            if(eligible &&this.OVY(row,"RRC_V291_STU_AM_EXISTS"))
              {

                row.SY=195;
              }
            else
              {

                row.SY=0;
              }

            if(eligible &&this.OVY(row,"RRC_V291_ADULT_LEARN_65_EXISTS") &&this.WAY()>=65)
              {

                row.QY=113;
              }
            else
              {

                row.QY=0;
              }

            if(eligible &&this.OVY(row,"RRC_V291_ADULT_LEARN_EXISTS"))
              {

                if(this.Z.OC &&!this.EPY.OV(this.EPY.PA.UserFedWorkSheet,"AMA").Equals("Y"))
                  {

                    row.BY=0;
                  }
                else
                  {

                    row.BY=113;
                  }
              }
            else
              {

                row.BY=0;
              }

            row.UY=row.SY + row.QY + row.BY;
            // Per-person counts times fixed amounts. For example, RY=2 gives NY=226 and GY=3 gives
            // DY=186.
            row.NY=row.RY * 113;
            row.DY=row.GY * 62;
            row.JY=row.MY * 26;
            row.TY=row.LY + row.KY + row.UY + row.XY + row.NY + row.DY + row.JY;
            // row.Z is raised by IY.QY under Z.DC before HY is derived from it, and the later age
            // tests in this method also read this raised row.Z.
            if(this.Z.DC)
              {

                row.Z+=this.IY.QY;
              }

            row.HY=this.NVY(row.Z,0.01);
            row.CC=this.ZVY(row.TY,row.HY);
          }
        else
          {

            // With L8013 off, the thirteen fields L479Field4 through L479Field16 are zeroed
            // instead.
            for(int i=4;i<17;i+=1)
              {

                row["L479Field"+i.ToString()]=0.0;
              }
          }

        row.BF=row.CC;
        // A KC above 700 is discarded to 0 with an alert, before SC includes it.
        if(row.KC>700)
          {

            row.KC=0;
            this.Z.JW(KKW.V,SKW.Min_To_Max,"Alert","The minimum amount is 700 and maximum is 777 if applying for both bulding credit and commercail transport credit.");
          }

        row.VC=this.NVY(row.FC,0.2);
        row.SC=row.VC + row.WC + row.KC;
        row.GC=1100;
        // JC is 700 under age 65. From 65 up it is derived from GC (1100) against EC, and it is
        // then raised to at least 700. MC is the smaller of SC and JC, so SC=500 with JC=700 gives
        // MC=500.
        int age=this.VAY();
        if(age<65)
          {

            row.JC=700;
            row.DC=0;
            row.EC=0;
          }
        else
          {

            row.EC=this.NVY(row.Z,0.01);
            row.DC=row.JC=this.ZVY(row.GC,row.EC);
          }

        if(row.JC<700)
          {

            row.JC=700;
          }

        row.MC=((row.SC<row.JC)) ? (row.SC):(row.JC);
        row.IF=this.ZVY(row.MC,row.KC);
        // The senior block uses WY (40000) as the income floor for the reduction, and VY is capped
        // at 470. When any of the age, category-flag or income conditions fails, all five lines
        // are zeroed, so SY reduces to row.IF.
        schedule.WY=40000;
        if(age>=65 &&this.OVY(this.LY,"MB_V291_CAT2_PERIOD_1") &&this.TAY(row.Z,JKW.SeniorIncomeLimit))
          {

            schedule.AY=row.MC;
            schedule.VY=this.ZVY(schedule.FY,schedule.AY);
            if(schedule.VY>470)
              {

                schedule.VY=470;
              }

            schedule.LY=this.ZVY(row.Z,schedule.WY);
            schedule.PY=this.NVY(schedule.LY,0.02);
            schedule.KY=this.ZVY(schedule.VY,schedule.PY);
          }
        else
          {

            schedule.AY=schedule.VY=schedule.LY=schedule.PY=schedule.KY=0;
          }

        schedule.SY=row.IF+schedule.KY;
        // The 55+ block takes PF as the smallest of YF, OC and WF. For example, YF=163, OC=100 and
        // WF=200 give PF=100. When it does not apply, row.CF is zeroed along with the derived
        // lines.
        if(age>=55 &&this.OVY(this.LY,"MB_V291_CAT2_PERIOD_1") &&this.TAY(row.Z,JKW.Age55IncomeLimit))
          {

            row.YF=this.CalculateAgeReduction(row);
            row.FF=this.ZVY(row.CF,160);
            row.OC=this.ZVY(row.FF,schedule.KY);
            row.AF=row.SC;
            row.VF=row.MC;
            row.WF=this.ZVY(row.AF,row.VF);
            double lesser=((row.YF<row.OC)) ? (row.YF):(row.OC);
            row.PF=((lesser<row.WF)) ? (lesser):(row.WF);
          }
        else
          {

            row.CF=0;
            row.YF=row.FF=row.AF=row.VF=row.WF=row.OC=row.PF=0;
          }

        row.KF=schedule.SY + row.PF;
        row.QF=this.ZVY(row.KF,row.SF);
        row.UF=row.QF + row.BF;
        row.DF=0;
        // DF records RF as a percentage. It is 100 for RF=1, 101 when RF passes NAY, and RF*100
        // otherwise, so RF=0.5 gives 50. When YY.KC passes NAY, RF is reset to 1 and DF to 0.
        if(this.NAY(this.YY.KC))
          {

            row.RF=1;
            row.ZF="";
            row.DF=0;
          }
        else
          {

            if(row.RF==1)
              {

                row.DF=100;
              }
            else
              {

                if(this.NAY(row.RF))
                  {

                    row.DF=101;
                  }
                else
                  {

                    row.DF=row.RF*100;
                  }
              }
          }

        row.JF=row.UF*row.RF;
        // credits and schedule refer to the same MB479A DataRow at this.N. W, K and B are reset to
        // 0 when they exceed YYA.AVY.
        int maxCount=YYA.AVY;
        var credits=this.Z.PA.MB479A.Rows[this.N] as PJV;
        if(credits.W>maxCount)
          {

            credits.W=0;
          }

        if(credits.K>maxCount)
          {

            credits.K=0;
          }

        if(credits.B>maxCount)
          {

            credits.B=0;
          }

        if(!row.PP() &&this.OVY(row.FY))
          {

            credits.R=1400;
          }
        else
          {

            credits.R=0;
          }

        credits.Z=row.JF + credits.R;
        double fraction=this.KKY;
        // T is derived from M with the factor 0.4 times KKY and is capped at 8000.
        credits.T=this.NVY(credits.M,0.4*fraction);
        if(credits.T>8000)
          {

            credits.T=8000;
          }

        credits.D=credits.Z + credits.E;
        credits.O=credits.D + credits.T;
        row.TF=credits.O + row.MF;
        row.OF=row.TF + row.HF;
        row.CA=row.IA + row.YA;
        row.FA=row.OF + row.CA;
        row.VA=row.FA + row.AA;
        row.PA=row.VA + row.WA;
        // KA and BA are each capped at 27000 before being added into T.XY.
        if(row.KA>27000)
          {

            row.KA=27000;
          }

        row.QA=row.PA + row.KA;
        if(row.BA>27000)
          {

            row.BA=27000;
          }

        this.T.XY=row.QA + row.BA;
      }

      /// <summary>
      /// Returns 175 at or below 15100 and 0 above 23800. In between, it takes 175 minus twice the
      /// whole number of 100 steps above 15000, and the int cast truncates before doubling. For
      /// example, 15650 gives (650/100)=6 steps, so 175-12=163.
      /// </summary>
      private double CalculateAgeReduction(WMV row)
      {

        double income=row.Z;
        double lowerLimit=1.51e4;
        double upperLimit=2.38e4;
        double step=100;
        if(income<=lowerLimit)
          {

            return 175;
          }

        if(income>upperLimit)
          {

            return 0;
          }

        return 175-(int)((income-(lowerLimit-step))/step)*2;
      }

      /// <summary>
      /// Q is the smaller of K and LY.KL. B is capped at Q when the MAX_LESS_PERIOD_7 flag is set.
      /// Otherwise B is overwritten with Q unless EAY reports a match, with Z.HA forced true during
      /// that step. The result goes to LY.SL for the carry-forward chain.
      /// </summary>
      private void CalculateSchedule1241()
      {

        var row=this.Z.PA.MBT1241.Rows[this.N] as SJV;
        if(row==null)
          {

            return;
          }

        row.P=this.NVY(row.W,0.3);
        row.K=row.V + row.P;
        row.S=this.LY.KL;
        row.Q=((row.K<row.S)) ? (row.K):(row.S);
        if(this.OVY(row,"MAX_LESS_PERIOD_7"))
          {

            if(row.B>row.Q)
              {

                row.B=row.Q;
              }
          }
        else
          {

            bool savedFlag=this.Z.HA;
            this.Z.HA=true;
            if(!this.EAY(row.B,row.Q))
              {

                row.B=row.Q;
              }

            this.Z.HA=savedFlag;
          }

        this.LY.SL=row.B;
        row.R=row.K;
        row.Z=row.B;
        row.N=this.ZVY(row.R,row.Z);
      }

      /// <summary>
      /// Z is the smallest of LY.WL, B and 67500-Q, and it is passed on through LY.PL. For example,
      /// W=10000, L=5000, V=2000 and LY.WL=3000 give Q=15000 and B=2000, so Z=2000 and N=0.
      /// </summary>
      private void CalculateSchedule1256Part2()
      {

        var row=this.Z.PA.MBT1256_2.Rows[this.N] as UJV;
        if(row==null)
          {

            return;
          }

        if(row.W>202500)
          {

            row.W=202500;
          }

        if(row.L>27000)
          {

            row.L=27000;
          }

        row.P=row.W + row.L;
        row.K=row.P + row.V;
        row.Q=row.P;
        if(row.Q>27000)
          {

            row.Q=27000;
          }

        this.WY.BA=row.Q;
        row.S=this.LY.WL;
        row.B=row.K-row.Q;
        row.U=67500;
        row.R=row.U-row.Q;
        row.Z=row.S;
        if(row.Z>row.B)
          {

            row.Z=row.B;
          }

        if(row.Z>row.R)
          {

            row.Z=row.R;
          }

        this.LY.PL=row.Z;
        row.N=row.B-row.Z;
      }

      /// <summary>
      /// W is capped at 202500 and K at 67500. Q is the smaller of K and LY.FL and is stored in
      /// LY.VL for the next step.
      /// </summary>
      private void CalculateSchedule1256Part1()
      {

        var row=this.Z.PA.MBT1256_1.Rows[this.N] as BJV;
        if(row==null)
          {

            return;
          }

        if(row.W>202500)
          {

            row.W=202500;
          }

        row.P=row.L + row.W;
        row.K=row.P;
        if(row.K>67500)
          {

            row.K=67500;
          }

        row.S=this.LY.FL;
        row.Q=row.K;
        if(row.Q>row.S)
          {

            row.Q=row.S;
          }

        this.LY.VL=row.Q;
        row.B=this.ZVY(row.P,row.S);
      }

      /// <summary>
      /// P and K are each capped at 27000. U is the smaller of Q and LY.OW and is stored in LY.YL,
      /// and WY.KA receives S.
      /// </summary>
      private void CalculateSchedule1256()
      {

        var row=this.Z.PA.MBT1256.Rows[this.N] as QJV;
        if(row==null)
          {

            return;
          }

        if(row.P>27000)
          {

            row.P=27000;
          }

        row.K=row.V + row.P;
        if(row.K>27000)
          {

            row.K=27000;
          }

        row.S=row.P;
        row.Q=this.ZVY(row.K,row.S);
        row.B=this.LY.OW;
        row.U=row.Q;
        if(row.U>row.B)
          {

            row.U=row.B;
          }

        this.LY.YL=row.U;
        this.WY.KA=row.S;
        row.R=row.V;
        row.Z=row.U;
        row.N=this.ZVY(row.R,row.Z);
      }

      /// <summary>
      /// Sums dependant amounts. For a dependant whose R is L299, whose FF() is false and whose age
      /// is 18 or under, IA() skips it entirely. Otherwise CY is added up to 500, plus 500 more
      /// when CY is at least 100, so CY=300 adds 800 and CY=50 adds 50. Any other dependant under
      /// 18 without IA() adds CY up to 500 only.
      /// </summary>
      private double CalculateDependantCredit()
      {

        double total=0;
        foreach(DataRow item in this.Z.PA.Dependant.Rows)
          {

            var dependant=item as OEV;
            if(!dependant.RC())
              {

                if(dependant.L.Length==8)
                  {
                    int birthYear=Convert.ToInt32(dependant.L.Substring(0,4));
                    if(!dependant.FF() &&dependant.R.Equals("L299") &&XAL.A-birthYear<=18)
                      {

                        if(dependant.IA())
                          {

                            continue;
                          }

                        if(dependant.CY<=500)
                          {

                            total+=dependant.CY;
                          }
                        else
                          {

                            total+=500;
                          }

                        if(dependant.CY>=100)
                          {

                            total+=500;
                          }

                        continue;
                      }

                    if(XAL.A-birthYear<18 &&!dependant.IA())
                      {

                        if(dependant.CY<=500)
                          {

                            total+=dependant.CY;
                          }
                        else
                          {

                            total+=500;
                          }
                      }
                  }
              }
          }

        return total;
      }

      protected override void GYY()
      {

        base.GYY();
      }

      /// <summary>
      /// One field name triggers PYY and five others trigger VYY, and each of these returns true.
      /// Any other name is handed to the base class.
      /// </summary>
      public override bool VO(string fieldName)
      {

        if(fieldName==JVL.V(29747))
          {

            this.PYY();
            return true;
          }

        if(fieldName==JVL.V(29771)||fieldName==JVL.V(29786)||fieldName==JVL.V(29801)|| fieldName==JVL.V(29820)|| fieldName==JVL.V(29723))
          {

            this.VYY();
            return true;
          }

        return base.VO(fieldName);
      }
    }
}
