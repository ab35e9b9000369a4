// Stands in for the HMI screen editor, the host that loads this driver: it opens one settings
// control of the driver as the editor does, then prints what the driver stored.
// Usage: Host.exe [group [address]]   (group defaults to guimachinelan)
using System;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;

class Host
{
	[STAThread]
	static int Main(string[] args)
	{
		BradeVel.Drivers.MAT_MEWE.DriverProperty driver = new BradeVel.Drivers.MAT_MEWE.DriverProperty();
		Console.WriteLine("Name: {0}", driver.GetPropertyName(1));
		Console.WriteLine("Maker: {0}", driver.GetPropertyMakerName(1));
		string strGroup = args.Length > 0 ? args[0] : "guimachinelan";
		if(args.Length > 1)
		{
			driver.DriverAPIs(1)["dev,address"] = args[1];
		}
		DriverControl control = (DriverControl)driver.NewGUI(1, strGroup);
		if(control == null)
		{
			Console.WriteLine("no settings control for {0}", strGroup);
			return 1;
		}
		control.UpdateData(false);

		Form form = new Form();
		form.Text = strGroup;
		Button bnOK = new Button();
		bnOK.Text = "OK";
		bnOK.SetBounds(control.Width - 88, control.Height + 8, 80, 25);
		bnOK.Click += delegate { if(control.UpdateData(true) == 0) form.Close(); };
		control.Closed += delegate { form.Close(); };
		form.Controls.Add(control);
		form.Controls.Add(bnOK);
		form.ClientSize = new System.Drawing.Size(control.Width, control.Height + 41);
		Application.Run(form);

		Console.WriteLine("dev,address: {0}", driver.DriverAPIs(1)["dev,address"]);
		Console.Write("[node,summary]:\n{0}", driver.GetPropertySummary(1, "[node,summary]"));
		Console.Write("[lan,summary]:\n{0}", driver.GetPropertySummary(1, "[lan,summary]"));
		Console.WriteLine("InQuiry [node],portno: {0}", driver.InQuiry(1, "[node],portno"));
		return 0;
	}
}
