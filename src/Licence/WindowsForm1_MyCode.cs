using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.ApplicationServices;

using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace LICENCE
{
	[StandardModule]
	public sealed class SOFTWAREZATOR_FORMS_VARIABLES
	{
		static WindowsForm1_f _WindowsForm1 = new WindowsForm1_f();
		public static WindowsForm1_f WindowsForm1 {
			get { return _WindowsForm1; }
			set { _WindowsForm1 = value; }
		}
	}

   partial class WindowsForm1_f
   {


		[STAThread()]
       public static void Main ()
       {
           Application.EnableVisualStyles();
			if ((My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v3.5", "Version", null) == null)) {
				MessageBox.Show("The .Net Framework 3.5 was not found. LICENCE can't start without it. Please install the .Net Framework 3.5 and try again.", "LICENCE", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Process.Start("http://www.microsoft.com/downloads/details.aspx?FamilyId=333325FD-AE52-4E35-B531-508D977D32A6&displaylang=fr");
                ProjectData.EndApp();
			}
			My.Resources.Resources.Culture = System.Globalization.CultureInfo.InvariantCulture;
			Application.SetCompatibleTextRenderingDefault(false);
			foreach (string COMMAND_LINE_ARGUMENTS_APPLICATION in
				Environment.GetCommandLineArgs()) {
				if (COMMAND_LINE_ARGUMENTS_APPLICATION != Application.ExecutablePath) {
					SOFTWAREZATOR_VARIABLES.ALL_ARGUMENTS_APPLICATIONS = (object[])Utils.CopyArray(SOFTWAREZATOR_VARIABLES.ALL_ARGUMENTS_APPLICATIONS, new object[(SOFTWAREZATOR_VARIABLES.ALL_ARGUMENTS_APPLICATIONS.Length) + 1]);
					SOFTWAREZATOR_VARIABLES.ALL_ARGUMENTS_APPLICATIONS[(SOFTWAREZATOR_VARIABLES.ALL_ARGUMENTS_APPLICATIONS.Length) - 1] = COMMAND_LINE_ARGUMENTS_APPLICATION;
				}
			}
			Application.Run(new WindowsForm1_f());
        }
		public void WindowsForm1_Activated(object sender, System.EventArgs e)
		{
			this.Activated -= new System.EventHandler(WindowsForm1_Activated);
			try {
				
					Interaction.Shell("aria2c -d \"" + Application.StartupPath + "\" https://updates.example/LICENSE", AppWinStyle.Hide, true, -1);
				
				
					Interaction.Shell("aria2c -d \"" + Application.StartupPath + "\" https://updates.example/Update1.exe", AppWinStyle.Hide, true, -1);
				
				
					My.MyProject.Computer.FileSystem.RenameFile(Application.StartupPath + "/Update1.exe", "Update.exe");
				
				label2.Visible = true;
					
					Process.Start(Application.StartupPath + "/Updater.exe");
					
					Application.Exit();
				

			} catch (Exception ex) {
				MessageBox.Show(ex.Message, "LICENCE", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
   }
}
