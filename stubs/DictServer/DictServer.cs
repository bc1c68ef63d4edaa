// Stand-in for the update server that F_Kraje's "Pobierz z internetu" and the statement definitions' download
// (F_SprawozdaniaXML_Konstr, SprFin/) reach through TorsaTec.P88XMLSlowniki (<base>/<module>/dir.xml, then the chosen file).
// It serves the files under XMLSlowniki/ on this machine:
//   mono DictServer.exe [prefix] [folder]   (default http://localhost:8088/Pliki/XMLSlowniki/ and ./XMLSlowniki)
// and the program is pointed at it with P88XMLSLOWNIKI_URL=http://localhost:8088/Pliki/XMLSlowniki
// (a file:// address of the folder works as well, without this server).
using System;
using System.IO;
using System.Net;

static class DictServer
{
    static void Main(string[] args)
    {
        string prefix = args.Length > 0 ? args[0] : "http://localhost:8088/Pliki/XMLSlowniki/";
        string root = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XMLSlowniki"));
        var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        Console.WriteLine($"{prefix} -> {root}");
        string basePath = new Uri(prefix).AbsolutePath;
        while (true)
        {
            HttpListenerContext ctx = listener.GetContext();
            string rel = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath.Substring(basePath.Length));
            string file = Path.GetFullPath(Path.Combine(root, rel));
            if (file.StartsWith(root) && File.Exists(file))
            {
                byte[] data = File.ReadAllBytes(file);
                ctx.Response.ContentType = "text/xml";
                ctx.Response.OutputStream.Write(data, 0, data.Length);
            }
            else
                ctx.Response.StatusCode = 404;
            ctx.Response.Close();
        }
    }
}
