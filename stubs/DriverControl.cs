// Stand-in for the HMI editor's SDK (BradeVel.BaseClasses.EditDriver), the host of this plug-in:
// the base of every settings control, with only the members that the driver and the host call.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver.Interface;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary> エディタが呼ぶ設定コントロールの口 </summary>
	public interface IDriverControl
	{
		uint UpdateData(bool bSave);
	}

	/// <summary> 設定コントロールの基底クラス </summary>
	public class DriverControl : UserControl, IDriverControl
	{
		protected IDrvControlApi m_api;
		/// <summary> キーから表題への表(サマリの行) </summary>
		protected IDictionary m_TitleTbl = new ListDictionary();
		/// <summary> 最初の交換の前のコントロールの値(既定値) </summary>
		private Hashtable m_Defaults = new Hashtable();
		private string m_Group;

		/// <summary> キーパッドのENTで閉じるときに起きる </summary>
		public event EventHandler Closed;

		public IDrvControlApi DriverAPIs
		{
			get { return m_api; }
			set { m_api = value; }
		}

		public virtual string Group
		{
			get { return m_Group; }
			set { m_Group = value; }
		}

		/// <summary> 名前で子コントロールを探す </summary>
		public Control ControlGet(string strName)
		{
			Control[] found = Controls.Find(strName, true);
			return found.Length > 0 ? found[0] : null;
		}

		/// <summary> データ交換。0=正常 </summary>
		public virtual uint UpdateData(bool bSave)
		{
			if(m_api == null)
			{
				return 0xFFFFFFFF;
			}
			return DoDataExchange(bSave);
		}

		public virtual uint DoDataExchange(bool bSave)
		{
			return 0;
		}

		/// <summary> コントロールの値とm_api[strKey]を交換する(NumericUpDownはValue、CheckBoxはChecked) </summary>
		protected void DDX_Text(bool bSave, Control ctrl, string strKey)
		{
			if(!m_Defaults.Contains(ctrl))
			{
				m_Defaults[ctrl] = GetValue(ctrl);
			}
			if(bSave)
			{
				m_api[strKey] = GetValue(ctrl);
			}
			else if(m_api[strKey] != null)
			{
				SetValue(ctrl, m_api[strKey]);
			}
		}

		protected void DDX_Check(bool bSave, CheckBox ctrl, string strKey)
		{
			DDX_Text(bSave, ctrl, strKey);
		}

		/// <summary> 交換したコントロールを最初の交換の前の値に戻す </summary>
		public void SetDefaultValue(bool bDialog)
		{
			foreach(DictionaryEntry e in m_Defaults)
			{
				SetValue((Control)e.Key, e.Value);
			}
		}

		/// <summary> 表題ごとに「表題: 値」の行 </summary>
		public string GetSummary()
		{
			string str = "";
			foreach(DictionaryEntry e in m_TitleTbl)
			{
				str += string.Format("{0}: {1}", e.Value, m_api[(string)e.Key]) + Environment.NewLine;
			}
			return str;
		}

		public void PerformClosed(object sender, EventArgs e)
		{
			if(Closed != null)
			{
				Closed(sender, e);
			}
		}

		private static object GetValue(Control ctrl)
		{
			if(ctrl is NumericUpDown)
			{
				return ((NumericUpDown)ctrl).Value;
			}
			if(ctrl is CheckBox)
			{
				return ((CheckBox)ctrl).Checked;
			}
			return ctrl.Text;
		}

		private static void SetValue(Control ctrl, object value)
		{
			if(ctrl is NumericUpDown)
			{
				((NumericUpDown)ctrl).Value = Convert.ToDecimal(value);
			}
			else if(ctrl is CheckBox)
			{
				((CheckBox)ctrl).Checked = Convert.ToBoolean(value);
			}
			else
			{
				ctrl.Text = value.ToString();
			}
		}
	}
}
