namespace licence
{
	using System.Collections;
	using Microsoft.Win32;

	/// <summary>
	/// Zápis a čtení klíčů registrovaných programů v HKEY_LOCAL_MACHINE.
	/// </summary>
	static class Registr
	{
		#region zápis do registru
		/// <summary>
		/// zapíše hodnotu value pod jménem name do klíče path; chybějící klíč založí
		/// </summary>
		public static void writeToReg(string value, string name, string path)
		{
			RegistryKey klic = Registry.LocalMachine.CreateSubKey(path);
			klic.SetValue(name, value);
			klic.Close();
		}
		#endregion

		#region čtení z registru
		/// <summary>
		/// vrátí hodnotu name z klíče path, nebo prázdný řetězec, když chybí
		/// </summary>
		public static string readFromReg(string name, string path)
		{
			RegistryKey klic = Registry.LocalMachine.OpenSubKey(path);
			if(klic == null)
			{
				return "";
			}
			string hodnota = klic.GetValue(name, "").ToString();
			klic.Close();
			return hodnota;
		}
		#endregion

		#region ověření produktů
		/// <summary>
		/// true, když dva programy pod klíčem path mají stejné neprázdné licenční číslo
		/// </summary>
		public static bool verificationProducts(string path)
		{
			ArrayList licencniCisla = new ArrayList();
			RegistryKey produkty = Registry.LocalMachine.OpenSubKey(path);
			foreach(string program in produkty.GetSubKeyNames())
			{
				string licencniCislo = readFromReg("LicenceKey", path + program);
				if(licencniCislo == "")
				{
					continue;
				}
				if(licencniCisla.Contains(licencniCislo))
				{
					return true;
				}
				licencniCisla.Add(licencniCislo);
			}
			return false;
		}
		#endregion
	}
}
