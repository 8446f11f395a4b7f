/*
 * Shows a message in a rich text box that fills the form, with a docked OK/Cancel strip below it.
 * The constructor that takes arguments sets the text, title and icon and shows only one button on
 * the strip. Clicking OK hides the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenleRex
{
    public class MessageForm : Form
    {
        private System.Windows.Forms.RichTextBox txMessage;
        private System.ComponentModel.IContainer components;
        private OkCancel okCancel1;

        /// <summary>
        /// Creates a default Message form for use at design-time, or will be
        /// loaded with text, title, and icon.
        /// </summary>
        public MessageForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates a Message form pre-loaded with values specified here.
        /// </summary>
        /// <param name="text">The message text.</param>
        /// <param name="title">The message form title.</param>
        /// <param name="icon">The message form icon.</param>
        public MessageForm(string text, string title, Icon icon)
        {
            InitializeComponent();
            Icon = icon;
            // Writing through SelectedText inserts the text into the empty box after a leading
            // newline.
            txMessage.SelectedText = "\n" + text;
            Text = title;
            okCancel1.SingleButton = true;
        }

        /// <summary>
        /// Hides the form without disposing it.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.RichTextBox _txMessage = new RichTextBox();
            txMessage = _txMessage;
            okCancel1 = new OkCancel();
            SuspendLayout();

            _txMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            _txMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _txMessage.Location = new System.Drawing.Point(0, 0);
            _txMessage.Name = "txMessage";
            _txMessage.ScrollBars = RichTextBoxScrollBars.Vertical;
            _txMessage.Size = new System.Drawing.Size(609, 261);
            _txMessage.TabIndex = 1;
            _txMessage.Text = "";
            // 
            // okCancel1
            // 
            this.okCancel1.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.okCancel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.okCancel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCancel1.Location = new System.Drawing.Point(0, 261);
            this.okCancel1.Name = "okCancel1";
            this.okCancel1.Size = new System.Drawing.Size(609, 46);
            this.okCancel1.TabIndex = 0;
            this.okCancel1.OK_Click += new System.EventHandler(this.OK_Click);
            // 
            // MessageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 307);
            this.Controls.Add(_txMessage);
            this.Controls.Add(this.okCancel1);
            this.Name = "MessageForm";
            this.Text = "Message";
            ResumeLayout(false);
        }
    }
}
