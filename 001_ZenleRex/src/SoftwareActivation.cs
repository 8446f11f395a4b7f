using System;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZenleRex
{
	/// <summary>
	/// Licence activation (main window: Developer menu and toolbar, a.LM). Every way to activate goes
	/// through LicenseManager with the program's SerialsManager (Manager): a licence key, an activation
	/// key typed in, licence id and e-mail, an e-transfer or cheque reference; an invoice can be asked
	/// for, and the manual activation link shown. LicenseManager answers an empty text on success (the
	/// dialog then closes with OK) or the reason it failed, which the dialog shows; so do exceptions.
	/// The statics say which edition runs, under which names the keys are stored, and whether the
	/// computer is on a network.
	/// </summary>
	public class SoftwareActivation : Form
	{
		public static bool IsPro;
		public static string LicKeyPropName = "LicKey";
		public static string ActKeyPropName = "ActKey";
		public static bool HasInternetAccess;

		private TextBox m_key, m_actKey, m_id, m_email, m_ref, m_status;
		private Button m_activate, m_apply, m_idActivate, m_etransfer, m_cheque, m_invoice, m_link;

		public SoftwareActivation()
		{
			InitializeComponent();
		}

		public SeriousBit.Licensing.SerialsManager Manager { get; set; }

		public static void CheckInternetAccess()
		{
			HasInternetAccess = NetworkInterface.GetIsNetworkAvailable();
		}

		public static Task CheckInternetAccessAsync()
		{
			return Task.Run(new Action(CheckInternetAccess));
		}

		private void Run(Func<string> activation)
		{
			string failure;
			Cursor = Cursors.WaitCursor;
			try
			{
				failure = activation();
			}
			catch (Exception e)
			{
				failure = e.Message;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
			if (string.IsNullOrEmpty(failure))
			{
				DialogResult = DialogResult.OK;
				return;
			}
			m_status.Text = failure;
		}

		private void OnClick(object sender, EventArgs e)
		{
			if (sender == m_activate)
				Run(() => LicenseManager.ActivateWithKey(Manager, m_key.Text));
			else if (sender == m_apply)
				Run(() => LicenseManager.ActivateKey(Manager, m_actKey.Text.Trim()));
			else if (sender == m_idActivate)
				Run(() => LicenseManager.ActivateWithIdAndEmail(Manager, m_id.Text, m_email.Text));
			else if (sender == m_cheque)
				Run(() => LicenseManager.ActivateWithCheque(Manager, m_ref.Text, m_email.Text));
			else if (sender == m_etransfer)
			{
				using (EtransferInfo info = new EtransferInfo())
					if (info.ShowDialog(this) == DialogResult.OK)
						Run(() => LicenseManager.ActivateWithEtransfer(Manager, m_ref.Text, info.ClName, info.Email, info.Prov));
			}
			else if (sender == m_invoice)
			{
				using (InvoiceInfo info = new InvoiceInfo())
					if (info.ShowDialog(this) == DialogResult.OK)
					{
						string result = "";
						string failure;
						try
						{
							failure = LicenseManager.GetAnInvoice(info.ClName, info.Email, info.Prov, out result);
						}
						catch (Exception ex)
						{
							failure = ex.Message;
						}
						m_status.Text = string.IsNullOrEmpty(failure) ? result : failure;
					}
			}
			else if (sender == m_link)
			{
				try
				{
					m_status.Text = LicenseManager.ManualActivationLink(Manager, m_key.Text);
				}
				catch (Exception ex)
				{
					m_status.Text = ex.Message;
				}
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			m_key = new TextBox(); m_actKey = new TextBox(); m_id = new TextBox(); m_email = new TextBox(); m_ref = new TextBox(); m_status = new TextBox();
			m_activate = new Button(); m_apply = new Button(); m_idActivate = new Button(); m_etransfer = new Button(); m_cheque = new Button(); m_invoice = new Button(); m_link = new Button();
			SuspendLayout();
			object[,] rows = {
				{ "Licence key", m_key, m_activate, "Activate" },
				{ "Activation key", m_actKey, m_apply, "Apply" },
				{ "Licence id", m_id, m_idActivate, "Activate with id and e-mail" },
				{ "E-mail", m_email, m_link, "Manual activation link" },
				{ "E-transfer / invoice no.", m_ref, m_etransfer, "Activate with e-transfer" },
				{ "", null, m_cheque, "Activate with cheque" },
				{ "", null, m_invoice, "Get an invoice" },
			};
			for (int i = 0; i < rows.GetLength(0); i++)
			{
				Label label = new Label();
				label.Text = (string)rows[i, 0];
				label.Location = new System.Drawing.Point(12, 15 + i * 32);
				label.Size = new System.Drawing.Size(150, 20);
				Controls.Add(label);
				TextBox box = rows[i, 1] as TextBox;
				if (box != null)
				{
					box.Location = new System.Drawing.Point(168, 12 + i * 32);
					box.Size = new System.Drawing.Size(300, 20);
					box.TabIndex = i * 2;
					Controls.Add(box);
				}
				Button button = (Button)rows[i, 2];
				button.Text = (string)rows[i, 3];
				button.Location = new System.Drawing.Point(480, 10 + i * 32);
				button.Size = new System.Drawing.Size(200, 26);
				button.TabIndex = i * 2 + 1;
				button.Click += new EventHandler(OnClick);
				Controls.Add(button);
			}
			m_status.Location = new System.Drawing.Point(12, 240);
			m_status.Size = new System.Drawing.Size(668, 90);
			m_status.Multiline = true;
			m_status.ReadOnly = true;
			m_status.ScrollBars = ScrollBars.Vertical;
			m_status.TabIndex = 20;
			Controls.Add(m_status);
			ClientSize = new System.Drawing.Size(692, 342);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "SoftwareActivation";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Activation";
			ResumeLayout(false);
		}
		#endregion
	}
}
