using System;
using System.Windows.Forms;
using licence;

/// <summary>
/// Example host program of the registration dialogs: it creates the Licence with the licence
/// server's address from its command line, shows the registration-method window and runs the
/// message loop until the last window closes.
/// </summary>
static class Program
{
	[STAThread]
	static void Main(string[] args)
	{
		Application.EnableVisualStyles();
		new FormZpusobRegistrace(new Licence(args[0], "Priklad")).Show();
		Application.Idle += delegate { if (Application.OpenForms.Count == 0) Application.ExitThread(); };
		Application.Run();
	}
}
