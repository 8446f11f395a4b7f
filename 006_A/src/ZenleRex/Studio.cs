/*
 * Event handlers for several wizard pages of the Studio form copy values between page controls and
 * items read and written through te by section and name. Each page's Enter handler loads items
 * into controls, guarded by its own InEvent flag, so it loads only once until a matching handler
 * clears that flag. The Leave handlers, and CompanyInfoPage_CheckedChanged for the company info
 * page, clear the flag first and then write control state back, unless blocked is set. The
 * schedules, forms and options pages share the single "FormFlags" bit set, and each page rewrites
 * only its own bits so the others' selections survive.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using Crownwood.Magic.Controls;

namespace ZenleRex
{
    public partial class Studio : Form
    {
        #region EventHandlers - Company Info Page
        /// <summary>
        /// Writes the company info page's controls back into the "Abstract" and "General" items,
        /// mirroring what liveAmountDueForWH loads, and clears CIP_InEvent so the next
        /// CompanyInfoPage_Enter reloads the controls.
        /// </summary>
        private void CompanyInfoPage_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is cleared before the blocked check, so the page reloads on its next entry
            // even when nothing is saved here.
            CIP_InEvent = false;
           
            if (blocked == true)
                return;

            // The initial "1" is never used, because both branches below overwrite or bypass it.
            string size = "1";

            // Reset applies when the corp type is neither of the first two entries, including no
            // selection (index -1), and neither company info option flag is set.
            if( CompanyOrCorpType.SelectedIndex != 0 &&
                CompanyOrCorpType.SelectedIndex != 1 &&
                !te.GetItemBoolData("Options", "CompanyInfoFlag1") &&
                !te.GetItemBoolData("Options", "CompanyInfoFlag2") )
            {
                // Reset company info
                te.SetItemData("Abstract", "IsS_CorpType", 0, "2");
                te.SetItemData("Abstract", "TotalTax", 0, (double)0);
                te.SetItemData("Abstract", "CompanyInfoField1", 0, "");
                te.SetItemData("Abstract", "CompanyInfoField2", 0, 0);
                te.SetItemData("Abstract", "CompanyInfoField3", 0, "");
                te.SetItemData("Abstract", "fTotalCompensation1", 0, (double)0);
                te.SetItemData("Abstract", "fOtherPayments10", 0, (double)0);
                te.SetItemData("Abstract", "fW3Wages", 0, (double)0);
                te.SetItemData("Abstract", "fOtherCompensation", 0, (double)0);
                te.SetItemData("Abstract", "LastDateForW2sAndOtherForms", 0, "");
                te.SetItemData("General", "CompanyInfoAmount1", 0, (double)0);
                te.SetItemData("General", "CompanyInfoAmount2", 0, (double)0);
                // Returning here skips every write below, so the radio, exemption checkbox and
                // text boxes are ignored for these corp types.
                return;
            }
            
            // Record company info

			size = ( radioButtonIsS_CorpType_SmallCorp.Checked == true ? "1"   : "2" );
			// Both this item and iTaxExemptStatus use "1" for checked and "2" for unchecked, the
			// same coding liveAmountDueForWH reads back.
			te.SetItemData("Abstract", "IsS_CorpType", 0, size);
			
			size = ( checkBoxAmountExempt.Checked == true ? "1"   : "2" );
			te.SetItemData("Abstract", "iTaxExemptStatus", 0, size);
 
            // Record total amount due
			double amount = 0;
		    // Empty text leaves amount at 0, and that 0 is then compared and stored as the total tax.
		    // Text that fails to parse takes the stored total, so, as for the fields below, nothing changes.
		    if( textBoxAmount.Text.Length > 0 )
		    {
				try 
				{
					amount = NumberUtil.ParseAmount( textBoxAmount.Text );
				} 
				catch (Exception) 
				{
					amount = te.GetItemDoubleData( "Abstract", "TotalTax" );
				}
			}

			// The item is written only when the value differs, so TaxSS is raised only by a real
			// change: stored 100 and text "250" stores 250 and sets TaxSS, while text "100" leaves
			// both alone.
			if( te.GetItemDoubleData( "Abstract", "TotalTax" ) != amount )
			{
				TaxSS = true;
			    te.SetItemData("Abstract", "TotalTax", 0, amount);
			}

            // In each of the four wage fields, empty text stores 0, while text that fails to parse
            // throws before SetItemData and so keeps the stored value.
            if( txbW2.Text.Length > 0 )
            {
				amount = 0;
				try 
				{
					amount = NumberUtil.ParseAmount( txbW2.Text );
				    te.SetItemData("Abstract", "fTotalCompensation1", 0, amount);
				} 
				catch (Exception) 
				{}
            }
            else
            {
                te.SetItemData("Abstract", "fTotalCompensation1", 0, (double)0);
            }

            if( txbOtherPayments.Text.Length > 0 )
            {
				amount = 0;
				try 
				{
					amount = NumberUtil.ParseAmount( txbOtherPayments.Text );
				    te.SetItemData("Abstract", "fOtherPayments10", 0, amount);
				} 
				catch (Exception) 
				{}
            }
            else
            {
                te.SetItemData("Abstract", "fOtherPayments10", 0, (double)0);
            }
           
            if( txbW3Wages.Text.Length > 0 )
            {
				amount = 0;
				try 
				{
					amount = NumberUtil.ParseAmount( txbW3Wages.Text );
				    te.SetItemData("Abstract", "fW3Wages", 0, amount);
				} 
				catch (Exception) 
				{}
            }
            else
            {
                te.SetItemData("Abstract", "fW3Wages", 0, (double)0);
            }

            if( txbOtherCompensation.Text.Length > 0 )
            {
                amount = 0;
                try
                {
                    amount = NumberUtil.ParseAmount( txbOtherCompensation.Text );
                    te.SetItemData("Abstract", "fOtherCompensation", 0, amount);
                }
                catch (Exception)
                {}
            }
            else
            {
                te.SetItemData("Abstract", "fOtherCompensation", 0, (double)0);
            }

			// The date is stored as four digits, month then day, each zero-padded and without the
			// year, e.g. 5 March becomes "0305"; unchecking the box stores an empty string.
			if( checkBoxDueDate.Checked )
			{
				string currentdate =
					( dateTimePickerDueDate.Value.Month < 10 ? "0" : "" ) +
					System.Convert.ToString( dateTimePickerDueDate.Value.Month ) +
					( dateTimePickerDueDate.Value.Day < 10   ? "0" : "" ) +
					System.Convert.ToString( dateTimePickerDueDate.Value.Day ) ;
				te.SetItemData("Abstract", "LastDateForW2sAndOtherForms", 0, currentdate);
			}
			else
			{
				te.SetItemData("Abstract", "LastDateForW2sAndOtherForms", 0, "");
			}
		}

		/// <summary>
		/// Typing any amount unticks the exemption box, so a positive amount and exemption are not
		/// both shown; clearing the text leaves the box as it is.
		/// </summary>
		private void AmountDueForWH_Changed(object sender, EventArgs e)
		{
			if (textBoxAmount.Text.Length > 0)
			{
				if (checkBoxAmountExempt.Checked == true)
				{
					checkBoxAmountExempt.Checked = false;
				}
			}
			setWizardPage7ErrorState();
		}

		/// <summary>
		/// Loads the company info page's controls from the items that
		/// CompanyInfoPage_CheckedChanged writes, then refreshes the page's error state.
		/// </summary>
		private void liveAmountDueForWH()
		{
			string amount;

			double amountdue      = te.GetItemDoubleData("Abstract", "TotalTax");
			textBoxAmount.Text    = NumberUtil.FormatAmount( amountdue );

			// Zero and any value below 0.0001, negatives included, count as no tax, so e.g. a
			// stored -5 shows an empty box.
			if (amountdue == 0 || amountdue < 0.0001 )
			{	// No tax
				textBoxAmount.Text = "";
				amount = te.GetItemStringData("Abstract", "iTaxExemptStatus").ToString();
				// The exemption box is ticked only for a non-empty status other than "2": "1"
				// ticks it, while "" or "2" leaves it unticked.
				checkBoxAmountExempt.Checked = (amount.Length > 0 && !amount.Equals("2") );
			}
			else
			{	// There is tax to be paid
				checkBoxAmountExempt.Checked = false;
			}
			
			// Small Corp vs Private Foundation
			amount = te.GetItemStringData("Abstract", "IsS_CorpType").ToString();
			// Only "1" selects the small corp radio; any other stored value, empty included,
			// leaves it unchecked.
			radioButtonIsS_CorpType_SmallCorp.Checked = amount.Equals("1");

			// W-2 Wages
			double fW3Wages = te.GetItemDoubleData("Abstract", "fTotalCompensation1");
			// A stored 0 shows as an empty box and anything else as two decimals, e.g. 1234.5
			// becomes "1234.50"; the same rule holds for the three fields below.
			if (fW3Wages != 0)
			{
				txbW2.Text = String.Format("{0:0.00}", fW3Wages);
			}
			else
			{
				txbW2.Text = "";
			}

			// Other payments
			fW3Wages = te.GetItemDoubleData("Abstract", "fOtherPayments10");
			if (fW3Wages != 0)
			{
				txbOtherPayments.Text = String.Format("{0:0.00}", fW3Wages);
			}
			else
			{
				txbOtherPayments.Text = "";
			}

			// Remaining W-3 info
			fW3Wages = te.GetItemDoubleData("Abstract", "fW3Wages");
			if (fW3Wages != 0)
			{
				txbW3Wages.Text = String.Format("{0:0.00}", fW3Wages);
			}
			else
			{
				txbW3Wages.Text = "";
			}

			fW3Wages = te.GetItemDoubleData("Abstract", "fOtherCompensation");
			if (fW3Wages != 0)
			{
				txbOtherCompensation.Text = String.Format("{0:0.00}", fW3Wages);
			}
			else
			{
				txbOtherCompensation.Text = "";
			}

			string currentdate = te.GetItemStringData("Abstract", "LastDateForW2sAndOtherForms").ToString();
			// Only the four-character month-and-day form written by CompanyInfoPage_CheckedChanged
			// is parsed: "0305" gives month 3, day 5; any other length unticks the box.
			if( currentdate.Length == 4 )
			{	// The date (if any) is for the current year.
				int ivalue = System.Convert.ToInt32(currentdate.Substring(0,2));
				int dvalue = System.Convert.ToInt32(currentdate.Substring(2,2));
				checkBoxDueDate.Checked = true;
				// The year passed is fixed because the stored value has none; a four-character
				// value that is not a valid month and day makes the conversion or the DateTime
				// constructor throw.
				dateTimePickerDueDate.Value   = new System.DateTime(2020, ivalue, dvalue );
			}
			else
			{
				checkBoxDueDate.Checked = false;
				dateTimePicker2.Enabled = false;
			}
			setWizardPage7ErrorState();
		}

        /// <summary>
        /// The load runs only when CIP_InEvent is false, so repeated Enter events do not overwrite
        /// edits until CompanyInfoPage_CheckedChanged has cleared the flag.
        /// </summary>
        private void CompanyInfoPage_Enter(object sender, EventArgs e)
        {
            if (CIP_InEvent)
                return;
            CIP_InEvent = true;
            liveAmountDueForWH();
        }
        #endregion

        #region EventHandlers - Filing Options Page
        /// <summary>
        /// Loads the three filing option radio pairs and enables Next only when each stored option
        /// has a recognised value.
        /// </summary>
        private void FilingOptionsPage_Enter(object sender, EventArgs e)
        {
            if (FOP_InEvent)
                return;
            FOP_InEvent = true;

            // Finish is enabled or disabled here from finishDisabled, independently of whether the
            // options below are complete.
            if (finishDisabled)
                wizardControl.EnableFinishButton = WizardControl.Status.No;
            else
                wizardControl.EnableFinishButton = WizardControl.Status.Yes;

            // Keeps a copy of wizardState as it stands when the page is entered.
            savedWizardState = wizardState;

            string option1 = te.GetItemStringData("Abstract", "FilingOption1").ToString();
            string option2 = te.GetItemStringData("General", "FilingOption2").ToString();
            string option3 = te.GetItemStringData("Options", "FilingOption3").ToString();

            // Next starts enabled and any option with an unrecognised or empty value switches it
            // off, so it stays on only if all three match.
            wizardControl.EnableNextButton = WizardControl.Status.Yes;

            if (option1.Equals("OptionA"))
            {
                radioButtonOption1A.Checked = true;
                radioButtonOption1B.Checked = false;
            }
            else if (option1.Equals("OptionB"))
            {
                radioButtonOption1A.Checked = false;
                radioButtonOption1B.Checked = true;
            }
            else
            {
                radioButtonOption1A.Checked = false;
                radioButtonOption1B.Checked = false;
                wizardControl.EnableNextButton = WizardControl.Status.No;
            }

            if (option2.Equals("OptionC"))
            {
                radioButtonOption2A.Checked = true;
                radioButtonOption2B.Checked = false;
            }
            else if (option2.Equals("OptionD"))
            {
                radioButtonOption2A.Checked = false;
                radioButtonOption2B.Checked = true;
            }
            else
            {
                radioButtonOption2A.Checked = false;
                radioButtonOption2B.Checked = false;
                wizardControl.EnableNextButton = WizardControl.Status.No;
            }

            // Any value starting with "1" counts as yes, e.g. "10", while no needs exactly "2";
            // anything else leaves both radios clear and disables Next.
            if (option3.StartsWith("1"))
            {
                radioButtonOption3Yes.Checked = true;
                radioButtonOption3No.Checked = false;
            }
            else if (option3.Equals("2"))
            {
                radioButtonOption3Yes.Checked = false;
                radioButtonOption3No.Checked = true;
            }
            else
            {
                radioButtonOption3Yes.Checked = false;
                radioButtonOption3No.Checked = false;
                wizardControl.EnableNextButton = WizardControl.Status.No;
            }
        }

        /// <summary>
        /// Saves the filing option radios; an option whose radios are both unchecked keeps its
        /// stored value, except the third.
        /// </summary>
        private void FilingOptionsPage_Leave(object sender, EventArgs e)
        {
            FOP_InEvent = false;

            if (blocked)
                return;

            string option2 = te.GetItemStringData("General", "FilingOption2").ToString();

            // The first option is written only when one of its radios is checked.
            if (radioButtonOption1A.Checked)
                te.SetItemData("Abstract", "FilingOption1", 0, "OptionA");
            else if (radioButtonOption1B.Checked)
                te.SetItemData("Abstract", "FilingOption1", 0, "OptionB");

            // The second option is written only when nothing is stored yet or the checked radio
            // differs from the stored value: stored "OptionC" with B checked writes "OptionD",
            // while a stored value other than OptionC or OptionD is kept.
            if (option2.Length == 0 ||
                (radioButtonOption2B.Checked && option2.Equals("OptionC")) ||
                (radioButtonOption2A.Checked && option2.Equals("OptionD")))
            {
                if (radioButtonOption2A.Checked)
                    te.SetItemData("General", "FilingOption2", 0, "OptionC");
                else if (radioButtonOption2B.Checked)
                    te.SetItemData("General", "FilingOption2", 0, "OptionD");
            }

            // The third option is always written, and "2" is stored whenever the yes radio is
            // unchecked, including when neither radio is checked.
            te.SetItemData("Options", "FilingOption3", 0, radioButtonOption3Yes.Checked ? "1" : "2");
        }
        #endregion

        #region EventHandlers - Methods Page
        /// <summary>
        /// Loads both method radio pairs; an unrecognised stored value clears both radios of that
        /// pair, and Next is enabled regardless.
        /// </summary>
        private void MethodsPage_Enter(object sender, EventArgs e)
        {
            if (MP_InEvent)
                return;
            MP_InEvent = true;

            string method = te.GetItemStringData("Abstract", "MethodOption1").ToString();
            if (method.Equals("M1A"))
            {
                radioButtonMethod1A.Checked = true;
                radioButtonMethod1B.Checked = false;
            }
            else if (method.Equals("M1B"))
            {
                radioButtonMethod1A.Checked = false;
                radioButtonMethod1B.Checked = true;
            }
            else
            {
                radioButtonMethod1A.Checked = false;
                radioButtonMethod1B.Checked = false;
            }

            method = te.GetItemStringData("Abstract", "MethodOption2").ToString();
            if (method.Equals("M2A"))
            {
                radioButtonMethod2A.Checked = true;
                radioButtonMethod2B.Checked = false;
            }
            else if (method.Equals("M2B"))
            {
                radioButtonMethod2A.Checked = false;
                radioButtonMethod2B.Checked = true;
            }
            else
            {
                radioButtonMethod2A.Checked = false;
                radioButtonMethod2B.Checked = false;
            }

            wizardControl.EnableNextButton = WizardControl.Status.Yes;
        }

        /// <summary>
        /// Saves the method choices, storing "None" for a pair with neither radio checked, so
        /// leaving always overwrites both items.
        /// </summary>
        private void MethodsPage_Leave(object sender, EventArgs e)
        {
            MP_InEvent = false;

            if (blocked)
                return;

            if (radioButtonMethod2A.Checked)
                te.SetItemData("Abstract", "MethodOption2", 0, "M2A");
            else if (radioButtonMethod2B.Checked)
                te.SetItemData("Abstract", "MethodOption2", 0, "M2B");
            else
                te.SetItemData("Abstract", "MethodOption2", 0, "None");

            if (radioButtonMethod1A.Checked)
                te.SetItemData("Abstract", "MethodOption1", "M1A");
            else if (radioButtonMethod1B.Checked)
                te.SetItemData("Abstract", "MethodOption1", "M1B");
            else
                te.SetItemData("Abstract", "MethodOption1", "None");
        }
        #endregion

        #region EventHandlers - Schedules Page
        /// <summary>
        /// The InEvent check comes before pageHelper.Reset, so the helper is reset only on a real
        /// entry, not on repeated Enter events.
        /// </summary>
        private void SchedulesPage_Enter(object sender, EventArgs e)
        {
            if (SP_InEvent)
                return;

            if (pageHelper != null)
                pageHelper.Reset();

            SP_InEvent = true;
            wizardControl.EnableNextButton = WizardControl.Status.Yes;
            wizardControl.EnableFinishButton = WizardControl.Status.Yes;

            // FormFlags is held as a double and cast to a bit set; the cached formFlags copy is
            // refreshed from it on each entry.
            uint flags = (uint)te.GetItemDoubleData("Abstract", "FormFlags");
            formFlags = flags;

            // List index i shows the bit for Schedule i or Form i; an exception from any call,
            // e.g. an index past the list's item count, is swallowed and leaves the remaining
            // items unchanged.
            try
            {
                checkedListBoxSchedules.SetItemChecked(0, (flags & FormFlag.Schedule0) != 0);
                checkedListBoxSchedules.SetItemChecked(1, (flags & FormFlag.Schedule1) != 0);
                checkedListBoxSchedules.SetItemChecked(2, (flags & FormFlag.Schedule2) != 0);
                checkedListBoxSchedules.SetItemChecked(3, (flags & FormFlag.Schedule3) != 0);
                checkedListBoxSchedules.SetItemChecked(4, (flags & FormFlag.Schedule4) != 0);
                checkedListBoxSchedules.SetItemChecked(5, (flags & FormFlag.Schedule5) != 0);
                checkedListBoxSchedules.SetItemChecked(6, (flags & FormFlag.Schedule6) != 0);
                checkedListBoxSchedules.SetItemChecked(7, (flags & FormFlag.Schedule7) != 0);
                checkedListBoxSchedules.SetItemChecked(8, (flags & FormFlag.Schedule8) != 0);
                checkedListBoxSchedules.SetItemChecked(9, (flags & FormFlag.Schedule9) != 0);
                checkedListBoxSchedules.SetItemChecked(10, (flags & FormFlag.Schedule10) != 0);
                checkedListBoxSchedules.SetItemChecked(11, (flags & FormFlag.Schedule11) != 0);
                checkedListBoxSchedules.SetItemChecked(12, (flags & FormFlag.Schedule12) != 0);
                checkedListBoxSchedules.SetItemChecked(13, (flags & FormFlag.Schedule13) != 0);
                checkedListBoxSchedules.SetItemChecked(15, (flags & FormFlag.Schedule15) != 0);
                checkedListBoxSchedules.SetItemChecked(14, (flags & FormFlag.Schedule14) != 0);

                checkedListBoxForms.SetItemChecked(0, (flags & FormFlag.Form0) != 0);
                checkedListBoxForms.SetItemChecked(1, (flags & FormFlag.Form1) != 0);
                checkedListBoxForms.SetItemChecked(2, (flags & FormFlag.Form2) != 0);
                checkedListBoxForms.SetItemChecked(3, (flags & FormFlag.Form3) != 0);
                checkedListBoxForms.SetItemChecked(4, (flags & FormFlag.Form4) != 0);
                checkedListBoxForms.SetItemChecked(5, (flags & FormFlag.Form5) != 0);
                checkedListBoxForms.SetItemChecked(6, (flags & FormFlag.Form6) != 0);
                checkedListBoxForms.SetItemChecked(7, (flags & FormFlag.Form7) != 0);
                checkedListBoxForms.SetItemChecked(8, (flags & FormFlag.Form8) != 0);
                checkedListBoxForms.SetItemChecked(9, (flags & FormFlag.Form9) != 0);

                // The option checkbox is ticked when the setting's text starts with "1".
                checkBoxFormOption.Checked = te.GetItemData("Settings", "FormFlagOption").StartsWith("1");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rewrites only the schedule and form bits of FormFlags from the two checked lists,
        /// keeping every other bit, such as the Option bits the forms page manages.
        /// </summary>
        private void SchedulesPage_Leave(object sender, EventArgs e)
        {
            SP_InEvent = false;

            if (blocked)
                return;

            // The stored value is reread rather than taking formFlags, so bits changed elsewhere
            // since entry are kept.
            uint flags = (uint)te.GetItemDoubleData("Abstract", "FormFlags");
            flags &= ~(FormFlag.Schedule0 | FormFlag.Schedule1 | FormFlag.Schedule2 | FormFlag.Schedule3 |
                       FormFlag.Schedule4 | FormFlag.Schedule5 | FormFlag.Schedule6 | FormFlag.Schedule7 |
                       FormFlag.Schedule8 | FormFlag.Schedule9 | FormFlag.Schedule10 | FormFlag.Schedule11 |
                       FormFlag.Schedule12 | FormFlag.Schedule13 | FormFlag.Schedule14 | FormFlag.Schedule15 |
                       FormFlag.Form0 | FormFlag.Form1 | FormFlag.Form2 | FormFlag.Form3 | FormFlag.Form4 |
                       FormFlag.Form5 | FormFlag.Form6 | FormFlag.Form7 | FormFlag.Form8 | FormFlag.Form9);
            // E.g. stored bits Option1 and Schedule3, with schedule 3 unchecked and 5 checked,
            // become Option1 and Schedule5.
            flags |= checkedListBoxSchedules.GetItemChecked(0) ? FormFlag.Schedule0 : 0u;
            flags |= checkedListBoxSchedules.GetItemChecked(1) ? FormFlag.Schedule1 : 0u;
            flags |= checkedListBoxSchedules.GetItemChecked(2) ? FormFlag.Schedule2 : 0u;
            flags |= checkedListBoxSchedules.GetItemChecked(3) ? FormFlag.Schedule3 : 0u;
            flags |= checkedListBoxSchedules.GetItemChecked(4) ? FormFlag.Schedule4 : 0u;
            flags |= checkedListBoxSchedules.GetItemChecked(5) ? FormFlag.Schedule5 : 0u;
            flags |= checkedListBoxSchedules.GetItemChecked(6) ? FormFlag.Schedule6 : 0u;
            flags |= checkedListBoxSchedules.GetItemChecked(7) ? FormFlag.Schedule7 : 0u;
            flags |= checkedListBoxSchedules.GetItemChecked(8) ? FormFlag.Schedule8 : 0u;
            flags |= checkedListBoxSchedules.GetItemChecked(9) ? FormFlag.Schedule9 : 0u;
            flags |= checkedListBoxSchedules.GetItemChecked(10) ? FormFlag.Schedule10 : 0u;
            flags |= checkedListBoxSchedules.GetItemChecked(11) ? FormFlag.Schedule11 : 0u;
            flags |= checkedListBoxSchedules.GetItemChecked(12) ? FormFlag.Schedule12 : 0u;
            flags |= checkedListBoxSchedules.GetItemChecked(13) ? FormFlag.Schedule13 : 0u;
            flags |= checkedListBoxSchedules.GetItemChecked(15) ? FormFlag.Schedule15 : 0u;
            flags |= checkedListBoxSchedules.GetItemChecked(14) ? FormFlag.Schedule14 : 0u;
            flags |= checkedListBoxForms.GetItemChecked(0) ? FormFlag.Form0 : 0u;
            flags |= checkedListBoxForms.GetItemChecked(1) ? FormFlag.Form1 : 0u;
            flags |= checkedListBoxForms.GetItemChecked(2) ? FormFlag.Form2 : 0u;
            flags |= checkedListBoxForms.GetItemChecked(3) ? FormFlag.Form3 : 0u;
            flags |= checkedListBoxForms.GetItemChecked(4) ? FormFlag.Form4 : 0u;
            flags |= checkedListBoxForms.GetItemChecked(5) ? FormFlag.Form5 : 0u;
            flags |= checkedListBoxForms.GetItemChecked(6) ? FormFlag.Form6 : 0u;
            flags |= checkedListBoxForms.GetItemChecked(7) ? FormFlag.Form7 : 0u;
            flags |= checkedListBoxForms.GetItemChecked(8) ? FormFlag.Form8 : 0u;
            flags |= checkedListBoxForms.GetItemChecked(9) ? FormFlag.Form9 : 0u;
            // The bit set is stored back as a double, matching how it is read on entry.
            te.SetItemData("Abstract", "FormFlags", 0, (double)flags);

            // Each schedule and form page gets "1" as its Tag when its bit is set and "0"
            // otherwise; the assignments are independent, so their order has no effect.
            pageSchedule2.Tag = (flags & FormFlag.Schedule2) != 0 ? "1" : "0";
            pageSchedule3.Tag = (flags & FormFlag.Schedule3) != 0 ? "1" : "0";
            pageSchedule4.Tag = (flags & FormFlag.Schedule4) != 0 ? "1" : "0";
            pageSchedule6.Tag = (flags & FormFlag.Schedule6) != 0 ? "1" : "0";
            pageSchedule7.Tag = (flags & FormFlag.Schedule7) != 0 ? "1" : "0";
            pageSchedule8.Tag = (flags & FormFlag.Schedule8) != 0 ? "1" : "0";
            pageSchedule9.Tag = (flags & FormFlag.Schedule9) != 0 ? "1" : "0";
            pageSchedule10.Tag = (flags & FormFlag.Schedule10) != 0 ? "1" : "0";
            pageSchedule11.Tag = (flags & FormFlag.Schedule11) != 0 ? "1" : "0";
            pageSchedule1.Tag = (flags & FormFlag.Schedule1) != 0 ? "1" : "0";
            pageSchedule0.Tag = (flags & FormFlag.Schedule0) != 0 ? "1" : "0";
            pageSchedule12.Tag = (flags & FormFlag.Schedule12) != 0 ? "1" : "0";
            pageSchedule13.Tag = (flags & FormFlag.Schedule13) != 0 ? "1" : "0";
            pageSchedule15.Tag = (flags & FormFlag.Schedule15) != 0 ? "1" : "0";
            pageSchedule14.Tag = (flags & FormFlag.Schedule14) != 0 ? "1" : "0";
            pageForm0.Tag = (flags & FormFlag.Form0) != 0 ? "1" : "0";
            pageForm1.Tag = (flags & FormFlag.Form1) != 0 ? "1" : "0";
            pageForm2.Tag = (flags & FormFlag.Form2) != 0 ? "1" : "0";
            pageForm3.Tag = (flags & FormFlag.Form3) != 0 ? "1" : "0";
            pageForm4.Tag = (flags & FormFlag.Form4) != 0 ? "1" : "0";
            pageForm5.Tag = (flags & FormFlag.Form5) != 0 ? "1" : "0";
            pageForm6.Tag = (flags & FormFlag.Form6) != 0 ? "1" : "0";
            pageForm7.Tag = (flags & FormFlag.Form7) != 0 ? "1" : "0";
            pageForm8.Tag = (flags & FormFlag.Form8) != 0 ? "1" : "0";
            pageForm9.Tag = (flags & FormFlag.Form9) != 0 ? "1" : "0";
        }
        #endregion

        #region EventHandlers - Forms Page
        /// <summary>
        /// The "Other" panel is shown only when the selected item equals the string "Other"; the
        /// null check keeps an empty selection from throwing.
        /// </summary>
        private void FormsPage_Enter(object sender, EventArgs e)
        {
            if (FP_InEvent)
                return;
            FP_InEvent = true;

            panelOther.Visible = comboBoxFormType.SelectedItem != null && comboBoxFormType.SelectedItem.Equals("Other");

            wizardControl.EnableNextButton = WizardControl.Status.Yes;
            wizardControl.EnableFinishButton = WizardControl.Status.Yes;

            // Reads the same FormFlags bit set as the schedules page but maps only the six Option
            // bits to checkboxes.
            uint flags = (uint)te.GetItemDoubleData("Abstract", "FormFlags");
            formFlags = flags;

            try
            {
                checkBoxOption1.Checked = (flags & FormFlag.Option1) != 0;
                checkBoxOption2.Checked = (flags & FormFlag.Option2) != 0;
                checkBoxOption3.Checked = (flags & FormFlag.Option3) != 0;
                checkBoxOption4.Checked = (flags & FormFlag.Option4) != 0;
                checkBoxOption5.Checked = (flags & FormFlag.Option5) != 0;
                checkBoxOption6.Checked = (flags & FormFlag.Option6) != 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears the six Option bits, sets those whose checkbox is ticked and leaves the schedule
        /// and form bits untouched.
        /// </summary>
        private void FormsPage_Leave(object sender, EventArgs e)
        {
            FP_InEvent = false;

            if (blocked)
                return;

            uint flags = (uint)te.GetItemDoubleData("Abstract", "FormFlags");
            // Clearing first makes an unticked box remove its bit; OR alone could only add bits.
            flags &= ~(FormFlag.Option1 | FormFlag.Option2 | FormFlag.Option3 |
                       FormFlag.Option4 | FormFlag.Option5 | FormFlag.Option6);
            flags |= checkBoxOption1.Checked ? FormFlag.Option1 : 0u;
            flags |= checkBoxOption3.Checked ? FormFlag.Option3 : 0u;
            flags |= checkBoxOption2.Checked ? FormFlag.Option2 : 0u;
            flags |= checkBoxOption4.Checked ? FormFlag.Option4 : 0u;
            flags |= checkBoxOption5.Checked ? FormFlag.Option5 : 0u;
            flags |= checkBoxOption6.Checked ? FormFlag.Option6 : 0u;
            // Each option page's Tag mirrors its checkbox as "1" or "0", matching the bits just
            // stored.
            te.SetItemData("Abstract", "FormFlags", 0, (double)flags);

            pageOption1.Tag = checkBoxOption1.Checked ? "1" : "0";
            pageOption3.Tag = checkBoxOption3.Checked ? "1" : "0";
            pageOption2.Tag = checkBoxOption2.Checked ? "1" : "0";
            pageOption5.Tag = checkBoxOption5.Checked ? "1" : "0";
            pageOption4.Tag = checkBoxOption4.Checked ? "1" : "0";
            pageOption6.Tag = checkBoxOption6.Checked ? "1" : "0";

            // The flag is cleared on every non-blocked leave, even when no checkbox changed.
            pagesUpToDate = false;
        }
        #endregion

        /// <summary>
        /// Returns the formList collection itself, so changes a caller makes to it are seen by this
        /// form.
        /// </summary>
        public StringCollection FormList
        {
            get
            {
                return formList;
            }
        }

        /// <summary>
        /// While blocked, option changes leave pagesUpToDate as it is; otherwise any change marks
        /// the pages as not up to date.
        /// </summary>
        private void Option_Changed(object sender, EventArgs e)
        {
            if (blocked)
                return;
            pagesUpToDate = false;
        }
    }
}
