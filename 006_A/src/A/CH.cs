/*
 * Edits a list of dependants, with a list box of names on the left and a details panel whose
 * controls read and write the entry chosen in that list. OU fills the dependants collection
 * through NA.DI and lists every entry that has a name, and TU passes the collection back through
 * NA.RS. Every edit handler finds its entry through CurrentDependantIndex, which matches the
 * chosen row's text against first and last names, and then writes the control's value straight
 * into that entry. PageModified raises the shared NA.Modified flag. At Load, the value of
 * Engine.HU decides which controls are shown and which dialogs the buttons open.
 */
namespace A
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;

    /// <summary>
    /// The designer-style layout, the dependant list and the per-field change handlers all share
    /// the fields below, and handlers often fire one another by setting control values.
    /// </summary>
    public class CH : System.Windows.Forms.UserControl
    {
    private System.Windows.Forms.ListBox dependantList;
    private System.Windows.Forms.GroupBox dependantGroup;
    private System.Windows.Forms.Button addButton;
    private System.Windows.Forms.Button removeButton;
    private System.Windows.Forms.ComboBox birthDayCombo;
    private System.Windows.Forms.ComboBox birthMonthCombo;
    private System.Windows.Forms.Label birthMonthLabel;
    private System.Windows.Forms.TextBox birthYearText;
    private System.Windows.Forms.Label birthYearLabel;
    private System.Windows.Forms.Label birthDayLabel;

    /// <summary>
    /// Row index in dependantList whose entry the panel is showing, or -1 for none. It can differ
    /// from dependantList.SelectedIndex for a moment, and DependantListSelectedIndexChanged uses
    /// that difference to decide whether to reload.
    /// </summary>
    private int selectedIndex;
    /// <summary>
    /// Set by ClearDetailsClaim and cleared after a selection change or after the details dialog
    /// closes. While it is set, ticking detailsCheck opens the details dialog by itself.
    /// </summary>
    private bool detailsPending;
    /// <summary>
    /// Holds Engine.SU as read at the start of OU.
    /// </summary>
    private int sessionValue;
    /// <summary>
    /// The collection being edited. Its positions do not match list rows, because OU leaves out
    /// entries with no name and RemoveButtonClick removes rows without shortening it.
    /// </summary>
    private QA dependants;

    private System.Windows.Forms.GroupBox detailsGroup;
    private System.Windows.Forms.GroupBox birthDateGroup;
    private System.Windows.Forms.Label relationshipLabel;
    private System.Windows.Forms.Label netIncomeLabel;
    private System.Windows.Forms.TextBox netIncomeText;
    private System.Windows.Forms.ComboBox relationshipCombo;
    private System.Windows.Forms.Label sinLabel;
    private System.Windows.Forms.TextBox sinPart1Text;
    private System.Windows.Forms.TextBox sinPart2Text;
    private System.Windows.Forms.TextBox sinPart3Text;
    private System.Windows.Forms.GroupBox claimsGroup;
    private System.Windows.Forms.RadioButton statusRadio0;
    private System.Windows.Forms.RadioButton statusRadio1;
    private System.Windows.Forms.RadioButton statusRadio2;
    private System.Windows.Forms.GroupBox identityGroup;
    private System.Windows.Forms.GroupBox addressGroup;
    private System.Windows.Forms.TextBox addressText;
    private System.Windows.Forms.Button moreDetailsButton;
    private System.Windows.Forms.GroupBox otherAmountGroup;
    private System.Windows.Forms.TextBox otherAmountText;
    private System.Windows.Forms.Label otherAmountLabel;
    private System.Windows.Forms.Button detailsButton;
    private System.Windows.Forms.CheckBox detailsCheck;
    private System.Windows.Forms.CheckBox addressCheck;
    private System.Windows.Forms.Label addressLabel;
    private System.Windows.Forms.Button itemsButton;
    private System.Windows.Forms.GroupBox expensesGroup;
    private System.Windows.Forms.TextBox secondExpenseText;
    private System.Windows.Forms.Label secondExpenseLabel;
    private System.Windows.Forms.TextBox firstExpenseText;
    private System.Windows.Forms.Label firstExpenseLabel;
    private System.Windows.Forms.GroupBox extraAmountsGroup;
    private System.Windows.Forms.TextBox extraAmount1Text;
    private System.Windows.Forms.Label extraAmount1Label;
    private System.Windows.Forms.Button netIncomeButton;
    private System.Windows.Forms.Button secondExpenseButton;
    private System.Windows.Forms.GroupBox netIncomeGroup;
    private System.Windows.Forms.TextBox netIncomeDisplay;
    private System.Windows.Forms.TextBox secondIncomeDisplay;
    private System.Windows.Forms.Label secondIncomeLabel;
    private System.Windows.Forms.Label netIncomeDisplayLabel;
    private System.Windows.Forms.TextBox itemsTotalText;
    private System.Windows.Forms.Label itemsTotalLabel;
    private System.Windows.Forms.CheckBox firstExpenseCheck;
    private System.Windows.Forms.CheckBox secondExpenseCheck;
    private System.Windows.Forms.Label expenseCheckLabel;
    private System.Windows.Forms.TextBox extraAmount2Text;
    private System.Windows.Forms.Label extraAmount2Label;
    private System.Windows.Forms.CheckBox claimOption1Check;
    private System.Windows.Forms.CheckBox zeroIncomeCheck;
    private System.Windows.Forms.CheckBox claimOption2Check;
    private System.Windows.Forms.CheckBox claimOption3Check;
    private System.Windows.Forms.CheckBox eligibleDependantCheck;

    /// <summary>
    /// Never assigned in this class, so it stays null unless something outside sets it.
    /// </summary>
    private System.ComponentModel.Container components;
    /// <summary>
    /// True only while DependantListSelectedIndexChanged fills the three number boxes, so that
    /// SinTextChanged stores the number without running VGJ.TQ.
    /// </summary>
    private bool loadingSin;
    /// <summary>
    /// Set just before EligibleDependantChanged unchecks its box for the no-income case, and reset
    /// at the end of every pass through that handler.
    /// </summary>
    private bool suppressEligibleCheck;

        /// <summary>
        /// ApplyLanguage replaces texts and item lists on controls, so it has to run after
        /// InitializeComponent has created them. Until OU runs, the collection is an empty QA and
        /// no row is selected.
        /// </summary>
        public CH()
        {
            this.InitializeComponent();
            this.ApplyLanguage();
            this.detailsPending = false;
            this.selectedIndex = -1;
            this.dependants = new QA();
        }


        /// <summary>
        /// Replaces designer captions with OZ.R lookups. ApplyLanguage calls it only when JIR.O is
        /// not VFR.English. Some lines assign one value to several controls through chained
        /// assignment.
        /// </summary>
        private void ApplyTranslatedText()
        {
            this.dependantGroup.Text = OZ.R(158858);
            this.removeButton.Text = OZ.R(59187);
            this.addButton.Text = OZ.R(158865);
            this.relationshipCombo.Text = OZ.R(158886);
            this.relationshipLabel.Text = OZ.R(158911);
            this.netIncomeLabel.Text = OZ.R(158920);
            this.netIncomeButton.Text = OZ.R(158941);
            this.zeroIncomeCheck.Text = OZ.R(158968);
            this.sinLabel.Text = OZ.R(158995);
            this.moreDetailsButton.Text = OZ.R(159002);
            this.statusRadio2.Text = OZ.R(159037);
            this.statusRadio1.Text = OZ.R(159056);
            this.statusRadio0.Text = OZ.R(159089);
            this.birthDateGroup.Text = OZ.R(159098);
            this.birthYearLabel.Text = OZ.R(159133);
            this.birthMonthLabel.Text = OZ.R(159146);
            this.birthMonthCombo.Text = OZ.R(158886);
            this.birthDayCombo.Text = OZ.R(158886);
            this.birthDayLabel.Text = OZ.R(159157);
            this.expensesGroup.Text = OZ.R(159168);
            this.itemsButton.Text = OZ.R(159221);
            this.addressLabel.Text = OZ.R(159270);
            this.addressCheck.Text = OZ.R(159287);
            this.netIncomeDisplayLabel.Text = this.firstExpenseLabel.Text = OZ.R(159356);
            this.secondIncomeLabel.Text = this.secondExpenseLabel.Text = OZ.R(159373);
            this.secondExpenseButton.Text = OZ.R(159396);
            this.Text = OZ.R(159423);
            this.itemsTotalLabel.Text = OZ.R(159510);
            this.otherAmountLabel.Text = OZ.R(159523);
            this.expenseCheckLabel.Text = detailsCheck.Text = this.claimOption1Check.Text = OZ.R(159556);
            this.detailsButton.Text = OZ.R(159573);
            this.itemsTotalLabel.Text = OZ.R(159634);
            this.extraAmount2Label.Text = OZ.R(159657);
            this.extraAmount1Label.Text = OZ.R(159696);
            this.eligibleDependantCheck.Text = OZ.R(159731);
            this.claimOption3Check.Text = OZ.R(159782);
            this.claimOption2Check.Text = OZ.R(159829);
        }

        /// <summary>
        /// Reads JIR.QS on each access, so every call site uses whatever object is current at that
        /// moment.
        /// </summary>
        private VIR Engine
        {
            get
            {
                return JIR.QS;
            }
        }

        /// <summary>
        /// Standard dispose pattern. The null check matters here because components is never
        /// assigned in this class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the whole layout. It suspends layout on each group, creates and positions the
        /// controls, wires every event handler this class uses, then resumes layout. The initial
        /// states set here matter later: addressText, detailsCheck and detailsButton start
        /// disabled, and statusRadio0 starts checked. For languages other than English,
        /// ApplyTranslatedText later overwrites the captions set here, and ApplyLanguage overwrites
        /// the month list. The edit methods below run only through the handlers wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.dependantList = new System.Windows.Forms.ListBox();
            this.dependantGroup = new System.Windows.Forms.GroupBox();
            this.removeButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.detailsGroup = new System.Windows.Forms.GroupBox();
            this.itemsTotalLabel = new System.Windows.Forms.Label();
            this.itemsTotalText = new System.Windows.Forms.TextBox();
            this.netIncomeGroup = new System.Windows.Forms.GroupBox();
            this.netIncomeDisplay = new System.Windows.Forms.TextBox();
            this.secondIncomeDisplay = new System.Windows.Forms.TextBox();
            this.secondIncomeLabel = new System.Windows.Forms.Label();
            this.netIncomeDisplayLabel = new System.Windows.Forms.Label();
            this.netIncomeButton = new System.Windows.Forms.Button();
            this.netIncomeText = new System.Windows.Forms.TextBox();
            this.netIncomeLabel = new System.Windows.Forms.Label();
            this.zeroIncomeCheck = new System.Windows.Forms.CheckBox();
            this.itemsButton = new System.Windows.Forms.Button();
            this.addressGroup = new System.Windows.Forms.GroupBox();
            this.addressCheck = new System.Windows.Forms.CheckBox();
            this.addressText = new System.Windows.Forms.TextBox();
            this.addressLabel = new System.Windows.Forms.Label();
            this.extraAmountsGroup = new System.Windows.Forms.GroupBox();
            this.extraAmount2Text = new System.Windows.Forms.TextBox();
            this.extraAmount1Text = new System.Windows.Forms.TextBox();
            this.extraAmount1Label = new System.Windows.Forms.Label();
            this.extraAmount2Label = new System.Windows.Forms.Label();
            this.expensesGroup = new System.Windows.Forms.GroupBox();
            this.secondExpenseCheck = new System.Windows.Forms.CheckBox();
            this.secondExpenseButton = new System.Windows.Forms.Button();
            this.firstExpenseCheck = new System.Windows.Forms.CheckBox();
            this.secondExpenseText = new System.Windows.Forms.TextBox();
            this.secondExpenseLabel = new System.Windows.Forms.Label();
            this.firstExpenseText = new System.Windows.Forms.TextBox();
            this.expenseCheckLabel = new System.Windows.Forms.Label();
            this.firstExpenseLabel = new System.Windows.Forms.Label();
            this.otherAmountGroup = new System.Windows.Forms.GroupBox();
            this.otherAmountText = new System.Windows.Forms.TextBox();
            this.otherAmountLabel = new System.Windows.Forms.Label();
            this.claimsGroup = new System.Windows.Forms.GroupBox();
            this.claimOption2Check = new System.Windows.Forms.CheckBox();
            this.claimOption1Check = new System.Windows.Forms.CheckBox();
            this.detailsCheck = new System.Windows.Forms.CheckBox();
            this.detailsButton = new System.Windows.Forms.Button();
            this.moreDetailsButton = new System.Windows.Forms.Button();
            this.statusRadio2 = new System.Windows.Forms.RadioButton();
            this.statusRadio1 = new System.Windows.Forms.RadioButton();
            this.statusRadio0 = new System.Windows.Forms.RadioButton();
            this.identityGroup = new System.Windows.Forms.GroupBox();
            this.sinPart1Text = new System.Windows.Forms.TextBox();
            this.sinPart2Text = new System.Windows.Forms.TextBox();
            this.sinPart3Text = new System.Windows.Forms.TextBox();
            this.relationshipCombo = new System.Windows.Forms.ComboBox();
            this.relationshipLabel = new System.Windows.Forms.Label();
            this.sinLabel = new System.Windows.Forms.Label();
            this.birthDateGroup = new System.Windows.Forms.GroupBox();
            this.birthYearText = new System.Windows.Forms.TextBox();
            this.birthMonthCombo = new System.Windows.Forms.ComboBox();
            this.birthDayCombo = new System.Windows.Forms.ComboBox();
            this.birthDayLabel = new System.Windows.Forms.Label();
            this.birthMonthLabel = new System.Windows.Forms.Label();
            this.birthYearLabel = new System.Windows.Forms.Label();
            this.eligibleDependantCheck = new System.Windows.Forms.CheckBox();
            this.claimOption3Check = new System.Windows.Forms.CheckBox();
            this.dependantGroup.SuspendLayout();
            this.detailsGroup.SuspendLayout();
            this.netIncomeGroup.SuspendLayout();
            this.addressGroup.SuspendLayout();
            this.extraAmountsGroup.SuspendLayout();
            this.expensesGroup.SuspendLayout();
            this.otherAmountGroup.SuspendLayout();
            this.claimsGroup.SuspendLayout();
            this.identityGroup.SuspendLayout();
            this.birthDateGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // dependantList
            // 
            this.dependantList.ItemHeight = 15;
            this.dependantList.Location = new System.Drawing.Point(8, 24);
            this.dependantList.Name = OZ.R(159874);
            this.dependantList.Size = new System.Drawing.Size(128, 289);
            this.dependantList.TabIndex = 0;
            this.dependantList.SelectedIndexChanged += new System.EventHandler(this.DependantListSelectedIndexChanged);
            // 
            // dependantGroup
            // 
            this.dependantGroup.Controls.Add(this.removeButton);
            this.dependantGroup.Controls.Add(this.dependantList);
            this.dependantGroup.Controls.Add(this.addButton);
            this.dependantGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.dependantGroup.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dependantGroup.ForeColor = System.Drawing.Color.Blue;
            this.dependantGroup.Location = new System.Drawing.Point(8, 16);
            this.dependantGroup.Name = OZ.R(159909);
            this.dependantGroup.Size = new System.Drawing.Size(144, 360);
            this.dependantGroup.TabIndex = 1;
            this.dependantGroup.TabStop = false;
            this.dependantGroup.Text = OZ.R(130972);
            // 
            // removeButton
            // 
            this.removeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.removeButton.Location = new System.Drawing.Point(72, 320);
            this.removeButton.Name = OZ.R(159938);
            this.removeButton.Size = new System.Drawing.Size(64, 23);
            this.removeButton.TabIndex = 3;
            this.removeButton.Text = OZ.R(159977);
            this.removeButton.Click += new System.EventHandler(this.RemoveButtonClick);
            // 
            // addButton
            // 
            this.addButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.addButton.Location = new System.Drawing.Point(8, 320);
            this.addButton.Name = OZ.R(159990);
            this.addButton.Size = new System.Drawing.Size(64, 23);
            this.addButton.TabIndex = 2;
            this.addButton.Text = OZ.R(160023);
            this.addButton.Click += new System.EventHandler(this.AddButtonClick);
            // 
            // detailsGroup
            // 
            this.detailsGroup.Controls.Add(this.itemsTotalLabel);
            this.detailsGroup.Controls.Add(this.itemsTotalText);
            this.detailsGroup.Controls.Add(this.otherAmountGroup);
            this.detailsGroup.Controls.Add(this.netIncomeGroup);
            this.detailsGroup.Controls.Add(this.itemsButton);
            this.detailsGroup.Controls.Add(this.addressGroup);
            this.detailsGroup.Controls.Add(this.extraAmountsGroup);
            this.detailsGroup.Controls.Add(this.expensesGroup);
            this.detailsGroup.Controls.Add(this.claimsGroup);
            this.detailsGroup.Controls.Add(this.identityGroup);
            this.detailsGroup.Controls.Add(this.birthDateGroup);
            this.detailsGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.detailsGroup.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.detailsGroup.ForeColor = System.Drawing.Color.Blue;
            this.detailsGroup.Location = new System.Drawing.Point(152, 16);
            this.detailsGroup.Name = OZ.R(160036);
            this.detailsGroup.Size = new System.Drawing.Size(504, 360);
            this.detailsGroup.TabIndex = 6;
            this.detailsGroup.TabStop = false;
            // 
            // itemsTotalLabel
            // 
            this.itemsTotalLabel.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.itemsTotalLabel.ForeColor = System.Drawing.Color.Black;
            this.itemsTotalLabel.Location = new System.Drawing.Point(11, 156);
            this.itemsTotalLabel.Name = OZ.R(160069);
            this.itemsTotalLabel.Size = new System.Drawing.Size(82, 19);
            this.itemsTotalLabel.TabIndex = 23;
            this.itemsTotalLabel.Text = OZ.R(160092);
            // 
            // itemsTotalText
            // 
            this.itemsTotalText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.itemsTotalText.Location = new System.Drawing.Point(99, 154);
            this.itemsTotalText.Name = OZ.R(160113);
            this.itemsTotalText.ReadOnly = true;
            this.itemsTotalText.Size = new System.Drawing.Size(85, 21);
            this.itemsTotalText.TabIndex = 25;
            this.itemsTotalText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // netIncomeGroup
            // 
            this.netIncomeGroup.Controls.Add(this.netIncomeDisplay);
            this.netIncomeGroup.Controls.Add(this.secondIncomeDisplay);
            this.netIncomeGroup.Controls.Add(this.secondIncomeLabel);
            this.netIncomeGroup.Controls.Add(this.netIncomeDisplayLabel);
            this.netIncomeGroup.Controls.Add(this.netIncomeButton);
            this.netIncomeGroup.Controls.Add(this.netIncomeText);
            this.netIncomeGroup.Controls.Add(this.netIncomeLabel);
            this.netIncomeGroup.Controls.Add(this.zeroIncomeCheck);
            this.netIncomeGroup.Location = new System.Drawing.Point(185, 80);
            this.netIncomeGroup.Name = OZ.R(160144);
            this.netIncomeGroup.Size = new System.Drawing.Size(143, 101);
            this.netIncomeGroup.TabIndex = 24;
            this.netIncomeGroup.TabStop = false;
            // 
            // netIncomeDisplay
            // 
            this.netIncomeDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.netIncomeDisplay.Location = new System.Drawing.Point(5, 57);
            this.netIncomeDisplay.Name = OZ.R(160163);
            this.netIncomeDisplay.ReadOnly = true;
            this.netIncomeDisplay.Size = new System.Drawing.Size(66, 21);
            this.netIncomeDisplay.TabIndex = 22;
            this.netIncomeDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // secondIncomeDisplay
            // 
            this.secondIncomeDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.secondIncomeDisplay.Location = new System.Drawing.Point(73, 57);
            this.secondIncomeDisplay.Name = OZ.R(160188);
            this.secondIncomeDisplay.ReadOnly = true;
            this.secondIncomeDisplay.Size = new System.Drawing.Size(64, 21);
            this.secondIncomeDisplay.TabIndex = 22;
            this.secondIncomeDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // secondIncomeLabel
            // 
            this.secondIncomeLabel.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.secondIncomeLabel.ForeColor = System.Drawing.Color.Black;
            this.secondIncomeLabel.Location = new System.Drawing.Point(74, 40);
            this.secondIncomeLabel.Name = OZ.R(160215);
            this.secondIncomeLabel.Size = new System.Drawing.Size(67, 23);
            this.secondIncomeLabel.TabIndex = 22;
            this.secondIncomeLabel.Text = OZ.R(159373);
            // 
            // netIncomeDisplayLabel
            // 
            this.netIncomeDisplayLabel.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.netIncomeDisplayLabel.ForeColor = System.Drawing.Color.Black;
            this.netIncomeDisplayLabel.Location = new System.Drawing.Point(5, 40);
            this.netIncomeDisplayLabel.Name = OZ.R(160240);
            this.netIncomeDisplayLabel.Size = new System.Drawing.Size(66, 23);
            this.netIncomeDisplayLabel.TabIndex = 22;
            this.netIncomeDisplayLabel.Text = OZ.R(160263);
            // 
            // netIncomeButton
            // 
            this.netIncomeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.netIncomeButton.Location = new System.Drawing.Point(5, 14);
            this.netIncomeButton.Name = OZ.R(160280);
            this.netIncomeButton.Size = new System.Drawing.Size(130, 23);
            this.netIncomeButton.TabIndex = 22;
            this.netIncomeButton.Text = OZ.R(160305);
            this.netIncomeButton.Click += new System.EventHandler(this.NetIncomeButtonClick);
            // 
            // netIncomeText
            // 
            this.netIncomeText.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.netIncomeText.ForeColor = System.Drawing.Color.Black;
            this.netIncomeText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.netIncomeText.Location = new System.Drawing.Point(5, 44);
            this.netIncomeText.Name = OZ.R(160332);
            this.netIncomeText.Size = new System.Drawing.Size(128, 21);
            this.netIncomeText.TabIndex = 9;
            this.netIncomeText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.netIncomeText.TextChanged += new System.EventHandler(this.NetIncomeTextChanged);
            this.netIncomeText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NetIncomeKeyPress);
            // 
            // netIncomeLabel
            // 
            this.netIncomeLabel.ForeColor = System.Drawing.Color.Black;
            this.netIncomeLabel.Location = new System.Drawing.Point(9, 18);
            this.netIncomeLabel.Name = OZ.R(160359);
            this.netIncomeLabel.Size = new System.Drawing.Size(88, 23);
            this.netIncomeLabel.TabIndex = 8;
            this.netIncomeLabel.Text = OZ.R(160384);
            // 
            // zeroIncomeCheck
            // 
            this.zeroIncomeCheck.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.zeroIncomeCheck.ForeColor = System.Drawing.Color.Black;
            this.zeroIncomeCheck.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.zeroIncomeCheck.ForeColor = System.Drawing.Color.Black;
            this.zeroIncomeCheck.Location = new System.Drawing.Point(12, 77);
            this.zeroIncomeCheck.Name = OZ.R(160405);
            this.zeroIncomeCheck.Size = new System.Drawing.Size(125, 24);
            this.zeroIncomeCheck.TabIndex = 23;
            this.zeroIncomeCheck.Text = OZ.R(160438);
            this.zeroIncomeCheck.UseVisualStyleBackColor = false;
            this.zeroIncomeCheck.CheckedChanged += new System.EventHandler(this.ZeroIncomeChanged);
            // 
            // itemsButton
            // 
            this.itemsButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.itemsButton.Location = new System.Drawing.Point(8, 124);
            this.itemsButton.Name = OZ.R(160471);
            this.itemsButton.Size = new System.Drawing.Size(176, 30);
            this.itemsButton.TabIndex = 22;
            this.itemsButton.Text = OZ.R(160500);
            this.itemsButton.Click += new System.EventHandler(this.ItemsButtonClick);
            // 
            // addressGroup
            // 
            this.addressGroup.Controls.Add(this.addressCheck);
            this.addressGroup.Controls.Add(this.addressText);
            this.addressGroup.Controls.Add(this.addressLabel);
            this.addressGroup.ForeColor = System.Drawing.Color.Blue;
            this.addressGroup.Location = new System.Drawing.Point(8, 174);
            this.addressGroup.Name = OZ.R(9797);
            this.addressGroup.Size = new System.Drawing.Size(320, 58);
            this.addressGroup.TabIndex = 8;
            this.addressGroup.TabStop = false;
            // 
            // addressCheck
            // 
            this.addressCheck.AutoSize = true;
            this.addressCheck.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.addressCheck.ForeColor = System.Drawing.Color.Black;
            this.addressCheck.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.addressCheck.ForeColor = System.Drawing.Color.Black;
            this.addressCheck.Location = new System.Drawing.Point(6, 13);
            this.addressCheck.Name = OZ.R(44910);
            this.addressCheck.Size = new System.Drawing.Size(158, 19);
            this.addressCheck.TabIndex = 22;
            this.addressCheck.Text = OZ.R(160545);
            this.addressCheck.UseVisualStyleBackColor = false;
            this.addressCheck.CheckedChanged += new System.EventHandler(this.AddressCheckChanged);
            // 
            // addressText
            // 
            this.addressText.BackColor = System.Drawing.SystemColors.Control;
            this.addressText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addressText.Enabled = false;
            this.addressText.Location = new System.Drawing.Point(62, 32);
            this.addressText.Name = OZ.R(160596);
            this.addressText.Size = new System.Drawing.Size(252, 21);
            this.addressText.TabIndex = 9;
            this.addressText.TextChanged += new System.EventHandler(this.AddressTextChanged);
            // 
            // addressLabel
            // 
            this.addressLabel.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.addressLabel.ForeColor = System.Drawing.Color.Black;
            this.addressLabel.Location = new System.Drawing.Point(6, 32);
            this.addressLabel.Name = OZ.R(7292);
            this.addressLabel.Size = new System.Drawing.Size(70, 23);
            this.addressLabel.TabIndex = 23;
            this.addressLabel.Text = OZ.R(160619);
            // 
            // extraAmountsGroup
            // 
            this.extraAmountsGroup.Controls.Add(this.extraAmount2Text);
            this.extraAmountsGroup.Controls.Add(this.extraAmount1Text);
            this.extraAmountsGroup.Controls.Add(this.extraAmount1Label);
            this.extraAmountsGroup.Controls.Add(this.extraAmount2Label);
            this.extraAmountsGroup.Location = new System.Drawing.Point(242, 238);
            this.extraAmountsGroup.Name = OZ.R(160636);
            this.extraAmountsGroup.Size = new System.Drawing.Size(84, 116);
            this.extraAmountsGroup.TabIndex = 11;
            this.extraAmountsGroup.TabStop = false;
            // 
            // extraAmount2Text
            // 
            this.extraAmount2Text.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.extraAmount2Text.ForeColor = System.Drawing.Color.Black;
            this.extraAmount2Text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extraAmount2Text.Location = new System.Drawing.Point(6, 89);
            this.extraAmount2Text.Name = OZ.R(160673);
            this.extraAmount2Text.Size = new System.Drawing.Size(67, 21);
            this.extraAmount2Text.TabIndex = 5;
            this.extraAmount2Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.extraAmount2Text.TextChanged += new System.EventHandler(this.ExtraAmount2TextChanged);
            this.extraAmount2Text.Leave += new System.EventHandler(this.AmountLeave);
            this.extraAmount2Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountKeyPress);
            // 
            // extraAmount1Text
            // 
            this.extraAmount1Text.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.extraAmount1Text.ForeColor = System.Drawing.Color.Black;
            this.extraAmount1Text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.extraAmount1Text.Location = new System.Drawing.Point(6, 40);
            this.extraAmount1Text.Name = OZ.R(160688);
            this.extraAmount1Text.Size = new System.Drawing.Size(67, 21);
            this.extraAmount1Text.TabIndex = 3;
            this.extraAmount1Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.extraAmount1Text.TextChanged += new System.EventHandler(this.ExtraAmount1TextChanged);
            this.extraAmount1Text.Leave += new System.EventHandler(this.AmountLeave);
            this.extraAmount1Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountKeyPress);
            // 
            // extraAmount1Label
            // 
            this.extraAmount1Label.ForeColor = System.Drawing.Color.Black;
            this.extraAmount1Label.Location = new System.Drawing.Point(6, 11);
            this.extraAmount1Label.Name = OZ.R(7207);
            this.extraAmount1Label.Size = new System.Drawing.Size(72, 40);
            this.extraAmount1Label.TabIndex = 4;
            this.extraAmount1Label.Text = OZ.R(160711);
            // 
            // extraAmount2Label
            // 
            this.extraAmount2Label.ForeColor = System.Drawing.Color.Black;
            this.extraAmount2Label.Location = new System.Drawing.Point(6, 60);
            this.extraAmount2Label.Name = OZ.R(160740);
            this.extraAmount2Label.Size = new System.Drawing.Size(72, 40);
            this.extraAmount2Label.TabIndex = 6;
            this.extraAmount2Label.Text = OZ.R(160753);
            // 
            // expensesGroup
            // 
            this.expensesGroup.Controls.Add(this.secondExpenseCheck);
            this.expensesGroup.Controls.Add(this.secondExpenseButton);
            this.expensesGroup.Controls.Add(this.firstExpenseCheck);
            this.expensesGroup.Controls.Add(this.secondExpenseText);
            this.expensesGroup.Controls.Add(this.secondExpenseLabel);
            this.expensesGroup.Controls.Add(this.firstExpenseText);
            this.expensesGroup.Controls.Add(this.firstExpenseLabel);
            this.expensesGroup.Controls.Add(this.expenseCheckLabel);
            this.expensesGroup.Font = new System.Drawing.Font(OZ.R(8946), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.expensesGroup.Location = new System.Drawing.Point(8, 238);
            this.expensesGroup.Name = OZ.R(160776);
            this.expensesGroup.Size = new System.Drawing.Size(154, 116);
            this.expensesGroup.TabIndex = 23;
            this.expensesGroup.TabStop = false;
            this.expensesGroup.Text = OZ.R(160795);
            // 
            // secondExpenseCheck
            // 
            this.secondExpenseCheck.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.secondExpenseCheck.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.secondExpenseCheck.ForeColor = System.Drawing.Color.Black;
            this.secondExpenseCheck.Location = new System.Drawing.Point(117, 86);
            this.secondExpenseCheck.Name = OZ.R(160828);
            this.secondExpenseCheck.Size = new System.Drawing.Size(21, 24);
            this.secondExpenseCheck.TabIndex = 28;
            this.secondExpenseCheck.UseVisualStyleBackColor = false;
            this.secondExpenseCheck.CheckedChanged += new System.EventHandler(this.SecondExpenseCheckChanged);
            // 
            // secondExpenseButton
            // 
            this.secondExpenseButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.secondExpenseButton.Location = new System.Drawing.Point(6, 87);
            this.secondExpenseButton.Name = OZ.R(160857);
            this.secondExpenseButton.Size = new System.Drawing.Size(100, 23);
            this.secondExpenseButton.TabIndex = 23;
            this.secondExpenseButton.Text = OZ.R(159396);
            this.secondExpenseButton.Click += new System.EventHandler(this.SecondExpenseButtonClick);
            // 
            // firstExpenseCheck
            // 
            this.firstExpenseCheck.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.firstExpenseCheck.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.firstExpenseCheck.ForeColor = System.Drawing.Color.Black;
            this.firstExpenseCheck.Location = new System.Drawing.Point(117, 39);
            this.firstExpenseCheck.Name = OZ.R(160892);
            this.firstExpenseCheck.Size = new System.Drawing.Size(21, 24);
            this.firstExpenseCheck.TabIndex = 27;
            this.firstExpenseCheck.UseVisualStyleBackColor = false;
            this.firstExpenseCheck.CheckedChanged += new System.EventHandler(this.FirstExpenseCheckChanged);
            // 
            // secondExpenseText
            // 
            this.secondExpenseText.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.secondExpenseText.ForeColor = System.Drawing.Color.Black;
            this.secondExpenseText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.secondExpenseText.Location = new System.Drawing.Point(6, 89);
            this.secondExpenseText.Name = OZ.R(160923);
            this.secondExpenseText.Size = new System.Drawing.Size(79, 20);
            this.secondExpenseText.TabIndex = 24;
            this.secondExpenseText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.secondExpenseText.TextChanged += new System.EventHandler(this.SecondExpenseTextChanged);
            this.secondExpenseText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountKeyPress);
            // 
            // secondExpenseLabel
            // 
            this.secondExpenseLabel.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.secondExpenseLabel.ForeColor = System.Drawing.Color.Black;
            this.secondExpenseLabel.Location = new System.Drawing.Point(3, 69);
            this.secondExpenseLabel.Name = OZ.R(7220);
            this.secondExpenseLabel.Size = new System.Drawing.Size(76, 23);
            this.secondExpenseLabel.TabIndex = 26;
            this.secondExpenseLabel.Text = OZ.R(159373);
            // 
            // firstExpenseText
            // 
            this.firstExpenseText.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.firstExpenseText.ForeColor = System.Drawing.Color.Black;
            this.firstExpenseText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.firstExpenseText.Location = new System.Drawing.Point(6, 42);
            this.firstExpenseText.Name = OZ.R(160948);
            this.firstExpenseText.Size = new System.Drawing.Size(79, 20);
            this.firstExpenseText.TabIndex = 22;
            this.firstExpenseText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.firstExpenseText.TextChanged += new System.EventHandler(this.FirstExpenseTextChanged);
            this.firstExpenseText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountKeyPress);
            // 
            // expenseCheckLabel
            // 
            this.expenseCheckLabel.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.expenseCheckLabel.ForeColor = System.Drawing.Color.Black;
            this.expenseCheckLabel.Location = new System.Drawing.Point(84, 23);
            this.expenseCheckLabel.Name = OZ.R(7152);
            this.expenseCheckLabel.Size = new System.Drawing.Size(70, 23);
            this.expenseCheckLabel.TabIndex = 29;
            this.expenseCheckLabel.Text = OZ.R(160971);
            // 
            // firstExpenseLabel
            // 
            this.firstExpenseLabel.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.firstExpenseLabel.ForeColor = System.Drawing.Color.Black;
            this.firstExpenseLabel.Location = new System.Drawing.Point(3, 23);
            this.firstExpenseLabel.Name = OZ.R(7233);
            this.firstExpenseLabel.Size = new System.Drawing.Size(80, 23);
            this.firstExpenseLabel.TabIndex = 25;
            this.firstExpenseLabel.Text = OZ.R(160263);
            // 
            // otherAmountGroup
            // 
            this.otherAmountGroup.Controls.Add(this.otherAmountText);
            this.otherAmountGroup.Controls.Add(this.otherAmountLabel);
            this.otherAmountGroup.Location = new System.Drawing.Point(162, 238);
            this.otherAmountGroup.Name = OZ.R(109734);
            this.otherAmountGroup.Size = new System.Drawing.Size(80, 116);
            this.otherAmountGroup.TabIndex = 10;
            this.otherAmountGroup.TabStop = false;
            // 
            // otherAmountText
            // 
            this.otherAmountText.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.otherAmountText.ForeColor = System.Drawing.Color.Black;
            this.otherAmountText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.otherAmountText.Location = new System.Drawing.Point(4, 64);
            this.otherAmountText.Name = OZ.R(160984);
            this.otherAmountText.Size = new System.Drawing.Size(64, 21);
            this.otherAmountText.TabIndex = 3;
            this.otherAmountText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.otherAmountText.TextChanged += new System.EventHandler(this.OtherAmountTextChanged);
            this.otherAmountText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountKeyPress);
            // 
            // otherAmountLabel
            // 
            this.otherAmountLabel.ForeColor = System.Drawing.Color.Black;
            this.otherAmountLabel.Location = new System.Drawing.Point(4, 17);
            this.otherAmountLabel.Name = OZ.R(161019);
            this.otherAmountLabel.Size = new System.Drawing.Size(80, 40);
            this.otherAmountLabel.TabIndex = 4;
            this.otherAmountLabel.Text = OZ.R(161060);
            // 
            // claimsGroup
            // 
            this.claimsGroup.Controls.Add(this.claimOption3Check);
            this.claimsGroup.Controls.Add(this.eligibleDependantCheck);
            this.claimsGroup.Controls.Add(this.claimOption2Check);
            this.claimsGroup.Controls.Add(this.claimOption1Check);
            this.claimsGroup.Controls.Add(this.detailsCheck);
            this.claimsGroup.Controls.Add(this.detailsButton);
            this.claimsGroup.Controls.Add(this.moreDetailsButton);
            this.claimsGroup.Controls.Add(this.statusRadio2);
            this.claimsGroup.Controls.Add(this.statusRadio1);
            this.claimsGroup.Controls.Add(this.statusRadio0);
            this.claimsGroup.Location = new System.Drawing.Point(328, 73);
            this.claimsGroup.Name = OZ.R(293);
            this.claimsGroup.Size = new System.Drawing.Size(176, 281);
            this.claimsGroup.TabIndex = 15;
            this.claimsGroup.TabStop = false;
            // 
            // claimOption2Check
            // 
            this.claimOption2Check.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.claimOption2Check.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.claimOption2Check.ForeColor = System.Drawing.Color.Black;
            this.claimOption2Check.Location = new System.Drawing.Point(6, 220);
            this.claimOption2Check.Name = OZ.R(161095);
            this.claimOption2Check.Size = new System.Drawing.Size(161, 24);
            this.claimOption2Check.TabIndex = 23;
            this.claimOption2Check.Text = OZ.R(161130);
            this.claimOption2Check.UseVisualStyleBackColor = false;
            this.claimOption2Check.CheckedChanged += new System.EventHandler(this.ClaimOption2Changed);
            // 
            // claimOption1Check
            // 
            this.claimOption1Check.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.claimOption1Check.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.claimOption1Check.ForeColor = System.Drawing.Color.Black;
            this.claimOption1Check.Location = new System.Drawing.Point(6, 162);
            this.claimOption1Check.Name = OZ.R(161175);
            this.claimOption1Check.Size = new System.Drawing.Size(161, 24);
            this.claimOption1Check.TabIndex = 22;
            this.claimOption1Check.Text = OZ.R(161202);
            this.claimOption1Check.UseVisualStyleBackColor = false;
            this.claimOption1Check.CheckedChanged += new System.EventHandler(this.ClaimOption1Changed);
            // 
            // detailsCheck
            // 
            this.detailsCheck.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.detailsCheck.Enabled = false;
            this.detailsCheck.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.detailsCheck.ForeColor = System.Drawing.Color.Black;
            this.detailsCheck.Location = new System.Drawing.Point(6, 101);
            this.detailsCheck.Name = OZ.R(161239);
            this.detailsCheck.Size = new System.Drawing.Size(164, 24);
            this.detailsCheck.TabIndex = 21;
            this.detailsCheck.Text = OZ.R(161278);
            this.detailsCheck.UseVisualStyleBackColor = false;
            this.detailsCheck.CheckedChanged += new System.EventHandler(this.DetailsCheckChanged);
            // 
            // detailsButton
            // 
            this.detailsButton.Enabled = false;
            this.detailsButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.detailsButton.Location = new System.Drawing.Point(6, 77);
            this.detailsButton.Name = OZ.R(161329);
            this.detailsButton.Size = new System.Drawing.Size(166, 23);
            this.detailsButton.TabIndex = 16;
            this.detailsButton.Text = OZ.R(161366);
            this.detailsButton.Click += new System.EventHandler(this.DetailsButtonClick);
            // 
            // moreDetailsButton
            // 
            this.moreDetailsButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.moreDetailsButton.Location = new System.Drawing.Point(4, 136);
            this.moreDetailsButton.Name = OZ.R(161427);
            this.moreDetailsButton.Size = new System.Drawing.Size(163, 23);
            this.moreDetailsButton.TabIndex = 12;
            this.moreDetailsButton.Text = OZ.R(161446);
            this.moreDetailsButton.Click += new System.EventHandler(this.MoreDetailsClick);
            // 
            // statusRadio2
            // 
            this.statusRadio2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.statusRadio2.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.statusRadio2.ForeColor = System.Drawing.Color.Black;
            this.statusRadio2.Location = new System.Drawing.Point(6, 51);
            this.statusRadio2.Name = OZ.R(161497);
            this.statusRadio2.Size = new System.Drawing.Size(144, 24);
            this.statusRadio2.TabIndex = 2;
            this.statusRadio2.Text = OZ.R(161526);
            this.statusRadio2.UseVisualStyleBackColor = false;
            this.statusRadio2.CheckedChanged += new System.EventHandler(this.StatusRadioChanged);
            // 
            // statusRadio1
            // 
            this.statusRadio1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.statusRadio1.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.statusRadio1.ForeColor = System.Drawing.Color.Black;
            this.statusRadio1.Location = new System.Drawing.Point(6, 32);
            this.statusRadio1.Name = OZ.R(161543);
            this.statusRadio1.Size = new System.Drawing.Size(144, 24);
            this.statusRadio1.TabIndex = 1;
            this.statusRadio1.Text = OZ.R(161568);
            this.statusRadio1.UseVisualStyleBackColor = false;
            this.statusRadio1.CheckedChanged += new System.EventHandler(this.StatusRadioChanged);
            // 
            // statusRadio0
            // 
            this.statusRadio0.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.statusRadio0.Checked = true;
            this.statusRadio0.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.statusRadio0.ForeColor = System.Drawing.Color.Black;
            this.statusRadio0.Location = new System.Drawing.Point(6, 12);
            this.statusRadio0.Name = OZ.R(161581);
            this.statusRadio0.Size = new System.Drawing.Size(144, 24);
            this.statusRadio0.TabIndex = 0;
            this.statusRadio0.TabStop = true;
            this.statusRadio0.Text = OZ.R(161608);
            this.statusRadio0.UseVisualStyleBackColor = false;
            this.statusRadio0.CheckedChanged += new System.EventHandler(this.StatusRadioChanged);
            // 
            // identityGroup
            // 
            this.identityGroup.Controls.Add(this.sinPart1Text);
            this.identityGroup.Controls.Add(this.sinPart2Text);
            this.identityGroup.Controls.Add(this.sinPart3Text);
            this.identityGroup.Controls.Add(this.relationshipCombo);
            this.identityGroup.Controls.Add(this.relationshipLabel);
            this.identityGroup.Controls.Add(this.sinLabel);
            this.identityGroup.Location = new System.Drawing.Point(184, 12);
            this.identityGroup.Name = OZ.R(15274);
            this.identityGroup.Size = new System.Drawing.Size(320, 62);
            this.identityGroup.TabIndex = 16;
            this.identityGroup.TabStop = false;
            // 
            // sinPart1Text
            // 
            this.sinPart1Text.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.sinPart1Text.ForeColor = System.Drawing.Color.Black;
            this.sinPart1Text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sinPart1Text.Location = new System.Drawing.Point(22, 34);
            this.sinPart1Text.MaxLength = 3;
            this.sinPart1Text.Name = OZ.R(161623);
            this.sinPart1Text.Size = new System.Drawing.Size(32, 21);
            this.sinPart1Text.TabIndex = 12;
            this.sinPart1Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sinPart1Text.TextChanged += new System.EventHandler(this.SinTextChanged);
            this.sinPart1Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SinKeyPress);
            // 
            // sinPart2Text
            // 
            this.sinPart2Text.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.sinPart2Text.ForeColor = System.Drawing.Color.Black;
            this.sinPart2Text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sinPart2Text.Location = new System.Drawing.Point(54, 34);
            this.sinPart2Text.MaxLength = 3;
            this.sinPart2Text.Name = OZ.R(161640);
            this.sinPart2Text.Size = new System.Drawing.Size(32, 21);
            this.sinPart2Text.TabIndex = 13;
            this.sinPart2Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sinPart2Text.TextChanged += new System.EventHandler(this.SinTextChanged);
            this.sinPart2Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SinKeyPress);
            // 
            // sinPart3Text
            // 
            this.sinPart3Text.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.sinPart3Text.ForeColor = System.Drawing.Color.Black;
            this.sinPart3Text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sinPart3Text.Location = new System.Drawing.Point(86, 34);
            this.sinPart3Text.MaxLength = 3;
            this.sinPart3Text.Name = OZ.R(161657);
            this.sinPart3Text.Size = new System.Drawing.Size(32, 21);
            this.sinPart3Text.TabIndex = 14;
            this.sinPart3Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sinPart3Text.TextChanged += new System.EventHandler(this.SinTextChanged);
            this.sinPart3Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SinKeyPress);
            // 
            // relationshipCombo
            // 
            this.relationshipCombo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.relationshipCombo.ForeColor = System.Drawing.Color.Black;
            this.relationshipCombo.Items.AddRange(new object[] {
            OZ.R(11140),
            OZ.R(11157),
            OZ.R(11164),
            OZ.R(11191),
            OZ.R(11208),
            OZ.R(11219),
            OZ.R(11232),
            OZ.R(11245),
            OZ.R(11260),
            OZ.R(11269),
            OZ.R(11280),
            OZ.R(11293),
            OZ.R(11306),
            OZ.R(11329),
            OZ.R(11352),
            OZ.R(11379),
            OZ.R(11406)});
            this.relationshipCombo.Location = new System.Drawing.Point(150, 32);
            this.relationshipCombo.Name = OZ.R(161674);
            this.relationshipCombo.Size = new System.Drawing.Size(128, 23);
            this.relationshipCombo.TabIndex = 10;
            this.relationshipCombo.Text = OZ.R(9880);
            this.relationshipCombo.SelectedValueChanged += new System.EventHandler(this.RelationshipChanged);
            // 
            // relationshipLabel
            // 
            this.relationshipLabel.ForeColor = System.Drawing.Color.Black;
            this.relationshipLabel.Location = new System.Drawing.Point(147, 16);
            this.relationshipLabel.Name = OZ.R(161699);
            this.relationshipLabel.Size = new System.Drawing.Size(88, 23);
            this.relationshipLabel.TabIndex = 7;
            this.relationshipLabel.Text = OZ.R(161722);
            // 
            // sinLabel
            // 
            this.sinLabel.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.sinLabel.ForeColor = System.Drawing.Color.Black;
            this.sinLabel.Location = new System.Drawing.Point(19, 16);
            this.sinLabel.Name = OZ.R(161747);
            this.sinLabel.Size = new System.Drawing.Size(40, 23);
            this.sinLabel.TabIndex = 11;
            this.sinLabel.Text = OZ.R(27098);
            // 
            // birthDateGroup
            // 
            this.birthDateGroup.Controls.Add(this.birthYearText);
            this.birthDateGroup.Controls.Add(this.birthMonthCombo);
            this.birthDateGroup.Controls.Add(this.birthDayCombo);
            this.birthDateGroup.Controls.Add(this.birthDayLabel);
            this.birthDateGroup.Controls.Add(this.birthMonthLabel);
            this.birthDateGroup.Controls.Add(this.birthYearLabel);
            this.birthDateGroup.Location = new System.Drawing.Point(8, 12);
            this.birthDateGroup.Name = OZ.R(161760);
            this.birthDateGroup.Size = new System.Drawing.Size(176, 111);
            this.birthDateGroup.TabIndex = 6;
            this.birthDateGroup.TabStop = false;
            this.birthDateGroup.Text = OZ.R(161773);
            // 
            // birthYearText
            // 
            this.birthYearText.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.birthYearText.ForeColor = System.Drawing.Color.Black;
            this.birthYearText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.birthYearText.Location = new System.Drawing.Point(78, 20);
            this.birthYearText.MaxLength = 4;
            this.birthYearText.Name = OZ.R(161800);
            this.birthYearText.Size = new System.Drawing.Size(86, 21);
            this.birthYearText.TabIndex = 1;
            this.birthYearText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.birthYearText.TextChanged += new System.EventHandler(this.BirthYearTextChanged);
            this.birthYearText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DigitsOnlyKeyPress);
            // 
            // birthMonthCombo
            // 
            this.birthMonthCombo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.birthMonthCombo.ForeColor = System.Drawing.Color.Black;
            this.birthMonthCombo.Location = new System.Drawing.Point(78, 48);
            this.birthMonthCombo.Name = OZ.R(161833);
            this.birthMonthCombo.Size = new System.Drawing.Size(86, 23);
            this.birthMonthCombo.TabIndex = 3;
            this.birthMonthCombo.Text = OZ.R(9880);
            this.birthMonthCombo.SelectedIndexChanged += new System.EventHandler(this.BirthMonthChanged);
            this.birthMonthCombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BlockKeyPress);
            // 
            // birthDayCombo
            // 
            this.birthDayCombo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.birthDayCombo.ForeColor = System.Drawing.Color.Black;
            this.birthDayCombo.Items.AddRange(new object[] {
            OZ.R(12637),
            OZ.R(12640),
            OZ.R(12643),
            OZ.R(12646),
            OZ.R(12649),
            OZ.R(12652),
            OZ.R(12655),
            OZ.R(161868),
            OZ.R(27778),
            OZ.R(27773),
            OZ.R(123410),
            OZ.R(161871),
            OZ.R(161876),
            OZ.R(115009),
            OZ.R(123422),
            OZ.R(161881),
            OZ.R(161886),
            OZ.R(120894),
            OZ.R(161891),
            OZ.R(161896),
            OZ.R(161901),
            OZ.R(123775),
            OZ.R(119989),
            OZ.R(123976),
            OZ.R(161906),
            OZ.R(120094),
            OZ.R(161911),
            OZ.R(161916),
            OZ.R(161921),
            OZ.R(120259),
            OZ.R(112736)});
            this.birthDayCombo.Location = new System.Drawing.Point(78, 78);
            this.birthDayCombo.Name = OZ.R(161926);
            this.birthDayCombo.Size = new System.Drawing.Size(86, 23);
            this.birthDayCombo.TabIndex = 5;
            this.birthDayCombo.Text = OZ.R(9880);
            this.birthDayCombo.SelectedIndexChanged += new System.EventHandler(this.BirthDayChanged);
            this.birthDayCombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BlockKeyPress);
            // 
            // birthDayLabel
            // 
            this.birthDayLabel.ForeColor = System.Drawing.Color.Black;
            this.birthDayLabel.Location = new System.Drawing.Point(14, 80);
            this.birthDayLabel.Name = OZ.R(161957);
            this.birthDayLabel.Size = new System.Drawing.Size(58, 15);
            this.birthDayLabel.TabIndex = 4;
            this.birthDayLabel.Text = OZ.R(161994);
            this.birthDayLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // birthMonthLabel
            // 
            this.birthMonthLabel.ForeColor = System.Drawing.Color.Black;
            this.birthMonthLabel.Location = new System.Drawing.Point(14, 50);
            this.birthMonthLabel.Name = OZ.R(162003);
            this.birthMonthLabel.Size = new System.Drawing.Size(58, 21);
            this.birthMonthLabel.TabIndex = 2;
            this.birthMonthLabel.Text = OZ.R(162044);
            this.birthMonthLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // birthYearLabel
            // 
            this.birthYearLabel.ForeColor = System.Drawing.Color.Black;
            this.birthYearLabel.Location = new System.Drawing.Point(11, 22);
            this.birthYearLabel.Name = OZ.R(162057);
            this.birthYearLabel.Size = new System.Drawing.Size(61, 17);
            this.birthYearLabel.TabIndex = 0;
            this.birthYearLabel.Text = OZ.R(162096);
            this.birthYearLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // eligibleDependantCheck
            // 
            this.eligibleDependantCheck.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.eligibleDependantCheck.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.eligibleDependantCheck.ForeColor = System.Drawing.Color.Black;
            this.eligibleDependantCheck.Location = new System.Drawing.Point(6, 192);
            this.eligibleDependantCheck.Name = OZ.R(162107);
            this.eligibleDependantCheck.Size = new System.Drawing.Size(161, 24);
            this.eligibleDependantCheck.TabIndex = 24;
            this.eligibleDependantCheck.Text = OZ.R(162150);
            this.eligibleDependantCheck.UseVisualStyleBackColor = false;
            this.eligibleDependantCheck.CheckedChanged += new System.EventHandler(this.EligibleDependantChanged);
            // 
            // claimOption3Check
            // 
            this.claimOption3Check.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(247)), ((System.Byte)(135)));
            this.claimOption3Check.Font = new System.Drawing.Font(OZ.R(8946), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.claimOption3Check.ForeColor = System.Drawing.Color.Black;
            this.claimOption3Check.Location = new System.Drawing.Point(6, 250);
            this.claimOption3Check.Name = OZ.R(162195);
            this.claimOption3Check.Size = new System.Drawing.Size(161, 24);
            this.claimOption3Check.TabIndex = 25;
            this.claimOption3Check.Text = OZ.R(162234);
            this.claimOption3Check.UseVisualStyleBackColor = false;
            this.claimOption3Check.CheckedChanged += new System.EventHandler(this.ClaimOption3Changed);
            // 
            // CH
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.detailsGroup);
            this.Controls.Add(this.dependantGroup);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = OZ.R(162279);
            this.Size = new System.Drawing.Size(662, 390);
            this.Load += new System.EventHandler(this.ControlLoad);
            this.dependantGroup.ResumeLayout(false);
            this.detailsGroup.ResumeLayout(false);
            this.detailsGroup.PerformLayout();
            this.netIncomeGroup.ResumeLayout(false);
            this.netIncomeGroup.PerformLayout();
            this.addressGroup.ResumeLayout(false);
            this.addressGroup.PerformLayout();
            this.extraAmountsGroup.ResumeLayout(false);
            this.extraAmountsGroup.PerformLayout();
            this.expensesGroup.ResumeLayout(false);
            this.expensesGroup.PerformLayout();
            this.otherAmountGroup.ResumeLayout(false);
            this.otherAmountGroup.PerformLayout();
            this.claimsGroup.ResumeLayout(false);
            this.identityGroup.ResumeLayout(false);
            this.identityGroup.PerformLayout();
            this.birthDateGroup.ResumeLayout(false);
            this.birthDateGroup.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Passes the collection OU loaded and the handlers edited to NA.RS. Called before any OU,
        /// it passes the empty QA made by the constructor.
        /// </summary>
        public void TU()
        {
            global::A.NA.RS(dependants);
        }
        private void PrepareLoad()
        {
        }
        /// <summary>
        /// Reloads the page from scratch. It disables editing, clears the list and flag, has NA.DI
        /// fill a new collection, lists every entry that has a name, selects the first row, and
        /// forces one panel refresh.
        /// </summary>
        public void OU()
        {
            this.sessionValue = this.Engine.SU;
            this.PrepareLoad();
            // Editing stays off unless the list ends up with at least one row.
            this.EnableEditing(false);
            this.dependantList.Items.Clear();
            // Cleared before filling, because the control assignments below fire handlers that set
            // PageModified.
            global::A.NA.Modified = false;
            this.removeButton.Enabled = false;
            this.dependants = new QA();
            // The loop below reads whatever entries the fresh QA holds once NA.DI returns.
            global::A.NA.DI(this.dependants);
            for (int i = 0; i < this.dependants.Count; i++)
            {
                // An entry whose first and last names are both empty gets no row but stays in the
                // collection. List row numbers and collection positions can therefore differ,
                // which is why lookups match by name rather than by position.
                if (dependants[i].firstName.Length == 0 && dependants[i].lastName.Length == 0)
                {
                    continue;
                }

                this.removeButton.Enabled = true;
                this.dependantList.Items.Add((object)(dependants[i].firstName + OZ.R(5954) + dependants[i].lastName));
                // Each new row is selected as it is added. That fires
                // DependantListSelectedIndexChanged, which loads that entry into the panel.
                this.dependantList.SelectedIndex = this.dependantList.Items.Count - 1;
                // M is read as four year characters, two month characters and two day characters.
                // Month and day become zero-based combo indices: a month part of 04 selects index
                // 3. A part that is not a number makes Convert.ToInt32 throw FormatException, and
                // nothing here catches it.
                if (dependants[i].M.Length == 8)
                {
                    int month = System.Convert.ToInt32(dependants[i].M.Substring(4, 2)) - 1;
                    int day = System.Convert.ToInt32(dependants[i].M.Substring(6, 2)) - 1;
                    this.birthYearText.Text = dependants[i].M.Substring(0, 4);
                    this.birthMonthCombo.SelectedIndex = month;
                    this.birthDayCombo.SelectedIndex = day;
                }

                // Setting these boxes fires their Changed handlers, which write the same values
                // back into the entry for the row currently selected.
                this.claimOption1Check.Checked = dependants[i].P;
                this.claimOption2Check.Checked = dependants[i].II;
                this.eligibleDependantCheck.Checked = dependants[i].E;
                this.claimOption3Check.Checked = dependants[i].FI;
            }

            if (this.dependantList.Items.Count != 0)
            {
                // Moves back to the first row once the list is full.
                this.dependantList.SelectedIndex = 0;
                this.EnableEditing(true);
            }

            // The null sender forces the reload branch even if selectedIndex already equals the
            // chosen row. With an empty list the handler returns at once.
            this.DependantListSelectedIndexChanged(null, null);
            // Cleared again because the loads above ran handlers that set the flag.
            global::A.NA.Modified = false;
        }

        /// <summary>
        /// Can only switch the shared flag on. When NA.Modified is already true, the assignment is
        /// ignored, so assigning false never clears an earlier true. For example, ItemsButtonClick
        /// assigning dialog.V as false leaves a previous true in place.
        /// </summary>
        private bool PageModified
        {
            set
            {
                if (global::A.NA.Modified == false)
                {
                    global::A.NA.Modified = value;
                }
            }
        }

        /// <summary>
        /// addressGroup and itemsButton sit inside detailsGroup, and each also gets its own Enabled
        /// set here.
        /// </summary>
        private void EnableEditing(bool enabled)
        {
            this.detailsGroup.Enabled = enabled;
            this.addressGroup.Enabled = enabled;
            this.itemsButton.Enabled = enabled;
        }
        /// <summary>
        /// Lets through digits and control keys such as backspace and blocks every other typed
        /// character. It is wired to the birth-year box.
        /// </summary>
        private void DigitsOnlyKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
                return;
            }

            e.Handled = true;
        }
        /// <summary>
        /// Cuts an amount to three characters from the first OZ.R(22357) match onward. A match at
        /// index 4 in a nine-character text cuts it to seven characters. Assigning box.Text raises
        /// TextChanged again and re-enters this method through the caller. On that pass the length
        /// is no longer greater than the match index plus 3, so nothing changes and the recursion
        /// stops.
        /// </summary>
        private void TrimDecimals(object sender, System.EventArgs e)
        {
            System.Windows.Forms.TextBox box = sender as System.Windows.Forms.TextBox;
            if (box != null)
            {
                if (box.Text.Length != 0)
                {
                    string text = box.Text;
                    int separator = text.IndexOf(OZ.R(22357));
                    if (separator != -1)
                    {
                        if (text.Length > separator + 3)
                        {
                            text = box.Text.Substring(0, separator + 3);
                            try
                            {
                                QW.O(text);
                            }
                            catch (System.Exception)
                            {
                                box.Text = "";
                            }

                            box.Text = text;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acceptance of each key depends on QW.K, given the box's current text and the typed
        /// character. Five amount boxes share this handler.
        /// </summary>
        private void AmountKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            System.Windows.Forms.TextBox box;
            box = (sender as System.Windows.Forms.TextBox);
            if ((sender is System.Windows.Forms.TextBox) == false)
            {
                e.Handled = true;
            }

            if (QW.K(box.Text, e.KeyChar))
            {
                e.Handled = false;
                return;
            }

            e.Handled = true;
        }
        /// <summary>
        /// Opens QO with a value from Engine.MK. On OK with both names non-empty, it adds the
        /// dependant unless an entry with the same first and last name already exists. A duplicate
        /// is ignored without a message.
        /// </summary>
        private void AddButtonClick(object sender, System.EventArgs e)
        {
            QO dialog;
            dialog = new QO(((object)this.Engine.MK(OZ.R(5918), OZ.R(5957))).ToString());
            if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                if (dialog.Q.Length != 0)
                {
                    if (dialog.W.Length != 0)
                    {
                        // Linear search. If it finds nothing, index ends equal to Count.
                        int index = 0;
                        while (index < this.dependants.Count)
                        {
                            if (dialog.Q.Equals(this.dependants[index].firstName) && dialog.W.Equals(this.dependants[index].lastName))
                            {
                                break;
                            }

                            ++index;
                        }

                        if (index == this.dependants.Count)
                        {
                            this.PageModified = true;
                            this.removeButton.Enabled = true;
                            // Called before the row is added and selected, because selecting runs
                            // DependantListSelectedIndexChanged. That handler looks the name up in
                            // dependants and returns early when no entry matches.
                            global::A.NA.IS(this.dependants, dialog.Q, dialog.W);
                            // Items.Add returns the new row's index, so the new row becomes the
                            // selection at once.
                            this.dependantList.SelectedIndex = this.dependantList.Items.Add((object)(dialog.Q + OZ.R(5954) + dialog.W));
                        }
                    }
                }
            }

            // Disposed on every path. Editing stays on only when some row remains selected.
            dialog.Dispose();
            if (this.dependantList.Items.Count != 0 && this.dependantList.SelectedIndex != -1)
            {
                this.EnableEditing(true);
                return;
            }
            this.EnableEditing(false);
        }
        /// <summary>
        /// Removes the selected row. It calls BI on the first entry whose joined name matches that
        /// row, marks the page modified, then selects the first remaining row or clears the panel.
        /// </summary>
        private void RemoveButtonClick(object sender, System.EventArgs e)
        {
            this.selectedIndex = this.dependantList.SelectedIndex;
            if (this.selectedIndex != -1)
            {
                string name = this.dependantList.Items[this.selectedIndex].ToString();
                for (int index = 0; index < this.dependants.Count; ++index)
                {
                    if (name.Equals(dependants[index].firstName + OZ.R(5954) + dependants[index].lastName))
                    {
                        // The entry stays in the collection. Only the list row is removed below.
                        this.dependants[index].BI();
                        break;
                    }
                }
                this.PageModified = true;
                this.dependantList.Items.RemoveAt(this.selectedIndex);
            }

            // After removing row 0 with rows left, SelectedIndex becomes 0 again. It still equals
            // the stale selectedIndex of 0, so the change handler would not reload; the else
            // branch below forces that reload with a null sender.
            this.dependantList.SelectedIndex = this.dependantList.Items.Count != 0 ? 0 : -1;
            // These resets fire the fields' Changed handlers, but selectedIndex still points past
            // the now-empty list. CurrentDependantIndex therefore returns -1, and nothing is
            // written into any entry.
            if (this.dependantList.SelectedIndex == -1)
            {
                this.birthMonthCombo.SelectedIndex = -1;
                this.birthDayCombo.SelectedIndex = -1;
                this.birthYearText.Text = "";
                this.claimOption1Check.Checked = false;
                this.secondExpenseCheck.Checked = false;
                this.firstExpenseCheck.Checked = false;
                this.zeroIncomeCheck.Checked = false;
                this.otherAmountText.Text = "";
                this.extraAmount1Text.Text = "";
                this.firstExpenseText.Text = "";
                this.secondExpenseText.Text = "";
                this.itemsTotalText.Text = "";
                this.secondIncomeDisplay.Text = "";
                this.netIncomeText.Text = "";
                this.removeButton.Enabled = false;
            }
            else
            {
                this.DependantListSelectedIndexChanged(null, null);
            }

            if (this.dependantList.Items.Count != 0)
            {
                if (this.dependantList.SelectedIndex != -1)
                {
                    this.EnableEditing(true);
                    return;
                }
            }
            this.EnableEditing(false);
        }
        /// <summary>
        /// Turns selectedIndex, not the list's live SelectedIndex, into a collection position. It
        /// rebuilds first name + OZ.R(5954) + last name for each entry and compares that with the
        /// row text. It returns -1 when selectedIndex is -1 or out of range, or when nothing
        /// matches. The first match wins. Each call is a full scan, and several handlers call it
        /// more than once.
        /// </summary>
        private int CurrentDependantIndex
        {
            get
            {
                if (this.selectedIndex == -1 || this.selectedIndex >= this.dependantList.Items.Count)
                {
                    return -1;
                }

                string name = this.dependantList.Items[this.selectedIndex].ToString();
                for (int index = 0; index < this.dependants.Count; index++)
                {
                    if (name.Equals(dependants[index].firstName + OZ.R(5954) + dependants[index].lastName))
                    {
                        return index;
                    }
                }

                return -1;
            }
        }
        /// <summary>
        /// Loads the chosen entry into every panel control. It runs when the row differs from
        /// selectedIndex or when it is called directly with a null sender. Most assignments fire
        /// the fields' own handlers, which write the same values back into this entry.
        /// </summary>
        private void DependantListSelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.dependantList.SelectedIndex == -1)
            {
                return;
            }
            // A selection change cancels any pending automatic opening of the details dialog.
            this.detailsPending = false;
            if (this.selectedIndex != this.dependantList.SelectedIndex || sender == null)
            {
                this.selectedIndex = this.dependantList.SelectedIndex;
                int index = this.CurrentDependantIndex;
                if (index == -1)
                {
                    return;
                }

                // Zero amounts show as empty text. The Changed handlers turn empty text back into
                // 0, so a round trip keeps zero as zero.
                this.otherAmountText.Text = dependants[index].O != 0 ? string.Format(OZ.R(6199), dependants[index].O) : "";
                this.extraAmount1Text.Text = dependants[index].HI != 0 ? string.Format(OZ.R(6199), dependants[index].HI) : "";
                this.extraAmount2Text.Text = dependants[index].GI != 0 ? string.Format(OZ.R(6199), dependants[index].GI) : "";
                this.firstExpenseText.Text = dependants[index].UI != 0 ? string.Format(OZ.R(6199), dependants[index].UI) : "";
                this.secondExpenseText.Text = dependants[index].AI != 0 ? string.Format(OZ.R(6199), dependants[index].AI) : "";
                // Same year, month and day split as in OU. Any other length clears all three date
                // controls.
                if (dependants[index].M.Length == 8)
                {
                    int month = System.Convert.ToInt32(dependants[index].M.Substring(4, 2)) - 1;
                    int day = System.Convert.ToInt32(dependants[index].M.Substring(6, 2)) - 1;
                    this.birthYearText.Text = dependants[index].M.Substring(0, 4);
                    this.birthMonthCombo.SelectedIndex = month;
                    this.birthDayCombo.SelectedIndex = day;
                }
                else
                {
                    this.birthYearText.Text = "";
                    this.birthMonthCombo.SelectedIndex = this.birthDayCombo.SelectedIndex = -1;
                }

                if (dependants[index].W.Length == 9)
                {
                    // Filling box 1 and then box 2 can briefly pair two new parts with the
                    // previous entry's third part. If that part has three characters,
                    // SinTextChanged sees a complete but mixed number. The flag stops that value
                    // from being checked and warned about, and the third assignment stores the
                    // correct nine characters.
                    this.loadingSin = true;
                    System.Text.StringBuilder sin = new System.Text.StringBuilder(dependants[index].W);
                    this.sinPart1Text.Text = sin[0].ToString() + sin[1].ToString() + sin[2].ToString();
                    this.sinPart2Text.Text = sin[3].ToString() + sin[4].ToString() + sin[5].ToString();
                    this.sinPart3Text.Text = sin[6].ToString() + sin[7].ToString() + sin[8].ToString();
                    this.loadingSin = false;
                }
                else
                {
                    // These clears also run SinTextChanged without the flag set, which stores an
                    // empty W for this entry.
                    this.sinPart1Text.Text = "";
                    this.sinPart2Text.Text = "";
                    this.sinPart3Text.Text = "";
                }

                if (dependants[index].C != 0)
                {
                    this.netIncomeText.Text = string.Format(OZ.R(6199), dependants[index].C);
                }
                else
                {
                    this.netIncomeText.Text = "";
                }

                // Mirrors the stored C into the read-only display used when the button-based net
                // income layout is shown.
                this.netIncomeDisplay.Text = this.netIncomeText.Text;
                if (dependants[index].V != 0)
                {
                    this.secondIncomeDisplay.Text = string.Format(OZ.R(6199), dependants[index].V);
                }
                else
                {
                    this.secondIncomeDisplay.Text = "";
                }

                // The details claim is available only with statusRadio2. Unchecking statusRadio2
                // first lets the checks below change the group.
                this.detailsCheck.Enabled = false;
                this.statusRadio2.Checked = false;
                // L holds one of three OZ.R values that map to the three status radios, and any
                // other value falls back to statusRadio0. When a check actually changes a radio's
                // state, StatusRadioChanged runs and writes the matching value back into L.
                if (dependants[index].L.Equals(OZ.R(9200)))
                {
                    this.statusRadio0.Checked = true;
                }
                else if (dependants[index].L.Equals(OZ.R(12637)))
                {
                    this.statusRadio1.Checked = true;
                }
                else if (dependants[index].L.Equals(OZ.R(12640)))
                {
                    this.statusRadio2.Checked = true;
                    this.detailsCheck.Enabled = true;
                }
                else
                {
                    this.statusRadio0.Checked = true;
                }

                if (!this.statusRadio2.Checked)
                {
                    this.detailsCheck.Checked = false;
                }

                // IndexOf returns -1 when WI is not in the current item list, which depends on
                // ApplyLanguage. That clears the selection.
                if (dependants[index].WI.Length != 0)
                {
                    this.relationshipCombo.SelectedIndex = this.relationshipCombo.Items.IndexOf(dependants[index].WI);
                }
                else
                {
                    this.relationshipCombo.SelectedIndex = -1;
                }

                // The box is ticked when YI is false. Ticking or unticking it runs
                // AddressCheckChanged, which writes YI back.
                this.addressCheck.Checked = !dependants[index].YI;
                this.addressText.Text = dependants[index].XI;
                // Computed from PI rather than stored, so it is refreshed on every load.
                this.UpdateItemsTotal();
                this.secondExpenseCheck.Checked = dependants[index].KI;
                this.firstExpenseCheck.Checked = dependants[index].RI;
                this.zeroIncomeCheck.Checked = dependants[this.CurrentDependantIndex].Z;
                this.claimOption1Check.Checked = dependants[index].P;
                this.claimOption2Check.Checked = dependants[index].II;
                this.eligibleDependantCheck.Checked = dependants[index].E;
                this.claimOption3Check.Checked = dependants[index].FI;
            }
        }
        /// <summary>
        /// Trims the text first, then stores it in O, or 0 when empty. Each change also copies O
        /// into N, so the two stay equal after any edit here.
        /// </summary>
        private void OtherAmountTextChanged(object sender, System.EventArgs e)
        {
            this.TrimDecimals(sender, e);
            if (this.selectedIndex == -1)
            {
                return;
            }

            int index;
            index = this.CurrentDependantIndex;
            if (index == -1)
            {
                return;
            }

            if (this.otherAmountText.Text.Length != 0)
            {
                dependants[index].O = QW.O(this.otherAmountText.Text);
            }
            else
            {
                dependants[index].O = 0;
            }

            dependants[index].N = dependants[index].O;
        }
        /// <summary>
        /// Writes M only when there is a row, a four-character year and both combos selected;
        /// otherwise M keeps its old value. The month and day become index + 1, with OZ.R(9200)
        /// placed before them when the index is below 9. Month index 10 becomes "11" with no
        /// prefix, and index 2 becomes that prefix followed by "3".
        /// </summary>
        private void UpdateBirthDate()
        {
            if (this.selectedIndex != -1)
            {
                if (this.birthYearText.Text.Length == 4)
                {
                    if (this.birthMonthCombo.SelectedIndex != -1 && this.birthDayCombo.SelectedIndex != -1)
                    {
                        string month = (this.birthMonthCombo.SelectedIndex < 9 ? OZ.R(9200) : "") + System.Convert.ToString(this.birthMonthCombo.SelectedIndex + 1);
                        string day = (this.birthDayCombo.SelectedIndex < 9 ? OZ.R(9200) : "") + System.Convert.ToString(this.birthDayCombo.SelectedIndex + 1);
                        int index = this.CurrentDependantIndex;
                        if (index == -1)
                        {
                            return;
                        }

                        dependants[index].M = birthYearText.Text + month + day;
                    }
                }
            }
        }
        /// <summary>
        /// Years shorter than four characters are not stored, but they still mark the page
        /// modified.
        /// </summary>
        private void BirthYearTextChanged(object sender, System.EventArgs e)
        {
            if (this.birthYearText.Text.Length == 4)
            {
                this.UpdateBirthDate();
            }

            this.PageModified = true;
            this.SyncDetailsCheck();
        }
        /// <summary>
        /// Month and day changes store the date but do not set PageModified.
        /// </summary>
        private void BirthMonthChanged(object sender, System.EventArgs e)
        {
            this.UpdateBirthDate();
        }
        private void BirthDayChanged(object sender, System.EventArgs e)
        {
            this.UpdateBirthDate();
        }
        /// <summary>
        /// Blocks typing in the month and day combos so their values come only from the item lists.
        /// </summary>
        private void BlockKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Same rule as DigitsOnlyKeyPress: digits and control keys only. Each box's MaxLength of 3
        /// caps it at three characters.
        /// </summary>
        private void SinKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
                return;
            }

            e.Handled = true;
        }
        /// <summary>
        /// Stores the nine-character number in W once all three boxes hold three characters, and
        /// stores an empty W otherwise. Outside loading, a number that VGJ.TQ rejects raises the
        /// InvalidSin warning, clears all three boxes (which re-enters this handler and stores an
        /// empty W each time) and moves focus back to the first box.
        /// </summary>
        private void SinTextChanged(object sender, System.EventArgs e)
        {
            int index;
            index = this.CurrentDependantIndex;
            if (index == -1)
            {
                return;
            }

            if (this.sinPart1Text.Text.Length == 3 && this.sinPart2Text.Text.Length == 3 && this.sinPart3Text.Text.Length == 3)
            {
                string number = this.sinPart1Text.Text + this.sinPart2Text.Text + this.sinPart3Text.Text;
                if (!this.loadingSin)
                {
                    if (!VGJ.TQ(number))
                    {
                        this.Engine.UJ(QAU.Warning, WAU.InvalidSin);
                        this.sinPart1Text.Text = this.sinPart2Text.Text = this.sinPart3Text.Text = "";
                        dependants[index].W = "";
                        this.sinPart1Text.Focus();
                        return;
                    }
                }

                dependants[index].W = number;
            }
            else
            {
                dependants[index].W = "";
            }

            this.PageModified = true;
        }
        /// <summary>
        /// Same QW.K test as AmountKeyPress, wired to the net income text box.
        /// </summary>
        private void NetIncomeKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            System.Windows.Forms.TextBox box = sender as System.Windows.Forms.TextBox;
            if ((sender is System.Windows.Forms.TextBox) == false)
            {
                e.Handled = true;
            }

            if (QW.K(box.Text, e.KeyChar))
            {
                e.Handled = false;
                return;
            }

            e.Handled = true;
        }
        /// <summary>
        /// Stores the typed net income in C, 0 when empty. Unlike the other amount boxes it does
        /// not call TrimDecimals first.
        /// </summary>
        private void NetIncomeTextChanged(object sender, System.EventArgs e)
        {
            if (this.selectedIndex == -1)
            {
                return;
            }

            int index;
            index = this.CurrentDependantIndex;
            if (index == -1)
            {
                return;
            }

            if (this.netIncomeText.Text.Length != 0)
            {
                dependants[index].C = QW.O(this.netIncomeText.Text);
                this.SyncDetailsCheck();
            }
            else
            {
                dependants[index].C = 0;
                this.SyncDetailsCheck();
            }

            this.PageModified = true;
        }
        /// <summary>
        /// Runs twice per radio switch: once for the radio losing its check and once for the one
        /// gaining it. Because it reads all three radios' current states rather than the sender,
        /// both calls reach the same branch. statusRadio0 and statusRadio1 turn the details claim
        /// off. statusRadio2 keeps the claim if VI.S was already set and clears it otherwise.
        /// </summary>
        private void StatusRadioChanged(object sender, System.EventArgs e)
        {
            int index;
            index = this.CurrentDependantIndex;
            if (index == -1)
            {
                return;
            }

            if (this.statusRadio0.Checked)
            {
                dependants[index].L = OZ.R(9200);
                this.detailsButton.Enabled = false;
                this.detailsCheck.Checked = false;
                this.detailsCheck.Enabled = false;
                // Sets detailsPending, so switching back to statusRadio2 and ticking the box opens
                // the details dialog.
                this.ClearDetailsClaim();
                return;
            }

            if (this.statusRadio1.Checked)
            {
                dependants[index].L = OZ.R(12637);
                this.detailsButton.Enabled = false;
                this.detailsCheck.Checked = false;
                this.detailsCheck.Enabled = false;
                this.ClearDetailsClaim();
                return;
            }

            if (this.statusRadio2.Checked)
            {
                dependants[index].L = OZ.R(12640);
                this.detailsButton.Enabled = true;
                this.detailsCheck.Enabled = true;
                if (dependants[index].VI.S)
                {
                    if (this.detailsCheck.Checked)
                    {
                        this.SyncDetailsCheck();
                        return;
                    }
                    else
                    {
                        // Checking the box runs DetailsCheckChanged, which also enables the button
                        // and syncs VI.S.
                        this.detailsCheck.Checked = true;
                        return;
                    }
                }
                else
                {
                    this.detailsCheck.Checked = false;
                    this.detailsButton.Enabled = false;
                    this.ClearDetailsClaim();
                }
            }
        }
        /// <summary>
        /// Stores the chosen item's text in WI, or an empty string when nothing is selected.
        /// </summary>
        private void RelationshipChanged(object sender, System.EventArgs e)
        {
            int index = this.CurrentDependantIndex;
            if (index == -1)
            {
                return;
            }

            if (this.relationshipCombo.SelectedIndex != -1)
            {
                dependants[index].WI = this.relationshipCombo.SelectedItem.ToString();
            }
            else
            {
                dependants[index].WI = "";
            }

            this.PageModified = true;
        }
        /// <summary>
        /// Stores the address text on each change without marking the page modified.
        /// </summary>
        private void AddressTextChanged(object sender, System.EventArgs e)
        {
            int index;
            index = this.CurrentDependantIndex;
            if (index == -1)
            {
                return;
            }

            dependants[index].XI = this.addressText.Text;
        }
        /// <summary>
        /// Seeds BH with five entry values plus D and B, and copies seven values back from
        /// differently named dialog members. Only Cancel discards the edits; any other result
        /// applies them.
        /// </summary>
        private void MoreDetailsClick(object sender, System.EventArgs e)
        {
            int index;
            index = this.CurrentDependantIndex;
            if (index == -1)
            {
                return;
            }

            BH dialog = new BH(this.Engine, dependants[index].TI, dependants[index].MI, dependants[index].OI, dependants[index].NI, dependants[index].QI);
            dialog.VI = dependants[index].D;
            dialog.ZI = dependants[index].B;
            if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
            {
                dialog.Dispose();
                return;
            }

            dependants[index].TI = dialog.WI;
            dependants[index].MI = dialog.QI;
            dependants[index].OI = dialog.XI;
            dependants[index].NI = dialog.YI;
            dependants[index].QI = dialog.CI;
            dependants[index].D = dialog.VI;
            dependants[index].B = dialog.ZI;
            dialog.Dispose();
        }
        /// <summary>
        /// For languages other than English it replaces captions, the month list (SG.T) and the
        /// relationship list (NA.S). For English only the month list is replaced (SG.K), and the
        /// relationship combo keeps the designer items. The item lists chosen here decide which WI
        /// values DependantListSelectedIndexChanged can match.
        /// </summary>
        private void ApplyLanguage()
        {
            if (JIR.O != global::VFR.English)
            {
                this.ApplyTranslatedText();
                this.birthMonthCombo.Items.Clear();
                this.birthMonthCombo.Items.AddRange(SG.T);
                this.relationshipCombo.Items.Clear();
                this.relationshipCombo.Items.AddRange(global::A.NA.S);
                return;
            }
            this.birthMonthCombo.Items.Clear();
            this.birthMonthCombo.Items.AddRange(SG.K);
        }
        /// <summary>
        /// Prepares the entry's VI before opening VH. When flag K is false it fills A from
        /// Engine.UK, and when W is false it fills Q. When R is false and Z is false, both O and U
        /// take the entry's C. OK stores the dialog's QI as the entry's new VI.
        /// </summary>
        private void DetailsButtonClick(object sender, System.EventArgs e)
        {
            int index;
            index = this.CurrentDependantIndex;
            if (index == -1)
            {
                return;
            }

            A.TA details;
            details = dependants[index].VI;
            if (details.K == false)
            {
                details.A = this.Engine.UK(OZ.R(45366), OZ.R(162298));
            }

            if (details.W == false)
            {
                details.Q = this.Engine.UK(OZ.R(46299), OZ.R(162313));
            }

            if (details.R == false)
            {
                if (!dependants[index].Z)
                {
                    details.O = details.U = dependants[index].C;
                }
            }

            A.VH dialog;
            dialog = new A.VH(this.Engine, details);
            if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                dependants[index].VI = dialog.QI;
            }

            dialog.Dispose();
            // Cleared whatever the dialog result, so the next tick of detailsCheck does not reopen
            // the dialog by itself.
            this.detailsPending = false;
        }
        /// <summary>
        /// Marks the dialog as pending and clears VI.S on the current entry, if there is one.
        /// </summary>
        private void ClearDetailsClaim()
        {
            this.detailsPending = true;
            if (this.CurrentDependantIndex != -1)
            {
                dependants[CurrentDependantIndex].VI.S = false;
            }
        }
        /// <summary>
        /// Makes detailsCheck show VI.S. A change in Checked runs DetailsCheckChanged, which can
        /// call back into this method. The second pass finds the box already in the wanted state,
        /// and CheckedChanged fires only on a change, so the calls stop.
        /// </summary>
        private void SyncDetailsCheck()
        {
            if (this.CurrentDependantIndex == -1)
            {
                return;
            }

            TA details;
            details = dependants[CurrentDependantIndex].VI;
            if (details.S == false)
            {
                this.detailsCheck.Checked = false;
                return;
            }

            this.detailsCheck.Checked = true;
            details.S = true;
        }
        /// <summary>
        /// Ticking sets VI.S, enables the details button, and opens the dialog when detailsPending
        /// is set. For example, choosing statusRadio2 for an entry without a claim sets
        /// detailsPending, and ticking the box then opens VH. Unticking clears VI.S, disables the
        /// button and sets detailsPending again.
        /// </summary>
        private void DetailsCheckChanged(object sender, System.EventArgs e)
        {
            if (this.CurrentDependantIndex == -1)
            {
                return;
            }

            if (this.detailsCheck.Checked)
            {
                dependants[CurrentDependantIndex].VI.S = true;
                this.detailsButton.Enabled = true;
                if (this.detailsPending)
                {
                    this.DetailsButtonClick(sender, e);
                }

                this.SyncDetailsCheck();
                return;
            }
            dependants[CurrentDependantIndex].VI.S = false;
            this.detailsButton.Enabled = false;
            this.ClearDetailsClaim();
        }
        private void AddressCheckChanged(object sender, System.EventArgs e)
        {
            // Unticking empties the text, which runs AddressTextChanged and stores an empty XI for
            // the current entry.
            this.addressText.Enabled = this.addressCheck.Checked;
            if (this.addressCheck.Checked == false)
            {
                this.addressText.Text = "";
                this.addressText.BackColor = System.Drawing.SystemColors.Control;
            }
            else
            {
                this.addressText.BackColor = System.Drawing.Color.FromArgb(255, 247, 135);
                this.addressText.ForeColor = System.Drawing.Color.Black;
            }

            int index;
            index = this.CurrentDependantIndex;
            if (index == -1)
            {
                return;
            }

            // Stored inverted: YI is true when the box is not ticked.
            dependants[index].YI = !this.addressCheck.Checked;
        }
        /// <summary>
        /// Sums U over every PI element. With no elements the total is 0, and it is still
        /// formatted, so this box shows a formatted zero where the amount boxes show empty text.
        /// </summary>
        private void UpdateItemsTotal()
        {
            int index;
            index = this.CurrentDependantIndex;
            if (index == -1)
            {
                return;
            }

            double total = 0;
            for (int count = dependants[index].PI.Count, i = 0; i < count; ++i)
            {
                total += dependants[index].PI[i].U;
            }

            this.itemsTotalText.Text = string.Format(OZ.R(6199), total);
        }
        /// <summary>
        /// Under the Engine.HU value OZ.R(55759) it opens CO; otherwise it opens YO. Either dialog
        /// gets the entry itself. The dialog result is not checked. Its V or C flag is passed to
        /// PageModified, which can only raise the shared flag, and the total is refreshed
        /// afterwards.
        /// </summary>
        private void ItemsButtonClick(object sender, System.EventArgs e)
        {
            int index;
            index = this.CurrentDependantIndex;
            if (index == -1)
            {
                return;
            }

            if (this.Engine.HU.Equals(OZ.R(55759)))
            {
                CO dialog = new CO(dependants[index]);
                System.Windows.Forms.DialogResult result = dialog.ShowDialog(this);
                this.PageModified = dialog.V;
                dialog.Dispose();
            }
            else
            {
                A.YO dialog = new YO(dependants[index]);
                dialog.ShowDialog(this);
                this.PageModified = dialog.C;
                dialog.Dispose();
            }

            this.UpdateItemsTotal();
        }
        /// <summary>
        /// Same pattern as the other amount boxes: trim, then store in AI, 0 when empty.
        /// </summary>
        private void SecondExpenseTextChanged(object sender, System.EventArgs e)
        {
            this.TrimDecimals(sender, e);
            if (this.selectedIndex == -1)
            {
                return;
            }

            int index = this.CurrentDependantIndex;
            if (index == -1)
            {
                return;
            }

            if (this.secondExpenseText.Text.Length != 0)
            {
                dependants[index].AI = QW.O(this.secondExpenseText.Text);
                return;
            }

            dependants[index].AI = 0;
        }
        /// <summary>
        /// Stores the first expense in UI after trimming, 0 when empty.
        /// </summary>
        private void FirstExpenseTextChanged(object sender, System.EventArgs e)
        {
            this.TrimDecimals(sender, e);
            if (this.selectedIndex == -1)
            {
                return;
            }

            int index = this.CurrentDependantIndex;
            if (index == -1)
            {
                return;
            }

            if (firstExpenseText.Text.Length != 0)
            {
                dependants[index].UI = QW.O(firstExpenseText.Text);
                return;
            }

            dependants[index].UI = 0;
        }
        /// <summary>
        /// Stores HI after trimming, 0 when empty.
        /// </summary>
        private void ExtraAmount1TextChanged(object sender, System.EventArgs e)
        {
            this.TrimDecimals(sender, e);
            if (this.selectedIndex == -1)
            {
                return;
            }

            int index = this.CurrentDependantIndex;
            if (index == -1)
            {
                return;
            }

            if (this.extraAmount1Text.Text.Length != 0)
            {
                dependants[index].HI = QW.O(this.extraAmount1Text.Text);
                return;
            }

            dependants[index].HI = 0;
        }
        private void AmountLeave(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Seeds WO with C and V. On OK it stores both back, marks the page modified and refreshes
        /// the two read-only displays. Empty text stands for zero.
        /// </summary>
        private void NetIncomeButtonClick(object sender, System.EventArgs e)
        {
            int index = this.CurrentDependantIndex;
            if (index == -1)
            {
                return;
            }

            A.WO dialog = new WO();
            dialog.C = dependants[index].C;
            dialog.V = dependants[index].V;
            if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                this.PageModified = true;
                dependants[index].C = dialog.C;
                dependants[index].V = dialog.V;
                if (dependants[index].C != 0)
                {
                    this.netIncomeDisplay.Text = string.Format(OZ.R(6199), dependants[index].C);
                }
                else
                {
                    this.netIncomeDisplay.Text = "";
                }

                if (dependants[index].V != 0)
                {
                    this.secondIncomeDisplay.Text = string.Format(OZ.R(6199), dependants[index].V);
                }
                else
                {
                    this.secondIncomeDisplay.Text = "";
                }
            }

            dialog.Dispose();
        }
        /// <summary>
        /// Shows either the text-entry or the button-based net income layout, depending on whether
        /// Engine.HU equals OZ.R(55759). For other HU values except OZ.R(162324) and OZ.R(162329),
        /// it hides extraAmountsGroup and gives the space to its neighbours. Two later checks hide
        /// more controls for particular HU values.
        /// </summary>
        private void ControlLoad(object sender, System.EventArgs e)
        {
            string jurisdiction = this.Engine.HU;
            if (jurisdiction.Equals(OZ.R(55759)))
            {
                this.netIncomeLabel.Visible = false;
                this.netIncomeText.Visible = false;
                this.netIncomeButton.Visible = true;
                this.netIncomeDisplayLabel.Visible = true;
                this.netIncomeDisplay.Visible = true;
                this.secondIncomeLabel.Visible = true;
                this.secondIncomeDisplay.Visible = true;
                this.secondExpenseButton.Visible = true;
                this.secondExpenseCheck.Visible = false;
                this.claimOption3Check.Visible = false;
            }
            else
            {
                this.netIncomeLabel.Visible = true;
                this.netIncomeText.Visible = true;
                this.netIncomeButton.Visible = false;
                this.netIncomeDisplayLabel.Visible = false;
                this.netIncomeDisplay.Visible = false;
                this.secondIncomeLabel.Visible = false;
                this.secondIncomeDisplay.Visible = false;
                this.secondExpenseButton.Visible = false;
                if (!jurisdiction.Equals(OZ.R(162324)))
                {
                    if (!jurisdiction.Equals(OZ.R(162329)))
                    {
                        this.extraAmountsGroup.Visible = false;
                        // Relative moves: otherAmountGroup goes from X 162 to 182 and widens from
                        // 80 to 90, and expensesGroup widens from 154 to 164. Because they add to
                        // the current values, they rely on Load running once for this control.
                        this.otherAmountGroup.Location = new System.Drawing.Point(this.otherAmountGroup.Location.X + 20, this.otherAmountGroup.Location.Y);
                        this.otherAmountGroup.Size = new System.Drawing.Size(this.otherAmountGroup.Size.Width + 10, this.otherAmountGroup.Size.Height);
                        this.expensesGroup.Size = new System.Drawing.Size(this.expensesGroup.Size.Width + 10, this.expensesGroup.Size.Height);
                    }
                }
            }

            if (jurisdiction.Equals(OZ.R(37921)) || jurisdiction.Equals(OZ.R(162329)))
            {
                this.claimOption3Check.Visible = false;
            }

            if (jurisdiction.Equals(OZ.R(37921)) || jurisdiction.Equals(OZ.R(162334)))
            {
                this.secondExpenseCheck.Visible = this.secondExpenseText.Visible = this.secondExpenseLabel.Visible = false;
            }
        }
        /// <summary>
        /// Seeds VO with AI and JI and stores both back only on OK. secondExpenseText is not
        /// refreshed here.
        /// </summary>
        private void SecondExpenseButtonClick(object sender, System.EventArgs e)
        {
            int index;
            index = this.CurrentDependantIndex;
            if (index == -1)
            {
                return;
            }

            A.VO dialog;
            dialog = new A.VO();
            dialog.C = dependants[index].AI;
            dialog.V = dependants[index].JI;
            if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                this.PageModified = true;
                dependants[index].AI = dialog.C;
                dependants[index].JI = dialog.V;
            }

            dialog.Dispose();
        }
        /// <summary>
        /// Mirrors the box into RI for the current entry.
        /// </summary>
        private void FirstExpenseCheckChanged(object sender, System.EventArgs e)
        {
            int index = this.CurrentDependantIndex;
            if (index == -1)
            {
                return;
            }

            dependants[index].RI = this.firstExpenseCheck.Checked;
        }
        /// <summary>
        /// Mirrors the box into KI for the current entry.
        /// </summary>
        private void SecondExpenseCheckChanged(object sender, System.EventArgs e)
        {
            int index = this.CurrentDependantIndex;
            if (index == -1)
            {
                return;
            }

            dependants[index].KI = this.secondExpenseCheck.Checked;
        }
        /// <summary>
        /// Stores GI after trimming, 0 when empty.
        /// </summary>
        private void ExtraAmount2TextChanged(object sender, System.EventArgs e)
        {
            this.TrimDecimals(sender, e);
            if (this.selectedIndex == -1)
            {
                return;
            }

            int index = this.CurrentDependantIndex;
            if (index == -1)
            {
                return;
            }

            if (this.extraAmount2Text.Text.Length != 0)
            {
                dependants[index].GI = QW.O(this.extraAmount2Text.Text);
                return;
            }

            dependants[index].GI = 0;
        }
        /// <summary>
        /// Mirrors the box into P for the current entry.
        /// </summary>
        private void ClaimOption1Changed(object sender, System.EventArgs e)
        {
            if (this.CurrentDependantIndex == -1)
            {
                return;
            }

            dependants[this.CurrentDependantIndex].P = this.claimOption1Check.Checked;
        }
        /// <summary>
        /// Mirrors the box into II for the current entry.
        /// </summary>
        private void ClaimOption2Changed(object sender, System.EventArgs e)
        {
            if (this.CurrentDependantIndex == -1)
            {
                return;
            }

            dependants[this.CurrentDependantIndex].II = this.claimOption2Check.Checked;
        }
        /// <summary>
        /// Checks the new tick against several rules and unchecks it with a warning for each rule
        /// it fails. Each uncheck re-enters this handler with the box cleared; that nested call
        /// skips the checks, stores E as false and resets suppressEligibleCheck. The outer call
        /// then continues its remaining checks.
        /// </summary>
        private void EligibleDependantChanged(object sender, System.EventArgs e)
        {
            if (this.CurrentDependantIndex == -1)
            {
                return;
            }

            if (this.eligibleDependantCheck.Checked && !suppressEligibleCheck)
            {
                string status = this.Engine.JK(OZ.R(5918), OZ.R(72125));
                int setting = this.Engine.IK(OZ.R(46331), OZ.R(150346));
                // First rule: status from Engine.JK equal to OZ.R(12637) or OZ.R(12640), the IK
                // setting not 1, and a second JK value not equal to OZ.R(10859). When all three
                // hold, the tick is refused.
                if ((status.Equals(OZ.R(12637)) || status.Equals(OZ.R(12640)))
                    && setting != 1
                    && !this.Engine.JK(OZ.R(46331), OZ.R(150357)).Equals(OZ.R(10859)))
                {
                    this.Engine.UJ(QAU.Warning, WAU.EligibleDependantMaritalStatus);
                    this.eligibleDependantCheck.Checked = false;
                }
                else
                {
                    string birthYear = this.birthYearText.Text;
                    // Stays -1 when the year text is not four characters or does not parse, so the
                    // age test below is skipped.
                    int age = -1;
                    if (birthYear.Length == 4)
                    {
                        if (int.TryParse(birthYear, out age))
                        {
                            // Age is the constant in the code minus the parsed year. Only a result
                            // above 18 reaches the age rule.
                            age = 2020 - age;
                        }
                    }

                    string relationship = "";
                    if (this.relationshipCombo.SelectedIndex != -1)
                    {
                        relationship = this.relationshipCombo.SelectedItem.ToString();
                    }

                    // The relationship has to pass WZ.RLI or WZ.ULI. With nothing selected, the
                    // empty string is tested.
                    if (!WZ.RLI(relationship) && !WZ.ULI(relationship))
                    {
                        this.Engine.UJ(QAU.Warning, WAU.EligibleDependantRelationship);
                        this.eligibleDependantCheck.Checked = false;
                    }
                    else if (age > 18)
                    {
                        // The age rule applies only with statusRadio0 and a relationship that
                        // WZ.ULI accepts.
                        if (this.statusRadio0.Checked)
                        {
                            if (WZ.ULI(relationship))
                            {
                                this.Engine.UJ(QAU.Warning, WAU.EligibleDependantAge);
                                this.eligibleDependantCheck.Checked = false;
                            }
                        }
                    }

                    // The HU layout that hides netIncomeText judges income by the stored C. Other
                    // layouts judge it by whether the text box is empty. Ticking zeroIncomeCheck
                    // lifts this rule.
                    bool noIncome = this.Engine.HU.Equals(OZ.R(55759))
                        ? this.dependants[this.CurrentDependantIndex].C == 0
                        : this.netIncomeText.Text.Length == 0;
                    if (noIncome && this.zeroIncomeCheck.Checked == false)
                    {
                        suppressEligibleCheck = true;
                        this.Engine.UJ(QAU.Warning, WAU.EligibleDependantNoIncome);
                        this.eligibleDependantCheck.Checked = false;
                    }

                    // Only one entry may hold E. The loop covers every entry in the collection,
                    // including ones OU left out of the list.
                    for (int i = 0; i < this.dependants.Count; ++i)
                    {
                        if (this.CurrentDependantIndex != i)
                        {
                            if (this.dependants[i].E)
                            {
                                this.Engine.UJ(QAU.Warning, WAU.EligibleDependantAlreadyClaimed);
                                this.eligibleDependantCheck.Checked = false;
                                break;
                            }
                        }
                    }
                }
            }

            // Stores the final state of the box, which is false if any rule above unchecked it.
            this.dependants[this.CurrentDependantIndex].E = this.eligibleDependantCheck.Checked;
            suppressEligibleCheck = false;
        }
        /// <summary>
        /// Mirrors the box into FI for the current entry.
        /// </summary>
        private void ClaimOption3Changed(object sender, System.EventArgs e)
        {
            if (this.CurrentDependantIndex == -1)
            {
                return;
            }

            dependants[this.CurrentDependantIndex].FI = this.claimOption3Check.Checked;
        }
        /// <summary>
        /// Mirrors the box into Z, which the eligibility rule and DetailsButtonClick both read.
        /// </summary>
        private void ZeroIncomeChanged(object sender, System.EventArgs e)
        {
            if (this.CurrentDependantIndex == -1)
            {
                return;
            }

            dependants[this.CurrentDependantIndex].Z = this.zeroIncomeCheck.Checked;
        }
    }
}
