using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using licence;
using Xunit;

namespace LICENCE.Tests
{
	/// <summary>
	/// Runs with the stand-ins of stubs/standins.sh up: the licence server, the registry and a display.
	/// </summary>
	public class RegistraceTests
	{
		/// <summary>
		/// Shows FormTelefon, types the activation code and clicks Registrovat; returns the text of
		/// the message box that the click shows, and closes it.
		/// </summary>
		static string Registrovat(Licence licence, string licencniCislo, string aktivacniCislo)
		{
			const BindingFlags privatni = BindingFlags.NonPublic | BindingFlags.Instance;
			string zprava = null;
			// A WinForms timer ticks on the UI thread, so it can still fire while the message
			// box's modal loop blocks PerformClick below.
			Timer zavirac = new Timer { Interval = 100 };
			zavirac.Tick += delegate
			{
				foreach (Form okno in Application.OpenForms)
					if (okno.GetType().Name == "MessageBoxForm")
					{
						// Reads the text through a private field by name, so this depends on the
						// WinForms implementation's MessageBoxForm layout.
						zprava = (string)okno.GetType().GetField("msgbox_text", privatni).GetValue(okno);
						okno.Close();
						return;
					}
			};
			using (FormTelefon formTelefon = new FormTelefon(licence, licencniCislo))
			{
				formTelefon.Show();
				((TextBox)typeof(FormTelefon).GetField("AktivacniCislo", privatni).GetValue(formTelefon)).Text = aktivacniCislo;
				zavirac.Start();
				((Button)typeof(FormTelefon).GetField("buttonRegistrovat", privatni).GetValue(formTelefon)).PerformClick();
				zavirac.Dispose();
			}
			// Stays null if the click showed no message box.
			return zprava;
		}

		[Fact]
		public void RegistrationRefusedByServerLeavesBothKeysBlank()
		{
			// Two programs with no licence number are no licence held twice.
			Registr.writeToReg("", "LicenceKey", "SOFTWARE\\EDDICA\\Prazdny1");
			Registr.writeToReg("", "LicenceKey", "SOFTWARE\\EDDICA\\Prazdny2");
			Licence licence = new Licence(Environment.GetEnvironmentVariable("LICENCE_SERVER"), "Odmitnuty");

			Assert.Equal("Registrace se nezdařila", Registrovat(licence, "LIC-1", "AKT-1"));
			Assert.Equal("", Registr.readFromReg("ActivityKey", licence.getPathRegistry));
			Assert.Equal("", Registr.readFromReg("LicenceKey", licence.getPathRegistry));
		}

		[Fact]
		public void LicenceHeldByAnotherProgramIsBlankedWithoutAskingServer()
		{
			// Port 0 takes any free port; nothing ever accepts, so Pending shows whether a
			// connection was attempted.
			TcpListener server = new TcpListener(IPAddress.Loopback, 0);
			server.Start();
			Licence licence = new Licence("http://" + server.LocalEndpoint + "/", "Druhy");
			Registr.writeToReg("LIC-2", "LicenceKey", "SOFTWARE\\EDDICA\\Prvni");

			Assert.Equal("Na tomto počítači již je pod tímto licenčním číslem registrován jiný program", Registrovat(licence, "LIC-2", "AKT-2"));
			// Checked before Stop, since Pending throws on a stopped listener.
			Assert.False(server.Pending());
			server.Stop();
			Assert.Equal("", Registr.readFromReg("ActivityKey", licence.getPathRegistry));
			Assert.Equal("", Registr.readFromReg("LicenceKey", licence.getPathRegistry));
		}

		[Fact]
		public void FormTelefonRefusesNoLicence()
		{
			Exception chyba = Assert.Throws<Exception>(() => new FormTelefon(null, "LIC-3"));
			Assert.Equal("Nenastavil jsi adresu serveru nebo program pro ktery to pouzivas", chyba.Message);
		}
	}
}
