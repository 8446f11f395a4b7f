/*
 * Fills the capital-gain and schedule rows at index N from other tables of Z.PA and passes the
 * result on. MT(false) first runs ComputeCapitalGains, which sums one table's entries and then the
 * T5008 slips through EYC. It then runs ComputeSchedule, whose KW sum reads the capitalGainRow.KF
 * set by the step before. MT then adds T3 slip amounts, sets YY.PY, may rerun one calculator,
 * copies figures to NETFILE when Z.OC is set, and runs another calculator.
 */
namespace A
{
using System ;
using System . Data ;
using System . Collections ;
using System . Text ;
using System . Xml ;
using static ZenleRex . TaxEngine2019 . TaxDataRep ;
using System . IO ;
using System . Collections . Generic;
public class MAL : YYA
{
/// <summary>
/// Row N of UserCapitalGain, read once in the constructor; it is null when that row is not a YIW.
/// </summary>
private YIW capitalGainRow ;
public MAL ( XAL C ) : base ( C )
{
capitalGainRow = Z . PA . UserCapitalGain . Rows [ N ] as YIW ;
}
public void EYC ( )
{
double proceeds = 0 , costs = 0 , outlays = 0 , gain = 0 ;
// With no slips, ZC, NC, RC and GC are all reset to zero.
if ( Z . PA . T5008 == null || Z . PA . T5008 . Rows == null || Z . PA . T5008 . Rows . Count == 0 )
{
capitalGainRow . ZC = costs ;
capitalGainRow . NC = outlays ;
capitalGainRow . RC = proceeds ;
capitalGainRow . GC = gain ;
return ;
}
double slipProceeds , slipCost , slipOutlay , share , ratio ;
foreach ( DataRow row in Z . PA . T5008 . Rows )
{
// A row that is not an SOV leaves slip null, so the call throws and the catch skips that row.
try
{
SOV slip = row as SOV ;
// A slip counts when KY() holds, its S text is empty, or S contains or starts with a given text.
if ( slip . KY ( ) || slip . S . Length == 0 || slip . S . Contains ( JVL . V ( 402969 ) ) || slip . S . StartsWith ( JVL . V ( 1009 ) ) )
{
// ratio is 1 when FY() holds, else L as a percent, clamped to 0..1 and set to 1 when NAY flags it,
// so L = 50 gives 0.5 and L = 250 gives 1.
ratio = slip . FY ( ) ? 1 : slip . L / 100 ;
if ( NAY ( ratio ) || ratio > 1 )
{
ratio = 1 ;
}
if ( ratio < 0 )
{
ratio = 0 ;
}
// share is 1 when VY() holds or when P is negative or flagged by NAY, and is then scaled by ratio,
// so P = 0.6 at ratio 0.5 gives 0.3.
share = slip . VY ( ) ? 1 : slip . P ;
if ( NAY ( share ) || share < 0 )
{
share = 1 ;
}
share = share * ratio ;
slipProceeds = NVY ( slip . E , share ) ;
slipCost = NVY ( slip . N , share ) ;
slipOutlay = NVY ( slip . D , share ) ;
proceeds = proceeds + slipProceeds ;
costs = costs + slipCost ;
outlays = outlays + slipOutlay ;
gain = gain + slipProceeds - slipCost - slipOutlay ;
}
}
catch ( Exception )
{
}
}
capitalGainRow . ZC = costs ;
capitalGainRow . NC = outlays ;
capitalGainRow . RC = proceeds ;
capitalGainRow . GC = gain ;
}
private double ComputeCapitalGains ( )
{
YIW gains = Z . PA . UserCapitalGain . Rows [ N ] as YIW ;
if ( gains == null )
{
return 0 ;
}
DataTable table = Z . PA . Tables [ JVL . V ( 29338 ) ] ;
double proceeds = 0 , gain = 0 , costs = 0 , outlays = 0 , total ;
if ( table != null )
{
// The try wraps the whole loop, so one failing entry ends it and the sums gathered so far are
// kept.
try
{
for ( int i = 0 ;
i < table . Rows . Count ;
i ++ )
{
NEV entry = table . Rows [ i ] as NEV ;
// Entries where VY(), YY() or FY() is true are skipped; the rest add to the sums and get B = Q - K
// - S, e.g. 100 - 60 - 5 = 35.
if ( ! entry . VY ( ) )
{
if ( ! entry . YY ( ) )
{
if ( ! entry . FY ( ) )
{
proceeds += entry . Q ;
costs += entry . K ;
outlays += entry . S ;
entry . B = entry . Q - entry . K - entry . S ;
gain += entry . B ;
}
}
}
}
}
catch ( Exception )
{
}
}
capitalGainRow . MC = proceeds ;
capitalGainRow . OC = gain ;
capitalGainRow . TC = costs ;
capitalGainRow . HC = outlays ;
EYC ( ) ;
// Difference column i is set from three other columns for i from 1 to 8 only; columns 9 and 10 are
// read below as already stored.
for ( int i = 1 ;
i <= 8 ;
i ++ )
{
gains [ JVL . V ( 402980 ) + i . ToString ( ) ] = Convert . ToDouble ( gains [ JVL . V ( 402997 ) + i . ToString ( ) ] ) - Convert . ToDouble ( gains [ JVL . V ( 403014 ) + i . ToString ( ) ] ) - Convert . ToDouble ( gains [ JVL . V ( 403021 ) + i . ToString ( ) ] ) ;
}
// The first group's columns 1 to 10 are totalled into one column, then the difference columns into
// another, and that second total is returned.
total = 0 ;
for ( int i = 1 ;
i <= 10 ;
i ++ )
{
total = total + Convert . ToDouble ( gains [ JVL . V ( 402997 ) + i . ToString ( ) ] ) ;
}
gains [ JVL . V ( 5046 ) ] = total ;
total = 0 ;
for ( int i = 1 ;
i <= 10 ;
i ++ )
{
total = total + Convert . ToDouble ( gains [ JVL . V ( 402980 ) + i . ToString ( ) ] ) ;
}
gains [ JVL . V ( 1379 ) ] = total ;
// With PF positive and KF flagged by NAY, KF gets a small nonzero value, which ComputeSchedule
// adds into KW.
if ( gains . PF > 0 )
{
if ( NAY ( gains . KF ) )
{
gains . KF = 0.000005 ;
}
}
return total ;
}
/// <summary>
/// Each group is a total of its amounts plus nets of each amount less two deductions; IW and PW are
/// floored at zero, and KW adds the nets and capitalGainRow.KF.
/// </summary>
private void ComputeSchedule ( )
{
UIW schedule = Z . PA . UserSchedule3 . Rows [ N ] as UIW ;
if ( schedule == null )
{
return ;
}
schedule . U = schedule . Q + schedule . B ;
schedule . M = schedule . Q - schedule . Z - schedule . E ;
schedule . T = schedule . B - schedule . N - schedule . D ;
schedule . O = PAY ( JVL . V ( 13246 ) ) + SVY ( JVL . V ( 135 ) , JVL . V ( 1450 ) ) ;
schedule . IY = schedule . M + schedule . T + schedule . O ;
schedule . BY = schedule . SY + schedule . QY ;
schedule . GY = schedule . SY - schedule . XY - schedule . ZY ;
schedule . EY = schedule . QY - schedule . RY - schedule . NY ;
schedule . DY = PAY ( JVL . V ( 15048 ) ) + SVY ( JVL . V ( 135 ) , JVL . V ( 403028 ) ) ;
schedule . JY = schedule . GY + schedule . EY + schedule . DY ;
schedule . KC = schedule . VC + schedule . WC ;
schedule . NC = schedule . VC - schedule . UC - schedule . RC ;
schedule . GC = schedule . WC - schedule . XC - schedule . ZC ;
schedule . EC = schedule . NC + schedule . GC ;
schedule . JC = schedule . IY + schedule . JY + schedule . EC ;
schedule . KF = schedule . AF + schedule . VF + schedule . WF + schedule . PF ;
schedule . JF = schedule . AF - schedule . QF - schedule . RF ;
schedule . MF = schedule . VF - schedule . BF - schedule . ZF ;
schedule . TF = schedule . WF - schedule . UF - schedule . GF ;
schedule . HF = schedule . PF - schedule . XF - schedule . DF ;
schedule . OF = schedule . JF + schedule . MF + schedule . TF + schedule . HF ;
schedule . RA = schedule . QA + schedule . BA + schedule . XA ;
schedule . JA = schedule . QA - schedule . NA - schedule . EA ;
schedule . TA = schedule . BA - schedule . GA - schedule . DA ;
schedule . OA = schedule . JA + schedule . TA + schedule . HA ;
schedule . PV = schedule . VV + schedule . WV ;
schedule . XV = schedule . VV - schedule . SV - schedule . BV ;
schedule . RV = schedule . WV - schedule . QV - schedule . UV ;
schedule . NV = schedule . XV + schedule . RV ;
schedule . HV = schedule . JV - schedule . MV - schedule . TV ;
schedule . IW = schedule . HV + schedule . OV ;
if ( schedule . IW < 0 )
{
schedule . IW = 0 ;
}
schedule . WW = schedule . FW - schedule . AW - schedule . VW ;
schedule . PW = schedule . WW - schedule . LW ;
if ( schedule . PW < 0 )
{
schedule . PW = 0 ;
}
schedule . KW = schedule . IY + schedule . JY + schedule . EC + capitalGainRow . KF + schedule . OF + schedule . OA + schedule . NV + schedule . IW + schedule . PW ;
}
public override string MT ( )
{
return MT ( false ) ;
}
/// <summary>
/// C true skips both recomputations and relies on the stored capitalGainRow.KF and schedule KW.
/// </summary>
public string MT ( bool C )
{
UIW schedule = Z . PA . UserSchedule3 . Rows [ N ] as UIW ;
if ( schedule == null )
{
return JVL . V ( 5979 ) ;
}
double capitalGains ;
if ( ! C )
{
capitalGains = ComputeCapitalGains ( ) ;
ComputeSchedule ( ) ;
}
else
{
capitalGains = capitalGainRow . KF ;
}
schedule . SW = schedule . KW - schedule . QW ;
schedule . RW = SVY ( JVL . V ( 135 ) , JVL . V ( 23730 ) ) + QAY ( JVL . V ( 4753 ) ) + SVY ( JVL . V ( 5590 ) , JVL . V ( 3678 ) ) ;
double income = 0 , deductions = 0 , adjustments = 0 ;
bool hasAmounts = false ;
DataTable t3Table = Z . PA . UserT3 ;
if ( t3Table != null )
{
double share = 1 , amount = 0 ;
foreach ( DataRow dataRow in t3Table . Rows )
{
try
{
MIW slip = dataRow as MIW ;
// Unless GY() holds, share is P as a percent; negative gives 0, and zero or above 1 gives 1, so P
// = 40 yields 0.4 and P = 0 yields 1.
share = 1 ;
if ( ! slip . GY ( ) )
{
share = slip . P / 100 ;
}
if ( share < 0 )
{
share = 0 ;
}
else if ( EAY ( share , 0 ) || share > 1 )
{
share = 1 ;
}
if ( ! slip . DY ( ) )
{
amount = slip . K * share ;
if ( ! hasAmounts )
{
hasAmounts = ! GAY ( amount ) ;
}
income = income + amount ;
}
if ( ! slip . ZC ( ) )
{
amount = slip . E * share ;
if ( ! hasAmounts )
{
hasAmounts = ! GAY ( amount ) ;
}
deductions = deductions + amount ;
}
if ( ! slip . GC ( ) )
{
amount = slip . D * share ;
if ( ! hasAmounts )
{
hasAmounts = ! GAY ( amount ) ;
}
deductions = deductions + amount ;
}
if ( ! slip . CF ( ) )
{
amount = slip . YY * share ;
if ( ! hasAmounts )
{
hasAmounts = ! GAY ( amount ) ;
}
adjustments = adjustments + amount ;
}
}
catch ( Exception )
{
}
}
}
// ZW keeps income less deductions and adjustments; NW equals it, except that it is set to 1 when
// GAY flags that net although some slip amount was not flagged.
schedule . NW = schedule . ZW = income - deductions - adjustments ;
if ( GAY ( schedule . ZW ) & hasAmounts )
{
schedule . NW = 1 ;
}
schedule . BW = schedule . SW + schedule . RW + schedule . ZW ;
schedule . DW = schedule . BW - schedule . EW ;
schedule . MW = schedule . DW + schedule . JW ;
// YY.PY takes TW when it is positive or Z.NC is set, otherwise 0.
schedule . TW = NVY ( schedule . MW , 0.5 ) + ZY . ZA ;
if ( schedule . TW > 0 || Z . NC )
{
YY . PY = schedule . TW ;
}
else
{
YY . PY = 0 ;
}
SHV t1a = Z . PA . T1A . Rows [ N ] as SHV ;
// The other calculator reruns only when YY.PY differs from t1a.E by EAY, or when TW is negative
// and unlike -t1a.ZC.
if ( ! EAY ( YY . PY , t1a . E ) || schedule . TW < 0 && ! EAY ( schedule . TW , - t1a . ZC ) )
{
YYA calculator = Z . EW ( JVL . V ( 13395 ) , 0 ) ;
if ( calculator != null )
{
calculator . MT ( ) ;
}
}
if ( Z . OC )
{
ZJV netFile = Z . YF . PA . NETFILE . Rows [ N ] as ZJV ;
netFile . JC = YY . PY ;
netFile . MC = schedule . EC ;
netFile . TC = schedule . NV ;
}
YYA nextForm = Z . EW ( JVL . V ( 15065 ) , 0 ) ;
if ( nextForm != null )
{
nextForm . MT ( ) ;
}
return JVL . V ( 5979 ) ;
}
}
}
