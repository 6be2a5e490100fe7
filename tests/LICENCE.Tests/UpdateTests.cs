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

		/// <summary>
		/// A fresh folder holding LICENCE.exe and the libraries it loads.
		/// </summary>
		static string RunFolder()
		{
			string run = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			string bin = AppDomain.CurrentDomain.BaseDirectory;
			File.Copy(Path.Combine(bin, "LICENCE.exe"), Path.Combine(run, "LICENCE.exe"));
			foreach (string dll in Directory.GetFiles(bin, "System.*.dll"))
				File.Copy(dll, Path.Combine(run, Path.GetFileName(dll)));
			return run;
		}

		static Process StartLicence(string run)
		{
			return Process.Start(new ProcessStartInfo("mono", "LICENCE.exe") { WorkingDirectory = run, UseShellExecute = false });
		}

		/// <summary>
		/// Runs xdotool on the stand-ins' display; true when it found its windows and did its work.
		/// </summary>
		static bool Xdotool(string arguments)
		{
			using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
			{
				xdotool.StandardOutput.ReadToEnd();
				xdotool.WaitForExit();
				return xdotool.ExitCode == 0;
			}
		}

		/// <summary>
		/// Runs xdotool until it does its work, at most tries times, pausing between tries.
		/// </summary>
		static bool XdotoolWithin(string arguments, int tries, int pause)
		{
			for (int i = 0; i < tries; i++, Thread.Sleep(pause))
				if (Xdotool(arguments))
					return true;
			return false;
		}

		[Fact]
		public void UpdateIsDownloadedRenamedAndHandedToUpdater()
		{
			string run = RunFolder();
			File.Copy(Path.Combine(Stubs(), "Updater.exe"), Path.Combine(run, "Updater.exe"));

			using (Process licence = StartLicence(run))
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

		[Fact]
		public void FailedUpdateShowsItsErrorOnce()
		{
			// No Updater.exe beside LICENCE: the last step fails and shows its error in a message box.
			using (Process licence = StartLicence(RunFolder()))
			{
				const string messageBox = "search --name ^LICENCE$";
				XdotoolWithin(messageBox, 120, 500);
				// The user closes the message box, then leaves the window and comes back to it.
				Assert.True(Xdotool(messageBox + " windowactivate --sync key Return"));
				bool returned = XdotoolWithin("search --name \"^LICENSE Update$\" windowminimize --sync sleep 1 windowactivate --sync", 20, 250);
				bool shownAgain = XdotoolWithin(messageBox, 20, 250);
				licence.Kill();
				Assert.True(returned, "the window could not be left and activated again");
				Assert.False(shownAgain, "the update ran again and showed its error again");
			}
		}
	}
}
