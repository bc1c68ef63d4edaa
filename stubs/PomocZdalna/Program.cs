// Stand-in for the remote-help host programs that Pomoc -> "Pomoc zdalna" and "Szybka pomoc RustDESK" start
// (GARRILIA/F_Main.Start.cs: CommonInfo.GetFilesPath("Pomoc", "PomocRENRONEX.exe") and ("Pomoc", "RustDesk.exe")).
// The same exe is copied under both names into the Pomoc folder beside GARRILIA.exe. It connects nowhere:
// it says which host it stands for and ends.
using System;
using System.IO;
using System.Reflection;

static class Program
{
	static int Main()
	{
		Console.WriteLine($"{Path.GetFileName(Assembly.GetEntryAssembly().Location)}: zastępstwo programu pomocy zdalnej, połączenie z serwisem nie jest tu możliwe.");
		return 0;
	}
}
