/*
 * Computes one person's worksheet and schedule amounts from the dependant rows and related tables
 * of the data set reached through A.XM, and through VUX.XM for the linked record. EE runs the full
 * pass in a fixed order: AXX fills the PWS worksheet row and finishes with the tiered NKP result,
 * LXX limits the PS2 schedule, MXX runs, VXX fills the PS11 schedule, MXX runs again, then HXX. DE
 * runs only the steps tied to one key. Subclasses supply the abstract hooks and fill the protected
 * amount fields and the UZH, SZH and RZH structs. The base reads those values as caps, tier bounds
 * and multipliers.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A
{
  public abstract class FZH : HXM
  {
    /// <summary>
    /// NKP reads these tiers: B, R and K are the upper bounds of three brackets, and P is the flat
    /// result above K.
    /// </summary>
    protected UZH EJ;
    /// <summary>
    /// ApplySchedule2Limits reads these: P limits schedule Z and Z caps schedule M.
    /// </summary>
    protected SZH TJ;
    /// <summary>
    /// Z is returned by ZT and also caps schedule B and PS11 OX. K and P are the per-month
    /// multipliers used in PPX.
    /// </summary>
    protected RZH KN;
    /// <summary>
    /// Per-dependant limit in the first dependant block of AXX. It is scaled by the rate unless the
    /// amounts are shared.
    /// </summary>
    protected double XN = 0.0;
    /// <summary>
    /// Per-dependant limit in the second dependant block of AXX. It is always scaled through LOX.
    /// </summary>
    protected double PN = 0.0;
    protected double ZN = 0.0;
    /// <summary>
    /// FT copies this into benefit O.
    /// </summary>
    protected double MN = 0.0;
    /// <summary>
    /// FT copies this into benefit B, but only when JOX holds and the entry-date test passes.
    /// </summary>
    protected double HN = 0.0;
    /// <summary>
    /// FT uses this as benefit R for the first counted child, which then leaves the per-child
    /// count.
    /// </summary>
    protected double UN = 0.0;
    /// <summary>
    /// Multiplier FT applies to each remaining child (benefit Q) to give benefit L.
    /// </summary>
    protected double RN = 0.0;
    /// <summary>
    /// FN, QN and WN become the base amount, the supplement and the income threshold in
    /// CalculateDependantCredits.
    /// </summary>
    protected double FN = 0.0;
    protected double QN = 0.0;
    protected double WN = 0.0;
    /// <summary>
    /// Upper cap on each dependant's claim in CalculateDependantCredits.
    /// </summary>
    protected double IN = 0.0;
    /// <summary>
    /// Running total of the per-dependant credits; CalculateDependantCredits resets it at the start
    /// of each run.
    /// </summary>
    protected double GN = 0.0;
    /// <summary>
    /// Total built by GKP. It is reset to zero on every call, so it only holds the most recent
    /// pass.
    /// </summary>
    protected double AN = 0.0;
    /// <summary>
    /// Total built by LKP; AKP reads it right after calling LKP.
    /// </summary>
    protected double VN = 0.0;
    /// <summary>
    /// Upper age, as a year difference, for the second rule in GKP.
    /// </summary>
    protected int YN = 16;

    protected abstract void MXX();

    protected abstract void HXX();

    protected abstract double DKX { get; }

    protected abstract double EKX();

    protected abstract double TKX();

    protected abstract double KXX();

    protected abstract double XXX();

    protected abstract double PXX();

    protected abstract double ZXX { get; }

    /// <summary>
    /// The base constructor runs first, then this instance registers itself on K.NX and copies KE
    /// into A.PZ. Subclasses should set their limit fields before the first EE call.
    /// </summary>
    public FZH(VMH K, int P)
      : base(K, P)
    {
      K.NX = this;
      this.A.PZ = this.KE;
    }

    /// <summary>
    /// Reports the Z value of KN, the same value that caps schedule B and PS11 OX.
    /// </summary>
    public override double ZT => this.KN.Z;

    public override void NE(bool K) => this.CE(K);

    /// <summary>
    /// When enabled, copies GX.M into WX.M; otherwise it writes zero. KPX calls it with the same
    /// branch it takes for the schedule fields.
    /// </summary>
    protected virtual void IXX(bool enabled)
    {
      VCO schedule = this.WX;
      double amount;
      if (enabled)
        amount = this.GX.M;
      else
        amount = 0.0;
      schedule.M = amount;
    }

    /// <summary>
    /// Looks in the first PS11 table of the linked VUX record. If one text column matches the
    /// expected code it returns a numeric column from that table, otherwise 0.
    /// </summary>
    protected virtual double IPX()
    {
      return !this.VUX.GO((DataTable) this.VUX.XM.PS11, KBH.Z(8132)).Equals(KBH.Z(1009)) ? 0.0 : this.VUX.FO((DataTable) this.VUX.XM.PS11, KBH.Z(4182));
    }

    /// <summary>
    /// XPX and QPX are zero in the base and ignore assignment. ApplySchedule2Limits still adds them
    /// into U and clears them, so only overrides change the result.
    /// </summary>
    protected virtual double XPX
    {
      get { return 0.0; }
      set { }
    }

    protected virtual double QPX
    {
      get { return 0.0; }
      set { }
    }

    /// <summary>
    /// True when YMX reports that the linked record's PWS M differs from UXX. When it is false, KPX
    /// scales schedule Z by RSX.
    /// </summary>
    protected virtual bool WPX => !this.YMX(((JCO) this.VUX.XM.PWS.Rows[this.V]).M, this.UXX);

    /// <summary>
    /// Fills the Z, O, B, S and R hook amounts only when calculate is set and the UserSchedule2
    /// flag is not. Otherwise all five are zeroed so no stale amount survives into
    /// ApplySchedule2Limits.
    /// </summary>
    protected virtual void KPX(VCO schedule, bool calculate)
    {
      if (calculate && !this.EOX((DataTable) this.A.XM.UserSchedule2, KBH.Z(13955)))
      {
        this.IXX(true);
        float rate = this.RSX;
        schedule.Z = this.EKX();
        if (!this.WPX)
          schedule.Z = this.LOX(schedule.Z, (double) rate);
        schedule.O = this.TKX();
        schedule.B = this.IPX();
        schedule.S = this.KXX();
        schedule.R = this.XXX();
      }
      else
      {
        this.IXX(false);
        schedule.Z = 0.0;
        schedule.O = 0.0;
        schedule.B = 0.0;
        schedule.S = 0.0;
        schedule.R = 0.0;
      }
    }

    /// <summary>
    /// Assigns NP only when YMX of the current and new values is false, so an equal value is not
    /// written again.
    /// </summary>
    protected void RKP(BCO row, double amount)
    {
      if (this.YMX(row.NP, amount))
        return;
      row.NP = amount;
    }

    protected virtual double OXX => 0.0;

    /// <summary>
    /// Runs only when A.JP holds. It adds an error when HX.NP plus the first P428 row's NP exceeds
    /// BXX, and formats both the sum and the limit into the message.
    /// </summary>
    protected void FKP(StringCollection errors)
    {
      if (!this.A.JP)
        return;
      BCO claim = (BCO) this.VUX.XM.P428.Rows[0];
      double limit = this.BXX();
      if (this.HX.NP + claim.NP <= limit)
        return;
      errors.Add(this.GSB.Q(WSB.L5833TotalError, string.Format(KBH.Z(3209), (object) (this.HX.NP + claim.NP)), string.Format(KBH.Z(3209), (object) limit)));
    }

    /// <summary>
    /// Sums each dependant's N, capped at OXX, and skips rows where BZ() is true. With OXX at 2000
    /// and N values of 1500 and 3000, the total is 1500 + 2000 = 3500. The base OXX of 0 makes the
    /// total 0.
    /// </summary>
    protected virtual double BXX()
    {
      double total = 0.0;
      foreach (DataRow row in this.A.XM.Dependant.Rows)
      {
        XJO dependant = (XJO) row;
        if (dependant.BZ())
          continue;
        if ((double) dependant.N > this.OXX)
          total += this.OXX;
        else
          total += (double) dependant.N;
      }
      return total;
    }

    /// <summary>
    /// A missing PS2 row ends the step. KPX runs only when A.JP holds, but ApplySchedule2Limits
    /// always runs so entered values still get capped.
    /// </summary>
    protected virtual void LXX()
    {
      VCO schedule = (VCO) this.A.XM.PS2.Rows[this.V];
      if (schedule == null)
        return;
      if (this.A.JP)
        this.KPX(schedule, true);
      this.ApplySchedule2Limits(schedule);
    }

    protected bool QKP => this.EOX((DataRow) this.LX, KBH.Z(391564));

    /// <summary>
    /// If KX fails LMX while PX passes, it zeroes the split fields and returns ZM = LOX(KX,
    /// factor). Otherwise it sets ZM to zero and returns UM. UM is BM (LOX of PX by secondFactor)
    /// plus HM (LOX of GOX(KX, PX) by factor).
    /// </summary>
    protected double WKP(double factor, double secondFactor)
    {
      if (!this.LMX(this.XX.KX))
      {
        if (this.LMX(this.XX.PX))
        {
          this.OX.HM = this.OX.UM = this.OX.OM = this.OX.BM = 0.0;
          this.OX.ZM = this.LOX(this.XX.KX, factor);
          return this.OX.ZM;
        }
      }
      this.OX.ZM = 0.0;
      this.OX.BM = this.LOX(this.XX.PX, secondFactor);
      this.OX.OM = this.GOX(this.XX.KX, this.XX.PX);
      this.OX.HM = this.LOX(this.OX.OM, factor);
      this.OX.UM = this.OX.BM + this.OX.HM;
      return this.OX.UM;
    }

    /// <summary>
    /// Resets the listed HX amounts in one chained assignment.
    /// </summary>
    protected void IKP()
    {
      this.HX.O = this.HX.U = this.HX.S = this.HX.Q = this.HX.L = this.HX.V = this.HX.D = this.HX.N = this.HX.XX = this.HX.T = this.HX.PX = this.HX.MX = this.HX.OX = this.HX.HX = this.HX.UX = this.HX.RX = this.HX.QX = this.HX.IX = this.HX.GX = this.HX.AX = this.HX.YX = this.HX.JX = this.HX.NX = this.HX.DX = 0.0;
    }

    /// <summary>
    /// Validates schedule 2 in stages. Unless JOX, the exemption or A.KM holds, every field is
    /// zeroed, with an optional message first. After that the limits are applied field by field.
    /// The totals are derived last, and everything is cleared again if PB is false.
    /// </summary>
    private void ApplySchedule2Limits(VCO schedule)
    {
      // Exempt only when the first option test passes and the second fails.
      bool exempt = this.A.VP(KBH.Z(7123), KBH.Z(7577)) && !this.A.VP(KBH.Z(7123), KBH.Z(7448));
      // When this holds, Z, O and (through the cap test) M come straight from ZX instead of being
      // limited.
      bool taxpayer = this.KE.Equals(KBH.Z(5282)) && this.EOX((DataRow) this.BX, KBH.Z(7470));
      if (!this.JOX && !exempt && !this.A.KM)
      {
        // The message is raised only when some amount exists, the NETFILE flag is clear and JB
        // matches the code. The text depends on GSB.M.
        if (!this.EOX((DataTable) this.A.XM.NETFILE, KBH.Z(7448)) && (this.IMX(schedule.Z + schedule.M + schedule.O + schedule.B) || this.IMX(schedule.S + schedule.R)) && this.JB.Equals(KBH.Z(5175)))
          this.A.QB(QSB.Z, WSB.NotMarried, this.GSB.M ? KBH.Z(394080) : KBH.Z(394037));
        schedule.M = schedule.O = schedule.B = schedule.Z = schedule.S = schedule.R = schedule.U = schedule.Q = schedule.W = 0.0;
        return;
      }
      // Z survives only for an OMX of 65 or more, a ZB() result, or a JX date that is not eight
      // characters. An amount above TJ.P is zeroed rather than reduced.
      if (this.OMX() >= 65 || this.KX.ZB() || this.KX.JX.Length != 8)
      {
        if (taxpayer)
        {
          schedule.Z = this.ZX.Z;
        }
        else
        {
          if (schedule.Z > this.TJ.P)
            schedule.Z = 0.0;
        }
      }
      else
        schedule.Z = 0.0;

      if (!this.A.JP)
        schedule.M = this.ZX.M;

      // Unlike Z and O, M is reduced to TJ.Z, not zeroed.
      if (schedule.M > this.TJ.Z && !taxpayer)
        schedule.M = this.TJ.Z;

      if (taxpayer)
      {
        schedule.O = this.ZX.O;
      }
      else if (this.OMX() < 18 && this.OMX() != 0)
      {
        if (schedule.O > this.OX.EX)
          schedule.O = 0.0;
      }
      else if (schedule.O > this.OX.AX)
        schedule.O = 0.0;

      if (schedule.B > this.KN.Z)
        schedule.B = 0.0;
      // U totals the four limited amounts plus the two override hooks. W is then GOX of U and
      // GOX(S, R).
      schedule.U = schedule.Z + schedule.M + schedule.O + schedule.B + this.XPX + this.QPX;
      schedule.Q = this.GOX(schedule.S, schedule.R);
      schedule.W = this.GOX(schedule.U, schedule.Q);
      // With PB false the whole schedule and both override values are cleared, even after the
      // limits above.
      if (!this.PB)
      {
        schedule.W = 0.0;
        this.XPX = 0.0;
        this.QPX = 0.0;
        schedule.M = schedule.O = schedule.B = schedule.Z = schedule.S = schedule.R = schedule.U = schedule.Q = schedule.W = 0.0;
      }
    }

    /// <summary>
    /// Per-dependant cap used by GKP. Subclasses may override it; LKP uses a fixed 500.
    /// </summary>
    protected virtual double FPX => 500.0;

    /// <summary>
    /// Accumulates AN from dependants whose eight-character O parses as a year in its first four
    /// characters. Age is VMH.P minus that year. For the matching relation up to age 18, it adds PX
    /// capped at FPX, plus 500 more when PX is at least 100. Otherwise, up to YN and when JZ() is
    /// false, it adds only the capped PX. With the cap at 500, PX 300 gives 800 and PX 80 gives 80.
    /// </summary>
    protected void GKP()
    {
      this.AN = 0.0;
      double limit = this.FPX;
      foreach (DataRow row in this.A.XM.Dependant.Rows)
      {
        XJO dependant = (XJO) row;
        if (!dependant.RP() && dependant.O.Length == 8)
        {
          int birthYear = Convert.ToInt32(dependant.O.Substring(0, 4));
          // The continue below keeps a dependant from also being counted by the YN rule.
          if (!dependant.TP() && dependant.L.Equals(KBH.Z(492)) && VMH.P - birthYear <= 18)
          {
            if (dependant.JZ())
              continue;

            if ((double) dependant.PX <= limit)
            {
              this.AN += (double) dependant.PX;
            }
            else
            {
              this.AN += limit;
            }

            if ((double) dependant.PX >= 100.0)
            {
              this.AN += 500.0;
            }
            continue;
          }
          if (VMH.P - birthYear <= this.YN && !dependant.JZ())
          {
            if ((double) dependant.PX <= limit)
            {
              this.AN += (double) dependant.PX;
            }
            else
            {
              this.AN += limit;
            }
          }
        }
      }
    }

    /// <summary>
    /// Mirrors GKP with ZX, CZ(), a fixed 500 cap and a fixed age limit of 16. The result goes to
    /// VN.
    /// </summary>
    protected void LKP()
    {
      this.VN = 0.0;
      foreach (DataRow row in this.A.XM.Dependant.Rows)
      {
        XJO dependant = (XJO) row;
        if (!dependant.RP() && dependant.O.Length == 8)
        {
          int birthYear = Convert.ToInt32(dependant.O.Substring(0, 4));
          if (!dependant.TP() && dependant.L.Equals(KBH.Z(492)) && VMH.P - birthYear <= 18)
          {
            if (dependant.CZ())
              continue;

            if ((double) dependant.ZX <= 500.0)
            {
              this.VN += (double) dependant.ZX;
            }
            else
            {
              this.VN += 500.0;
            }

            if ((double) dependant.ZX >= 100.0)
            {
              this.VN += 500.0;
            }
            continue;
          }
          if (VMH.P - birthYear <= 16 && !dependant.CZ())
          {
            if ((double) dependant.ZX <= 500.0)
            {
              this.VN += (double) dependant.ZX;
            }
            else
            {
              this.VN += 500.0;
            }
          }
        }
      }
    }

    /// <summary>
    /// When the HX.XZ flag is set, no amount is computed. A positive KZ together with a matching CB
    /// raises a message and clears CB.
    /// </summary>
    protected void AKP()
    {
      if (!this.HX.SW() && this.EOX(this.HX.XZ))
      {
        if (this.HX.KZ > 0.0)
        {
          if (this.CB.Equals(KBH.Z(394146)))
          {
            this.A.WB(QSB.K, WSB.FitnessArtMaxClaimed, KBH.Z(391351), KBH.Z(394155));
            this.CB = "";
          }
        }
        return;
      }
      bool eligible;
      // For a linked record with A.JP, only the higher N.PP compared with KX.CX qualifies. All
      // other cases qualify.
      if (this.VOX && this.A.JP)
        eligible = this.N.PP > this.KX.CX;
      else
        eligible = true;
      this.LKP();
      double amount = this.VN;
      // GM is forced true only around the KZ write, then restored to its earlier value.
      bool previousState = this.A.GM;
      this.A.GM = true;
      if (eligible)
      {
        if (!this.YMX(this.HX.KZ, amount))
          this.HX.KZ = amount;
      }
      else
      {
        if (!this.YMX(this.HX.KZ, 0.0))
          this.HX.KZ = 0.0;
      }
      this.A.GM = previousState;
    }

    /// <summary>
    /// Fills up to four numbered slots on the MBDep row with dependants aged six or younger by year
    /// difference, then clears the unused slots. It returns 0 when either row is missing. With
    /// checkMonths it returns the months read; otherwise it returns the number of children placed.
    /// </summary>
    protected int YKP(bool checkMonths)
    {
      FNO form = (FNO) this.A.XM.MBDep.Rows[this.V];
      SXB schedule = (SXB) this.A.XM.UserT778.Rows[this.V];
      if (schedule == null || form == null)
        return 0;
      int total = 0;
      int slot = 1;
      foreach (DataRow row in this.A.XM.Dependant.Rows)
      {
        XJO dependant = (XJO) row;
        if (!dependant.QP() && !dependant.QP() && dependant.B.Length != 0 && dependant.U.Length != 0 && !dependant.RP() && dependant.O.Length == 8)
        {
          int birthYear = Convert.ToInt32(dependant.O.Substring(0, 4));
          // The slot <= 4 test limits the form to four children. Later qualifying dependants are
          // dropped.
          if (VMH.P - birthYear <= 6 && slot <= 4 && (dependant.JP() || dependant.Q.Length == 0))
          {
            // The slot number is appended to each column prefix, so slot 2 writes to prefix + "2".
            string suffix = Convert.ToString(slot++);
            form[KBH.Z(10074) + suffix] = (object) dependant.M;
            form[KBH.Z(391363) + suffix] = (object) dependant.O.Substring(0, 4);
            form[KBH.Z(391368) + suffix] = (object) dependant.O.Substring(4, 2);
            form[KBH.Z(391373) + suffix] = (object) dependant.O.Substring(6, 2);
            form[KBH.Z(22447) + suffix] = dependant.MZ() ? (object) "" : (object) dependant.V;
            if (checkMonths)
            {
              try
              {
                int maxMonths = 12;
                // For a child born in VMH.P the limit shrinks to the remaining months. Month 3
                // gives 12 - 3 + 1 = 10.
                if (VMH.P == birthYear)
                  maxMonths = 12 - Convert.ToInt32(dependant.O.Substring(4, 2)) + 1;
                int months = 0;

                if (!form.IsNull(KBH.Z(394160) + suffix))
                  months = Convert.ToInt32(form[KBH.Z(394160) + suffix]);

                if (maxMonths > 12)
                  maxMonths = 12;

                // An entry above the limit raises a message and resets the stored field to 0. The
                // value read is still added to the total.
                if (months > maxMonths)
                {
                  this.A.WB(QSB.Z, WSB.Min_To_Max, KBH.Z(208), Convert.ToString(maxMonths));
                  form[KBH.Z(394160) + suffix] = (object) 0;
                }
                total += months;
              }
              catch (Exception)
              {
              }
            }
            else
            {
              form[KBH.Z(394160) + suffix] = dependant.LP() ? (object) "" : (object) dependant.S;
              ++total;
            }
          }
        }
      }
      // Slots after the last one filled are blanked, so entries from an earlier pass don't remain.
      for (int index = slot; index <= 4; ++index)
      {
        string suffix = Convert.ToString(index);
        form[KBH.Z(10074) + suffix] = (object) "";
        form[KBH.Z(391363) + suffix] = (object) "";
        form[KBH.Z(391368) + suffix] = (object) "";
        form[KBH.Z(391373) + suffix] = (object) "";
        form[KBH.Z(22447) + suffix] = (object) "";
        form[KBH.Z(394160) + suffix] = (object) "";
      }
      return total;
    }

    /// <summary>
    /// Counts dependants with the given relation code only when !VOX or (A.JP and WFX), since
    /// &amp;&amp; binds before ||. Otherwise it returns -1, which callers must not treat as a
    /// count.
    /// </summary>
    protected int VKP
    {
      get
      {
        if (!this.VOX || this.A.JP && this.WFX)
        {
          int count = 0;
          foreach (DataRow row in this.A.XM.Dependant.Rows)
          {
            XJO dependant = (XJO) row;
            if (!dependant.TP() && dependant.L.Equals(KBH.Z(492)))
              ++count;
          }
          return count;
        }
        return -1;
      }
    }

    /// <summary>
    /// Same as VKP but accepts either of two relation codes.
    /// </summary>
    protected int JKP
    {
      get
      {
        if (!this.VOX || this.A.JP && this.WFX)
        {
          int count = 0;
          foreach (DataRow row in this.A.XM.Dependant.Rows)
          {
            XJO dependant = (XJO) row;
            if (!dependant.TP() && (dependant.L.Equals(KBH.Z(492)) || dependant.L.Equals(KBH.Z(489))))
              ++count;
          }
          return count;
        }
        return -1;
      }
    }

    /// <summary>
    /// line is one-based. It caps the first amount at 10000 unless the unlimited flag is set, the
    /// second at 5000 and the third at 2000, leaves the fourth as entered, and stores the sum. For
    /// 12000, 6000, 1000 and 300 with the flag clear, the sum is 16300.
    /// </summary>
    protected override void JT(int line)
    {
      int index = line - 1;
      bool unlimited = this.EOX(KBH.Z(3468), KBH.Z(391776), index);
      double firstAmount = this.FMX(KBH.Z(3468), KBH.Z(391789), index);
      double secondAmount = this.FMX(KBH.Z(3468), KBH.Z(391798), index);
      double thirdAmount = this.FMX(KBH.Z(3468), KBH.Z(391807), index);
      double fourthAmount = this.FMX(KBH.Z(3468), KBH.Z(391816), index);
      if (!unlimited && firstAmount > 10000.0)
        firstAmount = 10000.0;
      if (secondAmount > 5000.0)
        secondAmount = 5000.0;
      if (thirdAmount > 2000.0)
        thirdAmount = 2000.0;
      this.IOX(KBH.Z(3468), KBH.Z(391825), index, firstAmount + secondAmount + thirdAmount + fourthAmount);
    }

    /// <summary>
    /// Computes a per-dependant credit for dependants matching every flag and code test, and adds
    /// the share-scaled credits into GN. The worksheet fields are overwritten for each dependant,
    /// so they end up holding only the last qualifying dependant's figures.
    /// </summary>
    private void CalculateDependantCredits(JCO worksheet)
    {
      this.GN = 0.0;
      double rate = 1.0;
      double share = 1.0;
      // A shared return keeps rate at 1 and scales results by SSX. Otherwise only the rate, from
      // RSX, applies, and only where FSX holds.
      if (this.A.GP)
        share = this.SSX;
      else
        rate = (double) this.RSX;
      double baseAmount;
      worksheet.XP = baseAmount = this.LOX(this.FN, this.FSX ? rate : 1.0);
      double supplement;
      worksheet.PP = supplement = this.LOX(this.QN, this.FSX ? rate : 1.0);
      double threshold;
      worksheet.MP = threshold = this.LOX(this.WN, this.FSX ? rate : 1.0);
      foreach (DataRow row in this.A.XM.Dependant.Rows)
      {
        XJO dependant = row as XJO;
        if (dependant != null && !dependant.IP() && (!dependant.QP() && !dependant.TP()) && (dependant.L.Equals(KBH.Z(492)) && !dependant.XZ()) && dependant.A.Equals(KBH.Z(513)))
        {
          double income = dependant.JX;
          double otherAmount = dependant.CX;
          double reduction = dependant.EX + dependant.PP * this.KKX / this.XKX;
          double excess = 0.0;
          double addition = 0.0;
          if (!dependant.RP() && dependant.O.Length > 4)
          {
            int birthYear = Convert.ToInt32(dependant.O.Substring(0, 4));
            // From age 18 by year difference, income is recorded as 0 and no supplement is added.
            // With no readable birth year, income stays as entered but also gets no addition.
            if (VMH.P - birthYear >= 18)
            {
              income = 0.0;
            }
            else
            {
              excess = this.GOX(income, threshold);
              addition = this.GOX(supplement, excess);
            }
          }
          // Claim is base plus the income-reduced supplement, capped at IN. The credit is then the
          // smaller of the claim and GOX(claim + other amount, reduction).
          double claim = baseAmount + addition;
          if (claim > this.IN)
            claim = this.IN;
          double total = claim + otherAmount;
          double allowed = this.GOX(total, reduction);
          double credit = claim;
          if (credit > allowed)
            credit = allowed;
          worksheet.WP = this.LOX(credit, share);
          this.GN += worksheet.WP;
          worksheet.ZP = income;
          worksheet.OP = excess;
          worksheet.BP = addition;
          worksheet.HP = claim;
          worksheet.UP = otherAmount;
          worksheet.RP = total;
          worksheet.FP = reduction;
          worksheet.QP = allowed;
        }
      }
    }

    /// <summary>
    /// Hooks for subclasses. FXX is the reduction for a dependant matching the FS5 D and C values.
    /// UXX, SXX, RXX, QXX and WXX are source amounts for AXX. GXX, ZPX and EXX switch its branches.
    /// </summary>
    protected virtual double FXX => 0.0;

    protected virtual double UXX => 0.0;

    protected virtual double SXX => 0.0;

    protected virtual double RXX => 0.0;

    protected virtual double QXX => 0.0;

    protected virtual double WXX => 0.0;

    protected virtual bool GXX => true;

    protected virtual bool ZPX => false;

    /// <summary>
    /// NXX, DXX, CXX and TXX are empty extension points called by AXX at fixed points in its
    /// sequence.
    /// </summary>
    protected virtual void NXX(double rate, double share)
    {
    }

    protected virtual void DXX(double rate, double share)
    {
    }

    protected virtual void CXX()
    {
    }

    protected virtual void TXX(double rate, double share)
    {
    }

    protected virtual bool EXX => false;

    protected virtual double JXX => this.N.MP;

    /// <summary>
    /// Builds the PWS worksheet row for this person. Its stages are the age-based amount, the
    /// FS5-linked amount, two per-dependant blocks, the MX block, the dependant credits and the NKP
    /// tiers. Each try block swallows its own failures, so a later stage still runs.
    /// </summary>
    protected virtual void AXX()
    {
      IJO info = (IJO) this.A.XM.FS5.Rows[this.V];
      JCO worksheet = (JCO) this.A.XM.PWS.Rows[this.V];
      if (worksheet == null)
        return;
      // TRX runs before any worksheet field is set.
      this.TRX();
      double rate = 1.0;
      double share = 1.0;
      bool shared = this.A.GP;
      if (shared)
        share = this.SSX;
      else
        rate = (double) this.RSX;
      this.NXX(rate, share);
      worksheet.M = this.LOX(this.UXX, this.FSX ? rate : 1.0);
      worksheet.B = this.LOX(this.SXX, this.FSX ? rate : 1.0);
      worksheet.U = worksheet.Q = worksheet.O = worksheet.R = 0.0;
      // From age 65: O is GOX(JXX + KX.FX, HRX). U is the excess of O over B, floored at 0, and R
      // is U times S. Q is M less R, floored at 0 and scaled by share. For O 50000, B 40000 and S
      // 0.15, U is 10000 and R is 1500.
      if ((double) this.MMX() >= 65.0)
      {
        worksheet.O = this.GOX(this.JXX + this.KX.FX, (double) this.HRX);
        double excess = worksheet.O - worksheet.B;
        worksheet.U = excess < 0.0 ? 0.0 : excess;
        worksheet.R = worksheet.U * worksheet.S;
        double remaining = worksheet.M - worksheet.R;
        worksheet.Q = this.LOX(remaining < 0.0 ? 0.0 : remaining, share);
        this.DXX(rate, share);
      }
      else
        this.CXX();
      if (this.EXX)
      {
        this.TXX(rate, share);
      }
      else
      {
        // V and A start at zero so a failure below leaves them cleared.
        worksheet.V = worksheet.A = 0.0;
        try
        {
          worksheet.L = this.LOX(this.RXX, this.FSX ? rate : 1.0);
          // The FS5 amount applies only when its D value is present, LT holds and OWX accepts it.
          // V is then GOX(L, A) scaled by share.
          if (!info.DP() && info.D.Length != 0 && this.LT && HXM.OWX(this.A, info.D))
          {
            worksheet.A = (double) info.KX;
            worksheet.V = this.LOX(this.GOX(worksheet.L, worksheet.A), share);
          }
          else
          {
            worksheet.A = 0.0;
            worksheet.V = 0.0;
          }
        }
        catch (Exception)
        {
        }
      }
      try
      {
        // A shared return keeps the maximum unscaled and instead scales the total once, after the
        // loop.
        double maximum = !shared ? this.LOX(this.QXX, this.FSX ? rate : 1.0) : this.QXX;
        worksheet.XX = 0.0;
        // Only the first three PWS rows hold per-dependant detail, so they are cleared before the
        // loop refills them.
        for (int index = 0; index < 3; ++index)
        {
          JCO line = (JCO) this.A.XM.PWS.Rows[index];
          line.KX = line.E = line.T = 0.0;
          line.D = 0.0;
          line.C = 0.0;
        }
        int lineIndex = 0;
        for (int index = 0; index < this.A.XM.Dependant.Rows.Count; ++index)
        {
          if (this.A.XM.Dependant.Rows[index] is XJO dependant)
          {
            int age = 0;
            if (!dependant.RP() && dependant.O.Length == 8)
              age = VMH.P - Convert.ToInt32(dependant.O.Substring(0, 4));
            // Qualifies when JO() is false, XP starts with the code and the age is at least 18. A
            // missing date gives age 0 and excludes the dependant.
            if (!dependant.JO() && dependant.XP.StartsWith(KBH.Z(1009)) && age >= 18)
            {
              double income = dependant.MX;
              double reduction = 0.0;
              try
              {
                if (dependant.B.Equals(info.D) && dependant.U.Equals(info.C))
                  reduction = this.FXX;
              }
              catch (Exception)
              {
              }
              double limit = this.XN;
              if (!shared)
                limit = this.LOX(this.XN, this.FSX ? rate : 1.0);
              // Eligible is the maximum less income, limited to the range 0 to limit. With maximum
              // 10000, income 4000 and limit 5000, it gives 5000.
              double difference = maximum - income;
              double capped = difference > limit ? limit : difference;
              double eligible = capped < 0.0 ? 0.0 : capped;
              double credit = this.GOX(eligible, reduction);
              worksheet.XX += credit;
              // Every qualifying dependant counts in the total, but only the first three get a
              // detail row.
              if (lineIndex < 3)
              {
                JCO line = (JCO) this.A.XM.PWS.Rows[lineIndex++];
                line.C = maximum;
                line.D = income;
                line.E = eligible;
                line.T = reduction;
                line.KX = credit;
              }
            }
          }
        }
        if (shared)
          worksheet.XX = this.LOX(worksheet.XX, share);
      }
      catch (Exception)
      {
      }
      try
      {
        double maximum = !shared ? this.LOX(this.WXX, this.FSX ? rate : 1.0) : this.WXX;
        worksheet.GX = 0.0;
        for (int index = 0; index < 3; ++index)
        {
          JCO line = (JCO) this.A.XM.PWS.Rows[index];
          line.IX = line.QX = line.WX = 0.0;
          line.FX = 0.0;
          line.RX = 0.0;
        }
        int lineIndex = 0;
        for (int index = 0; index < this.A.XM.Dependant.Rows.Count; ++index)
        {
          if (this.A.XM.Dependant.Rows[index] is XJO dependant)
          {
            if (dependant.GO() || !this.EOX(dependant.TX))
              continue;
            int age = 0;
            if (!dependant.RP() && dependant.O.Length == 8)
              age = VMH.P - Convert.ToInt32(dependant.O.Substring(0, 4));
            // With GXX true, a dependant already qualifying for the first block is skipped here,
            // so no one is counted in both.
            if (this.GXX && !dependant.JO() && dependant.XP.StartsWith(KBH.Z(1009)))
              continue;
            if (age < 18)
              continue;
            // Under 65, or always when ZPX holds, one of two relation codes is required.
            if (age < 65 || this.ZPX)
            {
              string relation = !dependant.TP() ? dependant.L : "";
              if (string.IsNullOrEmpty(relation) || !relation.Equals(KBH.Z(489)) && !relation.Equals(KBH.Z(492)))
                continue;
            }
            double income = dependant.MX;
            double reduction = 0.0;
            try
            {
              if (!info.DP() && !info.JP() && (dependant.B.Equals(info.D) && dependant.U.Equals(info.C)))
                reduction = this.FXX;
            }
            catch (Exception)
            {
            }
            double difference = this.GOX(maximum, income);
            // This limit is scaled through LOX even for a shared return, and the block's total is
            // not scaled by share.
            double limit = this.LOX(this.PN, this.FSX ? rate : 1.0);
            double capped = difference > limit ? limit : difference;
            double credit = this.GOX(capped, reduction);
            worksheet.GX += credit;
            if (lineIndex < 3)
            {
              JCO line = (JCO) this.A.XM.PWS.Rows[lineIndex++];
              line.RX = maximum;
              line.FX = income;
              line.QX = capped;
              line.WX = reduction;
              line.IX = credit;
            }
          }
        }
      }
      catch (Exception)
      {
      }
      try
      {
        // Applies only when MX.ZP matches the code. Under 18, CX is GOX(YX, GOX(MX.BP, VX)) plus
        // AX, capped at EX. Otherwise JX, NX and CX all take AX.
        if ((!this.MX.GU() ? this.MX.ZP : "").Equals(KBH.Z(1009)))
        {
          if (this.MMX() < 18)
          {
            worksheet.JX = this.GOX(this.MX.BP, worksheet.VX);
            worksheet.NX = this.GOX(worksheet.YX, worksheet.JX);
            worksheet.CX = worksheet.NX + worksheet.AX;
            if (worksheet.CX > worksheet.EX)
              worksheet.CX = worksheet.EX;
          }
          else
            worksheet.JX = worksheet.NX = worksheet.CX = worksheet.AX;
        }
        else
          worksheet.NX = worksheet.JX = worksheet.CX = 0.0;
      }
      catch (Exception)
      {
      }
      this.CalculateDependantCredits(worksheet);
      // NKP runs last so it uses DKX after all the worksheet stages above.
      double netIncome = this.DKX;
      this.NKP(worksheet, netIncome);
    }

    protected void NKP(JCO worksheet, double income)
    {
      for (int group = 1; group < 4; ++group)
      {
        for (int line = 1; line < 7; ++line)
          worksheet[KBH.Z(391914) + group.ToString() + KBH.Z(12921) + line.ToString()] = (object) 0.0;
      }
      if (income <= this.EJ.B)
      {
        worksheet.EP = income;
        worksheet.TP = this.EJ.Z;
        worksheet.KZ = worksheet.EP - worksheet.TP;
        worksheet.XZ = worksheet.KZ * this.EJ.M;
        worksheet.PZ = this.EJ.O;
        worksheet.MZ = worksheet.DP = worksheet.XZ + worksheet.PZ;
      }
      else if (income > this.EJ.B && income <= this.EJ.R)
      {
        worksheet.OZ = income;
        worksheet.BZ = this.EJ.B;
        worksheet.HZ = worksheet.OZ - worksheet.BZ;
        worksheet.UZ = worksheet.HZ * this.EJ.U;
        worksheet.SZ = this.EJ.S;
        worksheet.RZ = worksheet.DP = worksheet.UZ + worksheet.SZ;
      }
      else if (income > this.EJ.R && income <= this.EJ.K)
      {
        worksheet.FZ = income;
        worksheet.QZ = this.EJ.R;
        worksheet.WZ = worksheet.FZ - worksheet.QZ;
        worksheet.IZ = worksheet.WZ * this.EJ.Q;
        worksheet.GZ = this.EJ.W;
        worksheet.LZ = worksheet.DP = worksheet.IZ + worksheet.GZ;
      }
      else
        worksheet.DP = this.EJ.P;
    }

    /// <summary>
    /// S and L are the month counts O and R multiplied by the KN per-month values.
    /// </summary>
    protected virtual void PPX(GCO schedule)
    {
      schedule.S = schedule.O * this.KN.K;
      schedule.L = schedule.R * this.KN.P;
    }

    /// <summary>
    /// MPX is the month limit; OPX, BPX and HPX are amounts taken off the entered values in YXX,
    /// all zero in the base.
    /// </summary>
    protected virtual int MPX => 12;

    protected virtual double OPX => 0.0;

    protected virtual int BPX => 0;

    protected virtual int HPX => 0;

    /// <summary>
    /// Derives months O and R from the UserSchedule11 input. Each is reduced by its offset, floored
    /// at 0 and capped at MPX. When the CX flag is set, O's months move into R. Finally O is
    /// trimmed so O plus R stays within MPX: R 8 and O 7 give O 4.
    /// </summary>
    protected virtual void YXX(GCO schedule)
    {
      WKB input = (WKB) this.A.XM.UserSchedule11.Rows[this.V];
      schedule.M = this.GOX(input.B, this.OPX);
      schedule.O = input.W - this.BPX;
      if (schedule.O < 0)
        schedule.O = 0;
      schedule.R = input.C - this.HPX;
      if (schedule.R < 0)
        schedule.R = 0;
      int maxMonths = this.MPX;
      if (schedule.R > maxMonths)
        schedule.R = maxMonths;
      if (schedule.O > maxMonths)
        schedule.O = maxMonths;
      if (!input.ZO() && this.EOX(input.CX))
      {
        schedule.R += input.W - this.BPX;
        if (schedule.R > maxMonths)
          schedule.R = maxMonths;
        if (schedule.R < 0)
          schedule.R = 0;
        schedule.O = 0;
      }
      if (schedule.R + schedule.O > maxMonths)
        schedule.O = maxMonths - schedule.R;
      this.PPX(schedule);
      // A is the reduced B amount plus both month-based amounts.
      schedule.A = schedule.M + schedule.S + schedule.L;
    }

    /// <summary>
    /// Applies Z first, then A, against the remaining limit. D is ZXX less PXX(), floored at 0. E
    /// is the smaller of Z and D, T the rest, and KX the smaller of T and A. For ZXX 3000, PXX
    /// 1000, Z 500 and A 2000: D 2000, E 500, T 1500, KX 1500.
    /// </summary>
    protected virtual void VXX()
    {
      GCO schedule = (GCO) this.A.XM.PS11.Rows[this.V];
      this.YXX(schedule);
      schedule.V = schedule.Z + schedule.A;
      schedule.N = this.ZXX;
      schedule.C = this.PXX();
      double remaining = schedule.N - schedule.C;
      schedule.D = remaining > 0.0 ? remaining : 0.0;
      schedule.E = schedule.Z > schedule.D ? schedule.D : schedule.Z;
      double balance;
      schedule.T = (balance = schedule.D - schedule.E) > 0.0 ? balance : 0.0;
      schedule.KX = schedule.T > schedule.A ? schedule.A : schedule.T;
      schedule.XX = schedule.E + schedule.KX;
      schedule.PX = schedule.V;
      schedule.ZX = schedule.XX;
      double unused;
      schedule.MX = (unused = schedule.PX - schedule.ZX) > 0.0 ? unused : 0.0;
      double claimed = schedule.A;
      // HX is A, capped at KN.Z, less the part used. UX is capped at that amount scaled by SSX
      // unless A.KM holds.
      schedule.OX = claimed > this.KN.Z ? this.KN.Z : claimed;
      schedule.BX = schedule.KX;
      double carryForward;
      schedule.HX = (carryForward = schedule.OX - schedule.BX) > 0.0 ? carryForward : 0.0;
      double limit = this.LOX(schedule.HX, this.SSX);
      if (!this.A.KM && schedule.UX > limit)
        schedule.UX = limit;
      schedule.SX = this.GOX(schedule.MX, schedule.UX);
    }

    /// <summary>
    /// True when at least one dependant is six or younger by year difference.
    /// </summary>
    protected bool CKP
    {
      get
      {
        int count = 0;
        foreach (DataRow row in this.A.XM.Dependant.Rows)
        {
          XJO dependant = (XJO) row;
          if (!dependant.RP() && dependant.O.Length == 8 && VMH.P - Convert.ToInt32(dependant.O.Substring(0, 4)) <= 6)
            ++count;
        }
        return count > 0;
      }
    }

    /// <summary>
    /// Counts dependants aged 4 through 17 by year difference.
    /// </summary>
    protected int DKP
    {
      get
      {
        int count = 0;
        foreach (DataRow row in this.A.XM.Dependant.Rows)
        {
          XJO dependant = (XJO) row;
          if (!dependant.RP() && dependant.O.Length == 8)
          {
            int birthYear = Convert.ToInt32(dependant.O.Substring(0, 4));
            int age = VMH.P - birthYear;
            if (age >= 4 && age < 18)
              ++count;
          }
        }
        return count;
      }
    }

    /// <summary>
    /// MXX runs once before VXX and once after it, so the later MXX call runs after the PS11 row is
    /// filled. HXX runs last.
    /// </summary>
    public override void EE()
    {
      this.AXX();
      this.LXX();
      this.MXX();
      this.VXX();
      this.MXX();
      this.HXX();
    }

    /// <summary>
    /// Sums S over all PS12Att rows, with a separate sum for rows whose Z exceeds 15. B is
    /// GOX(total, O) capped at 10000, and the result is GOX(B, U). It returns 0 when the PS12 row
    /// is missing.
    /// </summary>
    protected double GEX()
    {
      LCO schedule = (LCO) this.A.XM.PS12.Rows[this.V];
      if (schedule == null)
        return 0.0;
      double total = 0.0;
      double overFifteen = 0.0;
      foreach (ACO attendant in this.A.XM.PS12Att.Rows)
      {
        total += attendant.S;
        if (attendant.Z > 15)
          overFifteen += attendant.S;
      }
      schedule.Z = overFifteen;
      schedule.M = total;
      schedule.B = this.GOX(schedule.M, schedule.O);
      if (schedule.B > 10000.0)
        schedule.B = 10000.0;
      schedule.S = this.GOX(schedule.B, schedule.U);
      return schedule.S;
    }

    /// <summary>
    /// Counts dependants under 18 by year difference. When V is present, QWX must accept it or the
    /// dependant is skipped.
    /// </summary>
    private int EligibleChildCount
    {
      get
      {
        int count = 0;
        foreach (DataRow row in this.A.XM.Dependant.Rows)
        {
          XJO dependant = (XJO) row;
          if (!dependant.RP() && dependant.O.Length == 8)
          {
            if (!dependant.MZ())
            {
              if (!HXM.QWX(dependant.V))
                continue;
            }
            int birthYear = Convert.ToInt32(dependant.O.Substring(0, 4));
            if (VMH.P - birthYear < 18)
              ++count;
          }
        }
        return count;
      }
    }

    /// <summary>
    /// Clears the computed benefit fields and returns 0 so FT can return it directly. Q is cleared
    /// only when its W flag is not set, so an entered Q is kept.
    /// </summary>
    private double ClearBenefit(YCO benefit)
    {
      benefit.O = benefit.B = benefit.R = benefit.L = benefit.A = benefit.C = benefit.N = 0.0;
      if (benefit.GX() || !this.EOX(benefit.W))
        benefit.Q = 0.0;
      return 0.0;
    }

    /// <summary>
    /// Computes the benefit on the first PS14 row. Several tests clear it and return 0: the M flag
    /// or a shared return, being under 18 without VOX or LT, a four-character HP or UP value, or a
    /// KX.SX date before cutoff. It also returns 0 when eligibility fails or the LX flag is set.
    /// Otherwise the result is C.
    /// </summary>
    protected override double FT()
    {
      YCO benefit = (YCO) this.A.XM.PS14.Rows[0];
      if (!benefit.XX() && this.EOX(benefit.M) || this.A.GP)
        return this.ClearBenefit(benefit);
      if (this.MMX() < 18 && !this.VOX && !this.LT)
        return this.ClearBenefit(benefit);
      if (!this.KX.HH() && this.KX.HP.Length >= 4 || !this.KX.SH() && this.KX.UP.Length >= 4)
        return this.ClearBenefit(benefit);
      // Dates are compared as eight-digit integers. With VMH.P at 2019, cutoff is 20200332.
      int cutoff = (VMH.P + 1) * 10000 + 332;
      string exitDate;
      if (this.KX.BO() || this.KX.SX.Length != 8)
        exitDate = "";
      else
        exitDate = this.KX.SX;
      if (exitDate.Length != 0)
      {
        int result = 0;
        if (int.TryParse(exitDate, out result) && result < cutoff)
          return this.ClearBenefit(benefit);
      }
      bool eligible = false;
      if (!this.VOX)
      {
        eligible = true;
      }
      else if (this.A.JP)
      {
        YCO spouseBenefit = (YCO) this.VUX.XM.PS14.Rows[0];
        if (!benefit.T() && this.CB.Equals(KBH.Z(5404)) && this.JB.Equals(KBH.Z(5624)) && this.EOX(benefit.Z))
          this.VUX.NM(KBH.Z(5624), KBH.Z(5404), (object) KBH.Z(25463));
        // For a linked record, the own flag Z decides first. Failing that, the higher N.PP against
        // CUX wins, and on a YMX tie KX.P must exceed KX.AX. When no branch applies, eligible
        // stays false unless the spouse's M flag overrides it.
        if (!benefit.T() && this.EOX(benefit.Z))
        {
          eligible = true;
        }
        else if (benefit.T() || spouseBenefit.T() || !this.EOX(spouseBenefit.Z))
        {
          double netIncome = this.N.PP;
          double spouseIncome = this.CUX;
          bool higher = netIncome > spouseIncome;
          if (!higher)
            higher = this.YMX(spouseIncome, netIncome) && this.KX.P > this.KX.AX;
          eligible = higher;
        }
        if (!spouseBenefit.XX() && this.EOX(spouseBenefit.M))
          eligible = true;
      }
      else
        eligible = true;
      if (!eligible || this.EOX((DataRow) this.LX, KBH.Z(14438)))
        return this.ClearBenefit(benefit);
      benefit.O = this.MN;
      int children = this.EligibleChildCount;
      string entryDate;
      if (this.KX.BB() || this.KX.NX.Length != 8)
        entryDate = "";
      else
        entryDate = this.KX.NX;
      benefit.B = 0.0;
      if (this.JOX)
      {
        // B is granted only under JOX, the flag tests and, when an entry date parses, a date after
        // cutoff.
        bool qualifies = (this.LX.AS() || !this.EOX(this.LX.JP)) && !this.EOX((DataRow) this.LX, KBH.Z(14453)) && (benefit.HX() || !this.EOX(benefit.U));
        if (qualifies && entryDate.Length != 0)
        {
          int result = 0;
          if (int.TryParse(entryDate, out result))
            qualifies = result > cutoff;
        }
        if (qualifies)
          benefit.B = this.HN;
      }
      // The first child takes UN as R (or 0 when the S flag is set) and is removed from the count
      // used for Q.
      if (this.LMX(benefit.B) && children > 0)
      {
        if (!benefit.SX() && this.EOX(benefit.S))
          benefit.R = 0.0;
        else
          benefit.R = this.UN;
        --children;
      }
      else
        benefit.R = 0.0;
      if (benefit.GX() || !this.EOX(benefit.W))
        benefit.Q = (double) children;
      benefit.L = benefit.Q * this.RN;
      // With O 1000, B 500, R 300 and two children at an RN of 200, A is 2200. N is LOX(A, 0.1)
      // only for the matching V code, and C is A + N.
      benefit.A = benefit.O + benefit.B + benefit.R + benefit.L;
      if (!benefit.NX() && benefit.V.Equals(KBH.Z(489)))
        benefit.N = this.LOX(benefit.A, 0.1);
      else
        benefit.N = 0.0;
      benefit.C = benefit.A + benefit.N;
      return benefit.C;
    }

    /// <summary>
    /// Runs only the steps tied to key K. For a recognised key it then calls MXX and RQX and
    /// returns true; any other key changes nothing and returns false.
    /// </summary>
    public override bool DE(string K)
    {
      bool flag = false;
      if (!(K == KBH.Z(15769)))
      {
        if (!(K == KBH.Z(5175)))
        {
          if (!(K == KBH.Z(6299)))
          {
            if (K == KBH.Z(5349) || K == KBH.Z(31260))
            {
              this.AXX();
              this.HXX();
              flag = true;
            }
          }
          else
          {
            this.VXX();
            flag = true;
          }
        }
        else
        {
          this.LXX();
          flag = true;
        }
      }
      else
      {
        this.AXX();
        flag = true;
      }
      if (flag)
      {
        this.MXX();
        this.RQX();
      }
      return flag;
    }

    protected struct UZH
    {
      public double K;
      public double P;
      public double Z;
      public double M;
      public double O;
      public double B;
      public double U;
      public double S;
      public double R;
      public double Q;
      public double W;
    }

    protected struct SZH
    {
      public double K;
      public double P;
      public double Z;
    }

    protected struct RZH
    {
      public double K;
      public double P;
      public double Z;
    }
  }
}
