/*
 * Computes dependant amounts and a household amount on the rows of the A.XM data set for this part
 * of HXM. KFX works on row V of FS5 and UserFedWorkSheet. It checks a four-digit date and fills
 * the designated dependant's fields. It then matches FS5List rows to Dependant rows through a
 * shared assignedDependants array, totals the support, fills up to three PWS rows and derives
 * eligibleRow's final amounts. OFX builds income totals on an FS6 row from MFX, picks rate
 * parameters by KE and household flags, and leaves its result in E.BX. UD runs OFX on a copy of
 * the first FS6 row with RX forced, restores E.BX and reports through IMX whether a result came
 * out.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using static ZenleRex.TaxEngine2019.TaxDataRep;

namespace A {
public abstract partial class HXM : YZH {
private void KFX()
 {
// Holds the dependant numbers claimed by FS5List rows in the first list loop. The support loop
// later checks membership through ERX, and assignedCount is the next free slot.
int[] assignedDependants = new int[20];
// OB ends true only when the designated dependant below is fully processed; the clean-up after the
// try block resets it otherwise.
OB=false;
IJO eligibleRow=(this.A.XM.FS5.Rows[V] as IJO);
BKB workSheetRow=(this.A.XM.UserFedWorkSheet.Rows[V] as BKB);
// Without both row V entries nothing is computed and OB stays false.
if(eligibleRow==null||workSheetRow==null) {
return;
}
int supportCount=0;
// The date must be exactly four digits, read as MMDD. "0315" gives month 3, day 15 and passes,
// while "1332" fails on the month, so a warning is raised and the field is blanked. A non-numeric
// part parses to 0 and also fails.
string dateText=QMX(eligibleRow,KBH.Z(4152));
if (dateText.Equals("") == false) {
	bool dateInvalid = false;
	if (dateText.Length != 4) {
		dateInvalid = true;
	} else {
		int month = 0;
		int day = 0;
		if (int.TryParse(dateText.Substring(0, 2), out month) == false) {
			month = 0;
		}
		if (int.TryParse(dateText.Substring(2, 2), out day) == false) {
			day = 0;
		}

		if (month > 12 || day > 31 || month == 0 || day == 0) {
			dateInvalid = true;
		}

	}
	if (dateInvalid == true) {
		this.A.SB(QSB.Z, WSB.DateNotValid);
		eligibleRow.Z = "";
	}
}
bool designatedFound=false;
bool processed=false;
// Only one factor moves away from 1: creditFactor takes SSX when A.GP is set, otherwise
// incomeFactor takes RSX.
double incomeFactor=1;
double creditFactor=1;
if (this.A.GP){
	creditFactor=SSX;
} else {
	incomeFactor=RSX;
}
eligibleRow.BX=RM;
try {
	// Each nested gate must pass before the designated dependant is filled. ZMX returns a 1-based
	// Dependant row number, with 0 meaning no match.
	if (eligibleRow.DP() == false) {
		if (eligibleRow.JP() == false) {
			if (eligibleRow.D.Length != 0) {
				if (eligibleRow.C.Length != 0) {
					int dependantNumber=0;
					dependantNumber = ZMX(eligibleRow.D, eligibleRow.C);
					if (dependantNumber != 0) {
						if (MWX(eligibleRow.D) == true) {
							if (OWX(this.A,eligibleRow.D) == true) {
								CRX(KBH.Z(14297),0,dependantNumber);
								OB=true;
								int dependantIndex=0;
								dependantIndex=dependantNumber - 1;
								XJO dependant=(this.A.XM.Dependant.Rows[dependantIndex] as XJO);
								string birthDate="";
								birthDate = dependant.RP() == false ? dependant.O : "";
								if (VT(birthDate) == true) {
									double supportAmount=0;
									string relation="";
									// A missing relation becomes KBH.Z(208), and the check below
									// treats that value like an unknown age.
									relation = dependant.TP() == false ? dependant.L : KBH.Z(208);

									int age=0;
									age=-1;
									// Age is the first four characters of an eight-character date
									// taken from VMH.P. A year of 2001 with VMH.P of 2019 gives
									// 18; anything unparsable keeps -1.
									if (birthDate.Length == 8) {
										if (int.TryParse(birthDate.Substring(0, 4), out age) == true) {
											age = VMH.P - age;
										}
									}
									dependant.KP=KBH.Z(513);
									if (age != -1 && relation.Equals(KBH.Z(208)) == false) {
										eligibleRow.OX=KBH.Z(513);
										// Support is EP for dependants aged 18 or over, or when
										// the federal flag is set; younger dependants get 0.
										if ((age >= 18) || EOX(this.A.XM.UserFederalTax, KBH.Z(13150))) {
											supportAmount = EP;
										} else {
											supportAmount=0;
										}
									}else{
										eligibleRow.OX=KBH.Z(590);
										supportAmount=0;
									}
									// Unless the override flag is set, UX takes the computed
									// support. With the flag set, a typed UX is kept only if YMX
									// matches it to EP or to 0; any other value is reset to 0.
									if (EOX(eligibleRow,KBH.Z(14306))==false) {
										eligibleRow.UX=supportAmount;
									} else if (YMX(eligibleRow.UX,EP)==false) {
										if (YMX(eligibleRow.UX,0)==false) {
											eligibleRow.UX=0;
										}
									}
									eligibleRow.HX=eligibleRow.FX=dependant.MX;
									// FSX false forces a factor of 1 here, so incomeFactor only
									// applies when FSX is set.
									eligibleRow.RX=LOX(eligibleRow.BX + eligibleRow.UX,(FSX==false?1:incomeFactor));
									eligibleRow.QX=GOX(eligibleRow.RX,eligibleRow.HX);
									eligibleRow.QX=LOX(eligibleRow.QX,creditFactor);
									processed=true;
									designatedFound=true;
									if (AMX(eligibleRow.FX)) {
										eligibleRow.FX=1d;
									}
									eligibleRow.E=(eligibleRow.D + KBH.Z(224) + eligibleRow.C);
									eligibleRow.ZX=((birthDate.Length > 4) ? birthDate.Substring(0, 4) : "");
									eligibleRow.MX=dependant.MZ()==false?dependant.V:KBH.Z(208);
									string address=dependant.JP()==false?dependant.Q:KBH.Z(208);
									// Addresses longer than 25 characters are split at the first
									// separator at or after position 20. If there is none, the
									// address stays whole on the first line.
									if (address.Length > 25 && address.IndexOf(KBH.Z(224), 20) >= 0) {
										int splitAt=0;
										splitAt = address.IndexOf(KBH.Z(224), 20, (address.Length - 20));
										eligibleRow.T=address.Substring(0,splitAt);
										eligibleRow.XX=address.Substring(splitAt);
									} else {
										eligibleRow.T=address;
										eligibleRow.XX="";
									}
								}
							}
						}
					}
				}
			}
		}
	}
} catch(System.Exception) {
}
// Every path that did not finish the designated dependant, including a swallowed exception, lands
// here and blanks all derived fields.
if (processed==false) {
	eligibleRow.E=eligibleRow.T=eligibleRow.XX="";
	eligibleRow.ZX=eligibleRow.MX=eligibleRow.OX="";
	eligibleRow.QX=0d;
	eligibleRow.HX=0d;
	eligibleRow.UX=0d;
	eligibleRow.FX=0d;
	eligibleRow.RX=0d;
	OB=false;
}
processed=false;
int assignedCount=0;
int listIndex=0;
// Each FS5List row claims its dependant once. A number already in assignedDependants, or one
// failing the GO/TX test, raises DuplicateDepend and blanks two columns of that row.
while (listIndex<this.A.XM.FS5List.Rows.Count) {
	GJO listRow=(this.A.XM.FS5List.Rows[listIndex] as GJO);
	if (listRow!=null) {
		processed=false;
		try {
			if (listRow.ZX()==false) {
				if (listRow.XX()==false) {
					if (listRow.O.Length!=0) {
						if (listRow.M.Length!=0) {
							int dependantNumber=0;
							dependantNumber=this.ZMX(listRow.O, listRow.M);
							if (dependantNumber!=0) {
								XJO dependant=(this.A.XM.Dependant.Rows[(dependantNumber - 1)] as XJO);
								bool assigned=false;
								if (dependant.GO()==false) {
									if (dependant.TX.StartsWith(KBH.Z(1009))) {
										if (ERX(assignedDependants, dependantNumber)==false) {
											assignedDependants[assignedCount++]=dependantNumber;
											DRX(listIndex, dependantNumber);
											processed=true;
											assigned=true;
										}
									}
								}
								if (assigned==false) {
									this.A.SB(QSB.Z,WSB.DuplicateDepend);
									bool savedFlag=false;
									savedFlag=this.A.GM;
									// GM is set only around the two NM writes and then restored to
									// its saved value.
									this.A.GM=true;
									this.A.NM(KBH.Z(14222),KBH.Z(14321),listIndex,"");
									this.A.NM(KBH.Z(14222),KBH.Z(14334),listIndex,"");
									this.A.GM=savedFlag;
								}
							}
						}
					}
				}
			}
		} catch (System.Exception) {
		}
	}
	listIndex++;
}

StringCollection dependantKeys=new StringCollection();
double totalSupport=0;
double totalNetCredit=0;
double totalMinorCredit=0;
double transferAmount=0;
OX.YP=0d;
eligibleRow.W=HM;
// maxSupport caps each list row's support before creditFactor is applied; IX is the base the
// per-row amount is taken from.
eligibleRow.IX=LOX(FM,(FSX==false?1:incomeFactor));
double maxSupport=LOX(QM,incomeFactor);
int rowIndex=0;
while (rowIndex<this.A.XM.FS5List.Rows.Count) {
	GJO listRow=(this.A.XM.FS5List.Rows[rowIndex] as GJO);
	if (listRow!=null) {
		try {
			bool notFound=false;
			processed=false;
			if (listRow.ZX()==false && listRow.XX()==false) {
				if (listRow.O.Length!=0) {
					if (listRow.M.Length!=0) {
						int dependantNumber=0;
						dependantNumber=this.ZMX(listRow.O, listRow.M);
						if (dependantNumber==0) {
							notFound=true;
						} else {
							int dependantIndex=0;
							dependantIndex=dependantNumber - 1;
							XJO dependant=(this.A.XM.Dependant.Rows[dependantIndex] as XJO);
							string birthDate="";
							birthDate = dependant.RP()==false ? dependant.O : "";
							string relation="";
							relation = dependant.TP()==false ? dependant.L : "";
							int age=0;
							if (birthDate.Length == 8 && int.TryParse(birthDate.Substring(0,4), out age) == true) {
								age = VMH.P - age;
							}
							// Only rows whose relation is KBH.Z(489) or KBH.Z(492), whose age is
							// at least 18 and whose number was claimed above count toward
							// totalSupport. A zero age from a missing date never qualifies.
							if (!string.IsNullOrEmpty(relation) &&
									(relation.Equals(KBH.Z(489)) || relation.Equals(KBH.Z(492)))  &&
									age >= 18 &&
									this.ERX(assignedDependants,dependantNumber)) {
								// A list row naming the same D/C pair as the designated dependant
								// is skipped so it is not counted twice.
								if (!designatedFound || !(eligibleRow.D.Equals(listRow.O) && eligibleRow.C.Equals(listRow.M))) {
									listRow.W=this.A.FO(this.A.XM.Dependant,KBH.Z(3487),dependantIndex);
									listRow.L=GOX(eligibleRow.IX,listRow.W);
									if (listRow.L>maxSupport) {listRow.L=maxSupport;}
									listRow.L=LOX(listRow.L,creditFactor);
									totalSupport+=listRow.L;
									processed=true;
									supportCount++;
									listRow.B = listRow.O + KBH.Z(224) + listRow.M;
									dependantKeys.Add(listRow.B);
									listRow.Q=((dependant.MZ()==false)?dependant.V:KBH.Z(208));
									listRow.R=((birthDate.Length > 4) ? birthDate.Substring(0,4) : "");
									string address=dependant.JP()==false?dependant.Q:KBH.Z(208);
									// Same split rule as for the designated dependant's address,
									// written to U and S.
									if (address.Length > 25 && address.IndexOf(KBH.Z(224), 20) >= 0) {
										int splitAt=0;
										splitAt = address.IndexOf(KBH.Z(224), 20, (address.Length - 20));
										listRow.U=address.Substring(0,splitAt);
										listRow.S=address.Substring(splitAt);
									} else {
										listRow.U=address;
										listRow.S="";
									}
									dependant.TX=KBH.Z(513);
								}
							}
						}
					}
				}
			}
			// A row whose ZMX lookup returned 0 keeps its previous values; any other unqualified
			// row is blanked.
			if (processed==false && notFound==false) {
				listRow.B=listRow.U=listRow.S="";
				listRow.R=listRow.Q="";
				listRow.W=listRow.L=0d;
			}
		} catch (System.Exception) {
		}
	}
	rowIndex++;
}
eligibleRow.S=supportCount;
// C.KM is rebuilt from zero by the loop below, after TRX runs.
C.KM=0d;
TRX();

int creditRow=0;
int clearIndex=0;
// The first three PWS rows are zeroed so that rows not refilled below hold no stale values.
for (clearIndex=0; clearIndex<3; clearIndex++) {
	if (clearIndex<this.A.XM.PWS.Rows.Count) {
		JCO workRow=(this.A.XM.PWS.Rows[clearIndex] as JCO);
		workRow.IP=workRow.GP=workRow.AP=0d;
	}
}
// creditRow counts dependants whose IX equals KBH.Z(513). Only the first three write into PWS, but
// every one still adds to the totals.
int dependantRow=0;
while (dependantRow<this.A.XM.Dependant.Rows.Count) {
	XJO dependant=(this.A.XM.Dependant.Rows[dependantRow] as XJO);
	if (dependant!=null) {
		try {
			string birthDate=(dependant.RP()==false?dependant.O:"");
			int age=0;
			if (birthDate.Length == 8) {
				if (int.TryParse(birthDate.Substring(0,4), out age) == true) {
					age = VMH.P - age;
				}
			}
			if (dependant.VM()==false) {
				if (dependant.IX.Equals(KBH.Z(513))) {
					this.JT(dependantRow + 1);
					double threshold=0;
					double netIncome=0;
					double transferLimit=0;
					threshold=dependant.MX;
					netIncome=dependant.HX;
					// The threshold is 3% of MX, capped at DP; MX of 40000 gives 1200.
					// transferLimit keeps the uncapped 3% figure.
					threshold=threshold * 0.03;
					transferLimit=threshold;
					if (threshold>DP) {threshold=DP;}
					if (creditRow<3 && creditRow<this.A.XM.PWS.Rows.Count) {
						JCO workRow=(this.A.XM.PWS.Rows[creditRow] as JCO);
						workRow.IP=dependant.UX;
						workRow.GP=threshold;
					}
					double netCredit=GOX(netIncome,threshold);
					// An age under 18 with UWX true goes to the minor total. A missing date leaves
					// age at 0 and can take this branch as well.
					if (age<18 && UWX(dependant.V)) {
						totalMinorCredit+=dependant.UX;
						C.KM+=dependant.UX;
					} else {
						if (PO) {
							C.KM+=dependant.UX;
						}
						totalNetCredit+=netCredit;
						// The transfer is GOX of UX and the 3% limit, where the limit is first
						// capped by OX.VP and the result by OX.JP. The transfers accumulate in
						// OX.YP, which was zeroed before the loops.
						if (transferLimit>OX.VP) {transferLimit=OX.VP;}
						transferAmount=GOX(dependant.UX,transferLimit);
						if (transferAmount>OX.JP) {transferAmount=OX.JP;}
						if (creditRow<3 && creditRow<this.A.XM.PWS.Rows.Count) {
							(this.A.XM.PWS.Rows[creditRow] as JCO).AP=transferAmount;
						}
						OX.YP+=transferAmount;
					}
					creditRow++;
				}
			}
		} catch (System.Exception) {
		}
	}
	dependantRow+=1;
}
// With the flag set, a GX above totalSupport is lowered to it unless A.KM is set. Without the
// flag, GX is replaced by totalSupport whenever YMX reports them unequal.
if (EOX(eligibleRow,KBH.Z(14347))) {
	if (eligibleRow.GX>totalSupport) {
		if (this.A.KM==false) {
			eligibleRow.GX=totalSupport;
		}
	}
}else{
	bool savedFlag=false;
	savedFlag=this.A.GM;
	this.A.GM=true;
	if (YMX(eligibleRow.GX,totalSupport)==false) {
		eligibleRow.GX=totalSupport;
	}
	this.A.GM=savedFlag;
}
if ((OB || VOX) && (IMX(eligibleRow.B) || IMX(eligibleRow.UX))) {
	double incomeLimit=10000;
	// The designated dependant's own HX/QX are used when it exists and either VOX is off or its QX
	// exceeds C.YX. Otherwise C's values are used, with DUX as the limit.
	if (OB && (VOX==false || eligibleRow.QX>C.YX)) {
		eligibleRow.L=eligibleRow.HX;
		eligibleRow.V=eligibleRow.QX;
		incomeLimit=eligibleRow.L;
	} else {
		incomeLimit=DUX;
		// A factor strictly between 0 and 1 passes its inverse to LOX; 0.5 passes 2.
		if ((incomeFactor < 1 && incomeFactor>0)) {
			incomeLimit=LOX(DUX, 1/incomeFactor);
		}
		eligibleRow.L=C.VX;
		eligibleRow.V=C.YX;
	}
	// Amounts are produced only when incomeLimit exceeds UM; otherwise the four fields are zeroed.
	if (incomeLimit>UM) {
		eligibleRow.A=GOX(eligibleRow.W,eligibleRow.L);
		if (eligibleRow.A>SM) {eligibleRow.A=SM;}
		eligibleRow.A=LOX(eligibleRow.A,(FSX==false?1:incomeFactor));
		eligibleRow.N=GOX(eligibleRow.A,eligibleRow.V);
		eligibleRow.N=LOX(eligibleRow.N,creditFactor);
	} else {
		eligibleRow.L=eligibleRow.V=eligibleRow.A=eligibleRow.N=0d;
	}
}else {
	eligibleRow.L=eligibleRow.V=eligibleRow.A=eligibleRow.N=0d;
}
eligibleRow.WX=totalNetCredit;
C.TZ=totalMinorCredit;
}
private void XFX(LJO K)
{
// Copies eight fields of FS6 row V into K's spouse-side fields; OFX uses this when A.JP is set.
LJO spouseRow=(VUX.XM.FS6.Rows[V] as LJO);
K.W=spouseRow.B;
K.L=spouseRow.U;
K.A=spouseRow.S;
K.V=spouseRow.R;
K.ZX=spouseRow.D;
K.MX=spouseRow.E;
K.OX=spouseRow.T;
K.HX=spouseRow.XX;
}
/// <summary>
/// Sums, over every T5013 row, the positive values of eight columns; null columns and zero or
/// negative values add nothing.
/// </summary>
private double PFX()
{
	double total=0;
	foreach (WTO slip in this.A.XM.T5013.Rows) {
		if (slip.IsNull(KBH.Z(13654))==false) {
			if (slip.IX > 0) {
				total=total + slip.IX;
			}
		}
		if (slip.IsNull(KBH.Z(3739))==false && slip.GX > 0) {
			total=total + slip.GX;
		}
		if (slip.IsNull(KBH.Z(3752))==false) {
			if (slip.LX > 0) {
				total=total + slip.LX;
			}
		}
		if (slip.IsNull(KBH.Z(4182))==false) {
			if (slip.MX > 0) {
				total=total + slip.MX;
			}
		}
		if (slip.IsNull(KBH.Z(8132))==false) {
			if (slip.OX > 0) {
				total=total + slip.OX;
			}
		}
		if (slip.IsNull(KBH.Z(13343))==false) {
			if (slip.AX > 0) {
				total=total + slip.AX;
			}
		}
		if (slip.IsNull(KBH.Z(4275))==false) {
			if (slip.BX > 0) {
				total=total + slip.BX;
			}
		}
		if (slip.IsNull(KBH.Z(13330))==false) {
			if (slip.YX > 0) {
				total=total + slip.YX;
			}
		}
	}
	return total;
}
/// <summary>
/// Sums the positive values of column P in the table returned by A.OM(K). A missing table gives 0,
/// and a row whose value fails conversion is skipped by the empty catch.
/// </summary>
private double ZFX(string K,string P)
{
double total=0;
DataTable table=this.A.OM(K);
if (table==null) {
return 0;
}
int index=0;
while (index<table.Rows.Count) {
try {
if (table.Rows[index].IsNull(table.Columns[P])==false) {
double amount=0;
amount=Convert.ToDouble(table.Rows[index][P]);
if (amount>0) {
total=total + amount;
}
}
} catch (System.Exception) {
}
index=index + 1;
}
return total;
}
private double MFX
{
	get
	{
		// The second table counts only when CN is set.
		double income=0;
		double deductions=0;
		income=income + ZFX(KBH.Z(14364), KBH.Z(13792));
		income=income + ((CN==false)? 0 : ZFX(KBH.Z(120), KBH.Z(13792)));
		income=income + ZFX(KBH.Z(14379), KBH.Z(13818));
		income=income + PFX();
		if (XX.GX > 0) {
			deductions=deductions + XX.GX;
		}
		if (XX.JX > 0) {
			deductions=deductions + XX.JX;
		}
		if (XX.CX > 0) {
			deductions=deductions + XX.CX;
		}
		if (XX.PP > 0) {
			deductions=deductions + XX.PP;
		}
		if (XX.EX > 0) {
			deductions=deductions + XX.EX;
		}
		// Reading this property also writes LX.FZ, from the result of GOX on income and the
		// positive XX deductions, so each read changes state.
		income=GOX(income,LX.QZ);
		LX.FZ=GOX(income,deductions);
		return income;
	}
}
public override bool UD
{
get
{
// Works on a copy of the first FS6 row with RX forced to KBH.Z(513) and A.QM set true. E.BX, RX
// and QM are restored afterwards, and only the computed E.BX is reported through IMX.
if (BB) {
return false;
}
LJO row=(this.A.XM.FS6.Copy().Rows[0] as LJO);
if (row==null) {
return false;
}
bool savedFlag=false;
savedFlag=this.A.QM;
this.A.QM=true;
string savedValue="";
savedValue = row.DM()==false?row.RX:"";
row.RX=KBH.Z(513);
double savedCredit=0;
savedCredit=E.BX;
OFX(row);
double computedCredit=0;
computedCredit=E.BX;
E.BX=savedCredit;
row.RX=savedValue;
this.A.QM=savedFlag;
return IMX(computedCredit);
}
}
private void OFX()
{
// Row V of FS6 is the live target; a missing row skips the computation.
LJO row=(this.A.XM.FS6.Rows[V] as LJO);
if (row==null) {
return;
}
OFX(row);
}
private void OFX(LJO K)
{
	double incomeCutoff=36483;
	// MFX is read first, so its write to LX.FZ happens before the cutoff checks at the end can set
	// LX.FZ to 0.
	double otherIncome=MFX;
	bool eligible=(this.A.GP==false);
	// When URX is set, a date in UserInfo (month at characters 4–5, day at 6–7) on or before June
	// 30 of year VMH.P makes K ineligible.
	if(URX) {
		string dateText=this.A.GO(this.A.XM.UserInfo,KBH.Z(14394));
		int month=0;
		int day=0;
		month=System.Convert.ToInt32(dateText.Substring(4,2));
		day=System.Convert.ToInt32(dateText.Substring(6, 2));
		DateTime entryDate=new System.DateTime(VMH.P, month, day);
		if(entryDate<=new System.DateTime(VMH.P,6,30)) {eligible=false;}
	}
	if(eligible) {
		string firstValue="";
		string secondValue="";
		if( ! KX.HH()) {firstValue=QMX(KX,KBH.Z(3017));}
		if( ! KX.SH()) {secondValue=QMX(KX,KBH.Z(8105));}
		// Eligibility also needs the first KX value empty or equal to KBH.Z(14417), and the second
		// value empty.
		eligible=((firstValue.Length == 0 || firstValue.Equals(KBH.Z(14417)))
				&& secondValue.Length == 0);
	}
	if(!eligible) {
		K.O=KBH.Z(13188);
		K.Z=KBH.Z(13188);
		K.RX=KBH.Z(13188);
		K.FX=KBH.Z(13188);
	}
	int scheduleCount=WMX(this.A.XM.UserSchedule11,KBH.Z(5697));
	if((K.TM()) || ((K.FX.Length == 0) || (K.FX.StartsWith(KBH.Z(14426))))) {
		if(EOX(K,KBH.Z(5377))) {

			if(IMX(C.VP)&&eligible) {
				K.FX=KBH.Z(513);
			}
		}
	}
	bool manySchedules=scheduleCount>3&&!this.A.KM;
	// Under any of these conditions, fields not user-set and not already KBH.Z(590) are forced to
	// KBH.Z(13188).
	if((MMX() < 19 && !VOX && !HSX) || (manySchedules && !EOX(K,KBH.Z(14429))) || EOX(LX,KBH.Z(14438))) {
		if(K.DP()==false){
			if (K.O.Equals(KBH.Z(590))==false) {K.O=KBH.Z(13188);}
		}
		if(K.YP()==false){
			if (K.Z.Equals(KBH.Z(590))==false) {K.Z=KBH.Z(13188);}
		}
		if(K.DM()==false){
			if (K.RX.Equals(KBH.Z(590))==false) {K.RX=KBH.Z(13188);}
		}
		if(K.TM()==false){
			if (K.FX.Equals(KBH.Z(590))==false) {K.FX=KBH.Z(13188);}
		}
	}
	if(VOX && (K.DP()||K.O.Equals(KBH.Z(590))==false)) {
		if(QMX(LX, KBH.Z(14453)).Equals(KBH.Z(513))) {K.O=KBH.Z(590);}
		if((KX.WX.Equals(KBH.Z(489)) || KX.WX.Equals(KBH.Z(492))) == false && EOX(LX,KBH.Z(1195))==true && EOX(LX,KBH.Z(13940))==false) {K.O=KBH.Z(590);K.QX=KBH.Z(590);}
	}else {
		if(K.DP()==false){if(K.O.Equals(KBH.Z(513))) {K.O=KBH.Z(13188);}}
		K.QX=KBH.Z(13188);
	}
	bool hasSpouse=EOX(K,KBH.Z(5386));
	if(K.YP()||K.Z.Equals(KBH.Z(590))==false) {
		// age keeps 99 when no dependant row has an eight-character date. The loop stops at the
		// first dependant under 19, which sets K.Z to KBH.Z(513).
		int age=99;
		try {
			foreach(DataRow row in this.A.XM.Dependant.Rows) {XJO dependant=(row as XJO);if(row!=null && dependant.RP() == false && dependant.O.Length == 8 && int.TryParse(dependant.O.Substring(0,4), out age)) {age=VMH.P - age;if(age < 19){break;}}}
		}catch (Exception) {
		}
		if(age < 19) {K.Z=KBH.Z(513);}
	}
	bool hasDependants=EOX(K,KBH.Z(14429));
	bool isSingle=hasSpouse == false && hasDependants == false;
	K.B=XX.O + XX.R;
	K.U=XX.YX;
	K.S=otherIncome;
	K.D=GOX(N.MP,HRX);
	K.T=N.N + N.CX;
	K.XX=XX.N + XX.OX;
	if (hasSpouse) {
		if(this.A.JP){XFX(K);} else {
			K.ZX=GOX(DUX,LX.GP);
			K.OX=KX.EX + KX.KP;
			K.HX=KX.DX+KX.TX;
		}
	} else {
		K.W=0d;
		K.L=0d;
		K.A=0d;
		K.V=0d;
		K.ZX=0d;
		K.MX=0d;
		K.OX=0d;
		K.HX=0d;
	}
	// Q and N total the filer's and spouse's parts into C. SX adds the filer's PX to the spouse's
	// UX, each the result of GOX on its sum and its deduction; C and SX drive the calculations
	// below.
	K.Q=((K.B + K.U) + K.S) + K.R;
	K.N=((K.W + K.L) + K.A) + K.V;
	K.C=K.Q + K.N;
	K.KX=(K.D + K.E) + K.T;
	K.PX=GOX(K.KX,
		K.XX);
	K.BX=(K.ZX + K.MX) + K.OX;
	K.UX=GOX(K.BX,
		K.HX);
	K.SX=K.PX + K.UX;
	// These defaults apply unless KE matches one of the three province codes below, each of which
	// replaces them. The third code also chooses values by the spouse/dependant combination.
	K.IX=3000;
	K.XP=1150;
	double baseRatePrimary=26;
	double baseRateAlternate=26;
	double reductionRatePrimary=12;
	double reductionRateAlternate=12;
	double supplementRate=.26;
	double maxCreditSingle=1355;
	double maxCreditFamily=2335;
	double thresholdSingle=12820;
	double thresholdFamily=17025;
	double supplementThresholdSingle=24111;
	double supplementThresholdFamily=36483;
	double supplementReductionPrimary=6;
	double supplementReductionAlternate=12;
	double supplementCap=700;
	string province=KE;
	if (province == KBH.Z(7431)) {
	incomeCutoff=36075;
	K.IX=2760;
	K.XP=910;
	baseRatePrimary=21;
	baseRateAlternate=21;
	reductionRatePrimary=12;
	reductionRateAlternate=12;
	supplementRate=.26;
	maxCreditSingle=1453;
	maxCreditFamily=2175;
	thresholdSingle=13200;
	thresholdFamily=17950;
	supplementThresholdSingle=25308;
	supplementThresholdFamily=36075;
	supplementReductionPrimary=6;
	supplementReductionAlternate=12;
	supplementCap=700;
	}
	else if (province == KBH.Z(7436)) {
	incomeCutoff=60667;
	K.IX=6000;
	K.XP=4800;
	if(hasSpouse||hasDependants) {
		baseRatePrimary=14;baseRateAlternate=14;reductionRatePrimary=8;reductionRateAlternate=8;
	}else {
		baseRatePrimary=10;baseRateAlternate=10;reductionRatePrimary=4;reductionRateAlternate=4;
	}
	maxCreditSingle=1065;
	maxCreditFamily=1600;
	thresholdSingle=21250;
	thresholdFamily=29000;
	supplementRate=.26;supplementCap=700;
	supplementThresholdSingle=47875;
	supplementThresholdFamily=49000;
	supplementReductionPrimary=6;
	supplementReductionAlternate=12;
	}
	else if (province == KBH.Z(1256)) {
	incomeCutoff=34628.8;
	supplementRate=.2;
	if(hasSpouse&&hasDependants) {
		K.IX=3600;
		baseRatePrimary=14;
		baseRateAlternate=14;
		maxCreditSingle=1817.76;
		maxCreditFamily=1817.76;
		thresholdSingle=18540;
		thresholdFamily=18540;
		supplementThresholdSingle=27628.8;
		supplementThresholdFamily=27628.8;
	}else if(hasSpouse) {
		K.IX=3600;
		baseRatePrimary=27.4;
		baseRateAlternate=27.4;
		maxCreditSingle=3557.62;
		maxCreditFamily=3557.62;
		thresholdSingle=18520;
		thresholdFamily=18520;
		supplementThresholdSingle=36308.1;
		supplementThresholdFamily=36308.1;
	}else if(hasDependants) {
		K.IX=2400;
		baseRatePrimary=15;
		baseRateAlternate=15;
		maxCreditSingle=1248;
		maxCreditFamily=1248;
		thresholdSingle=12065;
		thresholdFamily=12065;
		supplementThresholdSingle=18305;
		supplementThresholdFamily=18305;
	}else {
		K.IX=2400;
		baseRatePrimary=27.4;
		baseRateAlternate=27.4;
		maxCreditSingle=2279.68;
		maxCreditFamily=2279.68;
		thresholdSingle=12060;
		thresholdFamily=12060;
		supplementRate=.4;
		supplementThresholdSingle=23458.4;
		supplementThresholdFamily=23458.4;
	}
	K.XP=1200;
	K.ZP=supplementRate;
	reductionRatePrimary=20;
	reductionRateAlternate=20;
	supplementCap=700;
	supplementReductionPrimary=10;
	supplementReductionAlternate=20;
	}
// The flag chooses the primary or alternate rates; in the last branch both sets are equal except
// for the supplement reduction.
if(EOX(K,KBH.Z(14468))) {
K.LX=baseRatePrimary;
K.DX=reductionRatePrimary;
K.RP=supplementReductionPrimary;
}else {
K.LX=baseRateAlternate;
K.DX=reductionRateAlternate;
K.RP=supplementReductionAlternate;
}
// Rates are percentages divided by 100, so a base rate of 26 applies 0.26. VX is AX capped at the
// single or family maximum, and TX is VX less the reduction on SX above the threshold, as computed
// by GOX.
if(EOX(K,KBH.Z(5377))) {
K.WX=K.C;
K.GX=GOX(K.WX,K.IX);
K.AX=LOX(K.GX,K.LX / 100d);
if(isSingle) {
K.YX=maxCreditSingle;
K.NX=thresholdSingle;
}else {
K.YX=maxCreditFamily;
K.NX=thresholdFamily;
}
K.VX=K.AX;
if(K.VX > K.YX) {K.VX=K.YX;}
K.JX=K.SX;
K.CX=GOX(K.JX,K.NX);
K.EX=LOX(K.CX,
K.DX / 100d);
K.TX=GOX(K.VX,
K.EX);
}else {
K.WX=0;
K.GX=0;
K.AX=0;
K.YX=0;
K.NX=0;
K.VX=0;
K.JX=0;
K.CX=0;
K.EX=0;
K.TX=0;
}
// Without this flag the supplement fields are zeroed and E.BX takes TX alone. The cutoff check
// still runs before returning.
if( ! EOX(K,KBH.Z(14479))) {
K.KP=0;
K.PP=0;
K.MP=0;
K.OP=0;
K.BP=0;
K.HP=0;
K.UP=0;
K.QP=0;
K.WP=0;
K.IP=0;
K.GP=0;
E.BX=K.TX;
if(K.SX > incomeCutoff) {LX.FZ=0;}
return;
}
K.KP=K.Q;
K.PP=GOX(K.KP,
K.XP);
K.MP=LOX(K.PP,
supplementRate);
// The supplement is the smaller of supplementCap and MP, reduced through GOX by RP percent of SX
// above HP. GP adds it to TX and becomes E.BX.
K.OP=supplementCap;
if(K.OP > K.MP) {K.OP=K.MP;}
K.BP=K.SX;
if(isSingle) {
K.HP=supplementThresholdSingle;
}else {
K.HP=supplementThresholdFamily;
}
K.UP=GOX(K.BP,K.HP);
K.QP=LOX(K.UP,
K.RP / 100d);
K.WP=GOX(K.OP,K.QP);
K.IP=K.TX;
K.GP=K.WP + K.IP;
E.BX=K.GP;
// When SX exceeds the cutoff, LX.FZ as written by MFX is overridden with 0.
if(K.SX > incomeCutoff) {LX.FZ=0;}
}
}
}
