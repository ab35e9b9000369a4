/*
 * Edits the node's IP address, destination port and built-in LAN flag, copying them to and from
 * the driver's settings under "[node]" keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.MAT_MEWE
{
	public class MachineLANControl : BradeVel.BaseClasses.EditDriver.MachineLANControl
	{
		private BradeVel.BaseClasses.EditDriver.IPControl ipControl;
		private System.Windows.Forms.Label lbIPAddress;
		private System.Windows.Forms.NumericUpDown udDestPortNo;
		private System.Windows.Forms.Label lbDestPortNo;
		public System.Windows.Forms.Button bnDefault;
		private System.Windows.Forms.CheckBox chBuiltInLAN;
		/// <summary> 必要なデザイナ変数です。 </summary>
		private System.ComponentModel.IContainer components;

		public MachineLANControl()
		{
			// この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();
			// This must follow InitializeComponent, because the labels read below exist only after
			// it. The titles are stored under the same keys that DoDataExchange uses.
			ControlGet("lbComment").Visible = false;
			Group = "guimachinelan";
			this.m_TitleTbl[string.Format("[node],{0}","ipaddress")] = 
				lbIPAddress.Text;
			this.m_TitleTbl[string.Format("[node],{0}","portno")] = 
				lbDestPortNo.Text;
			// The check box stays disabled unless DoDataExchange loads a checked value.
			chBuiltInLAN.Enabled = false;
		}

		/// <summary> 使用されているリソースに後処理を実行します。 </summary>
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

		#region Windows フォーム デザイナで生成されたコード
		/// <summary> デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。 </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MachineLANControl));
			this.lbIPAddress = new System.Windows.Forms.Label();
			this.ipControl = new BradeVel.BaseClasses.EditDriver.IPControl();
			this.lbDestPortNo = new System.Windows.Forms.Label();
			this.bnDefault = new System.Windows.Forms.Button();
			this.udDestPortNo = new System.Windows.Forms.NumericUpDown();
			this.chBuiltInLAN = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.udDestPortNo)).BeginInit();
			this.SuspendLayout();
			// 
			// lbIPAddress
			// 
			this.lbIPAddress.AccessibleDescription = resources.GetString("lbIPAddress.AccessibleDescription");
			this.lbIPAddress.AccessibleName = resources.GetString("lbIPAddress.AccessibleName");
			this.lbIPAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbIPAddress.Anchor")));
			this.lbIPAddress.AutoSize = ((bool)(resources.GetObject("lbIPAddress.AutoSize")));
			this.lbIPAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbIPAddress.Dock")));
			this.lbIPAddress.Enabled = ((bool)(resources.GetObject("lbIPAddress.Enabled")));
			this.lbIPAddress.Font = ((System.Drawing.Font)(resources.GetObject("lbIPAddress.Font")));
			this.lbIPAddress.Image = ((System.Drawing.Image)(resources.GetObject("lbIPAddress.Image")));
			this.lbIPAddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbIPAddress.ImageAlign")));
			this.lbIPAddress.ImageIndex = ((int)(resources.GetObject("lbIPAddress.ImageIndex")));
			this.lbIPAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbIPAddress.ImeMode")));
			this.lbIPAddress.Location = ((System.Drawing.Point)(resources.GetObject("lbIPAddress.Location")));
			this.lbIPAddress.Name = "lbIPAddress";
			this.lbIPAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbIPAddress.RightToLeft")));
			this.lbIPAddress.Size = ((System.Drawing.Size)(resources.GetObject("lbIPAddress.Size")));
			this.lbIPAddress.TabIndex = ((int)(resources.GetObject("lbIPAddress.TabIndex")));
			this.lbIPAddress.Text = resources.GetString("lbIPAddress.Text");
			this.lbIPAddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbIPAddress.TextAlign")));
			this.lbIPAddress.Visible = ((bool)(resources.GetObject("lbIPAddress.Visible")));
			// 
			// ipControl
			// 
			this.ipControl.AccessibleDescription = resources.GetString("ipControl.AccessibleDescription");
			this.ipControl.AccessibleName = resources.GetString("ipControl.AccessibleName");
			this.ipControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ipControl.Anchor")));
			this.ipControl.AutoScroll = ((bool)(resources.GetObject("ipControl.AutoScroll")));
			this.ipControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ipControl.AutoScrollMargin")));
			this.ipControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ipControl.AutoScrollMinSize")));
			this.ipControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ipControl.BackgroundImage")));
			this.ipControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ipControl.Dock")));
			this.ipControl.Enabled = ((bool)(resources.GetObject("ipControl.Enabled")));
			this.ipControl.Font = ((System.Drawing.Font)(resources.GetObject("ipControl.Font")));
			this.ipControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ipControl.ImeMode")));
			this.ipControl.Location = ((System.Drawing.Point)(resources.GetObject("ipControl.Location")));
			this.ipControl.Name = "ipControl";
			this.ipControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ipControl.RightToLeft")));
			this.ipControl.Size = ((System.Drawing.Size)(resources.GetObject("ipControl.Size")));
			this.ipControl.TabIndex = ((int)(resources.GetObject("ipControl.TabIndex")));
			this.ipControl.Visible = ((bool)(resources.GetObject("ipControl.Visible")));
			// 
			// lbDestPortNo
			// 
			this.lbDestPortNo.AccessibleDescription = resources.GetString("lbDestPortNo.AccessibleDescription");
			this.lbDestPortNo.AccessibleName = resources.GetString("lbDestPortNo.AccessibleName");
			this.lbDestPortNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbDestPortNo.Anchor")));
			this.lbDestPortNo.AutoSize = ((bool)(resources.GetObject("lbDestPortNo.AutoSize")));
			this.lbDestPortNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbDestPortNo.Dock")));
			this.lbDestPortNo.Enabled = ((bool)(resources.GetObject("lbDestPortNo.Enabled")));
			this.lbDestPortNo.Font = ((System.Drawing.Font)(resources.GetObject("lbDestPortNo.Font")));
			this.lbDestPortNo.Image = ((System.Drawing.Image)(resources.GetObject("lbDestPortNo.Image")));
			this.lbDestPortNo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestPortNo.ImageAlign")));
			this.lbDestPortNo.ImageIndex = ((int)(resources.GetObject("lbDestPortNo.ImageIndex")));
			this.lbDestPortNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbDestPortNo.ImeMode")));
			this.lbDestPortNo.Location = ((System.Drawing.Point)(resources.GetObject("lbDestPortNo.Location")));
			this.lbDestPortNo.Name = "lbDestPortNo";
			this.lbDestPortNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbDestPortNo.RightToLeft")));
			this.lbDestPortNo.Size = ((System.Drawing.Size)(resources.GetObject("lbDestPortNo.Size")));
			this.lbDestPortNo.TabIndex = ((int)(resources.GetObject("lbDestPortNo.TabIndex")));
			this.lbDestPortNo.Text = resources.GetString("lbDestPortNo.Text");
			this.lbDestPortNo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestPortNo.TextAlign")));
			this.lbDestPortNo.Visible = ((bool)(resources.GetObject("lbDestPortNo.Visible")));
			// 
			// bnDefault
			// 
			this.bnDefault.AccessibleDescription = resources.GetString("bnDefault.AccessibleDescription");
			this.bnDefault.AccessibleName = resources.GetString("bnDefault.AccessibleName");
			this.bnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bnDefault.Anchor")));
			this.bnDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnDefault.BackgroundImage")));
			this.bnDefault.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bnDefault.Dock")));
			this.bnDefault.Enabled = ((bool)(resources.GetObject("bnDefault.Enabled")));
			this.bnDefault.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bnDefault.FlatStyle")));
			this.bnDefault.Font = ((System.Drawing.Font)(resources.GetObject("bnDefault.Font")));
			this.bnDefault.Image = ((System.Drawing.Image)(resources.GetObject("bnDefault.Image")));
			this.bnDefault.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.ImageAlign")));
			this.bnDefault.ImageIndex = ((int)(resources.GetObject("bnDefault.ImageIndex")));
			this.bnDefault.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bnDefault.ImeMode")));
			this.bnDefault.Location = ((System.Drawing.Point)(resources.GetObject("bnDefault.Location")));
			this.bnDefault.Name = "bnDefault";
			this.bnDefault.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bnDefault.RightToLeft")));
			this.bnDefault.Size = ((System.Drawing.Size)(resources.GetObject("bnDefault.Size")));
			this.bnDefault.TabIndex = ((int)(resources.GetObject("bnDefault.TabIndex")));
			this.bnDefault.Text = resources.GetString("bnDefault.Text");
			this.bnDefault.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.TextAlign")));
			this.bnDefault.Visible = ((bool)(resources.GetObject("bnDefault.Visible")));
			this.bnDefault.Click += new System.EventHandler(this.bnDefault_Click);
			// 
			// udDestPortNo
			// 
			this.udDestPortNo.AccessibleDescription = resources.GetString("udDestPortNo.AccessibleDescription");
			this.udDestPortNo.AccessibleName = resources.GetString("udDestPortNo.AccessibleName");
			this.udDestPortNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udDestPortNo.Anchor")));
			this.udDestPortNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udDestPortNo.Dock")));
			this.udDestPortNo.Enabled = ((bool)(resources.GetObject("udDestPortNo.Enabled")));
			this.udDestPortNo.Font = ((System.Drawing.Font)(resources.GetObject("udDestPortNo.Font")));
			this.udDestPortNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udDestPortNo.ImeMode")));
			this.udDestPortNo.Location = ((System.Drawing.Point)(resources.GetObject("udDestPortNo.Location")));
			this.udDestPortNo.Maximum = new System.Decimal(new int[] {
																		 65535,
																		 0,
																		 0,
																		 0});
			this.udDestPortNo.Minimum = new System.Decimal(new int[] {
																		 1,
																		 0,
																		 0,
																		 0});
			this.udDestPortNo.Name = "udDestPortNo";
			this.udDestPortNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udDestPortNo.RightToLeft")));
			this.udDestPortNo.Size = ((System.Drawing.Size)(resources.GetObject("udDestPortNo.Size")));
			this.udDestPortNo.TabIndex = ((int)(resources.GetObject("udDestPortNo.TabIndex")));
			this.udDestPortNo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udDestPortNo.TextAlign")));
			this.udDestPortNo.ThousandsSeparator = ((bool)(resources.GetObject("udDestPortNo.ThousandsSeparator")));
			this.udDestPortNo.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udDestPortNo.UpDownAlign")));
			this.udDestPortNo.Value = new System.Decimal(new int[] {
																	   60001,
																	   0,
																	   0,
																	   0});
			this.udDestPortNo.Visible = ((bool)(resources.GetObject("udDestPortNo.Visible")));
			// 
			// chBuiltInLAN
			// 
			this.chBuiltInLAN.AccessibleDescription = resources.GetString("chBuiltInLAN.AccessibleDescription");
			this.chBuiltInLAN.AccessibleName = resources.GetString("chBuiltInLAN.AccessibleName");
			this.chBuiltInLAN.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chBuiltInLAN.Anchor")));
			this.chBuiltInLAN.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chBuiltInLAN.Appearance")));
			this.chBuiltInLAN.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chBuiltInLAN.BackgroundImage")));
			this.chBuiltInLAN.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chBuiltInLAN.CheckAlign")));
			this.chBuiltInLAN.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chBuiltInLAN.Dock")));
			this.chBuiltInLAN.Enabled = ((bool)(resources.GetObject("chBuiltInLAN.Enabled")));
			this.chBuiltInLAN.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chBuiltInLAN.FlatStyle")));
			this.chBuiltInLAN.Font = ((System.Drawing.Font)(resources.GetObject("chBuiltInLAN.Font")));
			this.chBuiltInLAN.Image = ((System.Drawing.Image)(resources.GetObject("chBuiltInLAN.Image")));
			this.chBuiltInLAN.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chBuiltInLAN.ImageAlign")));
			this.chBuiltInLAN.ImageIndex = ((int)(resources.GetObject("chBuiltInLAN.ImageIndex")));
			this.chBuiltInLAN.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chBuiltInLAN.ImeMode")));
			this.chBuiltInLAN.Location = ((System.Drawing.Point)(resources.GetObject("chBuiltInLAN.Location")));
			this.chBuiltInLAN.Name = "chBuiltInLAN";
			this.chBuiltInLAN.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chBuiltInLAN.RightToLeft")));
			this.chBuiltInLAN.Size = ((System.Drawing.Size)(resources.GetObject("chBuiltInLAN.Size")));
			this.chBuiltInLAN.TabIndex = ((int)(resources.GetObject("chBuiltInLAN.TabIndex")));
			this.chBuiltInLAN.Text = resources.GetString("chBuiltInLAN.Text");
			this.chBuiltInLAN.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chBuiltInLAN.TextAlign")));
			this.chBuiltInLAN.Visible = ((bool)(resources.GetObject("chBuiltInLAN.Visible")));
			// 
			// MachineLANControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.chBuiltInLAN);
			this.Controls.Add(this.udDestPortNo);
			this.Controls.Add(this.bnDefault);
			this.Controls.Add(this.lbDestPortNo);
			this.Controls.Add(this.ipControl);
			this.Controls.Add(this.lbIPAddress);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "MachineLANControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Controls.SetChildIndex(this.lbIPAddress, 0);
			this.Controls.SetChildIndex(this.ipControl, 0);
			this.Controls.SetChildIndex(this.lbDestPortNo, 0);
			this.Controls.SetChildIndex(this.bnDefault, 0);
			this.Controls.SetChildIndex(this.udDestPortNo, 0);
			this.Controls.SetChildIndex(this.chBuiltInLAN, 0);
			((System.ComponentModel.ISupportInitialize)(this.udDestPortNo)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// データ設定処理
		/// </summary>
		/// <param name="bSave">true = Dialogデータ保存</param>
		/// <returns>0=正常</returns>
		public override uint DoDataExchange(bool bSave)
		{
			// Works in both directions: bSave true copies the controls into the settings, and
			// false fills the controls from them. The result is always 0.
			this.DDX_Text(bSave, ipControl, 
				string.Format("[node],{0}","ipaddress"));
			this.DDX_Text(bSave, udDestPortNo, 
				string.Format("[node],{0}","portno"));
			this.DDX_Check(bSave, chBuiltInLAN, 
				string.Format("[node],{0}","BuiltInLAN"));
			// Once it is enabled on load, this class does not disable the check box again.
			if(chBuiltInLAN.Checked){
				if(bSave==false){	// データをダイアログにセットしている場合
					chBuiltInLAN.Enabled = true;
				}
			}
			return 0;
		}

		private void bnDefault_Click(object sender, System.EventArgs e)
		{
			SetDefaultValue(true);
		}
	}
}
