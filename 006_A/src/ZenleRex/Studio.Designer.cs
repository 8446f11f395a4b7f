// Designer part of the business-return wizard: its pages and controls, the state its handlers keep, and the small
// helpers they call (form flags, amount parsing, the return's data under clear names, skipping pages tagged "0").
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Windows.Forms;
using Crownwood.Magic.Controls;
using A;

namespace ZenleRex
{
    public partial class Studio
    {
        /// <summary>The bits of the Abstract FormFlags value: 16 schedules, 10 forms, 6 options.</summary>
        private static class FormFlag
        {
            public const uint Schedule0 = 1u, Schedule1 = 1u << 1, Schedule2 = 1u << 2, Schedule3 = 1u << 3, Schedule4 = 1u << 4, Schedule5 = 1u << 5,
                Schedule6 = 1u << 6, Schedule7 = 1u << 7, Schedule8 = 1u << 8, Schedule9 = 1u << 9, Schedule10 = 1u << 10, Schedule11 = 1u << 11,
                Schedule12 = 1u << 12, Schedule13 = 1u << 13, Schedule14 = 1u << 14, Schedule15 = 1u << 15, Form0 = 1u << 16, Form1 = 1u << 17,
                Form2 = 1u << 18, Form3 = 1u << 19, Form4 = 1u << 20, Form5 = 1u << 21, Form6 = 1u << 22, Form7 = 1u << 23, Form8 = 1u << 24,
                Form9 = 1u << 25, Option1 = 1u << 26, Option2 = 1u << 27, Option3 = 1u << 28, Option4 = 1u << 29, Option5 = 1u << 30, Option6 = 1u << 31;
        }

        /// <summary>Amounts as typed and shown: a bad amount throws.</summary>
        private static class NumberUtil
        {
            public static double ParseAmount(string text) => double.Parse(text, NumberStyles.Currency, CultureInfo.CurrentCulture);

            public static string FormatAmount(double amount) => amount.ToString("0.00", CultureInfo.CurrentCulture);
        }

        /// <summary>The current return's data under the names the handlers use.</summary>
        private sealed class ReturnData
        {
            readonly VIR r;

            public ReturnData(VIR r) { this.r = r; }

            public bool GetItemBoolData(string table, string column) => r.FU(table, column);
            public double GetItemDoubleData(string table, string column) => r.UK(table, column);
            public object GetItemStringData(string table, string column) => r.MK(table, column);
            public string GetItemData(string table, string column) => r.JK(table, column);
            public void SetItemData(string table, string column, int row, object value) => r.GA(table, column, row, value);
            public void SetItemData(string table, string column, object value) => r.GA(table, column, value);
        }

        /// <summary>Next and Back pass over the pages tagged "0" (not applying to this return).</summary>
        private sealed class PageHelper
        {
            readonly WizardControl wizard;

            public PageHelper(WizardControl wizard)
            {
                this.wizard = wizard;
                wizard.WizardPageEnter += (p, w) => Apply();
            }

            void Apply()
            {
                foreach (WizardPage p in wizard.WizardPages)
                    p.IsActive = !"0".Equals(p.Tag);
            }

            /// <summary>Every page applies again until the tags are next read.</summary>
            public void Reset()
            {
                foreach (WizardPage p in wizard.WizardPages)
                    p.IsActive = true;
            }
        }

        private ReturnData te;
        private PageHelper pageHelper;
        private bool blocked, finishDisabled, pagesUpToDate, TaxSS, CIP_InEvent, FOP_InEvent, MP_InEvent, SP_InEvent, FP_InEvent;
        private uint formFlags;
        private int wizardState, savedWizardState;
        private StringCollection formList = new StringCollection();
        private WizardControl wizardControl;
        private WizardPage pageFilingOptions, pageMethods, pageSchedules, pageForms, pageCompany, pageSchedule0, pageSchedule1, pageSchedule2,
            pageSchedule3, pageSchedule4, pageSchedule6, pageSchedule7, pageSchedule8, pageSchedule9, pageSchedule10, pageSchedule11, pageSchedule12,
            pageSchedule13, pageSchedule14, pageSchedule15, pageForm0, pageForm1, pageForm2, pageForm3, pageForm4, pageForm5, pageForm6, pageForm7,
            pageForm8, pageForm9, pageOption1, pageOption2, pageOption3, pageOption4, pageOption5, pageOption6;
        private RadioButton radioButtonOption1A, radioButtonOption1B, radioButtonOption2A, radioButtonOption2B, radioButtonOption3Yes, radioButtonOption3No,
            radioButtonMethod1A, radioButtonMethod1B, radioButtonMethod2A, radioButtonMethod2B, radioButtonIsS_CorpType_SmallCorp, radioButtonIsS_CorpType_Foundation;
        private GroupBox groupOption1, groupOption2, groupOption3, groupMethod1, groupMethod2, groupCorpType;
        private CheckedListBox checkedListBoxSchedules, checkedListBoxForms;
        private CheckBox checkBoxFormOption, checkBoxOption1, checkBoxOption2, checkBoxOption3, checkBoxOption4, checkBoxOption5, checkBoxOption6,
            checkBoxAmountExempt, checkBoxDueDate;
        private ComboBox comboBoxFormType, CompanyOrCorpType;
        private Panel panelOther;
        private TextBox textBoxAmount, txbW2, txbOtherPayments, txbW3Wages, txbOtherCompensation;
        private DateTimePicker dateTimePickerDueDate, dateTimePicker2;

        public Studio()
        {
            InitializeComponent();
            te = new ReturnData(JIR.QS);
            pageHelper = new PageHelper(wizardControl);
        }

        /// <summary>The company page can be left only with a readable amount (or none).</summary>
        private void setWizardPage7ErrorState()
        {
            bool error = false;
            if (textBoxAmount.Text.Length > 0)
            {
                try { NumberUtil.ParseAmount(textBoxAmount.Text); }
                catch (Exception) { error = true; }
            }
            wizardControl.EnableNextButton = error ? WizardControl.Status.No : WizardControl.Status.Yes;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            wizardControl = new WizardControl { Dock = DockStyle.Fill };
            WizardPage[] pages = new WizardPage[36];
            for (int i = 0; i < pages.Length; i++)
                pages[i] = new WizardPage { AutoScroll = true, Width = 600 };
            (pageFilingOptions, pageMethods, pageSchedules, pageForms, pageCompany) = (pages[0], pages[1], pages[2], pages[3], pages[4]);
            (pageSchedule0, pageSchedule1, pageSchedule2, pageSchedule3, pageSchedule4, pageSchedule6, pageSchedule7, pageSchedule8) =
                (pages[5], pages[6], pages[7], pages[8], pages[9], pages[10], pages[11], pages[12]);
            (pageSchedule9, pageSchedule10, pageSchedule11, pageSchedule12, pageSchedule13, pageSchedule14, pageSchedule15) =
                (pages[13], pages[14], pages[15], pages[16], pages[17], pages[18], pages[19]);
            (pageForm0, pageForm1, pageForm2, pageForm3, pageForm4, pageForm5, pageForm6, pageForm7, pageForm8, pageForm9) =
                (pages[20], pages[21], pages[22], pages[23], pages[24], pages[25], pages[26], pages[27], pages[28], pages[29]);
            (pageOption1, pageOption2, pageOption3, pageOption4, pageOption5, pageOption6) = (pages[30], pages[31], pages[32], pages[33], pages[34], pages[35]);
            RadioButton[] radios = new RadioButton[12];
            for (int i = 0; i < radios.Length; i++)
                radios[i] = new RadioButton();
            (radioButtonOption1A, radioButtonOption1B, radioButtonOption2A, radioButtonOption2B, radioButtonOption3Yes, radioButtonOption3No) =
                (radios[0], radios[1], radios[2], radios[3], radios[4], radios[5]);
            (radioButtonMethod1A, radioButtonMethod1B, radioButtonMethod2A, radioButtonMethod2B, radioButtonIsS_CorpType_SmallCorp, radioButtonIsS_CorpType_Foundation) =
                (radios[6], radios[7], radios[8], radios[9], radios[10], radios[11]);
            GroupBox[] groups = new GroupBox[6];
            for (int i = 0; i < groups.Length; i++)
            {
                groups[i] = new GroupBox { Width = 584 };
                DesignerRows.Put(groups[i], radios[2 * i], radios[2 * i + 1]);
            }
            (groupOption1, groupOption2, groupOption3, groupMethod1, groupMethod2, groupCorpType) = (groups[0], groups[1], groups[2], groups[3], groups[4], groups[5]);
            CheckBox[] checks = new CheckBox[9];
            for (int i = 0; i < checks.Length; i++)
                checks[i] = new CheckBox();
            (checkBoxFormOption, checkBoxOption1, checkBoxOption2, checkBoxOption3, checkBoxOption4, checkBoxOption5, checkBoxOption6, checkBoxAmountExempt, checkBoxDueDate) =
                (checks[0], checks[1], checks[2], checks[3], checks[4], checks[5], checks[6], checks[7], checks[8]);
            checkedListBoxSchedules = new CheckedListBox { Width = 280, Height = 260 };
            checkedListBoxForms = new CheckedListBox { Width = 280, Height = 180 };
            for (int i = 0; i < 16; i++)
                checkedListBoxSchedules.Items.Add("Schedule" + i);
            for (int i = 0; i < 10; i++)
                checkedListBoxForms.Items.Add("Form" + i);
            comboBoxFormType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            comboBoxFormType.Items.Add("Other");
            CompanyOrCorpType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            panelOther = new Panel { Width = 584, Visible = false };
            (textBoxAmount, txbW2, txbOtherPayments, txbW3Wages, txbOtherCompensation) = (new TextBox(), new TextBox(), new TextBox(), new TextBox(), new TextBox());
            (dateTimePickerDueDate, dateTimePicker2) = (new DateTimePicker(), new DateTimePicker());
            DesignerRows.Put(pageFilingOptions, groupOption1, groupOption2, groupOption3);
            DesignerRows.Put(pageMethods, groupMethod1, groupMethod2);
            DesignerRows.Put(pageSchedules, checkedListBoxSchedules, checkedListBoxForms, checkBoxFormOption);
            DesignerRows.Put(pageForms, comboBoxFormType, panelOther, checkBoxOption1, checkBoxOption2, checkBoxOption3, checkBoxOption4, checkBoxOption5, checkBoxOption6);
            DesignerRows.Put(pageCompany, CompanyOrCorpType, groupCorpType, textBoxAmount, checkBoxAmountExempt, txbW2, txbOtherPayments, txbW3Wages,
                txbOtherCompensation, checkBoxDueDate, dateTimePickerDueDate, dateTimePicker2);
            wizardControl.WizardPages.AddRange(pages);
            pageFilingOptions.Enter += FilingOptionsPage_Enter;
            pageFilingOptions.Leave += FilingOptionsPage_Leave;
            pageMethods.Enter += MethodsPage_Enter;
            pageMethods.Leave += MethodsPage_Leave;
            pageSchedules.Enter += SchedulesPage_Enter;
            pageSchedules.Leave += SchedulesPage_Leave;
            pageForms.Enter += FormsPage_Enter;
            pageForms.Leave += FormsPage_Leave;
            pageCompany.Enter += CompanyInfoPage_Enter;
            pageCompany.Leave += CompanyInfoPage_CheckedChanged;
            wizardControl.WizardPageEnter += (p, w) => p.SelectNextControl(null, true, true, true, false);
            wizardControl.FinishClick += (s, e) => DialogResult = DialogResult.OK;
            wizardControl.CancelClick += (s, e) => DialogResult = DialogResult.Cancel;
            textBoxAmount.TextChanged += AmountDueForWH_Changed;
            foreach (CheckBox c in new[] { checkBoxOption1, checkBoxOption2, checkBoxOption3, checkBoxOption4, checkBoxOption5, checkBoxOption6 })
                c.CheckedChanged += Option_Changed;
            ClientSize = new System.Drawing.Size(640, 520);
            Controls.Add(wizardControl);
            ResumeLayout(false);
        }
    }
}
