// Stand-in for the HMI editor's SDK (BradeVel.BaseClasses.EditDriver.Interface), the host of this plug-in:
// the editor's per-driver API, a table of settings and the FP series device-address conversion.
using System;
using System.Collections;
using System.Text.RegularExpressions;

namespace BradeVel.BaseClasses.EditDriver.Interface
{
	/// <summary> ドライバ設定とデバイスアドレス変換のAPI。変換は0=正常 </summary>
	public interface IDrvControlApi
	{
		object this[string key] { get; set; }
		int StringToDeviceItem(ushort nModel, string str, ref byte[] da, bool bBitMode);
		int DeviceItemToString(ushort nModel, byte[] da, ref string str, bool bBitMode);
		int GetDefaultAddress(ushort nModel, byte nKind, ref byte[] da);
		bool IsSystemDeviceItem(byte[] da);
	}

	/// <summary>
	/// da[0]=1:ビットモード, da[2]=デバイス種別, da[3..5]=番号, da[6]下位4ビット=ビット,
	/// 局番は da[6]上位4ビットと da[7]
	/// </summary>
	public class DrvControlApi : IDrvControlApi
	{
		private static Hashtable s_BitTbl = Table("X=128 Y=129 R=130 L=132 T=224 C=225 P=133 E=134 SR=137 IN=151 OT=152 DT=0 LD=2 UM=19 _X=144 _Y=145 _L=148 _R=146 _T=240 _C=241 _P=242 _LD=18 _DT=20");
		private static Hashtable s_WordTbl = Table("WX=128 WY=129 WR=130 WL=132 WS=137 DT=0 LD=2 SD=4 WI=151 WO=152 UM=19 TS=96 TE=97 CS=98 CE=99 I=5 _WX=144 _WY=145 _WL=148 _WR=146 _LD=18 _DT=20 _TS=116 _TE=117 _CS=114 _CE=115");
		/// <summary> 末尾1桁が16進のビットのリレー </summary>
		private const string RELAY = " X Y R L P E SR IN OT _X _Y _R _L _P ";
		/// <summary> ビットモードで .ビット を取るワード </summary>
		private const string WORDBIT = " DT LD UM _DT _LD ";
		private const string WIDTH4 = " WX WY WR WL WS I _WX _WY _WR _WL ";
		/// <summary> S局番: を取る種別 </summary>
		private const string SLOT = " IN OT UM WI WO ";

		private Hashtable m_Settings = new Hashtable();

		public object this[string key]
		{
			get { return m_Settings[key]; }
			set { m_Settings[key] = value; }
		}

		public int StringToDeviceItem(ushort nModel, string str, ref byte[] da, bool bBitMode)
		{
			Hashtable tbl = bBitMode ? s_BitTbl : s_WordTbl;
			Match m = Regex.Match(str, @"^(?:S(\d{1,2}):|(\d{1,3})(?=_))?(.*)$");
			string strRest = m.Groups[3].Value;
			string strName = "";
			foreach(string key in tbl.Keys)
			{
				if(strRest.StartsWith(key) && key.Length > strName.Length)
				{
					strName = key;
				}
			}
			string strNum = strRest.Substring(strName.Length);
			Match n = Regex.Match(strNum, In(RELAY, strName) ? @"^(\d*)([0-9A-F])$"
				: bBitMode && In(WORDBIT, strName) ? @"^(\d+)(?:\.([0-9A-F]))?$" : @"^(\d+)()$");
			if(strName == "" || !n.Success || strNum.Split('.')[0].Length > Width(strName) ||
				m.Groups[1].Success != In(SLOT, strName) || m.Groups[2].Success != strName.StartsWith("_"))
			{
				return -1;
			}
			int nUnit, nNo;
			int.TryParse(m.Groups[1].Value + m.Groups[2].Value, out nUnit);
			int.TryParse(n.Groups[1].Value, out nNo);
			int nBit = n.Groups[2].Length > 0 ? Convert.ToInt32(n.Groups[2].Value, 16) : 0;
			da[0] = (byte)(bBitMode ? 1 : 0);
			da[2] = (byte)(int)tbl[strName];
			da[3] = (byte)nNo;
			da[4] = (byte)(nNo >> 8);
			da[5] = (byte)(nNo >> 16);
			da[6] = (byte)(((nUnit & 0xF) << 4) | nBit);
			da[7] = (byte)(nUnit >> 4);
			return 0;
		}

		public int DeviceItemToString(ushort nModel, byte[] da, ref string str, bool bBitMode)
		{
			string strName = null;
			foreach(DictionaryEntry e in bBitMode ? s_BitTbl : s_WordTbl)
			{
				if((int)e.Value == da[2])
				{
					strName = (string)e.Key;
				}
			}
			if(strName == null)
			{
				return -1;
			}
			int nUnit = (da[6] >> 4) | (da[7] << 4);
			int nNo = da[3] | (da[4] << 8) | (da[5] << 16);
			string strBit = (da[6] & 0xF).ToString("X");
			bool bRelay = In(RELAY, strName);
			str = (In(SLOT, strName) ? "S" + nUnit + ":" : strName.StartsWith("_") ? nUnit.ToString() : "")
				+ strName + nNo.ToString().PadLeft(Width(strName) - (bRelay ? 1 : 0), '0')
				+ (bRelay ? strBit : bBitMode && In(WORDBIT, strName) ? "." + strBit : "");
			return 0;
		}

		/// <summary> nKind 0:システム(DT0) 1:ビット(X0) 2:ワード(DT0) </summary>
		public int GetDefaultAddress(ushort nModel, byte nKind, ref byte[] da)
		{
			return StringToDeviceItem(nModel, nKind == 1 ? "X0" : "DT0", ref da, nKind == 1);
		}

		/// <summary> グローバルのDTワード </summary>
		public bool IsSystemDeviceItem(byte[] da)
		{
			return da[0] == 0 && da[2] == 0;
		}

		private static bool In(string strList, string strName)
		{
			return strList.IndexOf(" " + strName + " ") >= 0;
		}

		/// <summary> 番号の桁数 </summary>
		private static int Width(string strName)
		{
			return In(WIDTH4, strName) ? 4 : strName.EndsWith("DT") ? 6 : 5;
		}

		private static Hashtable Table(string str)
		{
			Hashtable tbl = new Hashtable();
			foreach(string item in str.Split(' '))
			{
				tbl[item.Split('=')[0]] = int.Parse(item.Split('=')[1]);
			}
			return tbl;
		}
	}
}
