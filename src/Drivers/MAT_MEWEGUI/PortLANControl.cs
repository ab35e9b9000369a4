/*
 * Sets up the base LAN port control for server-mode TCP, with a local port of at least 1.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace BradeVel.Drivers.MAT_MEWE
{
	public class PortLANControl : BradeVel.BaseClasses.EditDriver.PortLANControl
	{
		private System.ComponentModel.IContainer components;

		public PortLANControl()
		{
			TcpMode = BradeVel.BaseClasses.EditDriver.PortLANControl.enMode.Server;

			// Windows フォーム デザイナ サポートに必要です。
			InitializeComponent();
			// The cast throws InvalidCastException if the control found under "udMyPort" is not a
			// NumericUpDown.
			NumericUpDown udMyPort = (NumericUpDown)ControlGet("udMyPort");
			udMyPort.Minimum = 1;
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
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
