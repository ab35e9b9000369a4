// Stand-in for the HMI editor's SDK (BradeVel.BaseClasses.EditDriver), the host of this plug-in:
// the base of the class that the editor creates and asks for a driver's controls and settings.
using System;
using System.Collections;
using BradeVel.BaseClasses.EditDriver.Interface;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary> ドライバのプロパティ(エディタの入口) </summary>
	public class DriverProperty
	{
		/// <summary> ドライバIDごとのAPIオブジェクト </summary>
		private Hashtable m_Apis = new Hashtable();

		public IDrvControlApi DriverAPIs(uint DriverID)
		{
			if(m_Apis[DriverID] == null)
			{
				m_Apis[DriverID] = new DrvControlApi();
			}
			return (IDrvControlApi)m_Apis[DriverID];
		}

		public virtual IDriverControl NewGUI(uint DriverID, string Group)
		{
			return null;
		}

		/// <summary> キーに保存された数値。無ければ0 </summary>
		public virtual uint InQuiry(uint DriverID, string Key)
		{
			object value = DriverAPIs(DriverID)[Key];
			return value == null ? 0 : Convert.ToUInt32(value);
		}

		public virtual object GetPropertySummary(uint DriverID, string strKey)
		{
			return null;
		}

		public virtual object GetPropertyName(uint DriverID)
		{
			return null;
		}

		public virtual object GetPropertyMakerName(uint DriverID)
		{
			return null;
		}
	}
}
