/*
 * Fills computed amounts on tax QC data rows and routes named commands to the calculation that
 * matches them. The three-argument VO is the dispatcher. It builds its name list in SB once, runs
 * specific handlers for some names, and returns true for every name it handles, calling VYY for
 * most of them. FJY and VJY each read table rows and values from RK, then derive field after field
 * from ones assigned earlier in the same method, so the order of assignments is part of the logic.
 * FJY also writes two results back to RK. LJY runs a fixed chain of calculations whenever TIY or
 * EO is invoked. The PJY getter rewrites split text fields on rows before it returns its flag.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Security;
using System.Security.Permissions;
using ZenleRex.TaxEngine2019;
namespace A{public partial class FYA:WFL{
/// <summary>
/// Fills one reconciliation row in a single pass. Each field comes either from the inputs copied in
/// at the top or from fields assigned above it. Moving a line below a later line that reads it
/// would feed a stale stored value into the chain. Results leave the row through RK.GK and RK.WK,
/// and BQY may run at the end.
/// </summary>
private void FJY()
{
// Each table must hold at least one row, and the return table at least N+1 rows, because
// DataRowCollection indexing throws otherwise.
TaxQCDataRep.SXW _QCIS_Reconciliation=(TaxQCDataRep.SXW)BK.LE35.Rows[0];
TaxDataRep.HMV _Return=(TaxDataRep.HMV)Z.PA.RC381.Rows[N];
TaxQCDataRep.BZW _TP_L=(TaxQCDataRep.BZW)BK.TP_L.Rows[0];
   // The inputs are V, W, Q and KY from the return row, L, P, MY and TY from RK, and VY and WY
   // from the TP_L row. Every other field is derived from these or from LY.
   _QCIS_Reconciliation.V=_Return.L;
   _QCIS_Reconciliation.W=_Return.P;
   _QCIS_Reconciliation.L=RK.SY;
   _QCIS_Reconciliation.P=RK.UY;
   // K is the sum of L and P. The ratio is only computed when K exceeds 0.0001, which keeps a zero
   // or near-zero sum out of the divisor. Otherwise S is 0, and then B, U and Z also come out 0.
   // Example: L=300, P=100 gives K=400 and S=EBY(0.75).
   _QCIS_Reconciliation.K=_QCIS_Reconciliation.L+_QCIS_Reconciliation.P;
   if(_QCIS_Reconciliation.K>0.0001){_QCIS_Reconciliation.S=EBY(_QCIS_Reconciliation.L/_QCIS_Reconciliation.K);}
   else{_QCIS_Reconciliation.S=0;}
   _QCIS_Reconciliation.Q=_Return.M;
   _QCIS_Reconciliation.B=_QCIS_Reconciliation.S*_QCIS_Reconciliation.Q;
   _QCIS_Reconciliation.U=_QCIS_Reconciliation.S;
   _QCIS_Reconciliation.R=ZVY(_QCIS_Reconciliation.V,_QCIS_Reconciliation.Q);
   _QCIS_Reconciliation.Z=_QCIS_Reconciliation.U*_QCIS_Reconciliation.R;
   _QCIS_Reconciliation.N=ZVY(_QCIS_Reconciliation.L,_QCIS_Reconciliation.B);
   _QCIS_Reconciliation.E=_QCIS_Reconciliation.Z;
   // The if caps E at N, so E is the smaller of Z and N. The same clamp recurs below for GY, JC,
   // OC, FF and IA.
   if(_QCIS_Reconciliation.E>_QCIS_Reconciliation.N){_QCIS_Reconciliation.E=_QCIS_Reconciliation.N;}
   _QCIS_Reconciliation.D=EVY(_QCIS_Reconciliation.E,UP);
   _QCIS_Reconciliation.M=_QCIS_Reconciliation.E;
   _QCIS_Reconciliation.T=NVY(_QCIS_Reconciliation.M,JP);
   _QCIS_Reconciliation.AY=_QCIS_Reconciliation.P;
   // VY takes CY from the TP_L row but never goes below zero: CY=-50 gives 0, and CY=120 gives
   // 120.
   if(_TP_L.CY<0){_QCIS_Reconciliation.VY=0;}
   else{_QCIS_Reconciliation.VY=_TP_L.CY;}
   _QCIS_Reconciliation.WY=_TP_L.PY;
   // LY is never assigned in this method, so PY adds whatever LY already holds on the row.
   _QCIS_Reconciliation.PY=_QCIS_Reconciliation.AY+_QCIS_Reconciliation.VY+_QCIS_Reconciliation.WY+_QCIS_Reconciliation.LY;
   _QCIS_Reconciliation.KY=_Return.SY;
   _QCIS_Reconciliation.SY=_QCIS_Reconciliation.B;
   _QCIS_Reconciliation.QY=ZVY(_QCIS_Reconciliation.KY,_QCIS_Reconciliation.SY);
   _QCIS_Reconciliation.BY=ZVY(_QCIS_Reconciliation.PY,_QCIS_Reconciliation.QY);
   _QCIS_Reconciliation.UY=_QCIS_Reconciliation.W;
   _QCIS_Reconciliation.XY=_QCIS_Reconciliation.KY;
   _QCIS_Reconciliation.RY=ZVY(_QCIS_Reconciliation.UY,_QCIS_Reconciliation.XY);
   _QCIS_Reconciliation.ZY=_QCIS_Reconciliation.E;
   _QCIS_Reconciliation.NY=ZVY(_QCIS_Reconciliation.RY,_QCIS_Reconciliation.ZY);
   _QCIS_Reconciliation.GY=_QCIS_Reconciliation.BY;
   // GY becomes the smaller of BY and NY before the EY and JY amounts are taken from it.
   if(_QCIS_Reconciliation.GY>_QCIS_Reconciliation.NY){_QCIS_Reconciliation.GY=_QCIS_Reconciliation.NY;}
   _QCIS_Reconciliation.EY=NVY(_QCIS_Reconciliation.GY,XP);
   _QCIS_Reconciliation.DY=_QCIS_Reconciliation.GY;
   _QCIS_Reconciliation.JY=NVY(_QCIS_Reconciliation.DY,JP);
   _QCIS_Reconciliation.MY=RK.KY;
   _QCIS_Reconciliation.TY=RK.BY;
   // HY totals the two RK inputs. SC further down is ZVY of HY against KC, and KC is the sum of D,
   // EY, T and JY.
   _QCIS_Reconciliation.HY=_QCIS_Reconciliation.MY+_QCIS_Reconciliation.TY;
   _QCIS_Reconciliation.OY=_QCIS_Reconciliation.D;
   _QCIS_Reconciliation.YC=_QCIS_Reconciliation.EY;
   _QCIS_Reconciliation.CC=_QCIS_Reconciliation.OY+_QCIS_Reconciliation.YC;
   _QCIS_Reconciliation.FC=_QCIS_Reconciliation.T;
   _QCIS_Reconciliation.VC=_QCIS_Reconciliation.JY;
   _QCIS_Reconciliation.WC=_QCIS_Reconciliation.FC+_QCIS_Reconciliation.VC;
   _QCIS_Reconciliation.KC=_QCIS_Reconciliation.CC+_QCIS_Reconciliation.WC;
   _QCIS_Reconciliation.SC=ZVY(_QCIS_Reconciliation.HY,_QCIS_Reconciliation.KC);
   // RK.GK receives SC part-way through the method. Nothing after this point reads RK.GK again
   // here.
   RK.GK=_QCIS_Reconciliation.SC;
   _QCIS_Reconciliation.UC=_QCIS_Reconciliation.MY;
   _QCIS_Reconciliation.XC=NVY(_QCIS_Reconciliation.UC,ZP);
   _QCIS_Reconciliation.RC=_QCIS_Reconciliation.TY;
   _QCIS_Reconciliation.ZC=NVY(_QCIS_Reconciliation.RC,DP);
   _QCIS_Reconciliation.NC=_QCIS_Reconciliation.XC+_QCIS_Reconciliation.ZC;
   _QCIS_Reconciliation.GC=_QCIS_Reconciliation.PY;
   _QCIS_Reconciliation.EC=_QCIS_Reconciliation.QY;
   _QCIS_Reconciliation.DC=ZVY(_QCIS_Reconciliation.GC,_QCIS_Reconciliation.EC);
   _QCIS_Reconciliation.JC=_QCIS_Reconciliation.NY;
   // JC becomes the smaller of NY and DC.
   if(_QCIS_Reconciliation.JC>_QCIS_Reconciliation.DC){_QCIS_Reconciliation.JC=_QCIS_Reconciliation.DC;}
   _QCIS_Reconciliation.MC=NVY(_QCIS_Reconciliation.JC,JP);
   _QCIS_Reconciliation.TC=_QCIS_Reconciliation.FC;
   _QCIS_Reconciliation.HC=_QCIS_Reconciliation.MC+_QCIS_Reconciliation.TC;
   _QCIS_Reconciliation.OC=_QCIS_Reconciliation.NC;
   // OC becomes the smaller of NC and HC. OC later feeds XA, and through it RA and ZA.
   if(_QCIS_Reconciliation.OC>_QCIS_Reconciliation.HC){_QCIS_Reconciliation.OC=_QCIS_Reconciliation.HC;}
   _QCIS_Reconciliation.IF=_QCIS_Reconciliation.D;
   _QCIS_Reconciliation.YF=_QCIS_Reconciliation.T;
   _QCIS_Reconciliation.CF=_QCIS_Reconciliation.IF+_QCIS_Reconciliation.YF;
   _QCIS_Reconciliation.FF=_QCIS_Reconciliation.HY;
   // FF becomes the smaller of HY and CF. AF is then scaled from FF, and KF from PF, which is ZVY
   // over HY and that capped FF.
   if(_QCIS_Reconciliation.FF>_QCIS_Reconciliation.CF){_QCIS_Reconciliation.FF=_QCIS_Reconciliation.CF;}
   // The factors passed to NVY here are the reciprocals 1/NP and 1/GP.
   _QCIS_Reconciliation.AF=NVY(_QCIS_Reconciliation.FF,(1/NP));
   _QCIS_Reconciliation.VF=_QCIS_Reconciliation.HY;
   _QCIS_Reconciliation.WF=_QCIS_Reconciliation.FF;
   _QCIS_Reconciliation.PF=ZVY(_QCIS_Reconciliation.VF,_QCIS_Reconciliation.WF);
   _QCIS_Reconciliation.KF=NVY(_QCIS_Reconciliation.PF,(1/GP));
   _QCIS_Reconciliation.SF=_QCIS_Reconciliation.AF+_QCIS_Reconciliation.KF;
   _QCIS_Reconciliation.QF=_QCIS_Reconciliation.KY;
   // BF adds the KY copied from the return row to SF. XF is then ZVY of BF against K, the L+P sum
   // from the top.
   _QCIS_Reconciliation.BF=_QCIS_Reconciliation.SF+_QCIS_Reconciliation.QF;
   _QCIS_Reconciliation.UF=_QCIS_Reconciliation.K;
   _QCIS_Reconciliation.XF=ZVY(_QCIS_Reconciliation.BF,_QCIS_Reconciliation.UF);
   _QCIS_Reconciliation.RF=_QCIS_Reconciliation.VY;
   _QCIS_Reconciliation.ZF=_QCIS_Reconciliation.WY;
   _QCIS_Reconciliation.GF=_QCIS_Reconciliation.LY;
   _QCIS_Reconciliation.DF=_QCIS_Reconciliation.RF+_QCIS_Reconciliation.ZF+_QCIS_Reconciliation.GF;
   _QCIS_Reconciliation.JF=_QCIS_Reconciliation.XF;
   _QCIS_Reconciliation.MF=ZVY(_QCIS_Reconciliation.DF,_QCIS_Reconciliation.JF);
   _QCIS_Reconciliation.TF=_QCIS_Reconciliation.RY;
   _QCIS_Reconciliation.HF=_QCIS_Reconciliation.SF;
   _QCIS_Reconciliation.OF=ZVY(_QCIS_Reconciliation.TF,_QCIS_Reconciliation.HF);
   _QCIS_Reconciliation.IA=_QCIS_Reconciliation.MF;
   // IA becomes the smaller of MF and OF. CA and AA are both scaled from IA, with RP and EP
   // respectively.
   if(_QCIS_Reconciliation.IA>_QCIS_Reconciliation.OF){_QCIS_Reconciliation.IA=_QCIS_Reconciliation.OF;}
   _QCIS_Reconciliation.YA=_QCIS_Reconciliation.IA;
   _QCIS_Reconciliation.CA=NVY(_QCIS_Reconciliation.YA,RP);
   _QCIS_Reconciliation.FA=_QCIS_Reconciliation.IA;
   _QCIS_Reconciliation.AA=NVY(_QCIS_Reconciliation.FA,EP);
   _QCIS_Reconciliation.PA=_QCIS_Reconciliation.CA+_QCIS_Reconciliation.AA;
   // RK.WK receives the sum of CA and AA.
   RK.WK=_QCIS_Reconciliation.PA;
   _QCIS_Reconciliation.KA=_QCIS_Reconciliation.CA;
   // QA is CA scaled through NVY by 0.5. ZA then adds QA, AA and the capped OC.
   _QCIS_Reconciliation.QA=NVY(_QCIS_Reconciliation.KA,0.5);
   _QCIS_Reconciliation.BA=_QCIS_Reconciliation.AA;
   _QCIS_Reconciliation.XA=_QCIS_Reconciliation.OC;
   _QCIS_Reconciliation.RA=_QCIS_Reconciliation.BA+_QCIS_Reconciliation.XA;
   _QCIS_Reconciliation.ZA=_QCIS_Reconciliation.QA+_QCIS_Reconciliation.RA;
// BQY runs only when IL equals JVL.V(14534). It runs after every field above has been set.
if(IL.Equals(JVL.V(14534)))BQY();}
/// <summary>
/// Rounds C to two decimals with midpoints away from zero, multiplies by A, subtracts 0.001 and
/// rounds again to two decimals. The 0.001 pulls an exact half-cent product below the midpoint.
/// Example: C=0.25, A=0.5 gives 0.125, which alone would round to 0.13, but 0.124 rounds to 0.12.
/// C=3, A=0.5 gives 1.499, which still rounds to 1.50.
/// </summary>
private double AJY(double C,double A){
 return Math.Round(Math.Round(C,2,MidpointRounding.AwayFromZero)*A-0.001,2,MidpointRounding.AwayFromZero);}

   /// <summary>
   /// Both overrides have empty bodies, so calls to AO and PYY on this class do nothing.
   /// </summary>
   public override void AO(bool C){}
   protected override void PYY(){}
/// <summary>
/// Fills the worksheet row in two parallel columns. One column (K, M, SY, DY, HY, YC, SC) uses TY
/// and the rate OY. The other (R, YY, RY, JY, VC, KC, UC) uses FC and the rate WC. Each column ends
/// by spreading SC or UC across its own set of fields.
/// </summary>
private void VJY()
{
TaxQCDataRep.RXW _QCIS_Reconciliation_Worksheet_A=(TaxQCDataRep.RXW)BK.QCIS.Rows[0];
TaxQCDataRep.JZW _TP_SD=(TaxQCDataRep.JZW)BK.TP_SD.Rows[0];
TaxQCDataRep.NRW _TP_B=(TaxQCDataRep.NRW)BK.TP_B.Rows[0];
   // TY and FC are fixed values that later go into ZVY with MY and CC. OY and WC start at 3 and
   // can become 6 further down. They are used as percentages, so 3 gives a factor of 0.03.
   _QCIS_Reconciliation_Worksheet_A.TY=34800;
   _QCIS_Reconciliation_Worksheet_A.FC=35400;
   _QCIS_Reconciliation_Worksheet_A.OY=_QCIS_Reconciliation_Worksheet_A.WC=3;
   // When OVY over the TP_SD row and JVL.V(5404) is false, every computed field is zeroed and the
   // method returns. This also overwrites the OY and WC just set, so they end at 0. TY, FC, Z, CY
   // and FY keep their values.
   if(!OVY(_TP_SD,JVL.V(5404)))                                                                       //  14
   {
       _QCIS_Reconciliation_Worksheet_A.U=_QCIS_Reconciliation_Worksheet_A.R=0;                       //  23
       _QCIS_Reconciliation_Worksheet_A.Q=_QCIS_Reconciliation_Worksheet_A.S=0;                       //  23
       _QCIS_Reconciliation_Worksheet_A.K=_QCIS_Reconciliation_Worksheet_A.P=0;
       _QCIS_Reconciliation_Worksheet_A.W=_QCIS_Reconciliation_Worksheet_A.V=0;
       _QCIS_Reconciliation_Worksheet_A.IY=_QCIS_Reconciliation_Worksheet_A.YY=0;                      //  23
       _QCIS_Reconciliation_Worksheet_A.O=_QCIS_Reconciliation_Worksheet_A.T=0;                       //  23
       _QCIS_Reconciliation_Worksheet_A.M=_QCIS_Reconciliation_Worksheet_A.D=0;                       //  23
       _QCIS_Reconciliation_Worksheet_A.E=_QCIS_Reconciliation_Worksheet_A.N=0;
       _QCIS_Reconciliation_Worksheet_A.LY=_QCIS_Reconciliation_Worksheet_A.WY=0;                     //  23
       _QCIS_Reconciliation_Worksheet_A.PY=_QCIS_Reconciliation_Worksheet_A.QY=0;                     //  23
       _QCIS_Reconciliation_Worksheet_A.KY=_QCIS_Reconciliation_Worksheet_A.SY=0;                     //  23
       _QCIS_Reconciliation_Worksheet_A.BY=_QCIS_Reconciliation_Worksheet_A.UY=0;
       _QCIS_Reconciliation_Worksheet_A.XY=_QCIS_Reconciliation_Worksheet_A.RY=0;
       _QCIS_Reconciliation_Worksheet_A.CC=_QCIS_Reconciliation_Worksheet_A.HY=0;                     //  23
       _QCIS_Reconciliation_Worksheet_A.YC=_QCIS_Reconciliation_Worksheet_A.OY=0;                     //  23
       _QCIS_Reconciliation_Worksheet_A.JY=_QCIS_Reconciliation_Worksheet_A.DY=0;                     //  23
       _QCIS_Reconciliation_Worksheet_A.MY=_QCIS_Reconciliation_Worksheet_A.KC=0;
       _QCIS_Reconciliation_Worksheet_A.SC=_QCIS_Reconciliation_Worksheet_A.UC=0;                     //  25
       _QCIS_Reconciliation_Worksheet_A.XC=_QCIS_Reconciliation_Worksheet_A.WC=0;                     //  25
       _QCIS_Reconciliation_Worksheet_A.ZC=_QCIS_Reconciliation_Worksheet_A.VC=0;                     //  25
       _QCIS_Reconciliation_Worksheet_A.NC=_QCIS_Reconciliation_Worksheet_A.TC=0;
       _QCIS_Reconciliation_Worksheet_A.EC=_QCIS_Reconciliation_Worksheet_A.GC=0;                     //  25
       _QCIS_Reconciliation_Worksheet_A.JC=_QCIS_Reconciliation_Worksheet_A.HC=0;                     //  25
       _QCIS_Reconciliation_Worksheet_A.MC=_QCIS_Reconciliation_Worksheet_A.RC=0;                     //  25
       _QCIS_Reconciliation_Worksheet_A.OC=_QCIS_Reconciliation_Worksheet_A.DC=0;                     //  26
       return;                                                                                        //  26
   }                                                                                                  //  27

   // The residence flag needs PF() false and FY starting with JVL.V(1009). It chooses both the W/Q
   // block below and the N/T branch.
   bool _significant_Personal_Residence=!_TP_SD.PF() && _TP_SD.FY.StartsWith(JVL.V(1009));            //  28
   // The count starts at 1, and each of the four TP_SD text fields can only raise it. A field is
   // read only when its check method is false and its text is non-empty. Text that does not parse
   // as an int is ignored. Example: IY "3", CY "2" and PY "x" give 3.
   int _number_of_Allowable_Dependants=1;                                                             //  31
   if(!_TP_SD.YF())
   {
       if(_TP_SD.IY.Length>0)
       {
           int _P1_Dependant_DP=0;                                                                    //  38
           if(int.TryParse(_TP_SD.IY,out _P1_Dependant_DP) && _P1_Dependant_DP>_number_of_Allowable_Dependants){_number_of_Allowable_Dependants=_P1_Dependant_DP;}
       }
   }
   if(!_TP_SD.VF() && _TP_SD.CY.Length>0)                                                             //  42
   {
       int _P2_Dependant_DP=0;                                                                        //  42
       if(int.TryParse(_TP_SD.CY,out _P2_Dependant_DP) && _P2_Dependant_DP>_number_of_Allowable_Dependants){_number_of_Allowable_Dependants=_P2_Dependant_DP;}
   }
   if(!_TP_SD.DF())
   {
       if(_TP_SD.PY.Length>0)
       {
           int _P3_Dependant_DP=0;                                                                     //  50
           if(int.TryParse(_TP_SD.PY,out _P3_Dependant_DP) && _P3_Dependant_DP>_number_of_Allowable_Dependants){_number_of_Allowable_Dependants=_P3_Dependant_DP;}
       }
   }
   if(!_TP_SD.HF())
   {
       if(_TP_SD.SY.Length>0)
       {
           int _P4_Dependant_DP=0;                                                                     //  54
           if(int.TryParse(_TP_SD.SY,out _P4_Dependant_DP) && _P4_Dependant_DP>_number_of_Allowable_Dependants){_number_of_Allowable_Dependants=_P4_Dependant_DP;}
       }
   }
   // V and S are fixed base amounts. K and R always include them, whichever block below runs.
   _QCIS_Reconciliation_Worksheet_A.V=292;                                                            //  57
   _QCIS_Reconciliation_Worksheet_A.S=297;
   // With the flag set, W and Q copy V and S only when WF()/GF() is true or OVY on L/B is false. P
   // and U are cleared.
   if(_significant_Personal_Residence)                                                                //  58
   {
       _QCIS_Reconciliation_Worksheet_A.W=(_QCIS_Reconciliation_Worksheet_A.WF() || !OVY(_QCIS_Reconciliation_Worksheet_A.L))?_QCIS_Reconciliation_Worksheet_A.V:0;
       _QCIS_Reconciliation_Worksheet_A.Q=(_QCIS_Reconciliation_Worksheet_A.GF() || !OVY(_QCIS_Reconciliation_Worksheet_A.B))?_QCIS_Reconciliation_Worksheet_A.S:0;
       _QCIS_Reconciliation_Worksheet_A.P=0;
       _QCIS_Reconciliation_Worksheet_A.U=0;
   }
   // This block runs after the one above and wins when both apply. Example: with the flag set and
   // WF() true, K would be 292+292+0=584 and R 594. If this block also runs, K becomes
   // 292+0+139=431 and R becomes 297+0+141=438.
   if(!_TP_SD.TY() && _TP_SD.S.StartsWith(JVL.V(1009)))                                                                          //  65
   {
       _QCIS_Reconciliation_Worksheet_A.P=139;                                                        //  66
       _QCIS_Reconciliation_Worksheet_A.U=141;
       _QCIS_Reconciliation_Worksheet_A.W=0;
       _QCIS_Reconciliation_Worksheet_A.Q=0;
   }
   _QCIS_Reconciliation_Worksheet_A.K=_QCIS_Reconciliation_Worksheet_A.V+_QCIS_Reconciliation_Worksheet_A.W+_QCIS_Reconciliation_Worksheet_A.P;//  70
   _QCIS_Reconciliation_Worksheet_A.R=_QCIS_Reconciliation_Worksheet_A.S+_QCIS_Reconciliation_Worksheet_A.Q+_QCIS_Reconciliation_Worksheet_A.U;
   // Dependant amounts are computed only when at least one of the four TP_SD fields, with its
   // check false, is longer than three characters. Otherwise the else branch zeroes them and sets
   // Z to a fixed text.
   if((!_TP_SD.JC() && _TP_SD.M.Length>3) || (!_TP_SD.FF() && _TP_SD.YY.Length>3) || (!_TP_SD.BF() && _TP_SD.VY.Length>3) || (!_TP_SD.MF() && _TP_SD.KY.Length>3))//  74
   {
       bool have_Spouse=!_QCIS_Reconciliation_Worksheet_A.OA() && OVY(_QCIS_Reconciliation_Worksheet_A.AY);                                             //  75
       bool have_P1=!_QCIS_Reconciliation_Worksheet_A.YV() && OVY(_QCIS_Reconciliation_Worksheet_A.VY);
       // Taking this branch raises both rates to 6 before YC and KC use them.
       _QCIS_Reconciliation_Worksheet_A.OY=_QCIS_Reconciliation_Worksheet_A.WC=6;                     //  81
       int qc5_dependants=0;
       int qc6_dependants=0;
       // The Dependant table is scanned only when at least one flag is false. Its counts are
       // stored only into the missing slot: CY when there is no spouse, FY when there is no P1. A
       // slot whose flag is true keeps its stored value.
       if(!have_Spouse || !have_P1)
       {
           foreach(TaxDataRep.OEV _P in Z.PA.Dependant.Rows)
           {
               // Rows are skipped when RC() is true or L is not exactly 8 characters. The first
               // four characters are read as a year. A row is dropped when XAL.A minus that year
               // exceeds 18, so a difference of exactly 18 still counts. Surviving rows with PF()
               // false and PUY(N) true go to qc5 when OC() is true or B is empty, and to qc6
               // otherwise.
               if(_P.RC() || _P.L.Length!=8)continue;
               int P_dob_year=Convert.ToInt32(_P.L.Substring(0,4));
               if(XAL.A - P_dob_year>18)continue;
               if(_P.PF() || !PUY(_P.N))continue;
               if(_P.OC() || _P.B.Length==0){qc5_dependants++;}
               else {qc6_dependants++;}
           }
       }
       if(!have_Spouse){_QCIS_Reconciliation_Worksheet_A.CY=qc5_dependants;}
       if(!have_P1){_QCIS_Reconciliation_Worksheet_A.FY=qc6_dependants;}
           
       // Because the count is never below 1, one of the four branches always applies. With no
       // residence and a count of 1, N and T are 567 and 577. With residence and a count of up to
       // 2, they are 687 and 699. Otherwise 687 and 699 are scaled through NVY by 2.0/count with
       // residence, or by 1.0/count without. Example: residence with 4 gives NVY(687, 0.5).
       if(!_significant_Personal_Residence && _number_of_Allowable_Dependants==1)                     //  101
           {_QCIS_Reconciliation_Worksheet_A.N=567;
            _QCIS_Reconciliation_Worksheet_A.T=577;
            _QCIS_Reconciliation_Worksheet_A.Z=JVL.V(20375);}
       else if(_significant_Personal_Residence && _number_of_Allowable_Dependants<=2)
           {_QCIS_Reconciliation_Worksheet_A.N=687;
            _QCIS_Reconciliation_Worksheet_A.T=699;
            _QCIS_Reconciliation_Worksheet_A.Z=JVL.V(20380);}
       else if(_significant_Personal_Residence && _number_of_Allowable_Dependants>2)                    //  109
           {_QCIS_Reconciliation_Worksheet_A.N=NVY(687,(2.0/_number_of_Allowable_Dependants));
            _QCIS_Reconciliation_Worksheet_A.T=NVY(699,(2.0/_number_of_Allowable_Dependants));
            _QCIS_Reconciliation_Worksheet_A.Z=JVL.V(20385);}
       else if(!_significant_Personal_Residence && _number_of_Allowable_Dependants>1)
           {_QCIS_Reconciliation_Worksheet_A.N=NVY(687,(1.0/_number_of_Allowable_Dependants));
            _QCIS_Reconciliation_Worksheet_A.T=NVY(699,(1.0/_number_of_Allowable_Dependants));
            _QCIS_Reconciliation_Worksheet_A.Z=JVL.V(20385);}
       // Each CY counts 121 and 123, and each FY counts 60.5 and 61.5. Example: CY=2, FY=1 gives
       // E=242, O=246, D=60.5 and IY=61.5, so M=N+302.5.
       _QCIS_Reconciliation_Worksheet_A.E=121*_QCIS_Reconciliation_Worksheet_A.CY;                 //  120
       _QCIS_Reconciliation_Worksheet_A.O=123*_QCIS_Reconciliation_Worksheet_A.CY;                 //  120
       _QCIS_Reconciliation_Worksheet_A.D=60.5*_QCIS_Reconciliation_Worksheet_A.FY;                 //  120
       _QCIS_Reconciliation_Worksheet_A.IY=61.5*_QCIS_Reconciliation_Worksheet_A.FY;                //  120

       _QCIS_Reconciliation_Worksheet_A.M=_QCIS_Reconciliation_Worksheet_A.N+_QCIS_Reconciliation_Worksheet_A.E+_QCIS_Reconciliation_Worksheet_A.D; //  130
       _QCIS_Reconciliation_Worksheet_A.YY=_QCIS_Reconciliation_Worksheet_A.T+_QCIS_Reconciliation_Worksheet_A.O+_QCIS_Reconciliation_Worksheet_A.IY;//  130
   }
   else {_QCIS_Reconciliation_Worksheet_A.M=_QCIS_Reconciliation_Worksheet_A.YY=0;_QCIS_Reconciliation_Worksheet_A.IY=_QCIS_Reconciliation_Worksheet_A.D=0;_QCIS_Reconciliation_Worksheet_A.O=_QCIS_Reconciliation_Worksheet_A.E=0;_QCIS_Reconciliation_Worksheet_A.T=_QCIS_Reconciliation_Worksheet_A.N=0;_QCIS_Reconciliation_Worksheet_A.Z=JVL.V(25463);}                                        //  131
   // Four optional pairs are each set only when their check is false and OVY on their own field is
   // true; otherwise they are zeroed. The first two pairs are fixed amounts. The last two scale CY
   // and FY, so CY=2 gives PY=744 and UY=756.
   if(!_QCIS_Reconciliation_Worksheet_A.HV() && OVY(_QCIS_Reconciliation_Worksheet_A.ZY))
   {
       _QCIS_Reconciliation_Worksheet_A.WY=1719;                                                       //  136
       _QCIS_Reconciliation_Worksheet_A.QY=1749;
   }
   else _QCIS_Reconciliation_Worksheet_A.QY=_QCIS_Reconciliation_Worksheet_A.WY=0;

   if(!_QCIS_Reconciliation_Worksheet_A.IW() && OVY(_QCIS_Reconciliation_Worksheet_A.NY))                                                                 //  138
   {
       _QCIS_Reconciliation_Worksheet_A.LY=1719;                                                       //  139
       _QCIS_Reconciliation_Worksheet_A.BY=1749;
   }
   else _QCIS_Reconciliation_Worksheet_A.BY=_QCIS_Reconciliation_Worksheet_A.LY=0;

   if(!_QCIS_Reconciliation_Worksheet_A.CW() && OVY(_QCIS_Reconciliation_Worksheet_A.GY))                                                                 //  141
   {
       _QCIS_Reconciliation_Worksheet_A.PY=_QCIS_Reconciliation_Worksheet_A.CY*372;                    //  142
       _QCIS_Reconciliation_Worksheet_A.UY=_QCIS_Reconciliation_Worksheet_A.CY*378;
   }
   else _QCIS_Reconciliation_Worksheet_A.UY=_QCIS_Reconciliation_Worksheet_A.PY=0;

   if(!_QCIS_Reconciliation_Worksheet_A.AW() && OVY(_QCIS_Reconciliation_Worksheet_A.EY))                                                                 //  144
   {
       _QCIS_Reconciliation_Worksheet_A.KY=_QCIS_Reconciliation_Worksheet_A.FY*186;                    //  145   
       _QCIS_Reconciliation_Worksheet_A.XY=_QCIS_Reconciliation_Worksheet_A.FY*189;
   }
   else _QCIS_Reconciliation_Worksheet_A.XY=_QCIS_Reconciliation_Worksheet_A.KY=0;

   // SY and RY sum the four pairs, one sum per column.
   _QCIS_Reconciliation_Worksheet_A.SY=_QCIS_Reconciliation_Worksheet_A.WY+_QCIS_Reconciliation_Worksheet_A.LY+_QCIS_Reconciliation_Worksheet_A.PY+_QCIS_Reconciliation_Worksheet_A.KY;//  148
   _QCIS_Reconciliation_Worksheet_A.RY=_QCIS_Reconciliation_Worksheet_A.QY+_QCIS_Reconciliation_Worksheet_A.BY+_QCIS_Reconciliation_Worksheet_A.UY+_QCIS_Reconciliation_Worksheet_A.XY;//  148
   // When RAY(SY) holds, both rates become 6. This has to stay before YC and KC are computed, or
   // the new rate would not reach them.
   if(RAY(_QCIS_Reconciliation_Worksheet_A.SY))
   {
       _QCIS_Reconciliation_Worksheet_A.OY=_QCIS_Reconciliation_Worksheet_A.WC=6;                     // 153
   }
   // DY and JY total the base, dependant and pair amounts of each column.
   _QCIS_Reconciliation_Worksheet_A.DY=_QCIS_Reconciliation_Worksheet_A.K+_QCIS_Reconciliation_Worksheet_A.M+_QCIS_Reconciliation_Worksheet_A.SY;//  154
   _QCIS_Reconciliation_Worksheet_A.JY=_QCIS_Reconciliation_Worksheet_A.R+_QCIS_Reconciliation_Worksheet_A.YY+_QCIS_Reconciliation_Worksheet_A.RY;//  154
   // CC and MY both take L from the TP_B row. HY and VC are ZVY of that value against TY and FC.
   // YC and KC then scale those by the rate, so OY=6 gives a factor of 0.06.
   _QCIS_Reconciliation_Worksheet_A.CC=_QCIS_Reconciliation_Worksheet_A.MY=_TP_B.L;                   // 155
   _QCIS_Reconciliation_Worksheet_A.HY=ZVY(_QCIS_Reconciliation_Worksheet_A.MY,_QCIS_Reconciliation_Worksheet_A.TY);//  157
   _QCIS_Reconciliation_Worksheet_A.VC=ZVY(_QCIS_Reconciliation_Worksheet_A.CC,_QCIS_Reconciliation_Worksheet_A.FC);//  157
   _QCIS_Reconciliation_Worksheet_A.YC=NVY(_QCIS_Reconciliation_Worksheet_A.HY,_QCIS_Reconciliation_Worksheet_A.OY/100.0);//  158
   _QCIS_Reconciliation_Worksheet_A.KC=NVY(_QCIS_Reconciliation_Worksheet_A.VC,_QCIS_Reconciliation_Worksheet_A.WC/100.0);//  158
   // SC and UC are ZVY of the column totals against the rate amounts. Their size picks the split
   // below.
   _QCIS_Reconciliation_Worksheet_A.SC=ZVY(_QCIS_Reconciliation_Worksheet_A.DY,_QCIS_Reconciliation_Worksheet_A.YC);//  159
   _QCIS_Reconciliation_Worksheet_A.UC=ZVY(_QCIS_Reconciliation_Worksheet_A.JY,_QCIS_Reconciliation_Worksheet_A.KC);//  159
   double _O_kbank_QC_Disposition_Amount=0;
   // Each branch places half of SC in total. At 800 or more, SC/12 goes into six fields, e.g.
   // SC=1200 puts 100 into each of XC, EC, NC, ZC, GC and RC. Above 240, SC/4 goes into XC and NC
   // (SC=400 gives 100 each) and the rest are zeroed. At 240 or less, SC/2 goes into XC alone
   // (SC=100 gives 50), or 0 when SC is below 2.
   if(_QCIS_Reconciliation_Worksheet_A.SC>=800)                                                       //  162
   {
       _O_kbank_QC_Disposition_Amount=_QCIS_Reconciliation_Worksheet_A.SC/12;                          //  163
       _QCIS_Reconciliation_Worksheet_A.XC=_QCIS_Reconciliation_Worksheet_A.EC=_O_kbank_QC_Disposition_Amount;//  164
       _QCIS_Reconciliation_Worksheet_A.NC=_QCIS_Reconciliation_Worksheet_A.ZC=_QCIS_Reconciliation_Worksheet_A.GC=_O_kbank_QC_Disposition_Amount;//  164
       _QCIS_Reconciliation_Worksheet_A.RC=_O_kbank_QC_Disposition_Amount;                                                         //  165
   }
   else if(_QCIS_Reconciliation_Worksheet_A.SC>240)                                                   //  166
   {
       _O_kbank_QC_Disposition_Amount=_QCIS_Reconciliation_Worksheet_A.SC/4;                          //  167
       _QCIS_Reconciliation_Worksheet_A.EC=_QCIS_Reconciliation_Worksheet_A.GC=_QCIS_Reconciliation_Worksheet_A.ZC=_QCIS_Reconciliation_Worksheet_A.RC=0;//  168
       _QCIS_Reconciliation_Worksheet_A.XC=_QCIS_Reconciliation_Worksheet_A.NC=_O_kbank_QC_Disposition_Amount;//  168
   }
   else
   {
       _O_kbank_QC_Disposition_Amount=_QCIS_Reconciliation_Worksheet_A.SC<2?0:_QCIS_Reconciliation_Worksheet_A.SC/2;//  170
       _QCIS_Reconciliation_Worksheet_A.EC=_QCIS_Reconciliation_Worksheet_A.GC=_QCIS_Reconciliation_Worksheet_A.ZC=_QCIS_Reconciliation_Worksheet_A.NC=_QCIS_Reconciliation_Worksheet_A.RC=0;//  171
       _QCIS_Reconciliation_Worksheet_A.XC=_O_kbank_QC_Disposition_Amount;//  171
   }
   // The same rule applies to UC over the second column's fields. UC/12 goes into OC, HC, TC, MC,
   // JC and DC. UC/4 goes into TC and DC. UC/2 goes into DC alone.
   if(_QCIS_Reconciliation_Worksheet_A.UC>=800)
   {
       _O_kbank_QC_Disposition_Amount=_QCIS_Reconciliation_Worksheet_A.UC/12;                          //  163
       _QCIS_Reconciliation_Worksheet_A.OC=_QCIS_Reconciliation_Worksheet_A.HC=_O_kbank_QC_Disposition_Amount;//  164
       _QCIS_Reconciliation_Worksheet_A.TC=_QCIS_Reconciliation_Worksheet_A.MC=_QCIS_Reconciliation_Worksheet_A.JC=_O_kbank_QC_Disposition_Amount;//  164
       _QCIS_Reconciliation_Worksheet_A.DC=_O_kbank_QC_Disposition_Amount;                                                         //  165
   }
   else if(_QCIS_Reconciliation_Worksheet_A.UC>240)                                                   //  166
   {
       _O_kbank_QC_Disposition_Amount=_QCIS_Reconciliation_Worksheet_A.UC/4;                          //  167
       _QCIS_Reconciliation_Worksheet_A.OC=_QCIS_Reconciliation_Worksheet_A.HC=_QCIS_Reconciliation_Worksheet_A.MC=_QCIS_Reconciliation_Worksheet_A.JC=0;//  168
       _QCIS_Reconciliation_Worksheet_A.TC=_QCIS_Reconciliation_Worksheet_A.DC=_O_kbank_QC_Disposition_Amount;//  168
   }
   else
   {
       _O_kbank_QC_Disposition_Amount=_QCIS_Reconciliation_Worksheet_A.UC<2?0:_QCIS_Reconciliation_Worksheet_A.UC/2;//  170
       _QCIS_Reconciliation_Worksheet_A.HC=_QCIS_Reconciliation_Worksheet_A.MC=_QCIS_Reconciliation_Worksheet_A.JC=_QCIS_Reconciliation_Worksheet_A.OC=_QCIS_Reconciliation_Worksheet_A.TC=0;//  171
       _QCIS_Reconciliation_Worksheet_A.DC=_O_kbank_QC_Disposition_Amount;//  171
   }
}
   /// <summary>
   /// Recomputes Q on each row of TP_1_R_2. Rows with IY() false and K equal to one name get P+S,
   /// and rows with the other name get P-S. All other rows keep their Q. Example: P=100, S=30 gives
   /// 130 or 70.
   /// </summary>
   private void WJY()
   {
   DataRow _First_Row=BK.TP_1_R_2.Rows[0];
   foreach(TaxQCDataRep.SRW _Row in BK.TP_1_R_2.Rows)
   {
     if(_Row!=null)
     {
       if(!_Row.IY() && _Row.K.Equals(JVL.V(15766))){_Row.Q=_Row.P+_Row.S;}
       else if(!_Row.IY() && _Row.K.Equals(JVL.V(327))){_Row.Q=_Row.P-_Row.S;}
     }
   }
   }
   /// <summary>
   /// This overload always throws ApplicationException, so callers must use the three-argument
   /// form.
   /// </summary>
   public override bool VO(String C){throw new System.ApplicationException(JVL.V(25468));}
   /// <summary>
   /// Returns true when C names a command handled here and false otherwise. V is passed on only to
   /// the Z.EW lookup.
   /// </summary>
   public override bool VO(String C,String A,int V){
   // The name list is built on the first call and reused afterwards. Adding an entry here only
   // takes effect while SB is still null.
   if(SB==null)
    {
       SB=new StringCollection();
       SB.Add(JVL.V(25515));
       SB.Add(JVL.V(14501));
       SB.Add(JVL.V(21887));
       SB.Add(JVL.V(21801));
       SB.Add(JVL.V(21736));
       SB.Add(JVL.V(15183));
       SB.Add(JVL.V(21774));
       SB.Add(JVL.V(21745));
       SB.Add(JVL.V(21765));
       SB.Add(JVL.V(21828));
       SB.Add(JVL.V(21783));
       SB.Add(JVL.V(21792));
       SB.Add(JVL.V(14525));
       SB.Add(JVL.V(21810));
       SB.Add(JVL.V(21819));
       SB.Add(JVL.V(14534));
       SB.Add(JVL.V(21837));
       SB.Add(JVL.V(16657));
       SB.Add(JVL.V(21846));
       SB.Add(JVL.V(21855));
       SB.Add(JVL.V(21871));
       SB.Add(JVL.V(25526));
       SB.Add(JVL.V(5220));
       SB.Add(JVL.V(22646));
       SB.Add(JVL.V(22653));
       SB.Add(JVL.V(25535));
       SB.Add(JVL.V(24867));
       SB.Add(JVL.V(24816));
       SB.Add(JVL.V(25542));
       SB.Add(JVL.V(25549));
       SB.Add(JVL.V(23911));
       SB.Add(JVL.V(25556));
       SB.Add(JVL.V(24900));
       SB.Add(JVL.V(25565));
       SB.Add(JVL.V(22660));
       SB.Add(JVL.V(24836));
       SB.Add(JVL.V(25574));
       SB.Add(JVL.V(25583));
       SB.Add(JVL.V(16720));
       SB.Add(JVL.V(21684));
       SB.Add(JVL.V(21697));
       SB.Add(JVL.V(21710));
       SB.Add(JVL.V(21723));
       SB.Add(JVL.V(24068));
       SB.Add(JVL.V(24100));
       SB.Add(JVL.V(24158));
       SB.Add(JVL.V(25604));
       SB.Add(JVL.V(24314));
       SB.Add(JVL.V(24355));
       SB.Add(JVL.V(25619));
       SB.Add(JVL.V(25634));
       SB.Add(JVL.V(25657));
       SB.Add(JVL.V(25684));
       SB.Add(JVL.V(21250));
       SB.Add(JVL.V(20984));
       SB.Add(JVL.V(25699));
       SB.Add(JVL.V(20594));
       SB.Add(JVL.V(25712));
       SB.Add(JVL.V(25723));
       SB.Add(JVL.V(25740));
       SB.Add(JVL.V(25755));
       SB.Add(JVL.V(21145));
       SB.Add(JVL.V(25772));
       SB.Add(JVL.V(25789));
       SB.Add(JVL.V(25806));
       SB.Add(JVL.V(21239));
       SB.Add(JVL.V(25821));
       SB.Add(JVL.V(25830));
       SB.Add(JVL.V(21008));
       SB.Add(JVL.V(18455));
       SB.Add(JVL.V(25851));
       SB.Add(JVL.V(16752));
       SB.Add(JVL.V(25872));
       SB.Add(JVL.V(25893));
       SB.Add(JVL.V(25912));
       SB.Add(JVL.V(21896));
       SB.Add(JVL.V(25933));
       SB.Add(JVL.V(25952));}
// These four names run their handler only when A equals JVL.V(4779). They are also in SB, so after
// the handler they still reach the SB check, run VYY and return true.
if(C.Equals(JVL.V(22646)))                                                                              //  7881
   {
   if(A.Equals(JVL.V(4779))){UIY();}
   }
if(C.Equals(JVL.V(22653)))                                                                              //  7901
   {
   if(A.Equals(JVL.V(4779))){NIY();}
   }
if(C.Equals(JVL.V(24867)))                                                                              //  7921
   {
   if(A.Equals(JVL.V(4779))){EIY();}
   }
if(C.Equals(JVL.V(23911)))                                                                              //  7941
   {
   if(A.Equals(JVL.V(4779))){GIY();}
   }
// This name runs JEY whatever A holds. It is also in SB.
if(C.Equals(JVL.V(5220)))                                                                               //  8031
   {JEY();}
// QB is true while this VYY call runs, so a call back into VO with the same name during it skips
// the block. Z.YF.YV is notified only when Z.OC is true.
if(!QB && C.Equals(JVL.V(21846)))                                                                       //  8051
   {
   QB=true;                                                                                           //  8052
   VYY();                                                                                             //  8053
   if(Z.OC)Z.YF.YV(JVL.V(21846));
   }
   // QB is cleared after the check on every call, whichever branch ran.
   QB=false;                                                                                          //  8054
   // Any name in SB runs VYY and returns here, so the checks below are only reached for names not
   // in the list.
   if(SB.Contains(C))                                                                                 // 8061
    {VYY();return true;}                                                                              // 8062
   // The Z.EW result is used only when it is an IFL, in which case QOY is called on it. VYY runs
   // either way.
   if(C==JVL.V(25969) || C==JVL.V(25980))                                                    // 8065
    {IFL _Generat_PDF_return_selection=Z.EW(JVL.V(146),V) as IFL;                                            // 8066
     if(_Generat_PDF_return_selection!=null){_Generat_PDF_return_selection.QOY();}                    // 8068
     VYY();return true;}                                                                              // 8069
   // VNY runs without a following VYY.
   if(C==JVL.V(21754))                                                                           // 8072
    {VNY(); return true;}                                                                             // 8073
   if(C==JVL.V(25993))                                                                           // 8086
   {LZY();VYY();return true;}                                                                         // 8087
     // WJY and VJY return true without calling VYY.
     if(C==JVL.V(26004))                                                                         // 8120
     {WJY();return true;}                                                                             // 8121
     if(C==JVL.V(26021))                                                                         // 8929
     {VJY();return true;}                                                                             // 8929
   // Names matched by none of the checks above report false.
   return false;}
/// <summary>
/// Runs nine calculations in a fixed order. TIY and EO both go through it, and EO calls it before
/// base.EO(C), so the base EO runs after the recalculation.
/// </summary>
private void LJY()
{UIY();XIY();RIY();ZIY();NIY();GIY();EIY();DIY();JIY();}
protected override void TIY(){LJY();}
protected override void EO(bool C){LJY();base.EO(C);}
/// <summary>
/// Reading this property writes to rows. For each TP_A_C row, W is split into P (first 10
/// characters) and K (next up to 4), and anything past 14 is dropped. If LY() is true, P is cleared
/// instead. A 16-character W leaves 2 characters unused, and a 12-character W gives a 2-character
/// K. The getter returns true if RAY holds for L, P or K of TP_A row N, or for RK.TL.
/// </summary>
public bool PJY
{get {TaxQCDataRep.BRW _TP_A_Basic=(TaxQCDataRep.BRW)BK.TP_A.Rows[N];foreach(TaxQCDataRep.RRW _TP_A_Cont_Row in BK.TP_A_C.Rows)
{if(_TP_A_Cont_Row.LY()){_TP_A_Cont_Row.P="";}else{String _W=_TP_A_Cont_Row.W;if(_W.Length<=10){_TP_A_Cont_Row.P=_W;_TP_A_Cont_Row.K="";}
else{int _Extra_Length=_W.Length-10;if(_Extra_Length>4){_Extra_Length=4;}_TP_A_Cont_Row.P=_W.Substring(0,10);_TP_A_Cont_Row.K=_W.Substring(10,_Extra_Length);}}
// L is split into S and Q by the same 10-plus-4 rule, and S is cleared when KY() is true.
if(_TP_A_Cont_Row.KY()){_TP_A_Cont_Row.S="";}else{String _L=_TP_A_Cont_Row.L;if(_L.Length<=10){_TP_A_Cont_Row.S=_L;_TP_A_Cont_Row.Q="";}
else{int _Extra_Length=_L.Length-10;if(_Extra_Length>4){_Extra_Length=4;}_TP_A_Cont_Row.S=_L.Substring(0,10);_TP_A_Cont_Row.Q=_L.Substring(10,_Extra_Length);}}}
// The rows are rewritten before this check, even when it returns false.
return RAY(_TP_A_Basic.L) || RAY(_TP_A_Basic.P) || RAY(_TP_A_Basic.K) || RAY(RK.TL);}}
}}
