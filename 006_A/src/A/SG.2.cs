using System;
using System.Windows.Forms;

using ZenleRex.TaxEngine;

namespace A
{
	public partial class SG : System.Windows.Forms.Form
	{
		/**
		 * Initialize localized text for display.
		 * 
		 * */
		private void InitializeLocalizedText()
		{
			II.Text = OZ.R(169749);
			CR.Text = OZ.R(169975);
			E.Text = OZ.R(170319);
			FI.Text = OZ.R(170927);
			GI.Text = OZ.R(159098);
			JL.Text = OZ.R(171151);
			PW.Text = OZ.R(171359);
			KL.Text = OZ.R(171509);
			UL.Text = OZ.R(171847);
			SL.Text = OZ.R(129149);
			IL.Text = OZ.R(129156);
			FL.Text = OZ.R(171888);
			EW.Text = OZ.R(172464);
			NI.Text = DA.Text = OZ.R(158886);
			// Clearing before AddRange means a repeated call still leaves exactly three options,
			// in this order, instead of appending another three.
			DA.Items.Clear();
			DA.Items.AddRange(new object[] { OZ.R(173196), OZ.R(173201), OZ.R(173208) });
			TJ.Text = ZS.Text = PS.Text = ZU.Text = LS.Text = XM.Text = OZ.R(158886);
			CM.Text = OZ.R(173217);
			GI.Text = OZ.R(173278);
			OI.Text = OZ.R(173345);
			MJ.Text = OZ.R(173388);
			TI.Text = OZ.R(173431);
			HI.Text = OZ.R(173468);
			HI.Text = OZ.R(173521);
			MN.Text = OZ.R(173560);
			TN.Text = OZ.R(173593);
			RG.Text = OZ.R(173602);
			JG.Text = OZ.R(173675);
			SJ.Text = OZ.R(173821);
			UJ.Text = OZ.R(174387);
			PL.Text = OZ.R(175361);
			// This call fixes the visibility as well: IJ is always hidden and RJ always shown once
			// it runs.
			IJ.Visible = false;
			RJ.Visible = true;
			YL.Text = OZ.R(176327);
			DL.Text = OZ.R(176406);
			ZL.Text = OZ.R(129156);
			BL.Text = OZ.R(176493);
			KM.Text = OZ.R(176805);
			EA.Text = OZ.R(176896);
			FK.Text = OZ.R(177023);
			V.SubTitle = OZ.R(177207);
			Z.SubTitle = OZ.R(177280);
			BA.Text = OZ.R(177351);
			FH.Text = KI.Text = OZ.R(177364);
			JI.Text = OZ.R(177379);
			PA.Text = OZ.R(177400);
			ES.Text = OZ.R(177421);
			FU.Text = OZ.R(177464);
			// One string serves as both the caption and the subtitle of OJ.
			OJ.CaptionTitle = OJ.SubTitle = OZ.R(177509);
			BS.Text = OZ.R(177530);
			VS.Text = OZ.R(177762);
			CS.Text = OZ.R(177972);
			SQ.Text = OZ.R(178122);
			FQ.Text = OZ.R(178336);
			RK.Text = OZ.R(178490);
			OS.Text = OZ.R(178495);
			TM.Text = OZ.R(178504);
			WS.Text = OZ.R(178551);
			XS.Text = OZ.R(178564);
			YS.Text = OZ.R(178611);
			XK.Text = OZ.R(178636);
			PN.Text = VK.Text = OZ.R(129156);
			EN.Text = CK.Text = OZ.R(129149);
			YK.Text = OZ.R(178697);
			KR.Text = NJ.Text = OZ.R(178903);
			DK.Text = OZ.R(178964);
			IU.Text = OZ.R(178969);
			XJ.Text = OZ.R(9244);
			YJ.Text = OZ.R(173388);
			VJ.Text = OZ.R(173431);
			ZJ.Text = OZ.R(173345);
			IH.Text = OZ.R(179040);
			QG.Text = OZ.R(179049);
			NG.Text = OZ.R(179112);
			VM.Text = OZ.R(179209);
			ZM.Text = OZ.R(179242);
			QJ.Text = OZ.R(179303);
			OX.Text = OZ.R(179386);
			QM.Text = OZ.R(177509);
			TU.Text = OZ.R(179520);
			MU.Text = OZ.R(179569);
			EK.Text = OZ.R(129156);
			FJ.Text = OZ.R(129149);
			AG.Text = OZ.R(129156);
			KG.Text = OZ.R(129149);
			GO.Text = OZ.R(179646);
			QO.Text = OZ.R(179695);
			TO.Text = OZ.R(179800);
			MO.Text = OZ.R(179875);
			v.SubTitle = OZ.R(180071);
			NH.Text = OZ.R(180154);
			WH.Text = OZ.R(180404);
			XH.Text = OZ.R(180642);
			YH.Text = OZ.R(181038);
			QH.Text = OZ.R(181416);
			OH.Text = VU.Text = OZ.R(181624);
			GU.Text = OZ.R(181685);
			LU.Text = OZ.R(181768);
			XU.Text = OZ.R(129156);
			YU.Text = OZ.R(129149);
			CU.Text = OZ.R(181807);
			EM.Text = OZ.R(182019);
			FO.Text = OZ.R(182146);
			BM.Text = OZ.R(182370);
			UO.Text = OZ.R(182427);
			SO.Text = OZ.R(182639);
			IO.Text = OZ.R(182773);
			VA.Text = OZ.R(182882);
			XA.Text = OZ.R(183350);
			CA.Text = OZ.R(183447);
			YA.Text = OZ.R(183763);
			// The year is appended with no separator, so any space between text and "2019" must
			// come from the resource string itself.
			VH.Text = OZ.R(183999) + System.Convert.ToString(2019);
			BH.Text = OZ.R(184269);
			PH.Text = OZ.R(184302);
			RQ.Text = OZ.R(184341);
			OM.Text = OZ.R(184499);
			GK.Text = OZ.R(184618);
			MK.Text = OZ.R(184719);
			QK.Text = OZ.R(184818);
			VU.Text = OZ.R(181624);
			RU.Text = OZ.R(184923);
			QI.Text = OZ.R(181416);
			WI.Text = OZ.R(185119);
			this.Text = OZ.R(185319);
			x.Text = OZ.R(185376);
			GH.Text = OZ.R(185756);
			AH.Text = OZ.R(186226);
			JH.Text = OZ.R(186636);
			HH.Text = OZ.R(186802);
			KH.Text = OZ.R(187156);
			PG.SubTitle = OZ.R(187225);
			DG.SubTitle = OZ.R(187322);
			BG.SubTitle = OZ.R(187419);
			KQ.SubTitle = OZ.R(187516);
			YG.Text = OZ.R(90815);
			CG.Text = OZ.R(130026);
			MT.Text = OZ.R(187637);
			KT.Text = OZ.R(187871);
			HT.Text = OZ.R(188083);
			TT.Text = OZ.R(188140);
			QT.SubTitle = OZ.R(132320);
			AW.Text = OZ.R(188231);
			JW.Text = OZ.R(188350);
			RX.Text = OZ.R(188459);
			GW.Text = OZ.R(188582);
			TW.Text = OZ.R(129149);
			MW.Text = OZ.R(188649);
			OW.Text = OZ.R(129149);
			QW.Text = OZ.R(188756);
			WT.Text = OZ.R(188811);
			ZT.Text = OZ.R(188971);
			VT.Text = OZ.R(189012);
			PM.Text = y.SubTitle = OZ.R(166565);
			AQ.Text = OZ.R(189055);
			GQ.Text = OZ.R(189237);
			OQ.Text = OZ.R(189493);
			MQ.Text = OZ.R(189602);
			VN.Text = OZ.R(189834);
			// The wizard's navigation buttons are relabelled here too, so they follow the same
			// language as the pages.
			L.NextButton.Text = OZ.R(190038);
			L.CancelButton.Text = OZ.R(109897);
			L.BackButton.Text = OZ.R(190057);
			L.FinishButton.Text = OZ.R(190080);
			L.HelpButton.Text = OZ.R(64971);
			C.SubTitle = OZ.R(190097);
			WK.CaptionTitle = RW.SubTitle = WK.SubTitle = QT.SubTitle = OZ.R(132320);
			D.SubTitle = OZ.R(177509);
			AU.SubTitle = OZ.R(190212);
			DM.SubTitle = KU.SubTitle = OZ.R(190251);
			KK.SubTitle = OZ.R(190350);
			B.SubTitle = OZ.R(190407);
			ZR.SubTitle = OZ.R(190464);
			DR.SubTitle = OZ.R(190523);
			BR.SubTitle = OZ.R(190582);
			ER.SubTitle = OZ.R(190645);
			FA.SubTitle = OZ.R(190708);
			IA.SubTitle = OZ.R(190769);
			RA.SubTitle = OZ.R(190838);
			AA.SubTitle = OZ.R(190899);
			JU.SubTitle = OZ.R(190956);
			HU.SubTitle = OZ.R(159221);
			KA.SubTitle = OZ.R(190999);
			WA.SubTitle = OZ.R(191036);
			JK.SubTitle = OZ.R(191109);
			P.SubTitle = OZ.R(191158);
			WM.Text = OZ.R(191195);
			ST.SubTitle = OZ.R(191467);
			WO.SubTitle = OZ.R(191566);
			XO.SubTitle = OZ.R(191665);
			XN.SubTitle = OZ.R(191764);
			YO.SubTitle = OZ.R(191863);
			CO.SubTitle = OZ.R(191962);
			VO.SubTitle = OZ.R(192061);
			ZO.SubTitle = OZ.R(192162);
			DO.SubTitle = OZ.R(192263);
			BO.SubTitle = OZ.R(192364);
			FM.SubTitle = OZ.R(192465);
			IM.Text = OZ.R(192564);
			RM.Text = OZ.R(192728);
			SM.Text = YQ.Text = OZ.R(192894);
			AM.Text = UM.Text = OZ.R(192947);
			TQ.Text = OZ.R(193010);
			GQ.Text = OZ.R(193544);
			OQ.Text = OZ.R(193716);
			MQ.Text = OZ.R(193910);
			WQ.Text = OZ.R(194102);
			CQ.Text = OZ.R(194252);
			FW.Text = OZ.R(194311);
			IW.Text = OZ.R(194449);
			LQ.Text = OZ.R(194574);
			VQ.Text = OZ.R(194603);
			DQ.Text = CW.Text = XW.Text = BQ.Text = OZ.R(194777);
			HQ.Text = OZ.R(194888);
			DW.Text = OZ.R(194917);
			BK.SubTitle = OZ.R(195016);
			HL.SubTitle = OZ.R(102793);
			ZK.Text = OZ.R(195049);
			CN.Text = OZ.R(195199);
			UU.Text = OZ.R(195262);
			TL.Text = OZ.R(195383);
			JM.Text = OZ.R(195539);
			DN.Text = OZ.R(195679);
			ZN.Text = OZ.R(195738);
			ML.Text = OZ.R(195767);
			XL.Text = OZ.R(195981);
			WL.Text = OZ.R(196253);
			QL.Text = OZ.R(196477);
			OL.Text = OZ.R(196592);
			UX.Text = OZ.R(196691);
			EL.Text = OZ.R(196873);
			SX.Text = OZ.R(196944);
			IX.Text = OZ.R(197522);
			FX.Text = OZ.R(197770);
			TX.SubTitle = KX.Text = OZ.R(198062);
			JX.Text = OZ.R(198105);
			HX.Text = OZ.R(198641);
			QX.Text = OZ.R(198690);
			NX.Text = OZ.R(199144);
		}

		/**
		 * Present the help file.
		 * 
		 * */
		private void ShowHelpFile(object sender, System.EventArgs e)
		{
			// Help files are per language: English uses one relative path and every other language
			// falls back to the second, both appended to the install folder.
			string helpPath = ApplicationStorage.InstallDir;
			if (JIR.O == VFR.English)
				helpPath += OZ.R(72459);
			else
				helpPath += OZ.R(72508);

			// The resource paths use backslashes. Converting them to the platform separator leaves
			// the path unchanged on Windows and keeps it valid where '/' separates folders.
			helpPath = helpPath.Replace('\\', System.IO.Path.DirectorySeparatorChar);

			// The path is prefixed with a resource string before being handed over. With TopicId,
			// the last argument names the topic to open inside that file.
			Help.ShowHelp(
				this
				, OZ.R(72557) + helpPath
				, HelpNavigator.TopicId
				, OZ.R(80163));
		}

		/// <summary>
		/// This is read on each access, so it always reflects JIR.QS at that moment rather than a
		/// copy taken when the form was built.
		/// </summary>
		private VIR EngineData
		{
			get
			{
				return JIR.QS;
			}
		}

		/// <summary>
		/// FC and SC are read-only views of IS and AS.
		/// </summary>
		public bool FC
		{
			get
			{
				return IS;
			}
		}

		public bool SC
		{
			get
			{
				return AS;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// XI is released only on an explicit Dispose, not from the finalizer path, and the
			// null check covers an XI that was never created. The base call always runs
			// afterwards, so the form's own components are freed in both cases.
			if (disposing && XI != null) XI.Dispose();
			base.Dispose(disposing);
		}
	}
}
