namespace licence
{
	using System;
	using System.Net;
	using System.Text;

	/// <summary>
	/// Licence programu: adresa licenčního serveru a jméno programu, pro který se registruje.
	/// </summary>
	public class Licence
	{
		private string adresaServeru;
		private string program;

		public Licence(string adresaServeru, string program)
		{
			this.adresaServeru = adresaServeru;
			this.program = program;
		}

		/// <summary>
		/// cesta v registru ke klíčům tohoto programu
		/// </summary>
		public string getPathRegistry
		{
			get { return "SOFTWARE\\EDDICA\\" + program; }
		}

		#region hardwarový klíč
		/// <summary>
		/// Hardware key of this computer: a number made from its machine name and processor
		/// count, kept below 35^9, written in base 35.
		/// </summary>
		public string returnHWKey()
		{
			long klic = Environment.ProcessorCount;
			foreach(char znak in Environment.MachineName)
			{
				klic = (klic * 31 + znak) % 78815638671875;
			}
			return Conversion.Conversion10To35(klic);
		}
		#endregion

		#region registrace na serveru
		/// <summary>
		/// Asks the licence server whether the activation code in the registry fits the licence
		/// number and this computer's hardware key; true only when the server answers OK.
		/// </summary>
		public bool registeringUser()
		{
			string aktivacniCislo = Registr.readFromReg("ActivityKey", getPathRegistry);
			string licencniCislo = Registr.readFromReg("LicenceKey", getPathRegistry);
			FormPracuji formPracuji = new FormPracuji();
			formPracuji.Show();
			formPracuji.Refresh();
			try
			{
				WebClient klient = new WebClient();
				klient.Encoding = Encoding.UTF8;
				string odpoved = klient.DownloadString(adresaServeru + "?licence=" + Uri.EscapeDataString(licencniCislo)
					+ "&hw=" + Uri.EscapeDataString(returnHWKey()) + "&aktivace=" + Uri.EscapeDataString(aktivacniCislo));
				return odpoved.Trim() == "OK";
			}
			catch(WebException)
			{
				return false;
			}
			finally
			{
				formPracuji.Dispose();
			}
		}
		#endregion
	}
}
