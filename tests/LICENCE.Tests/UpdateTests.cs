using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LICENCE.Tests
{
	/// <summary>
	/// Runs with the stand-ins of stubs/standins.sh up: the update server, the registry and a display.
	/// </summary>
	public class UpdateTests
	{
		static string Stubs([CallerFilePath] string here = "")
		{
			return Path.Combine(Path.GetDirectoryName(here), "..", "..", "stubs");
		}

		[Fact]
		public void UpdateIsDownloadedRenamedAndHandedToUpdater()
		{
			string run = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			string bin = AppDomain.CurrentDomain.BaseDirectory;
			File.Copy(Path.Combine(bin, "LICENCE.exe"), Path.Combine(run, "LICENCE.exe"));
			foreach (string dll in Directory.GetFiles(bin, "System.*.dll"))
				File.Copy(dll, Path.Combine(run, Path.GetFileName(dll)));
			File.Copy(Path.Combine(Stubs(), "Updater.exe"), Path.Combine(run, "Updater.exe"));

			using (Process licence = Process.Start(new ProcessStartInfo("mono", "LICENCE.exe") { WorkingDirectory = run, UseShellExecute = false }))
			{
				bool ended = licence.WaitForExit(60000);
				if (!ended)
					licence.Kill();
				Assert.True(ended, "LICENCE did not end: a step failed and its message box is open");
			}
			string log = Path.Combine(run, "Updater.log");
			for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllText(log) == ""); i++)
				Thread.Sleep(100);

			Assert.Equal(File.ReadAllBytes(Path.Combine(Stubs(), "updates", "Update1.exe")), File.ReadAllBytes(Path.Combine(run, "Update.exe")));
			Assert.True(File.Exists(Path.Combine(run, "LICENSE")));
			Assert.Contains(Path.Combine(run, "Update.exe"), File.ReadAllText(log));
		}
	}
}
