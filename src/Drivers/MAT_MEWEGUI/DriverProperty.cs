/*
 * Supplies the MAT_MEWE driver's editing controls, summaries and display strings by overriding the
 * base driver property class. NewGUI maps a group key to a new control and links it to the
 * driver's APIs. GetPropertySummary maps a summary key to a group, builds that control through
 * NewGUI and returns its summary. The name methods read strings from the assembly's resources.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.MAT_MEWE
{
	public class DriverProperty : BradeVel.BaseClasses.EditDriver.DriverProperty
	{
		public DriverProperty()
		{
		}

		#region BradeVel.BaseClasses.EditDriver.DriverPropertyのオーバーライド
		/// <summary>
		/// IDriverControl生成処理
		/// </summary>
		/// <param name="DriverID">ドライバID</param>
		/// <param name="Group">グループキー[Summary] or [Frame]で始まる論理名称</param>
		/// <returns>実装化したオブジェクトへの参照を戻す。</returns>
		public override IDriverControl NewGUI(uint DriverID, string Group)
		{
			IDriverControl pControl = null;

			// Matching is exact and case-sensitive. The three device groups all yield a
			// DeviceControl, which is told apart only by the Group assigned below.
			if(Group == "guiportlan"){
				pControl = new PortLANControl();
			}else if(Group == "guimachinelan"){
				pControl = new MachineLANControl();
			}else if(Group == "guibitdevice"){
				pControl = new DeviceControl();
			}else if(Group == "guiworddevice"){
				pControl = new DeviceControl();
			}else if(Group == "guidsystemdevice"){
				pControl = new DeviceControl();
			}

			// Any other group, including null, returns null before the casts, so callers must
			// check the result.
			if(pControl == null){
				return null;
			}
			
			((DriverControl)pControl).DriverAPIs = DriverAPIs(DriverID);
			((DriverControl)pControl).Group = Group;
			return pControl;
		}

		/// <summary>
		/// 問い合わせ処理
		/// </summary>
		/// <param name="DriverID">ドライバID</param>
		/// <param name="Key">キー([区分],パラメータ名)</param>
		/// <returns></returns>
		public override uint InQuiry(uint DriverID, string Key)
		{
			return(base.InQuiry(DriverID,Key));
		}

		/// <summary>
		/// サマリ情報を戻す処理をオーバーライドして実装する。
		/// </summary>
		/// <param name="DriverID">ドライバID</param>
		/// <param name="strKey">キーとなる文字列</param>
		/// <returns></returns>
		public override object GetPropertySummary(uint DriverID, string strKey)
		{
			DriverControl pControl = null;

			// Only "[node,summary]" and "[lan,summary]" pass groups that NewGUI matches. The other
			// keys, like unknown keys, end in a null return.
			switch(strKey){
			case "[node,summary]":
				pControl = NewGUI(DriverID, "guimachinelan") as DriverControl;
				break;

			case "[lan,summary]":
				pControl = NewGUI(DriverID, "guiportlan") as DriverControl;
				break;

			case "[sio,summary]":
				pControl = NewGUI(DriverID, "guiportsio") as DriverControl;
				break;

			case "[gmu,summary]":
				pControl = NewGUI(DriverID, "guiportgmu") as DriverControl;
				break;

			case "[usb,summary]":
				pControl = NewGUI(DriverID, "guiportusb") as DriverControl;
				break;

			case "[driver,summary]":
				pControl = NewGUI(DriverID, "guidriver") as DriverControl;
				break;
			}

			if( pControl == null ){
				return null;
			}

			return pControl.GetSummary();
		}

		/// <summary>
		/// ドライバの名称を問い合わせる処理
		/// </summary>
		public override object GetPropertyName(uint DriverID)
		{
			// For this class the base name becomes "BradeVel.Drivers.MAT_MEWE.String", read from
			// the executing assembly. GetString returns null when the key is missing.
			string strNameSpace = String.Format("{0}.String",GetType().Namespace);
			ResourceManager rmManager = new ResourceManager(strNameSpace, Assembly.GetExecutingAssembly());
			return rmManager.GetString("Name");
		}

		public override object GetPropertyMakerName(uint DriverID)
		{
			string strNameSpace = String.Format("{0}.String",GetType().Namespace);
			ResourceManager rmManager = new ResourceManager(strNameSpace, Assembly.GetExecutingAssembly());
			return rmManager.GetString("MakerName");
		}
		#endregion
	}
}
