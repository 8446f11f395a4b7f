/*
 * Fills in the display text of the SG form's controls, subtitles and buttons from values returned
 * by OZ.R for integer arguments, opens a help file whose path depends on JIR.O, exposes a few
 * read-only accessors, and disposes XI. The text setup is a flat list of property writes with no
 * branches, so when a control is written more than once the last write is what remains.
 * ShowHelpFile builds a path from the install directory and hands it to Help.ShowHelp. The
 * accessors only return existing state and do not compute or cache anything.
 */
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
			// Each line stores the string OZ.R returns for its integer argument. Several controls
			// use the same argument (for example 129156 and 129149) and so end up with the same
			// text.
			II.Text = global::A.OZ.R(169749);
			CR.Text = global::A.OZ.R(169975);
			E.Text = global::A.OZ.R(170319);
			FI.Text = global::A.OZ.R(170927);
			// GI.Text is assigned again further down with a different argument, so the later value
			// is the one GI keeps after this method returns; HI, GQ, OQ and MQ are likewise
			// written twice.
			GI.Text = global::A.OZ.R(159098);
			JL.Text = global::A.OZ.R(171151);
			PW.Text = global::A.OZ.R(171359);
			KL.Text = global::A.OZ.R(171509);
			UL.Text = global::A.OZ.R(171847);
			SL.Text = global::A.OZ.R(129149);
			IL.Text = global::A.OZ.R(129156);
			FL.Text = global::A.OZ.R(171888);
			EW.Text = global::A.OZ.R(172464);
			// In a chained assignment the right-hand call runs once and its result goes to both
			// DA.Text and NI.Text.
			NI.Text = DA.Text = global::A.OZ.R(158886);
			// Clearing first means DA's item list holds exactly the three strings below, even if
			// this method has already run and added them once.
			DA.Items.Clear();
			DA.Items.AddRange(new object[] { global::A.OZ.R(173196), global::A.OZ.R(173201), global::A.OZ.R(173208) });
			// The same string is copied into six controls in one statement.
			TJ.Text = ZS.Text = PS.Text = ZU.Text = LS.Text = XM.Text = global::A.OZ.R(158886);
			CM.Text = global::A.OZ.R(173217);
			GI.Text = global::A.OZ.R(173278);
			OI.Text = global::A.OZ.R(173345);
			MJ.Text = global::A.OZ.R(173388);
			TI.Text = global::A.OZ.R(173431);
			HI.Text = global::A.OZ.R(173468);
			HI.Text = global::A.OZ.R(173521);
			MN.Text = global::A.OZ.R(173560);
			TN.Text = global::A.OZ.R(173593);
			RG.Text = global::A.OZ.R(173602);
			JG.Text = global::A.OZ.R(173675);
			SJ.Text = global::A.OZ.R(173821);
			UJ.Text = global::A.OZ.R(174387);
			PL.Text = global::A.OZ.R(175361);
			// Besides setting text, this method also fixes visibility: IJ is hidden and RJ shown
			// each time it runs.
			IJ.Visible = false;
			RJ.Visible = true;
			YL.Text = global::A.OZ.R(176327);
			DL.Text = global::A.OZ.R(176406);
			ZL.Text = global::A.OZ.R(129156);
			BL.Text = global::A.OZ.R(176493);
			KM.Text = global::A.OZ.R(176805);
			EA.Text = global::A.OZ.R(176896);
			FK.Text = global::A.OZ.R(177023);
			V.SubTitle = global::A.OZ.R(177207);
			Z.SubTitle = global::A.OZ.R(177280);
			BA.Text = global::A.OZ.R(177351);
			FH.Text = KI.Text = global::A.OZ.R(177364);
			JI.Text = global::A.OZ.R(177379);
			PA.Text = global::A.OZ.R(177400);
			ES.Text = global::A.OZ.R(177421);
			FU.Text = global::A.OZ.R(177464);
			// OJ gets the same string as both its caption title and its subtitle.
			OJ.CaptionTitle = OJ.SubTitle = global::A.OZ.R(177509);
			BS.Text = global::A.OZ.R(177530);
			VS.Text = global::A.OZ.R(177762);
			CS.Text = global::A.OZ.R(177972);
			SQ.Text = global::A.OZ.R(178122);
			FQ.Text = global::A.OZ.R(178336);
			RK.Text = global::A.OZ.R(178490);
			OS.Text = global::A.OZ.R(178495);
			TM.Text = global::A.OZ.R(178504);
			WS.Text = global::A.OZ.R(178551);
			XS.Text = global::A.OZ.R(178564);
			YS.Text = global::A.OZ.R(178611);
			XK.Text = global::A.OZ.R(178636);
			PN.Text = VK.Text = global::A.OZ.R(129156);
			EN.Text = CK.Text = global::A.OZ.R(129149);
			YK.Text = global::A.OZ.R(178697);
			KR.Text = NJ.Text = global::A.OZ.R(178903);
			DK.Text = global::A.OZ.R(178964);
			IU.Text = global::A.OZ.R(178969);
			XJ.Text = global::A.OZ.R(9244);
			YJ.Text = global::A.OZ.R(173388);
			VJ.Text = global::A.OZ.R(173431);
			ZJ.Text = global::A.OZ.R(173345);
			IH.Text = global::A.OZ.R(179040);
			QG.Text = global::A.OZ.R(179049);
			NG.Text = global::A.OZ.R(179112);
			VM.Text = global::A.OZ.R(179209);
			ZM.Text = global::A.OZ.R(179242);
			QJ.Text = global::A.OZ.R(179303);
			OX.Text = global::A.OZ.R(179386);
			QM.Text = global::A.OZ.R(177509);
			TU.Text = global::A.OZ.R(179520);
			MU.Text = global::A.OZ.R(179569);
			EK.Text = global::A.OZ.R(129156);
			FJ.Text = global::A.OZ.R(129149);
			AG.Text = global::A.OZ.R(129156);
			KG.Text = global::A.OZ.R(129149);
			GO.Text = global::A.OZ.R(179646);
			QO.Text = global::A.OZ.R(179695);
			TO.Text = global::A.OZ.R(179800);
			MO.Text = global::A.OZ.R(179875);
			v.SubTitle = global::A.OZ.R(180071);
			NH.Text = global::A.OZ.R(180154);
			WH.Text = global::A.OZ.R(180404);
			XH.Text = global::A.OZ.R(180642);
			YH.Text = global::A.OZ.R(181038);
			QH.Text = global::A.OZ.R(181416);
			OH.Text = VU.Text = global::A.OZ.R(181624);
			GU.Text = global::A.OZ.R(181685);
			LU.Text = global::A.OZ.R(181768);
			XU.Text = global::A.OZ.R(129156);
			YU.Text = global::A.OZ.R(129149);
			CU.Text = global::A.OZ.R(181807);
			EM.Text = global::A.OZ.R(182019);
			FO.Text = global::A.OZ.R(182146);
			BM.Text = global::A.OZ.R(182370);
			UO.Text = global::A.OZ.R(182427);
			SO.Text = global::A.OZ.R(182639);
			IO.Text = global::A.OZ.R(182773);
			VA.Text = global::A.OZ.R(182882);
			XA.Text = global::A.OZ.R(183350);
			CA.Text = global::A.OZ.R(183447);
			YA.Text = global::A.OZ.R(183763);
			// Convert.ToString(2019) gives the digits "2019" with no separator, so VH shows the
			// returned string with those four digits appended directly.
			VH.Text = global::A.OZ.R(183999) + System.Convert.ToString(2019);
			BH.Text = global::A.OZ.R(184269);
			PH.Text = global::A.OZ.R(184302);
			RQ.Text = global::A.OZ.R(184341);
			OM.Text = global::A.OZ.R(184499);
			GK.Text = global::A.OZ.R(184618);
			MK.Text = global::A.OZ.R(184719);
			QK.Text = global::A.OZ.R(184818);
			VU.Text = global::A.OZ.R(181624);
			RU.Text = global::A.OZ.R(184923);
			QI.Text = global::A.OZ.R(181416);
			WI.Text = global::A.OZ.R(185119);
			// Assigning this.Text sets the caption of the form itself rather than a child control.
			this.Text = global::A.OZ.R(185319);
			x.Text = global::A.OZ.R(185376);
			GH.Text = global::A.OZ.R(185756);
			AH.Text = global::A.OZ.R(186226);
			JH.Text = global::A.OZ.R(186636);
			HH.Text = global::A.OZ.R(186802);
			KH.Text = global::A.OZ.R(187156);
			PG.SubTitle = global::A.OZ.R(187225);
			DG.SubTitle = global::A.OZ.R(187322);
			BG.SubTitle = global::A.OZ.R(187419);
			KQ.SubTitle = global::A.OZ.R(187516);
			YG.Text = global::A.OZ.R(90815);
			CG.Text = global::A.OZ.R(130026);
			MT.Text = global::A.OZ.R(187637);
			KT.Text = global::A.OZ.R(187871);
			HT.Text = global::A.OZ.R(188083);
			TT.Text = global::A.OZ.R(188140);
			QT.SubTitle = global::A.OZ.R(132320);
			AW.Text = global::A.OZ.R(188231);
			JW.Text = global::A.OZ.R(188350);
			RX.Text = global::A.OZ.R(188459);
			GW.Text = global::A.OZ.R(188582);
			TW.Text = global::A.OZ.R(129149);
			MW.Text = global::A.OZ.R(188649);
			OW.Text = global::A.OZ.R(129149);
			QW.Text = global::A.OZ.R(188756);
			WT.Text = global::A.OZ.R(188811);
			ZT.Text = global::A.OZ.R(188971);
			VT.Text = global::A.OZ.R(189012);
			PM.Text = y.SubTitle = global::A.OZ.R(166565);
			AQ.Text = global::A.OZ.R(189055);
			GQ.Text = global::A.OZ.R(189237);
			OQ.Text = global::A.OZ.R(189493);
			MQ.Text = global::A.OZ.R(189602);
			VN.Text = global::A.OZ.R(189834);
			// L's Next, Cancel, Back, Finish and Help buttons each receive their own string here.
			L.NextButton.Text = global::A.OZ.R(190038);
			L.CancelButton.Text = global::A.OZ.R(109897);
			L.BackButton.Text = global::A.OZ.R(190057);
			L.FinishButton.Text = global::A.OZ.R(190080);
			L.HelpButton.Text = global::A.OZ.R(64971);
			C.SubTitle = global::A.OZ.R(190097);
			// The chain assigns right to left, so one returned string lands in all four
			// properties. QT.SubTitle was already set from the same argument earlier, so its value
			// does not change.
			WK.CaptionTitle = RW.SubTitle = WK.SubTitle = QT.SubTitle = global::A.OZ.R(132320);
			D.SubTitle = global::A.OZ.R(177509);
			AU.SubTitle = global::A.OZ.R(190212);
			DM.SubTitle = KU.SubTitle = global::A.OZ.R(190251);
			KK.SubTitle = global::A.OZ.R(190350);
			B.SubTitle = global::A.OZ.R(190407);
			ZR.SubTitle = global::A.OZ.R(190464);
			DR.SubTitle = global::A.OZ.R(190523);
			BR.SubTitle = global::A.OZ.R(190582);
			ER.SubTitle = global::A.OZ.R(190645);
			FA.SubTitle = global::A.OZ.R(190708);
			IA.SubTitle = global::A.OZ.R(190769);
			RA.SubTitle = global::A.OZ.R(190838);
			AA.SubTitle = global::A.OZ.R(190899);
			JU.SubTitle = global::A.OZ.R(190956);
			HU.SubTitle = global::A.OZ.R(159221);
			KA.SubTitle = global::A.OZ.R(190999);
			WA.SubTitle = global::A.OZ.R(191036);
			JK.SubTitle = global::A.OZ.R(191109);
			P.SubTitle = global::A.OZ.R(191158);
			WM.Text = global::A.OZ.R(191195);
			ST.SubTitle = global::A.OZ.R(191467);
			WO.SubTitle = global::A.OZ.R(191566);
			XO.SubTitle = global::A.OZ.R(191665);
			XN.SubTitle = global::A.OZ.R(191764);
			YO.SubTitle = global::A.OZ.R(191863);
			CO.SubTitle = global::A.OZ.R(191962);
			VO.SubTitle = global::A.OZ.R(192061);
			ZO.SubTitle = global::A.OZ.R(192162);
			DO.SubTitle = global::A.OZ.R(192263);
			BO.SubTitle = global::A.OZ.R(192364);
			FM.SubTitle = global::A.OZ.R(192465);
			IM.Text = global::A.OZ.R(192564);
			RM.Text = global::A.OZ.R(192728);
			SM.Text = YQ.Text = global::A.OZ.R(192894);
			AM.Text = UM.Text = global::A.OZ.R(192947);
			TQ.Text = global::A.OZ.R(193010);
			GQ.Text = global::A.OZ.R(193544);
			OQ.Text = global::A.OZ.R(193716);
			MQ.Text = global::A.OZ.R(193910);
			WQ.Text = global::A.OZ.R(194102);
			CQ.Text = global::A.OZ.R(194252);
			FW.Text = global::A.OZ.R(194311);
			IW.Text = global::A.OZ.R(194449);
			LQ.Text = global::A.OZ.R(194574);
			VQ.Text = global::A.OZ.R(194603);
			// Four controls share this one string.
			DQ.Text = CW.Text = XW.Text = BQ.Text = global::A.OZ.R(194777);
			HQ.Text = global::A.OZ.R(194888);
			DW.Text = global::A.OZ.R(194917);
			BK.SubTitle = global::A.OZ.R(195016);
			HL.SubTitle = global::A.OZ.R(102793);
			ZK.Text = global::A.OZ.R(195049);
			CN.Text = global::A.OZ.R(195199);
			UU.Text = global::A.OZ.R(195262);
			TL.Text = global::A.OZ.R(195383);
			JM.Text = global::A.OZ.R(195539);
			DN.Text = global::A.OZ.R(195679);
			ZN.Text = global::A.OZ.R(195738);
			ML.Text = global::A.OZ.R(195767);
			XL.Text = global::A.OZ.R(195981);
			WL.Text = global::A.OZ.R(196253);
			QL.Text = global::A.OZ.R(196477);
			OL.Text = global::A.OZ.R(196592);
			UX.Text = global::A.OZ.R(196691);
			EL.Text = global::A.OZ.R(196873);
			SX.Text = global::A.OZ.R(196944);
			IX.Text = global::A.OZ.R(197522);
			FX.Text = global::A.OZ.R(197770);
			// One string serves both as TX's subtitle and as KX's text.
			TX.SubTitle = KX.Text = global::A.OZ.R(198062);
			JX.Text = global::A.OZ.R(198105);
			HX.Text = global::A.OZ.R(198641);
			QX.Text = global::A.OZ.R(198690);
			NX.Text = global::A.OZ.R(199144);
		}

		/**
		 * Present the help file.
		 * 
		 * */
		private void ShowHelpFile(object sender, System.EventArgs e)
		{
			// The handler ignores sender and e, and its signature lets it be attached to any
			// EventHandler event. The path starts at the install directory, and one of two
			// suffixes is appended: the first when JIR.O equals VFR.English, the second for every
			// other value.
			string helpPath = ApplicationStorage.InstallDir;
			if (JIR.O == VFR.English)
				helpPath += global::A.OZ.R(72459);
			else
				helpPath += global::A.OZ.R(72508);

			// Backslashes are turned into the platform separator, so a path written with '\' still
			// resolves where DirectorySeparatorChar is '/'. Where the separator is already '\'
			// this changes nothing.
			helpPath = helpPath.Replace('\\', System.IO.Path.DirectorySeparatorChar);

			// With HelpNavigator.TopicId the fourth argument is passed to the help system as the
			// topic id, and the URL is the prefix string followed by the built path.
			Help.ShowHelp(
				this
				, global::A.OZ.R(72557) + helpPath
				, HelpNavigator.TopicId
				, global::A.OZ.R(80163));
		}

		/// <summary>
		/// Reads JIR.QS on every access; the form keeps no copy of its own.
		/// </summary>
		private VIR EngineData
		{
			get
			{
				return JIR.QS;
			}
		}

		/// <summary>
		/// Read-only view of the IS field; outside code can read it but cannot set it through this
		/// property.
		/// </summary>
		public bool FC
		{
			get
			{
				return IS;
			}
		}

		/// <summary>
		/// Read-only view of the AS field, in the same way as FC.
		/// </summary>
		public bool SC
		{
			get
			{
				return AS;
			}
		}

		/// <summary>
		/// XI is disposed only when disposing is true, meaning the call came from Dispose() and not
		/// from a finalizer, and only if XI is not null.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && XI != null) XI.Dispose();
			// The base call runs whether or not disposing is true, so the Form's own cleanup still
			// happens; it must stay after XI is released.
			base.Dispose(disposing);
		}
	}
}
