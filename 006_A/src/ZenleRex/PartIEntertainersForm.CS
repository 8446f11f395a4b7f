using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenleRex
{
    public class PartIEntertainersForm : Form
    {
        private PartIEntertainersControl entertainers;
        private OkCancel okCancel1;
        private Panel panel1;
        private System.ComponentModel.Container components = null;

        public PartIEntertainersForm()
        {
            InitializeComponent();
            ShowInTaskbar = false;
            entertainers = new PartIEntertainersControl();
            entertainers.DefineSize();
            panel1.Controls.Add( entertainers );
            entertainers.CalculateHeight();
            okCancel1.OkHandled = true;
        }
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        private void InitializeComponent()
        {
            okCancel1 = new OkCancel();
            panel1 = new Panel();
            this.SuspendLayout();
            //
            // okCancel1
            //
            okCancel1.BackColor = Color.DeepSkyBlue;
            okCancel1.BorderStyle = BorderStyle.FixedSingle;
            okCancel1.Dock = DockStyle.Bottom;
            okCancel1.Location = new Point( 0, 415 );
            okCancel1.Name = "okCancel1";
            okCancel1.Size = new Size( 684, 46 );
            okCancel1.TabIndex = 0;
            okCancel1.OK_Click += new EventHandler( OkCancel1_OK_Click );
            //
            // panel1
            //
            panel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            panel1.AutoScroll = true;
            panel1.Location = new Point( 0, 4 );
            panel1.Name = "panel1";
            panel1.Size = new Size( 684, 405 );
            panel1.TabIndex = 1;
            //
            // PartIEntertainersForm
            //
            AutoScaleBaseSize = new Size( 5, 13 );
            ClientSize = new Size( 684, 461 );
            Controls.Add( panel1 );
            Controls.Add( okCancel1 );
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "PartIEntertainersForm";
            ShowInTaskbar = false;
            Text = "Part I -- Entertainers";
            Load += new EventHandler( PartIEntertainersForm_Load );
            this.ResumeLayout( false );
        }
        private void Done()
        {
            if( entertainers.SaveData() )
            {
                DialogResult = DialogResult.OK;
                Hide();
            }
        }

        private void PartIEntertainersForm_Load( object sender, EventArgs e )
        {
            if( MainForm.UserLevel == UserLevels.None )
            {
                return;
            }

            this.Text = "Part I -- Entertainers (Line E-5, Schedule C, D; Line 11, Schedule J)";
        }

        private void OkCancel1_OK_Click( object sender, EventArgs e )
        {
            Done();
        }
    }
}
