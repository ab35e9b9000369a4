/*
 * A WinForms user control for entering a device address with an on-screen hex keypad, a
 * device-type combo box, a unit-number spinner and two radio buttons that switch between the plain
 * device list and the underscore-prefixed list. Setting Group calls ControlInitialize, which fills
 * the combo box and m_Tbl, a table that maps device-type codes to prefixes; the radio-button
 * handlers rebuild both later. DoDataExchange moves the address between the controls and
 * m_api["dev,address"]. On save it builds a string from the unit number, prefix and typed text and
 * round-trips it through StringToDeviceItem and DeviceItemToString. On load it parses the stored
 * string, looks up da[2] in m_Tbl and splits the prefix from the number, falling back to a default
 * address. UpdateData adds focus handling and a beep on failure, and the Enter button closes the
 * control only when saving succeeds.
 */
using System;

using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.InteropServices;
using BradeVel.BaseClasses.EditDriver.Interface;

namespace BradeVel.Drivers.MAT_MEWE
{
	public class DeviceControl : BradeVel.BaseClasses.EditDriver.DriverControl
	{
		/// <summary>
		/// Set by ControlInitialize only for the three recognised groups; the radio-button handlers
		/// switch on it to decide which list to rebuild.
		/// </summary>
		private string m_strGroup;
		/// <summary>
		/// Last accepted unit number. The spinner's ValueChanged handler updates it, both radio
		/// handlers reset it to 1, and DoDataExchange writes it back into the spinner when a save
		/// finds an out-of-range value.
		/// </summary>
		private int nNowPBorSLNo;

		private System.Windows.Forms.Button BtnF;
		private System.Windows.Forms.Button BtnE;
		private System.Windows.Forms.Button BtnD;
		private System.Windows.Forms.Button BtnC;
		private System.Windows.Forms.Button BtnB;
		private System.Windows.Forms.Button BtnA;
		private System.Windows.Forms.Button BtnBack;
		private System.Windows.Forms.Button BtnDot;
		private System.Windows.Forms.Button BtnEnt;
		private System.Windows.Forms.Button Btn0;
		private System.Windows.Forms.Button Btn3;
		private System.Windows.Forms.Button Btn2;
		private System.Windows.Forms.Button Btn1;
		private System.Windows.Forms.Button Btn6;
		private System.Windows.Forms.Button Btn5;
		private System.Windows.Forms.Button Btn4;
		private System.Windows.Forms.Button Btn9;
		private System.Windows.Forms.Button Btn8;
		private System.Windows.Forms.Button Btn7;
		private System.Windows.Forms.Button BtnClr;
		private System.Windows.Forms.TextBox EditAddress;
		private System.Windows.Forms.ComboBox ComboDeviceType;
		private System.Windows.Forms.NumericUpDown udPBorUnitNo;
		/// <summary> 必要なデザイナ変数です。</summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.RadioButton rbGDevice;
		/// <summary>
		/// Fetched by name through ControlGet in the constructor; the handlers read SelectedItem
		/// through this reference and Text through the designer field.
		/// </summary>
		private System.Windows.Forms.ComboBox m_ComboDeviceType;
		private System.Windows.Forms.RadioButton rbLDevice;
		/// <summary>
		/// Maps an integer device-type code (the value DoDataExchange reads from da[2]) to the
		/// prefix shown in the combo box. Entries are overwritten but never removed, so codes such
		/// as 128 carry whichever name the bit or word helper wrote last. DoDataExchange fails at
		/// once while the table is empty.
		/// </summary>
		public System.Collections.Hashtable m_Tbl;

		/// <summary>
		/// Called with 0 as the error sound after rejected input.
		/// </summary>
		[DllImport("user32.dll", EntryPoint="MessageBeep")]
		private static extern int MessageBeep(uint n);
		 

		/// <summary>
		/// InitializeComponent must run first because every later line uses the controls it
		/// creates. m_Tbl stays empty until Group is set.
		/// </summary>
		public DeviceControl()
		{
			// この呼び出しは、Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();

			m_Tbl = new System.Collections.Hashtable();
			EditAddress.Select(EditAddress.Text.Length, 0);	// テキストボックスをフォーカスしたときに未選択状態にしておく
			EditAddress.Focus();
			// Looked up only after InitializeComponent has added the combo box to Controls.
			m_ComboDeviceType = (ComboBox) ControlGet("ComboDeviceType");
		} 

		/// <summary> 使用されているリソースに後処理を実行します。</summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード 
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。 
		/// </summary> 
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeviceControl));
			this.BtnE = new System.Windows.Forms.Button();
			this.BtnD = new System.Windows.Forms.Button();
			this.BtnC = new System.Windows.Forms.Button();
			this.BtnB = new System.Windows.Forms.Button();
			this.BtnA = new System.Windows.Forms.Button();
			this.BtnBack = new System.Windows.Forms.Button();
			this.BtnDot = new System.Windows.Forms.Button();
			this.BtnEnt = new System.Windows.Forms.Button();
			this.Btn0 = new System.Windows.Forms.Button();
			this.Btn3 = new System.Windows.Forms.Button();
			this.Btn2 = new System.Windows.Forms.Button();
			this.Btn1 = new System.Windows.Forms.Button();
			this.Btn6 = new System.Windows.Forms.Button();
			this.Btn5 = new System.Windows.Forms.Button();
			this.Btn4 = new System.Windows.Forms.Button();
			this.Btn9 = new System.Windows.Forms.Button();
			this.Btn8 = new System.Windows.Forms.Button();
			this.Btn7 = new System.Windows.Forms.Button();
			this.BtnClr = new System.Windows.Forms.Button();
			this.EditAddress = new System.Windows.Forms.TextBox();
			this.ComboDeviceType = new System.Windows.Forms.ComboBox();
			this.udPBorUnitNo = new System.Windows.Forms.NumericUpDown();
			this.rbGDevice = new System.Windows.Forms.RadioButton();
			this.rbLDevice = new System.Windows.Forms.RadioButton();
			this.BtnF = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.udPBorUnitNo)).BeginInit();
			this.SuspendLayout();
			// 
			// BtnE
			// 
			this.BtnE.AccessibleDescription = ((string)(resources.GetObject("BtnE.AccessibleDescription")));
			this.BtnE.AccessibleName = ((string)(resources.GetObject("BtnE.AccessibleName")));
			this.BtnE.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnE.Anchor")));
			this.BtnE.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnE.BackgroundImage")));
			this.BtnE.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnE.Dock")));
			this.BtnE.Enabled = ((bool)(resources.GetObject("BtnE.Enabled")));
			this.BtnE.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnE.FlatStyle")));
			this.BtnE.Font = ((System.Drawing.Font)(resources.GetObject("BtnE.Font")));
			this.BtnE.Image = ((System.Drawing.Image)(resources.GetObject("BtnE.Image")));
			this.BtnE.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnE.ImageAlign")));
			this.BtnE.ImageIndex = ((int)(resources.GetObject("BtnE.ImageIndex")));
			this.BtnE.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnE.ImeMode")));
			this.BtnE.Location = ((System.Drawing.Point)(resources.GetObject("BtnE.Location")));
			this.BtnE.Name = "BtnE";
			this.BtnE.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnE.RightToLeft")));
			this.BtnE.Size = ((System.Drawing.Size)(resources.GetObject("BtnE.Size")));
			this.BtnE.TabIndex = ((int)(resources.GetObject("BtnE.TabIndex")));
			this.BtnE.Text = resources.GetString("BtnE.Text");
			this.BtnE.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnE.TextAlign")));
			this.BtnE.Visible = ((bool)(resources.GetObject("BtnE.Visible")));
			this.BtnE.Click += new System.EventHandler(this.BtnE_Click);
			// 
			// BtnD
			// 
			this.BtnD.AccessibleDescription = ((string)(resources.GetObject("BtnD.AccessibleDescription")));
			this.BtnD.AccessibleName = ((string)(resources.GetObject("BtnD.AccessibleName")));
			this.BtnD.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnD.Anchor")));
			this.BtnD.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnD.BackgroundImage")));
			this.BtnD.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnD.Dock")));
			this.BtnD.Enabled = ((bool)(resources.GetObject("BtnD.Enabled")));
			this.BtnD.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnD.FlatStyle")));
			this.BtnD.Font = ((System.Drawing.Font)(resources.GetObject("BtnD.Font")));
			this.BtnD.Image = ((System.Drawing.Image)(resources.GetObject("BtnD.Image")));
			this.BtnD.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnD.ImageAlign")));
			this.BtnD.ImageIndex = ((int)(resources.GetObject("BtnD.ImageIndex")));
			this.BtnD.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnD.ImeMode")));
			this.BtnD.Location = ((System.Drawing.Point)(resources.GetObject("BtnD.Location")));
			this.BtnD.Name = "BtnD";
			this.BtnD.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnD.RightToLeft")));
			this.BtnD.Size = ((System.Drawing.Size)(resources.GetObject("BtnD.Size")));
			this.BtnD.TabIndex = ((int)(resources.GetObject("BtnD.TabIndex")));
			this.BtnD.Text = resources.GetString("BtnD.Text");
			this.BtnD.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnD.TextAlign")));
			this.BtnD.Visible = ((bool)(resources.GetObject("BtnD.Visible")));
			this.BtnD.Click += new System.EventHandler(this.BtnD_Click);
			// 
			// BtnC
			// 
			this.BtnC.AccessibleDescription = ((string)(resources.GetObject("BtnC.AccessibleDescription")));
			this.BtnC.AccessibleName = ((string)(resources.GetObject("BtnC.AccessibleName")));
			this.BtnC.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnC.Anchor")));
			this.BtnC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnC.BackgroundImage")));
			this.BtnC.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnC.Dock")));
			this.BtnC.Enabled = ((bool)(resources.GetObject("BtnC.Enabled")));
			this.BtnC.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnC.FlatStyle")));
			this.BtnC.Font = ((System.Drawing.Font)(resources.GetObject("BtnC.Font")));
			this.BtnC.Image = ((System.Drawing.Image)(resources.GetObject("BtnC.Image")));
			this.BtnC.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnC.ImageAlign")));
			this.BtnC.ImageIndex = ((int)(resources.GetObject("BtnC.ImageIndex")));
			this.BtnC.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnC.ImeMode")));
			this.BtnC.Location = ((System.Drawing.Point)(resources.GetObject("BtnC.Location")));
			this.BtnC.Name = "BtnC";
			this.BtnC.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnC.RightToLeft")));
			this.BtnC.Size = ((System.Drawing.Size)(resources.GetObject("BtnC.Size")));
			this.BtnC.TabIndex = ((int)(resources.GetObject("BtnC.TabIndex")));
			this.BtnC.Text = resources.GetString("BtnC.Text");
			this.BtnC.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnC.TextAlign")));
			this.BtnC.Visible = ((bool)(resources.GetObject("BtnC.Visible")));
			this.BtnC.Click += new System.EventHandler(this.BtnC_Click);
			// 
			// BtnB
			// 
			this.BtnB.AccessibleDescription = ((string)(resources.GetObject("BtnB.AccessibleDescription")));
			this.BtnB.AccessibleName = ((string)(resources.GetObject("BtnB.AccessibleName")));
			this.BtnB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnB.Anchor")));
			this.BtnB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnB.BackgroundImage")));
			this.BtnB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnB.Dock")));
			this.BtnB.Enabled = ((bool)(resources.GetObject("BtnB.Enabled")));
			this.BtnB.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnB.FlatStyle")));
			this.BtnB.Font = ((System.Drawing.Font)(resources.GetObject("BtnB.Font")));
			this.BtnB.Image = ((System.Drawing.Image)(resources.GetObject("BtnB.Image")));
			this.BtnB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnB.ImageAlign")));
			this.BtnB.ImageIndex = ((int)(resources.GetObject("BtnB.ImageIndex")));
			this.BtnB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnB.ImeMode")));
			this.BtnB.Location = ((System.Drawing.Point)(resources.GetObject("BtnB.Location")));
			this.BtnB.Name = "BtnB";
			this.BtnB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnB.RightToLeft")));
			this.BtnB.Size = ((System.Drawing.Size)(resources.GetObject("BtnB.Size")));
			this.BtnB.TabIndex = ((int)(resources.GetObject("BtnB.TabIndex")));
			this.BtnB.Text = resources.GetString("BtnB.Text");
			this.BtnB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnB.TextAlign")));
			this.BtnB.Visible = ((bool)(resources.GetObject("BtnB.Visible")));
			this.BtnB.Click += new System.EventHandler(this.BtnB_Click);
			// 
			// BtnA
			// 
			this.BtnA.AccessibleDescription = ((string)(resources.GetObject("BtnA.AccessibleDescription")));
			this.BtnA.AccessibleName = ((string)(resources.GetObject("BtnA.AccessibleName")));
			this.BtnA.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnA.Anchor")));
			this.BtnA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnA.BackgroundImage")));
			this.BtnA.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnA.Dock")));
			this.BtnA.Enabled = ((bool)(resources.GetObject("BtnA.Enabled")));
			this.BtnA.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnA.FlatStyle")));
			this.BtnA.Font = ((System.Drawing.Font)(resources.GetObject("BtnA.Font")));
			this.BtnA.Image = ((System.Drawing.Image)(resources.GetObject("BtnA.Image")));
			this.BtnA.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnA.ImageAlign")));
			this.BtnA.ImageIndex = ((int)(resources.GetObject("BtnA.ImageIndex")));
			this.BtnA.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnA.ImeMode")));
			this.BtnA.Location = ((System.Drawing.Point)(resources.GetObject("BtnA.Location")));
			this.BtnA.Name = "BtnA";
			this.BtnA.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnA.RightToLeft")));
			this.BtnA.Size = ((System.Drawing.Size)(resources.GetObject("BtnA.Size")));
			this.BtnA.TabIndex = ((int)(resources.GetObject("BtnA.TabIndex")));
			this.BtnA.Text = resources.GetString("BtnA.Text");
			this.BtnA.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnA.TextAlign")));
			this.BtnA.Visible = ((bool)(resources.GetObject("BtnA.Visible")));
			this.BtnA.Click += new System.EventHandler(this.BtnA_Click);
			// 
			// BtnBack
			// 
			this.BtnBack.AccessibleDescription = ((string)(resources.GetObject("BtnBack.AccessibleDescription")));
			this.BtnBack.AccessibleName = ((string)(resources.GetObject("BtnBack.AccessibleName")));
			this.BtnBack.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnBack.Anchor")));
			this.BtnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnBack.BackgroundImage")));
			this.BtnBack.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnBack.Dock")));
			this.BtnBack.Enabled = ((bool)(resources.GetObject("BtnBack.Enabled")));
			this.BtnBack.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnBack.FlatStyle")));
			this.BtnBack.Font = ((System.Drawing.Font)(resources.GetObject("BtnBack.Font")));
			this.BtnBack.Image = ((System.Drawing.Image)(resources.GetObject("BtnBack.Image")));
			this.BtnBack.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnBack.ImageAlign")));
			this.BtnBack.ImageIndex = ((int)(resources.GetObject("BtnBack.ImageIndex")));
			this.BtnBack.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnBack.ImeMode")));
			this.BtnBack.Location = ((System.Drawing.Point)(resources.GetObject("BtnBack.Location")));
			this.BtnBack.Name = "BtnBack";
			this.BtnBack.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnBack.RightToLeft")));
			this.BtnBack.Size = ((System.Drawing.Size)(resources.GetObject("BtnBack.Size")));
			this.BtnBack.TabIndex = ((int)(resources.GetObject("BtnBack.TabIndex")));
			this.BtnBack.Text = resources.GetString("BtnBack.Text");
			this.BtnBack.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnBack.TextAlign")));
			this.BtnBack.Visible = ((bool)(resources.GetObject("BtnBack.Visible")));
			this.BtnBack.Click += new System.EventHandler(this.BtnBack_Click);
			// 
			// BtnDot
			// 
			this.BtnDot.AccessibleDescription = ((string)(resources.GetObject("BtnDot.AccessibleDescription")));
			this.BtnDot.AccessibleName = ((string)(resources.GetObject("BtnDot.AccessibleName")));
			this.BtnDot.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnDot.Anchor")));
			this.BtnDot.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnDot.BackgroundImage")));
			this.BtnDot.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnDot.Dock")));
			this.BtnDot.Enabled = ((bool)(resources.GetObject("BtnDot.Enabled")));
			this.BtnDot.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnDot.FlatStyle")));
			this.BtnDot.Font = ((System.Drawing.Font)(resources.GetObject("BtnDot.Font")));
			this.BtnDot.Image = ((System.Drawing.Image)(resources.GetObject("BtnDot.Image")));
			this.BtnDot.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnDot.ImageAlign")));
			this.BtnDot.ImageIndex = ((int)(resources.GetObject("BtnDot.ImageIndex")));
			this.BtnDot.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnDot.ImeMode")));
			this.BtnDot.Location = ((System.Drawing.Point)(resources.GetObject("BtnDot.Location")));
			this.BtnDot.Name = "BtnDot";
			this.BtnDot.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnDot.RightToLeft")));
			this.BtnDot.Size = ((System.Drawing.Size)(resources.GetObject("BtnDot.Size")));
			this.BtnDot.TabIndex = ((int)(resources.GetObject("BtnDot.TabIndex")));
			this.BtnDot.Text = resources.GetString("BtnDot.Text");
			this.BtnDot.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnDot.TextAlign")));
			this.BtnDot.Visible = ((bool)(resources.GetObject("BtnDot.Visible")));
			this.BtnDot.Click += new System.EventHandler(this.BtnDot_Click);
			// 
			// BtnEnt
			// 
			this.BtnEnt.AccessibleDescription = ((string)(resources.GetObject("BtnEnt.AccessibleDescription")));
			this.BtnEnt.AccessibleName = ((string)(resources.GetObject("BtnEnt.AccessibleName")));
			this.BtnEnt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnEnt.Anchor")));
			this.BtnEnt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnEnt.BackgroundImage")));
			this.BtnEnt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnEnt.Dock")));
			this.BtnEnt.Enabled = ((bool)(resources.GetObject("BtnEnt.Enabled")));
			this.BtnEnt.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnEnt.FlatStyle")));
			this.BtnEnt.Font = ((System.Drawing.Font)(resources.GetObject("BtnEnt.Font")));
			this.BtnEnt.Image = ((System.Drawing.Image)(resources.GetObject("BtnEnt.Image")));
			this.BtnEnt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnEnt.ImageAlign")));
			this.BtnEnt.ImageIndex = ((int)(resources.GetObject("BtnEnt.ImageIndex")));
			this.BtnEnt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnEnt.ImeMode")));
			this.BtnEnt.Location = ((System.Drawing.Point)(resources.GetObject("BtnEnt.Location")));
			this.BtnEnt.Name = "BtnEnt";
			this.BtnEnt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnEnt.RightToLeft")));
			this.BtnEnt.Size = ((System.Drawing.Size)(resources.GetObject("BtnEnt.Size")));
			this.BtnEnt.TabIndex = ((int)(resources.GetObject("BtnEnt.TabIndex")));
			this.BtnEnt.Text = resources.GetString("BtnEnt.Text");
			this.BtnEnt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnEnt.TextAlign")));
			this.BtnEnt.Visible = ((bool)(resources.GetObject("BtnEnt.Visible")));
			this.BtnEnt.Click += new System.EventHandler(this.BtnEnt_Click);
			// 
			// Btn0
			// 
			this.Btn0.AccessibleDescription = ((string)(resources.GetObject("Btn0.AccessibleDescription")));
			this.Btn0.AccessibleName = ((string)(resources.GetObject("Btn0.AccessibleName")));
			this.Btn0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn0.Anchor")));
			this.Btn0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn0.BackgroundImage")));
			this.Btn0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn0.Dock")));
			this.Btn0.Enabled = ((bool)(resources.GetObject("Btn0.Enabled")));
			this.Btn0.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn0.FlatStyle")));
			this.Btn0.Font = ((System.Drawing.Font)(resources.GetObject("Btn0.Font")));
			this.Btn0.Image = ((System.Drawing.Image)(resources.GetObject("Btn0.Image")));
			this.Btn0.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn0.ImageAlign")));
			this.Btn0.ImageIndex = ((int)(resources.GetObject("Btn0.ImageIndex")));
			this.Btn0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn0.ImeMode")));
			this.Btn0.Location = ((System.Drawing.Point)(resources.GetObject("Btn0.Location")));
			this.Btn0.Name = "Btn0";
			this.Btn0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn0.RightToLeft")));
			this.Btn0.Size = ((System.Drawing.Size)(resources.GetObject("Btn0.Size")));
			this.Btn0.TabIndex = ((int)(resources.GetObject("Btn0.TabIndex")));
			this.Btn0.Text = resources.GetString("Btn0.Text");
			this.Btn0.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn0.TextAlign")));
			this.Btn0.Visible = ((bool)(resources.GetObject("Btn0.Visible")));
			this.Btn0.Click += new System.EventHandler(this.Btn0_Click);
			// 
			// Btn3
			// 
			this.Btn3.AccessibleDescription = ((string)(resources.GetObject("Btn3.AccessibleDescription")));
			this.Btn3.AccessibleName = ((string)(resources.GetObject("Btn3.AccessibleName")));
			this.Btn3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn3.Anchor")));
			this.Btn3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn3.BackgroundImage")));
			this.Btn3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn3.Dock")));
			this.Btn3.Enabled = ((bool)(resources.GetObject("Btn3.Enabled")));
			this.Btn3.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn3.FlatStyle")));
			this.Btn3.Font = ((System.Drawing.Font)(resources.GetObject("Btn3.Font")));
			this.Btn3.Image = ((System.Drawing.Image)(resources.GetObject("Btn3.Image")));
			this.Btn3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn3.ImageAlign")));
			this.Btn3.ImageIndex = ((int)(resources.GetObject("Btn3.ImageIndex")));
			this.Btn3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn3.ImeMode")));
			this.Btn3.Location = ((System.Drawing.Point)(resources.GetObject("Btn3.Location")));
			this.Btn3.Name = "Btn3";
			this.Btn3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn3.RightToLeft")));
			this.Btn3.Size = ((System.Drawing.Size)(resources.GetObject("Btn3.Size")));
			this.Btn3.TabIndex = ((int)(resources.GetObject("Btn3.TabIndex")));
			this.Btn3.Text = resources.GetString("Btn3.Text");
			this.Btn3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn3.TextAlign")));
			this.Btn3.Visible = ((bool)(resources.GetObject("Btn3.Visible")));
			this.Btn3.Click += new System.EventHandler(this.Btn3_Click);
			// 
			// Btn2
			// 
			this.Btn2.AccessibleDescription = ((string)(resources.GetObject("Btn2.AccessibleDescription")));
			this.Btn2.AccessibleName = ((string)(resources.GetObject("Btn2.AccessibleName")));
			this.Btn2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn2.Anchor")));
			this.Btn2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn2.BackgroundImage")));
			this.Btn2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn2.Dock")));
			this.Btn2.Enabled = ((bool)(resources.GetObject("Btn2.Enabled")));
			this.Btn2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn2.FlatStyle")));
			this.Btn2.Font = ((System.Drawing.Font)(resources.GetObject("Btn2.Font")));
			this.Btn2.Image = ((System.Drawing.Image)(resources.GetObject("Btn2.Image")));
			this.Btn2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn2.ImageAlign")));
			this.Btn2.ImageIndex = ((int)(resources.GetObject("Btn2.ImageIndex")));
			this.Btn2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn2.ImeMode")));
			this.Btn2.Location = ((System.Drawing.Point)(resources.GetObject("Btn2.Location")));
			this.Btn2.Name = "Btn2";
			this.Btn2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn2.RightToLeft")));
			this.Btn2.Size = ((System.Drawing.Size)(resources.GetObject("Btn2.Size")));
			this.Btn2.TabIndex = ((int)(resources.GetObject("Btn2.TabIndex")));
			this.Btn2.Text = resources.GetString("Btn2.Text");
			this.Btn2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn2.TextAlign")));
			this.Btn2.Visible = ((bool)(resources.GetObject("Btn2.Visible")));
			this.Btn2.Click += new System.EventHandler(this.Btn2_Click);
			// 
			// Btn1
			// 
			this.Btn1.AccessibleDescription = ((string)(resources.GetObject("Btn1.AccessibleDescription")));
			this.Btn1.AccessibleName = ((string)(resources.GetObject("Btn1.AccessibleName")));
			this.Btn1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn1.Anchor")));
			this.Btn1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn1.BackgroundImage")));
			this.Btn1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn1.Dock")));
			this.Btn1.Enabled = ((bool)(resources.GetObject("Btn1.Enabled")));
			this.Btn1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn1.FlatStyle")));
			this.Btn1.Font = ((System.Drawing.Font)(resources.GetObject("Btn1.Font")));
			this.Btn1.Image = ((System.Drawing.Image)(resources.GetObject("Btn1.Image")));
			this.Btn1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn1.ImageAlign")));
			this.Btn1.ImageIndex = ((int)(resources.GetObject("Btn1.ImageIndex")));
			this.Btn1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn1.ImeMode")));
			this.Btn1.Location = ((System.Drawing.Point)(resources.GetObject("Btn1.Location")));
			this.Btn1.Name = "Btn1";
			this.Btn1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn1.RightToLeft")));
			this.Btn1.Size = ((System.Drawing.Size)(resources.GetObject("Btn1.Size")));
			this.Btn1.TabIndex = ((int)(resources.GetObject("Btn1.TabIndex")));
			this.Btn1.Text = resources.GetString("Btn1.Text");
			this.Btn1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn1.TextAlign")));
			this.Btn1.Visible = ((bool)(resources.GetObject("Btn1.Visible")));
			this.Btn1.Click += new System.EventHandler(this.Btn1_Click);
			// 
			// Btn6
			// 
			this.Btn6.AccessibleDescription = ((string)(resources.GetObject("Btn6.AccessibleDescription")));
			this.Btn6.AccessibleName = ((string)(resources.GetObject("Btn6.AccessibleName")));
			this.Btn6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn6.Anchor")));
			this.Btn6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn6.BackgroundImage")));
			this.Btn6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn6.Dock")));
			this.Btn6.Enabled = ((bool)(resources.GetObject("Btn6.Enabled")));
			this.Btn6.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn6.FlatStyle")));
			this.Btn6.Font = ((System.Drawing.Font)(resources.GetObject("Btn6.Font")));
			this.Btn6.Image = ((System.Drawing.Image)(resources.GetObject("Btn6.Image")));
			this.Btn6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn6.ImageAlign")));
			this.Btn6.ImageIndex = ((int)(resources.GetObject("Btn6.ImageIndex")));
			this.Btn6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn6.ImeMode")));
			this.Btn6.Location = ((System.Drawing.Point)(resources.GetObject("Btn6.Location")));
			this.Btn6.Name = "Btn6";
			this.Btn6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn6.RightToLeft")));
			this.Btn6.Size = ((System.Drawing.Size)(resources.GetObject("Btn6.Size")));
			this.Btn6.TabIndex = ((int)(resources.GetObject("Btn6.TabIndex")));
			this.Btn6.Text = resources.GetString("Btn6.Text");
			this.Btn6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn6.TextAlign")));
			this.Btn6.Visible = ((bool)(resources.GetObject("Btn6.Visible")));
			this.Btn6.Click += new System.EventHandler(this.Btn6_Click);
			// 
			// Btn5
			// 
			this.Btn5.AccessibleDescription = ((string)(resources.GetObject("Btn5.AccessibleDescription")));
			this.Btn5.AccessibleName = ((string)(resources.GetObject("Btn5.AccessibleName")));
			this.Btn5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn5.Anchor")));
			this.Btn5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn5.BackgroundImage")));
			this.Btn5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn5.Dock")));
			this.Btn5.Enabled = ((bool)(resources.GetObject("Btn5.Enabled")));
			this.Btn5.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn5.FlatStyle")));
			this.Btn5.Font = ((System.Drawing.Font)(resources.GetObject("Btn5.Font")));
			this.Btn5.Image = ((System.Drawing.Image)(resources.GetObject("Btn5.Image")));
			this.Btn5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn5.ImageAlign")));
			this.Btn5.ImageIndex = ((int)(resources.GetObject("Btn5.ImageIndex")));
			this.Btn5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn5.ImeMode")));
			this.Btn5.Location = ((System.Drawing.Point)(resources.GetObject("Btn5.Location")));
			this.Btn5.Name = "Btn5";
			this.Btn5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn5.RightToLeft")));
			this.Btn5.Size = ((System.Drawing.Size)(resources.GetObject("Btn5.Size")));
			this.Btn5.TabIndex = ((int)(resources.GetObject("Btn5.TabIndex")));
			this.Btn5.Text = resources.GetString("Btn5.Text");
			this.Btn5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn5.TextAlign")));
			this.Btn5.Visible = ((bool)(resources.GetObject("Btn5.Visible")));
			this.Btn5.Click += new System.EventHandler(this.Btn5_Click);
			// 
			// Btn4
			// 
			this.Btn4.AccessibleDescription = ((string)(resources.GetObject("Btn4.AccessibleDescription")));
			this.Btn4.AccessibleName = ((string)(resources.GetObject("Btn4.AccessibleName")));
			this.Btn4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn4.Anchor")));
			this.Btn4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn4.BackgroundImage")));
			this.Btn4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn4.Dock")));
			this.Btn4.Enabled = ((bool)(resources.GetObject("Btn4.Enabled")));
			this.Btn4.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn4.FlatStyle")));
			this.Btn4.Font = ((System.Drawing.Font)(resources.GetObject("Btn4.Font")));
			this.Btn4.Image = ((System.Drawing.Image)(resources.GetObject("Btn4.Image")));
			this.Btn4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn4.ImageAlign")));
			this.Btn4.ImageIndex = ((int)(resources.GetObject("Btn4.ImageIndex")));
			this.Btn4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn4.ImeMode")));
			this.Btn4.Location = ((System.Drawing.Point)(resources.GetObject("Btn4.Location")));
			this.Btn4.Name = "Btn4";
			this.Btn4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn4.RightToLeft")));
			this.Btn4.Size = ((System.Drawing.Size)(resources.GetObject("Btn4.Size")));
			this.Btn4.TabIndex = ((int)(resources.GetObject("Btn4.TabIndex")));
			this.Btn4.Text = resources.GetString("Btn4.Text");
			this.Btn4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn4.TextAlign")));
			this.Btn4.Visible = ((bool)(resources.GetObject("Btn4.Visible")));
			this.Btn4.Click += new System.EventHandler(this.Btn4_Click);
			// 
			// Btn9
			// 
			this.Btn9.AccessibleDescription = ((string)(resources.GetObject("Btn9.AccessibleDescription")));
			this.Btn9.AccessibleName = ((string)(resources.GetObject("Btn9.AccessibleName")));
			this.Btn9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn9.Anchor")));
			this.Btn9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn9.BackgroundImage")));
			this.Btn9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn9.Dock")));
			this.Btn9.Enabled = ((bool)(resources.GetObject("Btn9.Enabled")));
			this.Btn9.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn9.FlatStyle")));
			this.Btn9.Font = ((System.Drawing.Font)(resources.GetObject("Btn9.Font")));
			this.Btn9.Image = ((System.Drawing.Image)(resources.GetObject("Btn9.Image")));
			this.Btn9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn9.ImageAlign")));
			this.Btn9.ImageIndex = ((int)(resources.GetObject("Btn9.ImageIndex")));
			this.Btn9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn9.ImeMode")));
			this.Btn9.Location = ((System.Drawing.Point)(resources.GetObject("Btn9.Location")));
			this.Btn9.Name = "Btn9";
			this.Btn9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn9.RightToLeft")));
			this.Btn9.Size = ((System.Drawing.Size)(resources.GetObject("Btn9.Size")));
			this.Btn9.TabIndex = ((int)(resources.GetObject("Btn9.TabIndex")));
			this.Btn9.Text = resources.GetString("Btn9.Text");
			this.Btn9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn9.TextAlign")));
			this.Btn9.Visible = ((bool)(resources.GetObject("Btn9.Visible")));
			this.Btn9.Click += new System.EventHandler(this.Btn9_Click);
			// 
			// Btn8
			// 
			this.Btn8.AccessibleDescription = ((string)(resources.GetObject("Btn8.AccessibleDescription")));
			this.Btn8.AccessibleName = ((string)(resources.GetObject("Btn8.AccessibleName")));
			this.Btn8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn8.Anchor")));
			this.Btn8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn8.BackgroundImage")));
			this.Btn8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn8.Dock")));
			this.Btn8.Enabled = ((bool)(resources.GetObject("Btn8.Enabled")));
			this.Btn8.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn8.FlatStyle")));
			this.Btn8.Font = ((System.Drawing.Font)(resources.GetObject("Btn8.Font")));
			this.Btn8.Image = ((System.Drawing.Image)(resources.GetObject("Btn8.Image")));
			this.Btn8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn8.ImageAlign")));
			this.Btn8.ImageIndex = ((int)(resources.GetObject("Btn8.ImageIndex")));
			this.Btn8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn8.ImeMode")));
			this.Btn8.Location = ((System.Drawing.Point)(resources.GetObject("Btn8.Location")));
			this.Btn8.Name = "Btn8";
			this.Btn8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn8.RightToLeft")));
			this.Btn8.Size = ((System.Drawing.Size)(resources.GetObject("Btn8.Size")));
			this.Btn8.TabIndex = ((int)(resources.GetObject("Btn8.TabIndex")));
			this.Btn8.Text = resources.GetString("Btn8.Text");
			this.Btn8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn8.TextAlign")));
			this.Btn8.Visible = ((bool)(resources.GetObject("Btn8.Visible")));
			this.Btn8.Click += new System.EventHandler(this.Btn8_Click);
			// 
			// Btn7
			// 
			this.Btn7.AccessibleDescription = ((string)(resources.GetObject("Btn7.AccessibleDescription")));
			this.Btn7.AccessibleName = ((string)(resources.GetObject("Btn7.AccessibleName")));
			this.Btn7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn7.Anchor")));
			this.Btn7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn7.BackgroundImage")));
			this.Btn7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn7.Dock")));
			this.Btn7.Enabled = ((bool)(resources.GetObject("Btn7.Enabled")));
			this.Btn7.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn7.FlatStyle")));
			this.Btn7.Font = ((System.Drawing.Font)(resources.GetObject("Btn7.Font")));
			this.Btn7.Image = ((System.Drawing.Image)(resources.GetObject("Btn7.Image")));
			this.Btn7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn7.ImageAlign")));
			this.Btn7.ImageIndex = ((int)(resources.GetObject("Btn7.ImageIndex")));
			this.Btn7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn7.ImeMode")));
			this.Btn7.Location = ((System.Drawing.Point)(resources.GetObject("Btn7.Location")));
			this.Btn7.Name = "Btn7";
			this.Btn7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn7.RightToLeft")));
			this.Btn7.Size = ((System.Drawing.Size)(resources.GetObject("Btn7.Size")));
			this.Btn7.TabIndex = ((int)(resources.GetObject("Btn7.TabIndex")));
			this.Btn7.Text = resources.GetString("Btn7.Text");
			this.Btn7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn7.TextAlign")));
			this.Btn7.Visible = ((bool)(resources.GetObject("Btn7.Visible")));
			this.Btn7.Click += new System.EventHandler(this.Btn7_Click);
			// 
			// BtnClr
			// 
			this.BtnClr.AccessibleDescription = ((string)(resources.GetObject("BtnClr.AccessibleDescription")));
			this.BtnClr.AccessibleName = ((string)(resources.GetObject("BtnClr.AccessibleName")));
			this.BtnClr.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnClr.Anchor")));
			this.BtnClr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnClr.BackgroundImage")));
			this.BtnClr.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnClr.Dock")));
			this.BtnClr.Enabled = ((bool)(resources.GetObject("BtnClr.Enabled")));
			this.BtnClr.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnClr.FlatStyle")));
			this.BtnClr.Font = ((System.Drawing.Font)(resources.GetObject("BtnClr.Font")));
			this.BtnClr.Image = ((System.Drawing.Image)(resources.GetObject("BtnClr.Image")));
			this.BtnClr.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnClr.ImageAlign")));
			this.BtnClr.ImageIndex = ((int)(resources.GetObject("BtnClr.ImageIndex")));
			this.BtnClr.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnClr.ImeMode")));
			this.BtnClr.Location = ((System.Drawing.Point)(resources.GetObject("BtnClr.Location")));
			this.BtnClr.Name = "BtnClr";
			this.BtnClr.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnClr.RightToLeft")));
			this.BtnClr.Size = ((System.Drawing.Size)(resources.GetObject("BtnClr.Size")));
			this.BtnClr.TabIndex = ((int)(resources.GetObject("BtnClr.TabIndex")));
			this.BtnClr.Text = resources.GetString("BtnClr.Text");
			this.BtnClr.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnClr.TextAlign")));
			this.BtnClr.Visible = ((bool)(resources.GetObject("BtnClr.Visible")));
			this.BtnClr.Click += new System.EventHandler(this.BtnClr_Click);
			// 
			// EditAddress
			// 
			this.EditAddress.AccessibleDescription = ((string)(resources.GetObject("EditAddress.AccessibleDescription")));
			this.EditAddress.AccessibleName = ((string)(resources.GetObject("EditAddress.AccessibleName")));
			this.EditAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("EditAddress.Anchor")));
			this.EditAddress.AutoSize = ((bool)(resources.GetObject("EditAddress.AutoSize")));
			this.EditAddress.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("EditAddress.BackgroundImage")));
			this.EditAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("EditAddress.Dock")));
			this.EditAddress.Enabled = ((bool)(resources.GetObject("EditAddress.Enabled")));
			this.EditAddress.Font = ((System.Drawing.Font)(resources.GetObject("EditAddress.Font")));
			this.EditAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("EditAddress.ImeMode")));
			this.EditAddress.Location = ((System.Drawing.Point)(resources.GetObject("EditAddress.Location")));
			this.EditAddress.MaxLength = ((int)(resources.GetObject("EditAddress.MaxLength")));
			this.EditAddress.Multiline = ((bool)(resources.GetObject("EditAddress.Multiline")));
			this.EditAddress.Name = "EditAddress";
			this.EditAddress.PasswordChar = ((char)(resources.GetObject("EditAddress.PasswordChar")));
			this.EditAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("EditAddress.RightToLeft")));
			this.EditAddress.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("EditAddress.ScrollBars")));
			this.EditAddress.Size = ((System.Drawing.Size)(resources.GetObject("EditAddress.Size")));
			this.EditAddress.TabIndex = ((int)(resources.GetObject("EditAddress.TabIndex")));
			this.EditAddress.Text = resources.GetString("EditAddress.Text");
			this.EditAddress.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("EditAddress.TextAlign")));
			this.EditAddress.Visible = ((bool)(resources.GetObject("EditAddress.Visible")));
			this.EditAddress.WordWrap = ((bool)(resources.GetObject("EditAddress.WordWrap")));
			// 
			// ComboDeviceType
			// 
			this.ComboDeviceType.AccessibleDescription = ((string)(resources.GetObject("ComboDeviceType.AccessibleDescription")));
			this.ComboDeviceType.AccessibleName = ((string)(resources.GetObject("ComboDeviceType.AccessibleName")));
			this.ComboDeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ComboDeviceType.Anchor")));
			this.ComboDeviceType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ComboDeviceType.BackgroundImage")));
			this.ComboDeviceType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ComboDeviceType.Dock")));
			this.ComboDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboDeviceType.Enabled = ((bool)(resources.GetObject("ComboDeviceType.Enabled")));
			this.ComboDeviceType.Font = ((System.Drawing.Font)(resources.GetObject("ComboDeviceType.Font")));
			this.ComboDeviceType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ComboDeviceType.ImeMode")));
			this.ComboDeviceType.IntegralHeight = ((bool)(resources.GetObject("ComboDeviceType.IntegralHeight")));
			this.ComboDeviceType.ItemHeight = ((int)(resources.GetObject("ComboDeviceType.ItemHeight")));
			this.ComboDeviceType.Location = ((System.Drawing.Point)(resources.GetObject("ComboDeviceType.Location")));
			this.ComboDeviceType.MaxDropDownItems = ((int)(resources.GetObject("ComboDeviceType.MaxDropDownItems")));
			this.ComboDeviceType.MaxLength = ((int)(resources.GetObject("ComboDeviceType.MaxLength")));
			this.ComboDeviceType.Name = "ComboDeviceType";
			this.ComboDeviceType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ComboDeviceType.RightToLeft")));
			this.ComboDeviceType.Size = ((System.Drawing.Size)(resources.GetObject("ComboDeviceType.Size")));
			this.ComboDeviceType.TabIndex = ((int)(resources.GetObject("ComboDeviceType.TabIndex")));
			this.ComboDeviceType.Text = resources.GetString("ComboDeviceType.Text");
			this.ComboDeviceType.Visible = ((bool)(resources.GetObject("ComboDeviceType.Visible")));
			this.ComboDeviceType.SelectedIndexChanged += new System.EventHandler(this.ComboDeviceType_SelectedIndexChanged);
			// 
			// udPBorUnitNo
			// 
			this.udPBorUnitNo.AccessibleDescription = ((string)(resources.GetObject("udPBorUnitNo.AccessibleDescription")));
			this.udPBorUnitNo.AccessibleName = ((string)(resources.GetObject("udPBorUnitNo.AccessibleName")));
			this.udPBorUnitNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udPBorUnitNo.Anchor")));
			this.udPBorUnitNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udPBorUnitNo.Dock")));
			this.udPBorUnitNo.Enabled = ((bool)(resources.GetObject("udPBorUnitNo.Enabled")));
			this.udPBorUnitNo.Font = ((System.Drawing.Font)(resources.GetObject("udPBorUnitNo.Font")));
			this.udPBorUnitNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udPBorUnitNo.ImeMode")));
			this.udPBorUnitNo.Location = ((System.Drawing.Point)(resources.GetObject("udPBorUnitNo.Location")));
			this.udPBorUnitNo.Maximum = new System.Decimal(new int[] {
																		 999,
																		 0,
																		 0,
																		 0});
			this.udPBorUnitNo.Minimum = new System.Decimal(new int[] {
																		 1,
																		 0,
																		 0,
																		 0});
			this.udPBorUnitNo.Name = "udPBorUnitNo";
			this.udPBorUnitNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udPBorUnitNo.RightToLeft")));
			this.udPBorUnitNo.Size = ((System.Drawing.Size)(resources.GetObject("udPBorUnitNo.Size")));
			this.udPBorUnitNo.TabIndex = ((int)(resources.GetObject("udPBorUnitNo.TabIndex")));
			this.udPBorUnitNo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udPBorUnitNo.TextAlign")));
			this.udPBorUnitNo.ThousandsSeparator = ((bool)(resources.GetObject("udPBorUnitNo.ThousandsSeparator")));
			this.udPBorUnitNo.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udPBorUnitNo.UpDownAlign")));
			this.udPBorUnitNo.Value = new System.Decimal(new int[] {
																	   1,
																	   0,
																	   0,
																	   0});
			this.udPBorUnitNo.Visible = ((bool)(resources.GetObject("udPBorUnitNo.Visible")));
			this.udPBorUnitNo.ValueChanged += new System.EventHandler(this.udPBorUnitNo_ValueChanged);
			// 
			// rbGDevice
			// 
			this.rbGDevice.AccessibleDescription = ((string)(resources.GetObject("rbGDevice.AccessibleDescription")));
			this.rbGDevice.AccessibleName = ((string)(resources.GetObject("rbGDevice.AccessibleName")));
			this.rbGDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbGDevice.Anchor")));
			this.rbGDevice.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbGDevice.Appearance")));
			this.rbGDevice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbGDevice.BackgroundImage")));
			this.rbGDevice.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbGDevice.CheckAlign")));
			this.rbGDevice.Checked = true;
			this.rbGDevice.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbGDevice.Dock")));
			this.rbGDevice.Enabled = ((bool)(resources.GetObject("rbGDevice.Enabled")));
			this.rbGDevice.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbGDevice.FlatStyle")));
			this.rbGDevice.Font = ((System.Drawing.Font)(resources.GetObject("rbGDevice.Font")));
			this.rbGDevice.Image = ((System.Drawing.Image)(resources.GetObject("rbGDevice.Image")));
			this.rbGDevice.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbGDevice.ImageAlign")));
			this.rbGDevice.ImageIndex = ((int)(resources.GetObject("rbGDevice.ImageIndex")));
			this.rbGDevice.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbGDevice.ImeMode")));
			this.rbGDevice.Location = ((System.Drawing.Point)(resources.GetObject("rbGDevice.Location")));
			this.rbGDevice.Name = "rbGDevice";
			this.rbGDevice.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbGDevice.RightToLeft")));
			this.rbGDevice.Size = ((System.Drawing.Size)(resources.GetObject("rbGDevice.Size")));
			this.rbGDevice.TabIndex = ((int)(resources.GetObject("rbGDevice.TabIndex")));
			this.rbGDevice.TabStop = true;
			this.rbGDevice.Text = resources.GetString("rbGDevice.Text");
			this.rbGDevice.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbGDevice.TextAlign")));
			this.rbGDevice.Visible = ((bool)(resources.GetObject("rbGDevice.Visible")));
			this.rbGDevice.CheckedChanged += new System.EventHandler(this.rbGDevice_CheckedChanged);
			// 
			// rbLDevice
			// 
			this.rbLDevice.AccessibleDescription = ((string)(resources.GetObject("rbLDevice.AccessibleDescription")));
			this.rbLDevice.AccessibleName = ((string)(resources.GetObject("rbLDevice.AccessibleName")));
			this.rbLDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbLDevice.Anchor")));
			this.rbLDevice.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbLDevice.Appearance")));
			this.rbLDevice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbLDevice.BackgroundImage")));
			this.rbLDevice.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbLDevice.CheckAlign")));
			this.rbLDevice.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbLDevice.Dock")));
			this.rbLDevice.Enabled = ((bool)(resources.GetObject("rbLDevice.Enabled")));
			this.rbLDevice.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbLDevice.FlatStyle")));
			this.rbLDevice.Font = ((System.Drawing.Font)(resources.GetObject("rbLDevice.Font")));
			this.rbLDevice.Image = ((System.Drawing.Image)(resources.GetObject("rbLDevice.Image")));
			this.rbLDevice.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbLDevice.ImageAlign")));
			this.rbLDevice.ImageIndex = ((int)(resources.GetObject("rbLDevice.ImageIndex")));
			this.rbLDevice.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbLDevice.ImeMode")));
			this.rbLDevice.Location = ((System.Drawing.Point)(resources.GetObject("rbLDevice.Location")));
			this.rbLDevice.Name = "rbLDevice";
			this.rbLDevice.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbLDevice.RightToLeft")));
			this.rbLDevice.Size = ((System.Drawing.Size)(resources.GetObject("rbLDevice.Size")));
			this.rbLDevice.TabIndex = ((int)(resources.GetObject("rbLDevice.TabIndex")));
			this.rbLDevice.Text = resources.GetString("rbLDevice.Text");
			this.rbLDevice.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbLDevice.TextAlign")));
			this.rbLDevice.Visible = ((bool)(resources.GetObject("rbLDevice.Visible")));
			this.rbLDevice.CheckedChanged += new System.EventHandler(this.rbLDevice_CheckedChanged);
			// 
			// BtnF
			// 
			this.BtnF.AccessibleDescription = ((string)(resources.GetObject("BtnF.AccessibleDescription")));
			this.BtnF.AccessibleName = ((string)(resources.GetObject("BtnF.AccessibleName")));
			this.BtnF.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnF.Anchor")));
			this.BtnF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnF.BackgroundImage")));
			this.BtnF.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnF.Dock")));
			this.BtnF.Enabled = ((bool)(resources.GetObject("BtnF.Enabled")));
			this.BtnF.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnF.FlatStyle")));
			this.BtnF.Font = ((System.Drawing.Font)(resources.GetObject("BtnF.Font")));
			this.BtnF.Image = ((System.Drawing.Image)(resources.GetObject("BtnF.Image")));
			this.BtnF.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnF.ImageAlign")));
			this.BtnF.ImageIndex = ((int)(resources.GetObject("BtnF.ImageIndex")));
			this.BtnF.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnF.ImeMode")));
			this.BtnF.Location = ((System.Drawing.Point)(resources.GetObject("BtnF.Location")));
			this.BtnF.Name = "BtnF";
			this.BtnF.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnF.RightToLeft")));
			this.BtnF.Size = ((System.Drawing.Size)(resources.GetObject("BtnF.Size")));
			this.BtnF.TabIndex = ((int)(resources.GetObject("BtnF.TabIndex")));
			this.BtnF.Text = resources.GetString("BtnF.Text");
			this.BtnF.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnF.TextAlign")));
			this.BtnF.Visible = ((bool)(resources.GetObject("BtnF.Visible")));
			this.BtnF.Click += new System.EventHandler(this.BtnF_Click);
			// 
			// DeviceControl
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.BtnF);
			this.Controls.Add(this.rbLDevice);
			this.Controls.Add(this.rbGDevice);
			this.Controls.Add(this.udPBorUnitNo);
			this.Controls.Add(this.EditAddress);
			this.Controls.Add(this.ComboDeviceType);
			this.Controls.Add(this.BtnDot);
			this.Controls.Add(this.BtnEnt);
			this.Controls.Add(this.Btn0);
			this.Controls.Add(this.Btn3);
			this.Controls.Add(this.Btn2);
			this.Controls.Add(this.Btn1);
			this.Controls.Add(this.Btn6);
			this.Controls.Add(this.Btn5);
			this.Controls.Add(this.Btn4);
			this.Controls.Add(this.Btn9);
			this.Controls.Add(this.Btn8);
			this.Controls.Add(this.Btn7);
			this.Controls.Add(this.BtnClr);
			this.Controls.Add(this.BtnE);
			this.Controls.Add(this.BtnD);
			this.Controls.Add(this.BtnC);
			this.Controls.Add(this.BtnB);
			this.Controls.Add(this.BtnA);
			this.Controls.Add(this.BtnBack);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DeviceControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Load += new System.EventHandler(this.DeviceControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.udPBorUnitNo)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion 

		/// <summary>
		/// Writes the data to the IDrvControlApi object if bSave is true. Otherwise gets
		/// values from the API object and displays them in the control.
		/// </summary>
		/// <param name="bSave">
		/// true if saving data to API Object, false if getting data from API Object.
		/// <returns>uint: 0 if success, non-zero if error</returns>
		/// </param>
		public override uint UpdateData(bool bSave)
		{
			// Without an API object nothing can be loaded or stored, so the all-ones failure code
			// is returned.
			if (m_api == null)
			{
				return 0xFFFFFFFF;
			}

			// The exchange result is returned unchanged. On a failed save of a visible control,
			// the steps below only move focus and beep.
			uint u = DoDataExchange(bSave);
			if (u != 0)
			{
				if (bSave)
				{
					if(Visible == false)	// ダイアログが表示されてなければ抜ける
					{
					}
					else
					{
						// For unit-number types, spinner text longer than two characters sends
						// focus to the spinner and otherwise to the address. For example, "120"
						// focuses the spinner, while "12" selects the address text.
						switch((string)m_ComboDeviceType.SelectedItem)
						{
							case "IN":
							case "OT":
							case "UM":
							case "WI":
							case "WO":
								if(udPBorUnitNo.Text.Length > 2)
									udPBorUnitNo.Focus();
								else
								{
									EditAddress.SelectAll();
									EditAddress.Focus();
								}
								break;

							default:
								EditAddress.SelectAll();
								EditAddress.Focus();
								break;
						}

						MessageBeep(0);
					}
				}
			}
 

			return u;
		}

		/// <summary>
		/// Closes through PerformClosed only when a type is selected, the address is non-empty and
		/// UpdateData(true) returns 0. Any other case beeps and keeps the control open.
		/// </summary>
		private void BtnEnt_Click(object sender, System.EventArgs e)
		{
			if(ComboDeviceType.SelectedIndex == -1)
			{
				ComboDeviceType.SelectAll();
				ComboDeviceType.Focus();
				MessageBeep(0);
				return;
			}
			if(EditAddress.Text.Length <= 0 || UpdateData(true) != 0)
			{
				MessageBeep(0);
				return;
			}
			PerformClosed(this, new System.EventArgs());
		}

		/// <summary>
		/// Each keypad handler inserts one character at the caret through AddAddressString.
		/// </summary>
		private void Btn0_Click(object sender, System.EventArgs e)
		{
			AddAddressString("0");
		}

		private void Btn1_Click(object sender, System.EventArgs e)
		{
			AddAddressString("1");
		}

		private void Btn2_Click(object sender, System.EventArgs e)
		{
			AddAddressString("2");
		}

		private void Btn3_Click(object sender, System.EventArgs e)
		{
			AddAddressString("3");
		}

		private void Btn4_Click(object sender, System.EventArgs e)
		{
			AddAddressString("4");
		}

		private void Btn5_Click(object sender, System.EventArgs e)
		{
			AddAddressString("5");
		}

		private void Btn6_Click(object sender, System.EventArgs e)
		{
			AddAddressString("6");
		}

		private void Btn7_Click(object sender, System.EventArgs e)
		{
			AddAddressString("7");
		}

		private void Btn8_Click(object sender, System.EventArgs e)
		{
			AddAddressString("8");
		}

		private void Btn9_Click(object sender, System.EventArgs e)
		{
			AddAddressString("9");
		}

		private void BtnDot_Click(object sender, System.EventArgs e)
		{
			AddAddressString(".");
		}

		private void BtnA_Click(object sender, System.EventArgs e)
		{
			AddAddressString("A");
		}

		private void BtnB_Click(object sender, System.EventArgs e)
		{
			AddAddressString("B");
		}

		private void BtnC_Click(object sender, System.EventArgs e)
		{
			AddAddressString("C");
		}

		private void BtnD_Click(object sender, System.EventArgs e)
		{
			AddAddressString("D");
		}

		private void BtnE_Click(object sender, System.EventArgs e)
		{
			AddAddressString("E");
		}

		private void BtnF_Click(object sender, System.EventArgs e)
		{
			AddAddressString("F");
		}

		/// <summary>
		/// Deletes the selection or, when nothing is selected, the character before the caret. For
		/// example, "1234" with the caret at 2 sets i to 1 and len to 1, giving "134" with the
		/// caret at 1.
		/// </summary>
		private void BtnBack_Click(object sender, System.EventArgs e)
		{
			int i = EditAddress.SelectionStart;
			int len = EditAddress.SelectionLength;
			string str = EditAddress.Text;

			// Caret at the start with no selection means there is nothing before it to delete;
			// Remove would otherwise get index -1.
			if( len == 0 && i == 0)
			{
				EditAddress.Select(0,0);
				EditAddress.Focus();
				return; 
			}

			if(len <= 0)
			{
				len = 1;
				i--;
			}

			str = str.Remove(i,len);
			EditAddress.Text = str;
			EditAddress.Select(i, 0);
			EditAddress.Focus();
		}

		private void BtnClr_Click(object sender, System.EventArgs e)
		{
			EditAddress.Text = "";
			EditAddress.Focus();
		}

		/// <summary>
		/// Replaces the current selection with strAdd and puts the caret after it. For example,
		/// "12345" with a selection from 1 of length 2, adding "9": Remove gives "145", Insert
		/// gives "1945", and the caret lands at 2.
		/// </summary>
		private void AddAddressString(string strAdd)
		{
			System.Windows.Forms.TextBox edit;

			edit = (System.Windows.Forms.TextBox)ControlGet("EditAddress");

			int i = edit.SelectionStart;
			int len = edit.SelectionLength;
			string str = edit.Text;
			if( len > 0)
				str = str.Remove(i,len);
			str = str.Insert(i,strAdd);
			edit.Text = str;
			edit.Select( (i + strAdd.Length), 0);
			edit.Focus();
		}

		public override string Group
		{
			get
			{
				return (base.Group); 
			}
			set
			{
				// The stored address is read from m_api before ControlInitialize runs, and
				// base.Group is assigned only after it, so Group still returns the previous value
				// during initialisation.
				string str = (string) m_api["dev,address"];
				ControlInitialize(value, str);
				base.Group = value;
			}
		}

		/// <summary>
		/// Appends the plain bit-device prefixes and records each one's type code in m_Tbl. Codes
		/// 128, 129, 130, 132, 137, 151, 152, 0, 2 and 19 are shared with the word helper under
		/// different names.
		/// </summary>
		private void AddGlobalBitDevicesComboBox()
		{
			 ComboDeviceType.Items.Add("X");
			 m_Tbl[128] = "X";
			 ComboDeviceType.Items.Add("Y");
			 m_Tbl[129] = "Y";
			 ComboDeviceType.Items.Add("R");
			 m_Tbl[130] = "R";
			 ComboDeviceType.Items.Add("L");
			 m_Tbl[132] = "L";
			 ComboDeviceType.Items.Add("T");
			 m_Tbl[224] = "T";
			 ComboDeviceType.Items.Add("C");
			 m_Tbl[225] = "C";
			 ComboDeviceType.Items.Add("P");
			 m_Tbl[133] = "P";
			 ComboDeviceType.Items.Add("E");
			 m_Tbl[134] = "E";
			 ComboDeviceType.Items.Add("SR");
			 m_Tbl[137] = "SR";
			 ComboDeviceType.Items.Add("IN");
			 m_Tbl[151] = "IN";
			 ComboDeviceType.Items.Add("OT");
			 m_Tbl[152] = "OT";
			 ComboDeviceType.Items.Add("DT");
			 m_Tbl[0] = "DT";
			 ComboDeviceType.Items.Add("LD");
			 m_Tbl[2] = "LD";
			 ComboDeviceType.Items.Add("UM");
			 m_Tbl[19] = "UM";

		}

		/// <summary>
		/// Word counterpart of the bit helper; it overwrites the shared codes with word names such
		/// as "WX" for 128.
		/// </summary>
		private void AddGlobalWordDevicesComboBox()
		{
			ComboDeviceType.Items.Add("WX");
			m_Tbl[128] = "WX";
			ComboDeviceType.Items.Add("WY");
			m_Tbl[129] = "WY";
			ComboDeviceType.Items.Add("WR");
			m_Tbl[130] = "WR";
			ComboDeviceType.Items.Add("WL");
			m_Tbl[132] = "WL";
			ComboDeviceType.Items.Add("WS");
			m_Tbl[137] = "WS";
			ComboDeviceType.Items.Add("DT");
			m_Tbl[0] = "DT";
			ComboDeviceType.Items.Add("LD");
			m_Tbl[2] = "LD";
			ComboDeviceType.Items.Add("SD");
			m_Tbl[4] = "SD";
			ComboDeviceType.Items.Add("WI");
			m_Tbl[151] = "WI";
			ComboDeviceType.Items.Add("WO");
			m_Tbl[152] = "WO";
			ComboDeviceType.Items.Add("UM");
			m_Tbl[19] = "UM";
			ComboDeviceType.Items.Add("TS");
			m_Tbl[96] = "TS";
			ComboDeviceType.Items.Add("TE");
			m_Tbl[97] = "TE";
			ComboDeviceType.Items.Add("CS");
			m_Tbl[98] = "CS";
			ComboDeviceType.Items.Add("CE");
			m_Tbl[99] = "CE";
			ComboDeviceType.Items.Add("I");
			m_Tbl[5] = "I";
		}

		
		/// <summary>
		/// Only "guidsystemdevice", "guibitdevice" and "guiworddevice" populate the list. Any other
		/// group leaves m_Tbl empty, so DoDataExchange then fails. The dot key is hidden first and
		/// shown again only for bit devices.
		/// </summary>
		public virtual void ControlInitialize(string strGroup, string strAddress)
		{
			BtnDot.Visible = false;

			switch (strGroup)
			{
				case "guidsystemdevice":
					ComboDeviceType.Items.Add("DT");
					m_Tbl[0] = "DT";

					m_strGroup = strGroup;
					// The system group offers only DT and no underscore list, so the local radio
					// button is disabled.
					rbLDevice.Enabled = false;
					return;

				case "guibitdevice":
					AddGlobalBitDevicesComboBox();
					m_strGroup = strGroup;
					ComboDeviceType.Text = "X";
					BtnDot.Visible = true;

					return;

				case "guiworddevice":
					AddGlobalWordDevicesComboBox();
					ComboDeviceType.Text = "DT";
					m_strGroup = strGroup;
					return;

				default:
					return ;
			}
		}

		
		public override uint DoDataExchange(bool bSave)
		{
			// An empty table means no group was initialised, and no type code could be matched.
			if( m_Tbl.Count == 0 )
			{
				return 0xFFFFFFFF;
			}


			try
			{
				UInt16 nModel;
				string strAddress;
				int i;
				bool bBitMode;
				// A missing or non-numeric model throws here and is turned into the failure code
				// by the catch below.
				nModel = Convert.ToUInt16(m_api["dev,model"]);

				// データをAPIオブジェクトに詰める(保存)
				if(bSave)
				{
					i = (int) udPBorUnitNo.Value;
					if(i == 0x00)
					{
						udPBorUnitNo.Focus();
						return 0xFFFFFFFF;
					}
					// An out-of-range number restores the last accepted value before failing, so
					// the spinner never keeps a rejected entry.
					if( (i < 0) || (i > udPBorUnitNo.Maximum) )
					{
						udPBorUnitNo.Value = nNowPBorSLNo;
						udPBorUnitNo.Focus();
						udPBorUnitNo.Update();
						return 0xFFFFFFFF;
					}
					nNowPBorSLNo = i;
					if(ComboDeviceType.SelectedIndex == -1 || EditAddress.Text.Length <= 0)
						return 0xFFFFFFFF;


					if(nNowPBorSLNo != 0)
					{
						// Unit types get an "S" and colon form; for example, unit 3 with "IN" and
						// "00010" gives "S3:IN00010". Underscore types get the number in front, as
						// in unit 2 with "_X" giving "2_X00010". Every other type is just prefix
						// plus text, as in "X00010".
						switch((string)m_ComboDeviceType.SelectedItem)
						{
							case "IN":
							case "OT":
							case "UM":
							case "WI":
							case "WO":
								strAddress = "S" + udPBorUnitNo.Value.ToString() + ":" + ComboDeviceType.Text + EditAddress.Text;
								break;

							case "_X":
							case "_Y":
							case "_L":
							case "_R":
							case "_T":
							case "_C":
							case "_P":
							case "_LD":
							case "_DT":
							case "_WX":
							case "_WY":
							case "_WL":
							case "_WR":
							case "_TS":
							case "_TE":
							case "_CS":
							case "_CE":

								strAddress =  udPBorUnitNo.Value.ToString() + ComboDeviceType.Text + EditAddress.Text;
								break;

							default:
								strAddress = ComboDeviceType.Text + EditAddress.Text;
								break;

						}
					}
					else
					{
						strAddress = ComboDeviceType.Text + EditAddress.Text;
					}

					
					// The bit group parses addresses in bit mode; the other groups use word mode.
					bBitMode = false;
					if(Group == "guibitdevice")
						bBitMode = true;

					// Validation requires the string to be at most 32 characters, to parse into
					// the 20-byte item and to format back. The reformatted string, not the typed
					// one, is what gets stored.
					byte[] da = new byte[20];

					// ここで、入力チェックを行う
					if( strAddress.Length <= 32 && m_api.StringToDeviceItem(nModel, strAddress, ref da, bBitMode) == 0 &&
						m_api.DeviceItemToString(nModel, da, ref strAddress, bBitMode) == 0 )
					{
						// The system group accepts only items that IsSystemDeviceItem confirms;
						// other groups accept any parsed item.
						if(Group != "guidsystemdevice" || m_api.IsSystemDeviceItem(da) == true)
						{
							m_api["dev,address"] =strAddress;

							return 0;
						}

					}

					// On rejection, unit types with a spinner value above 99 focus the spinner;
					// otherwise the address gets focus. The method then falls through to the final
					// failure return.
					if((string)m_ComboDeviceType.SelectedItem == "IN" || 
						(string)m_ComboDeviceType.SelectedItem == "OT" ||
						(string)m_ComboDeviceType.SelectedItem == "UM" ||
						(string)m_ComboDeviceType.SelectedItem == "WI" ||
						(string)m_ComboDeviceType.SelectedItem == "WO" )
					{

						if(udPBorUnitNo.Value > 99)
							udPBorUnitNo.Focus();
						else
						{
							EditAddress.SelectAll();
							EditAddress.Focus();
						}
					}
					else
					EditAddress.Focus();

				}
				// APIオブジェクトから復元(読込)
				else
				{

					// A null stored address skips parsing and goes straight to the default-address
					// fallback below.
					strAddress = (string) m_api["dev,address"];
					bBitMode = false;
					if(Group == "guibitdevice")
						bBitMode = true;

					byte[] da = new byte[20];

					// 入力されたアドレスの形式チェック
					if( strAddress != null && 
						m_api.StringToDeviceItem(nModel, strAddress, ref da, bBitMode) == 0)
					{

						if(Group != "guidsystemdevice" || m_api.IsSystemDeviceItem(da) == true)
						{

							// Canonicalises the stored string before it is split into prefix and
							// number.
							m_api.DeviceItemToString(nModel, da, ref strAddress, bBitMode);

							int UnderscorePos;
							int ColonPos;
							// An underscore marks the local form and a colon the unit-prefixed
							// form. Checking rbLDevice here fires its handler when the state
							// changes, which adds the underscore codes to m_Tbl that the lookup
							// below needs.
							UnderscorePos=strAddress.IndexOf('_');
							ColonPos=strAddress.IndexOf(':');

							if(UnderscorePos != -1)
								rbLDevice.Checked = true;
							else if(ColonPos != -1)
								rbGDevice.Checked = true;

							UInt16 nDevType;
							// Byte 2 of the item holds the device-type code used as the m_Tbl key.
							nDevType = da[2];
							string str;
							str = (string) m_Tbl[(int)nDevType];

							if( str != null &&  str != "")
							{
								int nUnitNoLow,nUnitNoHigh,nUnitNo;
								// The unit number is the high nibble of da[6] ORed with da[7]
								// shifted up four bits. For example, da[6]=0x30 and da[7]=0x01
								// give 3 | 16 = 19.
								nUnitNoLow = da[6] >> 4;
								nUnitNoHigh = da[7] << 4;
								nUnitNo = nUnitNoLow | nUnitNoHigh;
								if(UnderscorePos != -1)
								{

									udPBorUnitNo.Value = nUnitNo;
									udPBorUnitNo.Update();
									// Keeps the text from the underscore on, so "2_X00010" becomes
									// "_X00010". The colon branch drops everything up to the
									// colon, so "S3:IN00010" becomes "IN00010".
									strAddress = strAddress.Substring(UnderscorePos);

								}
								else if(ColonPos != -1)
								{

									udPBorUnitNo.Value = nUnitNo;
									udPBorUnitNo.Update();
									strAddress = strAddress.Substring(ColonPos+1);
								}
								else
								{
								udPBorUnitNo.Value = 1;
								udPBorUnitNo.Update();
								}

								if(ColonPos != -1)
									rbGDevice.Checked = true;
								else if(UnderscorePos != -1)
									rbLDevice.Checked = true;
								else
									rbGDevice.Checked = true;

								ComboDeviceType.Text = str;
								// Strips the prefix by its length, so "_X00010" with prefix "_X"
								// leaves "00010" in the address box.
								EditAddress.Text = strAddress.Substring(str.Length);
								return 0;
							}
						}
					}
					// On any load failure, asks for the default address of the group's kind (0
					// system, 1 bit, 2 word), stores it and repeats the exchange with it.
					byte nKind;
					if(Group == "guidsystemdevice") 
						nKind = 0;
					else if(Group == "guibitdevice") 
						nKind = 1;
					else nKind = 2;
					if(m_api.GetDefaultAddress(nModel, nKind, ref da) == 0 && 
						m_api.DeviceItemToString(nModel, da, ref strAddress, bBitMode) == 0)
					{
						m_api["dev,address"] = strAddress;
						return DoDataExchange(bSave);

					}	

				

				}
			}
			catch
			{
				// Any exception from the API or the controls is reported as the failure code.
				return 0xFFFFFFFF;
			}
			return 0xFFFFFFFF;
		}

		private void udPBorUnitNo_ValueChanged(object sender, System.EventArgs e)
		{
			nNowPBorSLNo = (int)udPBorUnitNo.Value; 

		}

		/// <summary>
		/// Both radio buttons fire on a switch, so the handler for the button being unchecked
		/// returns right after resetting the unit number. The item list is cleared, but m_Tbl is
		/// not.
		/// </summary>
		private void rbGDevice_CheckedChanged(object sender, System.EventArgs e)
		{
			nNowPBorSLNo = 1;

			if(((RadioButton) sender).Checked == false)
			return;

			string strTemp; 
			int n;

			strTemp = ComboDeviceType.Text;

			n=strTemp.IndexOf('_');

			ComboDeviceType.Items.Clear();
			switch (m_strGroup)
			{
				case "guidsystemdevice":
					ComboDeviceType.Items.Add("DT");
					m_Tbl[0] = "DT";
					ComboDeviceType.Text = "DT";

					return;

				case "guibitdevice":
					AddGlobalBitDevicesComboBox();
					BtnDot.Visible = true;
					// A previous underscore prefix keeps its type with the underscore dropped, so
					// "_WX" becomes "WX"; otherwise the group default is selected.
					if(n != -1)
						ComboDeviceType.Text = strTemp.Substring(1,strTemp.Length-1);
					else
						ComboDeviceType.Text = "X";
					return;

				case "guiworddevice":
					AddGlobalWordDevicesComboBox();
					if(n != -1)
						ComboDeviceType.Text = strTemp.Substring(1,strTemp.Length-1);
					else
						ComboDeviceType.Text = "DT";

					return;

				default:
					return ;
			}
		}

		private void rbLDevice_CheckedChanged(object sender, System.EventArgs e)
		{
			nNowPBorSLNo = 1;

			if(((RadioButton) sender).Checked == false)
				return;

			string strTemp; 
			bool flg = true;

			strTemp = ComboDeviceType.Text;

			// Types listed here set flg false, and the selection then falls to the group default
			// "_X" or "_DT". Any other type gets an underscore in front, so "Y" becomes "_Y".
			switch (strTemp)
			{
				case "UM":
					strTemp = "DT";
					flg = false;
					break;

				case "IN":
					strTemp = "X";
					flg = false;
					break;

				case "OT":
					strTemp = "Y";
					flg = false;
					break;

				case "WI":
					strTemp = "WX";
					flg = false;
					break;

				case "WO":
					strTemp = "WY";
					flg = false;
					break;

				case "SR":
					strTemp = "R";
					flg = false;
					break;

				case "E":
					strTemp = "P";
					flg = false;
					break;

				case "WS":
					strTemp = "WR";
					flg = false;
					break;

				case "SD":
					strTemp = "LD";
					flg = false;
					break;

				case "I":
					strTemp = "DT";
					flg = false;
					break;

				default:
					break;
			}


			ComboDeviceType.Items.Clear();

			switch (m_strGroup)
			{
				// The system group has no underscore list, so the global button is checked again
				// and its handler refills DT.
				case "guidsystemdevice":
					rbGDevice.Checked = true;

					return;

				case "guibitdevice":
					ComboDeviceType.Items.Add("_X");
					m_Tbl[144] = "_X";
					ComboDeviceType.Items.Add("_Y");
					m_Tbl[145] = "_Y";
					ComboDeviceType.Items.Add("_L");
					m_Tbl[148] = "_L";
					ComboDeviceType.Items.Add("_R");
					m_Tbl[146] = "_R";
					ComboDeviceType.Items.Add("_T");
					m_Tbl[240] = "_T";
					ComboDeviceType.Items.Add("_C");
					m_Tbl[241] = "_C";
					ComboDeviceType.Items.Add("_P");
					m_Tbl[242] = "_P";
					ComboDeviceType.Items.Add("_LD");
					m_Tbl[18] = "_LD";
					ComboDeviceType.Items.Add("_DT");
					m_Tbl[20] = "_DT";

					if(flg)
						ComboDeviceType.Text = "_" + strTemp;
					else
						ComboDeviceType.Text = "_X";

					return;

				case "guiworddevice":
					ComboDeviceType.Items.Add("_WX");
					m_Tbl[144] = "_WX";
					ComboDeviceType.Items.Add("_WY");
					m_Tbl[145] = "_WY";
					ComboDeviceType.Items.Add("_WL");
					m_Tbl[148] = "_WL";
					ComboDeviceType.Items.Add("_WR");
					m_Tbl[146] = "_WR";
					ComboDeviceType.Items.Add("_LD");
					m_Tbl[18] = "_LD";
					ComboDeviceType.Items.Add("_DT");
					m_Tbl[20] = "_DT";
					ComboDeviceType.Items.Add("_TS");
					m_Tbl[116] = "_TS";
					ComboDeviceType.Items.Add("_TE");
					m_Tbl[117] = "_TE";
					ComboDeviceType.Items.Add("_CS");
					m_Tbl[114] = "_CS";
					ComboDeviceType.Items.Add("_CE");
					m_Tbl[115] = "_CE";

					if(flg)
						ComboDeviceType.Text = "_" + strTemp;
					else
						ComboDeviceType.Text = "_DT";

					return;

				default:
					return ;
			}
		}


		private void ComboDeviceType_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			System.Windows.Forms.TextBox edit;
			edit = (System.Windows.Forms.TextBox)ControlGet("EditAddress");

			
			// Local devices always enable the spinner. For global devices only IN, OT, WI, WO and
			// UM use it; the rest disable it and reset it to 1.
			if(rbLDevice.Checked == true)
			{
				udPBorUnitNo.Enabled = true;
			}
			else

			if(rbGDevice.Checked == true)
			{
				switch ( (string)m_ComboDeviceType.SelectedItem)
				{
					case "IN":
					case "OT":
					case "WI":
					case "WO":
					case "UM":
						udPBorUnitNo.Enabled = true;
						break;

					default:
						udPBorUnitNo.Enabled = false;	
						udPBorUnitNo.Value = 1;
						break;
				}

			}

			

			// Presets a zero-filled address template for the chosen type. DT, UM, LD and their
			// underscore forms get a ".0" suffix in the bit group, as in "000000.0" for DT. Types
			// not listed leave the text unchanged.
			switch((string) m_ComboDeviceType.SelectedItem)
			{
				default:
					return;

				case "WX" :
				case "WY" :
				case "WR" :
				case "WL" :
				case "WS" :
				case "I" :
					edit.Text = "0000";
					return;

				case "X" :
				case "Y" :
				case "R" :
				case "L" :
				case "SR" :
				case "T" :
				case "C" :
				case "P" :
				case "E" :
				case "SD":
				case "TS" :
				case "TE" :
				case "CS" :
				case "CE" :
					edit.Text = "00000";
					return;

				case "IN" :
				case "OT" :
				case "WI" :
				case "WO" :
					edit.Text = "00000";
					return;

				case "_WX" :
				case "_WY" :
				case "_WR" :
				case "_WL" :
				case "_WS" :
					edit.Text = "0000";
					return;

				case "_X" :
				case "_Y" :
				case "_R" :
				case "_L" :
				case "_T" :
				case "_C" :
				case "_P" :
				case "_TS" :
				case "_TE" :
				case "_CS" :
				case "_CE" :
					edit.Text = "00000";
					return;
				case "DT" :
					if( m_strGroup == "guibitdevice")
						edit.Text = "000000.0";
					else
						edit.Text = "000000";
					return;
				case "UM" :
					if( m_strGroup == "guibitdevice")
						edit.Text = "00000.0";
					else
						edit.Text = "00000";
					return;
				case "_DT" :
					if( m_strGroup == "guibitdevice")
						edit.Text = "000000.0";
					else
						edit.Text = "000000";
					return;
				case "LD" :
					if( m_strGroup == "guibitdevice")
						edit.Text = "00000.0";
					else
						edit.Text = "00000";
					return;
				case "_LD" :
					if( m_strGroup == "guibitdevice")
						edit.Text = "00000.0";
					else
						edit.Text = "00000";
					return;
			}
		}

		private void DeviceControl_Load(object sender, System.EventArgs e)
		{
            // Selecting all the address text on load makes the first keypad press replace it.
            this.EditAddress.Select();
            this.EditAddress.SelectAll();
		}
	}

}
