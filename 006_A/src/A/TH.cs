/*
 * Pairs a return with its related spouse return, reads the rows each one needs, and searches for
 * the share of S.WI placed in S.YI that gives the largest combined total from QI. GI must run
 * first. It fills the row fields, orders the two returns into first and second, and saves the
 * starting code and amount in M, O and N. WI then runs search stages, each narrower than the last,
 * reports every step to the GH sink, and puts the old values back unless the gain is at least
 * 0.05. XI, YI and CI set or restore the code and amount on both S and U.
 */
using ZenleRex;
using static ZenleRex.TaxEngine.TaxDataRep;
namespace A
{
	class TH
	{
		public TCS S, U;
		public HBS R, A;
		public double K, T;
		public string M;
		public double O, N;
		VIR currentReturn, spouseReturn;
		VIR firstReturn, secondReturn;
		public JDS V, Z;
		public double D;
		double firstIncome;
		public bool P, E;
		public double FI;
		public string UI, RI;
		public bool AI;
		/// <summary>
		/// Candidate count for the first search stage; GI sets it to 20 and WI sets it to 10 for
		/// the later stages.
		/// </summary>
		public int JI=50;
		public bool II=true;
		public double KI;
		GH progress;
		public TH(GH progressSink) { progress=progressSink; }
		public void GI()
		{	VIR current=JIR.QS;
			VIR related=JIR.VS(current.SU);
			currentReturn=current; spouseReturn=related;
			S=current.NR[OZ.R(137213)].Rows[0] as TCS;
			U=related.NR[OZ.R(137213)].Rows[0] as TCS;
			JI=20;
			// When the current return's flag is set, the spouse return becomes first, so V and P
			// then describe the spouse side.
			if(current.FU(OZ.R(137213),OZ.R(5902)))
				{firstReturn=related; secondReturn=current;}
			else
				{firstReturn=current; secondReturn=related;}
			
			V=firstReturn.NR[OZ.R(45220)].Rows[0] as JDS;
			Z=secondReturn.NR[OZ.R(45220)].Rows[0] as JDS;
			if(secondReturn.GU()<65)	II=false;
			else if(Z.KS+S.XI<WZ.CS)	II=false;
			// Income of the second side, reduced by two amounts from table 45180; QI adds Z.RS to
			// it.
			D=Z.Z+Z.PI-secondReturn.UK(OZ.R(45180),OZ.R(149784))-secondReturn.UK(OZ.R(45180),OZ.R(149799));
			firstIncome=V.Z+V.PI-firstReturn.UK(OZ.R(45180),OZ.R(149784))-firstReturn.UK(OZ.R(45180),OZ.R(149799));
			R=currentReturn.NR[OZ.R(45320)].Rows[0] as HBS;
			A=spouseReturn.NR[OZ.R(45320)].Rows[0] as HBS;
			UI=currentReturn.JK(OZ.R(5918),OZ.R(5935))+OZ.R(5954)+currentReturn.JK(OZ.R(5918),OZ.R(5957));
			RI=spouseReturn.JK(OZ.R(5918),OZ.R(5935))+OZ.R(5954)+spouseReturn.JK(OZ.R(5918),OZ.R(5957));
			M="";
			if(!S.QA())	M=S.CI;
			N=O=S.YI;
			AI=currentReturn.FU(OZ.R(137213),OZ.R(137229));
			K=R.DI; K-=R.ZI;
			T=A.DI; T-=A.ZI;
		}
		public double TI
		{get{double total=0;	if(R.DI>R.ZI)total+=R.DI;	else total-=R.ZI;	return total;}}
		public double MI
		{get{double total=0;	if(A.DI>A.ZI)total+=A.DI;	else total-=A.ZI;	return total;}}
		public double OI
			{get
				{currentReturn.KA(OZ.R(137213));	spouseReturn.KA(OZ.R(137213));
				currentReturn.KA(OZ.R(45180));		spouseReturn.KA(OZ.R(45180));
				return QI;
				}
			}
		public double NI{get{return OI;}}
		public double QI
		{get
			{double total=0;
			if(R.DI>R.ZI)total+=R.DI; else total-=R.ZI;
			if(A.DI>A.ZI)total+=A.DI; else total-=A.ZI;
			double income=Z.RS+D;
			// Above WZ.CS, 15% of the excess is taken off, with the excess capped at FI; past
			// WZ.VS the full cap applies. With CS 25000 and income 27000, the excess of 2000 costs
			// 300 if FI is at least 2000.
			if(E&&income>WZ.CS)
			{	double excess=income-WZ.CS;
				if(income>WZ.VS)	excess=FI;
				if(excess>FI)		excess=FI;
				total-=excess*0.15;
			}
			income=V.RS+firstIncome;
			if(P&&income>WZ.CS)
			{	double excess=income-WZ.CS;
				if(income>WZ.VS)	excess=FI;
				if(excess>FI)		excess=FI;
				total-=excess*0.15;
			}
			return total;
		}}
		public void WI(bool ignoreAge)
		{
			double fraction=0.50;
			try
			{P=firstReturn.GU()>=65&&!ignoreAge;	E=secondReturn.GU()>=65&&!ignoreAge;
			if(P&&E)
					FI=WZ.ZS;
			else	if(P||E)
					FI=WZ.BS;
			// Turns the cap into the excess whose 15% equals it: a cap of 300 gives 2000.
			FI/=0.15;
			// ER pairs with FA in the finally block, so both returns are released even if a step
			// throws.
			currentReturn.ER();	spouseReturn.ER();
			int step=0;
			double originalTotal=NI;
			double originalAmount=S.YI;
			bool noElection=S.QA();
			string originalCode=noElection?"":S.CI;
			S.CI=OZ.R(6189);
			S.YI=S.WI*fraction;
			double bestTotal=OI;
			KI=fraction;
			progress.UR(step++);
			// With JI at 20 the step is 0.025, so the candidates run from 0.5 down to 0.025.
			double increment=fraction/JI;
			for(int i=0;i<JI;i++)
			{	double candidate=fraction-increment*i;
				S.YI=S.WI*candidate;
				// OI refreshes before the compare, so the QI read right after sees the same state.
				if(bestTotal<OI){bestTotal=QI;	KI=candidate;}
				progress.UR(step++);
			}
			JI= 10;
			// Each later stage starts just above the best fraction, capped at 0.5. It walks down
			// ten steps, each a tenth as wide as the last stage's steps, and stops below zero.
			fraction=KI+0.05; if(fraction>0.5) fraction=0.5;
			increment=0.10/JI;
			for(int i=0;i<JI;i++)
			{	double candidate=fraction-increment*i; 	if(candidate<0.0) break;
				S.YI=S.WI*candidate;
				if(bestTotal<OI){bestTotal=QI;	KI=candidate;}
				progress.UR(step++);
			}
			int count=JI;
			fraction=KI+0.005;  if(fraction>0.5) fraction=0.5;
			increment=0.01/count;
			for(int i=0;i<count;i++)
			{	double candidate=fraction-increment*i;	if(candidate<0.0) break;
				S.YI=S.WI*candidate;
				if(bestTotal<OI){bestTotal=QI;	KI=candidate;}
				progress.UR(step++);
			}
			count=JI;
			fraction=KI+0.0005;
			if(fraction>0.5) fraction=0.5;
			increment=0.001/count;
			for(int i=0;i<count;i++)
			{	double candidate=fraction-increment*i;	if(candidate<0.0) break;
				S.YI=S.WI*candidate;
				if(bestTotal<OI){bestTotal=QI;	KI=candidate;}
				progress.UR(step++);
			}
			count=JI;
			fraction=KI+0.00005;
			if(fraction>0.5) fraction=0.5;
			increment=0.0001/count;
			for(int i=0;i<count;i++)
			{	double candidate=fraction-increment*i;	if(candidate<0.0) break;
				S.YI=S.WI*candidate;
				if(bestTotal<OI){bestTotal=QI;	KI=candidate;}
				progress.UR(step++);
			}
			count=JI;
			fraction=KI+0.000005;
			if(fraction>0.5) fraction=0.5;
			increment=0.00001/count;
			for(int i=0;i<count;i++)
			{	double candidate=fraction-increment*i;	if(candidate<0.0) break;
				S.YI=S.WI*candidate;
				if(bestTotal<OI){bestTotal=QI;	KI=candidate;}
				progress.UR(step++);
			}
			double bestAmount=S.YI;
			// Truncates to a whole amount, then tries ten steps of 0.1 above it.
			S.YI=(int)S.YI;
			for(int i=0;i<count;i++)
			{	S.YI+=0.1;
				if(bestTotal<OI){bestTotal=QI;	bestAmount=S.YI;}
				progress.UR(step++);
			}
			S.YI=bestAmount;
			bestAmount=S.YI;
			// Starts 0.1 below the best amount and tries twenty steps of 0.01, covering 0.1 on
			// either side.
			S.YI-=0.1;
			for(int i=0;i<count*2;i++)
			{	S.YI+=0.01;
				if(bestTotal<OI){bestTotal=QI;	bestAmount=S.YI;}
				progress.UR(step++);
			}
			S.YI=bestAmount;
			KI=bestAmount/S.WI;
			bestTotal=NI;
			// Keeps the old code and amount unless the new total beats the old one by at least
			// 0.05.
			if(originalTotal>bestTotal-0.05)
			{	S.YI=originalAmount;	S.CI=originalCode;	KI=originalAmount/S.WI; }
			if(S.YI<0.0) S.YI=0.0;
		}
			finally{currentReturn.FA();	spouseReturn.FA();}
		}
		public void XI()
		{	S.CI=OZ.R(6189);	U.CI=OZ.R(6189);
			// Both rows end up with amount N, because the next line overwrites O.
			S.YI=O;				U.YI=O;
			S.YI=N;				U.YI=N;
		}
		public void YI()
		{	S.CI=M;		S.YI=O;
			U.CI=M;		U.YI=O;
		}
		public void CI()
		{	XI();		M=OZ.R(6189);
			O=N;
		}
	}
}
