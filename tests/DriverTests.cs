// Tests of the driver through DriverProperty, as the editor joins it.
using System;
using System.Windows.Forms;
using NUnit.Framework;
using BradeVel.BaseClasses.EditDriver;
using BradeVel.BaseClasses.EditDriver.Interface;

namespace BradeVel.Drivers.MAT_MEWE.Tests
{
	/// <summary>
	/// Each test builds a fresh driver property and takes its settings API for driver ID 1, then
	/// opens settings controls in a shown form, drives them by pressing their buttons and checks
	/// what is stored in that shared table. Open loads stored values into a control before a test
	/// acts. Enter and AssertRefused press ENT and tell a closing, storing entry from a refused one
	/// by the Closed flag and by "dev,address".
	/// </summary>
	[TestFixture]
	public class DriverTests
	{
		private DriverProperty m_Driver;
		/// <summary>
		/// The same object every control of driver 1 gets, because DriverAPIs caches one per ID;
		/// tests seed settings here before opening a control and read the results back from it.
		/// </summary>
		private IDrvControlApi m_api;
		private Form m_Form;
		/// <summary>
		/// Set by the Closed handler hooked in NewGUI and reset only in SetUp, so once any control
		/// in a test closes it stays true for that test.
		/// </summary>
		private bool m_bClosed;

		[SetUp]
		public void SetUp()
		{
			m_Driver = new DriverProperty();
			m_api = m_Driver.DriverAPIs(1);
			m_Form = new Form();
			m_bClosed = false;
		}

		[TearDown]
		public void TearDown()
		{
			m_Form.Dispose();
		}

		/// <summary> エディタのようにコントロールを作って窓に置く </summary>
		private DriverControl NewGUI(string strGroup)
		{
			// A group with no control gives null here, and the next line would then throw, so call
			// this only for groups that have one.
			DriverControl control = (DriverControl)m_Driver.NewGUI(1, strGroup);
			control.Closed += delegate { m_bClosed = true; };
			// Leaves only the newest control in the form; earlier ones are removed, not disposed,
			// and stay hooked to m_bClosed.
			m_Form.Controls.Clear();
			m_Form.Controls.Add(control);
			// Showing the form matters: WinForms reports Visible as false for a child of a hidden
			// form, and Button.PerformClick does nothing on a control that cannot be selected.
			m_Form.Show();
			return control;
		}

		private DriverControl Open(string strGroup)
		{
			DriverControl control = NewGUI(strGroup);
			// Loads stored settings into the control; a nonzero result would mean no API was
			// attached, since the base returns 0xFFFFFFFF then.
			Assert.AreEqual(0, control.UpdateData(false));
			return control;
		}

		private static Control Get(DriverControl control, string strName)
		{
			return control.ControlGet(strName);
		}

		/// <summary> 種別を選び、CLRの後にキーを押す </summary>
		private static void Keys(DriverControl control, string strType, params string[] keys)
		{
			((ComboBox)Get(control, "ComboDeviceType")).SelectedItem = strType;
			((Button)Get(control, "BtnClr")).PerformClick();
			// Each key presses the button named "Btn" plus the key, such as Btn1 or BtnA, after
			// CLR has wiped earlier input.
			foreach(string key in keys)
			{
				((Button)Get(control, "Btn" + key)).PerformClick();
			}
		}

		/// <summary>
		/// Joins the combo's items with spaces so a whole type list is checked in one assert.
		/// </summary>
		private static string Types(DriverControl control)
		{
			string str = "";
			foreach(object item in ((ComboBox)Get(control, "ComboDeviceType")).Items)
			{
				str += item + " ";
			}
			return str.Trim();
		}

		private static void AssertShows(DriverControl control, string strType, string strAddress)
		{
			Assert.AreEqual(strType, Get(control, "ComboDeviceType").Text);
			Assert.AreEqual(strAddress, Get(control, "EditAddress").Text);
		}

		private void Enter(DriverControl control, object stored)
		{
			((Button)Get(control, "BtnEnt")).PerformClick();
			Assert.IsTrue(m_bClosed);
			Assert.AreEqual(stored, m_api["dev,address"]);
		}

		private void AssertRefused(DriverControl control, object stored)
		{
			((Button)Get(control, "BtnEnt")).PerformClick();
			Assert.IsFalse(m_bClosed);
			Assert.AreEqual(stored, m_api["dev,address"]);
		}

		[Test]
		public void Identity()
		{
			Assert.AreEqual("FP Series MEWTOCOL (Ethernet)", m_Driver.GetPropertyName(1));
			Assert.AreEqual("Matsushita Electric Works", m_Driver.GetPropertyMakerName(1));
		}

		[Test]
		public void NewGUIGivesEachGroupsControl()
		{
			Assert.IsInstanceOf(typeof(PortLANControl), m_Driver.NewGUI(1, "guiportlan"));
			Assert.IsInstanceOf(typeof(MachineLANControl), m_Driver.NewGUI(1, "guimachinelan"));
			foreach(string strGroup in new string[] { "guibitdevice", "guiworddevice", "guidsystemdevice" })
			{
				DriverControl control = (DriverControl)m_Driver.NewGUI(1, strGroup);
				Assert.IsInstanceOf(typeof(DeviceControl), control);
				Assert.AreSame(m_api, control.DriverAPIs);
				Assert.AreEqual(strGroup, control.Group);
			}
			Assert.IsNull(m_Driver.NewGUI(1, "guiportsio"));
		}

		[Test]
		public void MachineLANShowsStoresAndDefaults()
		{
			m_api["[node],ipaddress"] = "127.0.0.1";
			m_api["[node],portno"] = 9094;
			m_api["[node],BuiltInLAN"] = true;
			DriverControl control = Open("guimachinelan");
			NumericUpDown ud = (NumericUpDown)Get(control, "udDestPortNo");
			CheckBox ch = (CheckBox)Get(control, "chBuiltInLAN");
			Assert.AreEqual("127.0.0.1", Get(control, "ipControl").Text);
			Assert.AreEqual(9094, ud.Value);
			Assert.IsTrue(ch.Checked && ch.Enabled);
			// The hint label that the base MachineLANControl adds is hidden in this driver's
			// control.
			Assert.IsFalse(Get(control, "lbComment").Visible);

			Get(control, "ipControl").Text = "127.0.0.2";
			ud.Value = 9095;
			ch.Checked = false;
			Assert.AreEqual(0, control.UpdateData(true));
			Assert.AreEqual("127.0.0.2", m_api["[node],ipaddress"]);
			Assert.AreEqual(false, m_api["[node],BuiltInLAN"]);
			((Button)Get(control, "bnDefault")).PerformClick();
			// Default sets the port to 60001, neither the stored 9094 nor the typed 9095.
			Assert.AreEqual(60001, ud.Value);

			// BuiltInLAN was saved as false above, so on reopening the box is unchecked and
			// disabled.
			Assert.IsFalse(Get(Open("guimachinelan"), "chBuiltInLAN").Enabled);
		}

		[Test]
		public void PortLANStoresServerModeAndPort()
		{
			DriverControl control = Open("guiportlan");
			NumericUpDown ud = (NumericUpDown)Get(control, "udMyPort");
			// Nothing is stored under "[lan],myport" yet, so the first exchange leaves the
			// designer's value in place.
			decimal nDesigner = ud.Value;
			Assert.AreEqual(1, ud.Minimum);
			ud.Value = 2000;
			Assert.AreEqual(0, control.UpdateData(true));
			Assert.AreEqual(PortLANControl.enMode.Server, m_api["[lan],tcpmode"]);
			((Button)Get(control, "bnDefault")).PerformClick();
			Assert.AreEqual(nDesigner, ud.Value);
			// Default changed only the control and not the table, so reopening shows the 2000
			// saved before it.
			Assert.AreEqual(2000, ((NumericUpDown)Get(Open("guiportlan"), "udMyPort")).Value);
		}

		[Test]
		public void Summaries()
		{
			m_api["[node],ipaddress"] = "127.0.0.1";
			m_api["[node],portno"] = 9094;
			m_api["[lan],myport"] = 1025;
			string NL = Environment.NewLine;
			Assert.AreEqual("IP Address: 127.0.0.1" + NL + "Port No.: 9094" + NL, m_Driver.GetPropertySummary(1, "[node,summary]"));
			// Contains, because the LAN summary may hold further lines, such as one for the TCP
			// mode.
			StringAssert.Contains("Port No.: 1025" + NL, (string)m_Driver.GetPropertySummary(1, "[lan,summary]"));
			foreach(string strKey in new string[] { "[sio,summary]", "[gmu,summary]", "[usb,summary]", "[driver,summary]" })
			{
				Assert.IsNull(m_Driver.GetPropertySummary(1, strKey));
			}
		}

		[Test]
		public void InQuiryAnswersStoredNumber()
		{
			m_api["[node],portno"] = 60002;
			Assert.AreEqual(60002, m_Driver.InQuiry(1, "[node],portno"));
			// A key with no stored value answers 0.
			Assert.AreEqual(0, m_Driver.InQuiry(1, "[node],none"));
		}

		[Test]
		public void BitKeypadStoresUnitAddress()
		{
			DriverControl control = Open("guibitdevice");
			Assert.AreEqual("X Y R L T C P E SR IN OT DT LD UM", Types(control));
			Keys(control, "IN", "1", "0");
			((NumericUpDown)Get(control, "udPBorUnitNo")).Value = 2;
			// IN takes hex bits: keys 1 then 0 give number 1 and bit 0, written as "0001" plus "0"
			// in IN's five columns, with slot prefix "S2:".
			Enter(control, "S2:IN00010");
		}

		[Test]
		public void WordKeypadStoresNormalisedAddress()
		{
			DriverControl control = Open("guiworddevice");
			Assert.AreEqual("WX WY WR WL WS DT LD SD WI WO UM TS TE CS CE I", Types(control));
			// Only bit mode takes a ".bit" suffix on a word, so the dot key is hidden here.
			Assert.IsFalse(Get(control, "BtnDot").Visible);
			Keys(control, "WX", "1", "2");
			// WX has four digits, so 12 becomes "0012".
			Enter(control, "WX0012");
		}

		[Test]
		public void SystemKeypadTakesDTOnly()
		{
			DriverControl control = Open("guidsystemdevice");
			Assert.AreEqual("DT", Types(control));
			Assert.IsFalse(Get(control, "rbLDevice").Enabled);
			Keys(control, "DT", "1", "0", "0");
			// DT has six digits: 100 becomes "000100".
			Enter(control, "DT000100");
		}

		[Test]
		public void ReopenShowsStoredAddress()
		{
			m_api["dev,address"] = "S2:IN00010";
			DriverControl control = Open("guibitdevice");
			AssertShows(control, "IN", "00010");
			Assert.AreEqual(2, ((NumericUpDown)Get(control, "udPBorUnitNo")).Value);
			Assert.IsTrue(((RadioButton)Get(control, "rbGDevice")).Checked);

			// Leading digits before "_" are the unit no. (3), "_DT" is the local DT, and ".F" is
			// bit 15.
			m_api["dev,address"] = "3_DT000100.F";
			control = Open("guibitdevice");
			Assert.IsTrue(((RadioButton)Get(control, "rbLDevice")).Checked);
			AssertShows(control, "_DT", "000100.F");
			Assert.AreEqual(3, ((NumericUpDown)Get(control, "udPBorUnitNo")).Value);
		}

		[Test]
		public void ReopenWithoutFittingAddressShowsDefault()
		{
			// With nothing stored, the bit control falls back to X, number 0, bit 0.
			AssertShows(Open("guibitdevice"), "X", "00000");
			m_api["dev,address"] = "X00010";
			// X00010 is not a word address, so the word control falls back to DT.
			AssertShows(Open("guiworddevice"), "DT", "000000");
			m_api["dev,address"] = "WX0001";
			AssertShows(Open("guidsystemdevice"), "DT", "000000");
			// Just opening the system control has replaced the stored word address with the DT
			// default.
			Assert.AreEqual("DT000000", m_api["dev,address"]);
		}

		[Test]
		public void EnterWithoutTypeOrAddressIsRefused()
		{
			// Without Open no load ran, so there is no type or address: ENT is refused and nothing
			// is stored.
			AssertRefused(NewGUI("guidsystemdevice"), null);
			DriverControl control = Open("guibitdevice");
			Keys(control, "X");
			// Open has already stored the default "X00000"; a type with no digits leaves it
			// unchanged.
			AssertRefused(control, "X00000");
		}

		[Test]
		public void EnterWithRefusedAddressStaysOpen()
		{
			DriverControl control = Open("guibitdevice");
			// T takes decimal digits only, so the hex key A makes the address invalid.
			Keys(control, "T", "A");
			AssertRefused(control, "X00000");
			// With unit 100 the entry is refused too; in StringToDeviceItem the slot prefix S
			// takes at most two digits.
			Keys(control, "IN", "1", "0");
			((NumericUpDown)Get(control, "udPBorUnitNo")).Value = 100;
			AssertRefused(control, "X00000");
		}

		[Test]
		public void LocalTakesUnitNoAndSwitchesBack()
		{
			DriverControl control = Open("guibitdevice");
			RadioButton rbLocal = (RadioButton)Get(control, "rbLDevice");
			Keys(control, "Y");
			rbLocal.Checked = true;
			// Switching to local swaps in the local types and turns the selected Y into _Y;
			// switching back turns it into Y again.
			Assert.AreEqual("_X _Y _L _R _T _C _P _LD _DT", Types(control));
			Assert.AreEqual("_Y", Get(control, "ComboDeviceType").Text);
			((RadioButton)Get(control, "rbGDevice")).Checked = true;
			Assert.AreEqual("X Y R L T C P E SR IN OT DT LD UM", Types(control));
			Assert.AreEqual("Y", Get(control, "ComboDeviceType").Text);

			// IN is not among the local types, so the test picks _X itself.
			Keys(control, "IN");
			rbLocal.Checked = true;
			Keys(control, "_X", "1", "2", "0");
			((NumericUpDown)Get(control, "udPBorUnitNo")).Value = 3;
			// Local names carry the unit as bare leading digits; keys 1, 2, 0 give number 12 and
			// bit 0, so "0012" plus "0".
			Enter(control, "3_X00120");
		}
	}
}
