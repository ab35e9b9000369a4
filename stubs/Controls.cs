// Stand-in for the HMI editor's SDK (BradeVel.BaseClasses.EditDriver), the host of this plug-in:
// the base settings panels and the IP address box that the driver's controls derive from or hold.
using System.Drawing;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary> PLCノード(接続先)設定の基底 </summary>
	public class MachineLANControl : DriverControl
	{
		private Label lbComment;

		public MachineLANControl()
		{
			lbComment = new Label();
			lbComment.Name = "lbComment";
			lbComment.Text = "Set the PLC node's IP address and port no.";
			lbComment.SetBounds(8, 130, 240, 20);
			Controls.Add(lbComment);
		}
	}

	/// <summary> 表示器自身のLANポート設定の基底 </summary>
	public class PortLANControl : DriverControl
	{
		public enum enMode { Server, Client }

		private enMode m_TcpMode;
		private Label lbMyPort;
		private NumericUpDown udMyPort;
		private Button bnDefault;

		public PortLANControl()
		{
			lbMyPort = new Label();
			lbMyPort.Text = "Port No.";
			lbMyPort.SetBounds(8, 12, 90, 20);
			udMyPort = new NumericUpDown();
			udMyPort.Name = "udMyPort";
			udMyPort.Maximum = 65535;
			udMyPort.Value = 8000;
			udMyPort.SetBounds(104, 10, 80, 22);
			bnDefault = new Button();
			bnDefault.Name = "bnDefault";
			bnDefault.Text = "Default";
			bnDefault.SetBounds(104, 44, 80, 25);
			bnDefault.Click += new System.EventHandler(this.bnDefault_Click);
			Controls.AddRange(new Control[] { lbMyPort, udMyPort, bnDefault });
			Size = new Size(250, 80);
			m_TitleTbl["[lan],tcpmode"] = "TCP Mode";
			m_TitleTbl["[lan],myport"] = lbMyPort.Text;
		}

		public enMode TcpMode
		{
			get { return m_TcpMode; }
			set { m_TcpMode = value; }
		}

		public override uint DoDataExchange(bool bSave)
		{
			DDX_Text(bSave, udMyPort, "[lan],myport");
			if(bSave)
			{
				m_api["[lan],tcpmode"] = TcpMode;
			}
			return 0;
		}

		private void bnDefault_Click(object sender, System.EventArgs e)
		{
			SetDefaultValue(true);
		}
	}

	/// <summary> IPアドレス入力欄。Textがアドレス </summary>
	public class IPControl : UserControl
	{
		private TextBox m_Edit = new TextBox();

		public IPControl()
		{
			m_Edit.Name = "ipEdit";
			m_Edit.Dock = DockStyle.Fill;
			Controls.Add(m_Edit);
		}

		public override string Text
		{
			get { return m_Edit.Text; }
			set { m_Edit.Text = value; }
		}
	}
}
