/*
 * Builds a scrolling panel of question controls stacked top to bottom, with a 5-pixel margin and
 * gap. Plain strings become GenQuestion rows that size themselves to their text. Prebuilt objects
 * are added only when they are both a Control and an EIR, and their M event is routed to
 * OnAnswerChanged. IsComplete asks each EIR child through P(), and Completed fires once all of
 * them agree. GenQuestion shows its text on an AHJ button and opens help from a marked part of
 * that text when clicked.
 */
namespace A {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Collections;
    using System.Drawing;
    using System.Collections.Specialized;

    public class GenQuestionDisplay : System.Windows.Forms.UserControl {
        private Container components = null;

        public GenQuestionDisplay() {
            InitializeComponent();
        }

        /// <summary>
        /// The width is set before SetQuestion because SetQuestion uses it to count wrapped lines.
        /// The next top then follows whatever height the row ended with, so three rows 70 pixels
        /// tall land at 5, 80 and 155.
        /// </summary>
        public void AddQuestions(StringCollection questions) {
            int top = 5;
            foreach (string question in questions) {
                GenQuestion item = new GenQuestion();
                item.Location = new Point(5, top);
                item.Size = new Size(Size.Width - 5, item.Size.Height);
                item.SetQuestion(question);
                Controls.Add(item);
                top += item.Height + 5;
            }
        }
        /// <summary>
        /// Entries that are not both an EIR and a Control are skipped without error. Unlike the
        /// string overload, each added control keeps its own width.
        /// </summary>
        public void AddQuestions(ArrayList questions) {
            int top = 5;
            foreach (object o in questions) {
                EIR item = o as EIR;
                if (item != null) {
                    Control control = o as Control;
                    if (control != null) {
                        item.M += new BIR(OnAnswerChanged);
                        control.Location = new Point(5, top);
                        Controls.Add(control);
                        top += control.Height + 5;
                    }
                }
            }
        }
        /// <summary>
        /// Children that are not EIR are ignored, so a display with no answerable items counts as
        /// complete.
        /// </summary>
        public bool IsComplete() {
            foreach (Control control in this.Controls) {
                EIR item = control as EIR;
                if (item != null) {
                    if (!item.P()) {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// This runs on every answer change while all items are complete, so subscribers may
        /// receive Completed more than once.
        /// </summary>
        private void OnAnswerChanged(object sender) {
            if (IsComplete() && Completed != null) {
                Completed(this);
            }
        }
        private void ArrangeControls(object sender, EventArgs e) {
            int top = 5;
            foreach (Control control in Controls) {
                control.Location = new Point(control.Location.X, top);
                control.Size = new Size(Size.Width - 5, control.Size.Height);
                top += control.Height + 5;
            }
        }
        public event CompletedHandler Completed;
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            SuspendLayout();

            // GenQuestionDisplay
            AutoScroll = true;
            BackColor = SystemColors.Control;
            BorderStyle = BorderStyle.Fixed3D;
            Name = OZ.R(522219);
            Size = new Size(222, 229);

            ResumeLayout(false);
        }

        public delegate void CompletedHandler(object sender);
    }


    public class GenQuestion : UserControl {
        private AHJ questionButton;
        /// <summary>
        /// Blocks re-entry: Question_Resize sets Size, which resizes the anchored button and would
        /// raise its Resize event again.
        /// </summary>
        private bool resizing = false;
        private Container components = null;
        public GenQuestion() {
            InitializeComponent();
        }
        private void IgnoreEvent(object sender, EventArgs e) {

        }
        /// <summary>
        /// Takes the text from the first OZ.R(522242) marker up to the first OZ.R(5954) after it,
        /// and passes that to Help.ShowHelp. Text without the marker is ignored.
        /// </summary>
        private void Question_Click(object sender, EventArgs e) {
            if (questionButton.Text.Contains(OZ.R(522242))) {
                string text = questionButton.Text.Substring(questionButton.Text.IndexOf(OZ.R(522242)));
                text = text.Substring(0, text.IndexOf(OZ.R(5954)));
                Help.ShowHelp(this, text);
            }
        }
        private SizeF MeasureText(string text, Font font) {
            Graphics graphics = Graphics.FromImage(new Bitmap(1, 1));
            return graphics.MeasureString(text, font);
        }
        /// <summary>
        /// Grows the height with the number of wrapped lines, measured in the control's font. With
        /// a 9-point font and Width 400, a 300-pixel string fits and gives 40 + 9 * 2 = 58. A
        /// 1000-pixel string gives lines = 2 + 1 = 3 and a height of 40 + (3 + 1) * 9 = 76.
        /// </summary>
        public void SetQuestion(string question) {
            questionButton.Text = question;
            var length = question.Length;
            float width;
            SizeF size = MeasureText(question, Font);
            width = size.Width; // Width of string
            if (width < Width) {
                Size = new Size(Width, 40 + (int)Font.Size * 2);
            } else {
                int lines = (int)(width / Width) + 1;
                Size = new Size(Width, 40 + (int)((lines + 1) * Font.Size));
            }
        }
        private void Question_MouseEnter(object sender, EventArgs e) {
            questionButton.KS = Color.LightBlue;
            questionButton.CS = Color.Blue;
        }
        private void Question_MouseLeave(object sender, EventArgs e) {
            questionButton.KS = Color.LightBlue;
            questionButton.CS = Color.LightBlue;
        }
        /// <summary>
        /// Derives the height from character count rather than measured text, scaling 40 characters
        /// per 640 pixels. At width 320 that is 20 characters per line, so 100 characters give 45 +
        /// (5 - 1) * 7 = 73. Short text falls below 45 and is clamped to 45.
        /// </summary>
        private void Question_Resize(object sender, EventArgs e) {
            if (this.resizing)
                return;
            this.resizing = true;
            int width = Size.Width;
            int length = questionButton.Text.Length;
            int charsPerLine = 40;  // Assume no vscroll bar
            charsPerLine = (int)((double)width / 640 * charsPerLine);
            int height = 45 + ((length / charsPerLine) - 1) * 7;
            if (height < 45)
                height = 45;
            Size = new Size(Width, height);
            this.resizing = false;
        }


        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary> 
        /// This method is required for Windows Forms designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent() {
            questionButton = new AHJ();
            SuspendLayout();
            // 
            // questionButton
            // 
            this.questionButton.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right;
            this.questionButton.RS = Color.White;
            this.questionButton.Font = new Font(OZ.R(6277), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.questionButton.AS = Color.Blue;
            this.questionButton.ZS = Color.Pink;
            this.questionButton.KS = Color.LightBlue;
            this.questionButton.Location = new Point(5, 5);
            this.questionButton.Name = OZ.R(15960);
            this.questionButton.CS = Color.LightBlue;
            this.questionButton.Size = new Size(690, 60);
            this.questionButton.TabIndex = 3;
            this.questionButton.TextAlign = ContentAlignment.MiddleLeft;
            this.questionButton.MouseLeave += new EventHandler(this.Question_MouseLeave);
            this.questionButton.Click += new EventHandler(this.Question_Click);
            this.questionButton.Resize += new EventHandler(this.Question_Resize);
            this.questionButton.MouseEnter += new EventHandler(this.Question_MouseEnter);
            // 
            // GenQuestion
            // 
            this.AutoScaleDimensions = new SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.questionButton);
            this.Font = new Font(OZ.R(6277), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.Blue;
            this.Name = OZ.R(522251);
            this.Size = new Size(700, 70);
            ResumeLayout(false);
        }
        #endregion
    }
}
