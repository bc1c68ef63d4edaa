// Stand-in for the update server that ZmianyInfo (GARRILIA/F_Main.Start.cs) downloads Pliki/update.ini from
// ([DBInfo] DBVersion = newest database version, Create date). It serves the files of its Pliki folder on
// this machine:  mono UpdateServer.exe [port]   (port 8088 unless given)
// The program reads the address from the UpdateIniUrl setting (GARRILIA.Properties.Settings; default the
// real server); GARRILIA.exe.config points it here (UpdateIniUrl.config holds the two parts to put in it).
using System;
using System.IO;
using System.Net;

static class Program
{
	static void Main(string[] args)
	{
		var port = args.Length > 0 ? args[0] : "8088";
		var root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pliki");
		var listener = new HttpListener();
		listener.Prefixes.Add($"http://127.0.0.1:{port}/Pliki/");
		listener.Start();
		Console.WriteLine($"Serwer aktualizacji: http://127.0.0.1:{port}/Pliki/ ({root})");
		while (true)
		{
			var ctx = listener.GetContext();
			var file = Path.Combine(root, Path.GetFileName(ctx.Request.Url.AbsolutePath));
			if (File.Exists(file))
			{
				var bytes = File.ReadAllBytes(file);
				ctx.Response.ContentLength64 = bytes.Length;
				ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
			}
			else
				ctx.Response.StatusCode = 404;
			ctx.Response.Close();
		}
	}
}
