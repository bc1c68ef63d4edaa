// Stand-in for the two e-Deklaracje gateways of the Ministry of Finance, answering the SOAP envelopes GARRILIA's
// proxies send (bramkaUBD.UslugiUBDClient, SOAP 1.1: WyslijDokumentZbiorczy, PobierzUpo; bramkaUBDs.GateServicePortTypeClient,
// SOAP 1.2: sendDocument, requestUPO). A document in gets a reference number; the reference number gets status 200 and a
// receipt (UPO) made from the document received, or, for a document that is no XML or carries no signature, an error
// status (401 / 409); an unknown number gets 400. Both services listen on one port: http://localhost:<port>/ubd/ (UBD)
// and http://localhost:<port>/bramka/ (GateService).
// Run: mono EDeklaracjeGateway.exe [port] (default 8182), then point the settings UBD_Bramka/UBD_BramkaTest and
// UBD_Bramka_stara/UBD_BramkaTest_stara at those addresses (environment variables GARRILIA_<setting>).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace EDeklaracjeGateway
{
	public class EDeklaracjeGatewayServer : IDisposable
	{
		static readonly XNamespace Ds = "http://www.w3.org/2000/09/xmldsig#";
		readonly HttpListener listener = new();
		readonly ConcurrentDictionary<string, (int Status, string Opis, string Upo)> documents = new();
		public string UbdUrl { get; }
		public string GateServiceUrl { get; }

		public EDeklaracjeGatewayServer(int port)
		{
			UbdUrl = $"http://localhost:{port}/ubd/";
			GateServiceUrl = $"http://localhost:{port}/bramka/";
			listener.Prefixes.Add(UbdUrl);
			listener.Prefixes.Add(GateServiceUrl);
			listener.Start();
			listener.BeginGetContext(OnRequest, null);
		}

		public static void Main(string[] args)
		{
			using var server = new EDeklaracjeGatewayServer(args.Length > 0 ? int.Parse(args[0]) : 8182);
			Console.WriteLine("e-Deklaracje stand-in: UBD " + server.UbdUrl + ", GateService " + server.GateServiceUrl + " (Ctrl+C ends)");
			System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
		}

		public void Dispose() => listener.Close();

		void OnRequest(IAsyncResult ar)
		{
			HttpListenerContext ctx;
			try
			{
				// The next request is awaited even when this one failed to arrive.
				listener.BeginGetContext(OnRequest, null);
				ctx = listener.EndGetContext(ar);
			}
			catch (Exception) { return; }
			XNamespace env = "http://schemas.xmlsoap.org/soap/envelope/";
			try
			{
				// Read to the end, so the next request on the same connection starts clean.
				var body = new MemoryStream();
				ctx.Request.InputStream.CopyTo(body);
				body.Position = 0;
				var request = XDocument.Load(body);
				env = request.Root.Name.Namespace;
				var call = request.Root.Element(env + "Body").Elements().First();
				// Answers are qualified as the question was: the wrapper as its wrapper, the fields as its fields.
				XNamespace ns = call.Name.Namespace, cns = call.Elements().FirstOrDefault()?.Name.Namespace ?? ns;
				string Child(string name) => call.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
				XElement answer = call.Name.LocalName switch
				{
					"WyslijDokumentZbiorczyPytanie" => new XElement(ns + "WyslijDokumentZbiorczyOdpowiedz", new XElement(cns + "refId", Receive(Child("Dokument")))),
					"sendDocument" => new XElement(ns + "sendDocumentResponse", new XElement(cns + "refId", Receive(Child("document"))),
						new XElement(cns + "status", 300), new XElement(cns + "statusOpis", "Dokument przyjęty do przetwarzania")),
					"PobierzUpoPytanie" => Status(Child("NumerReferencyjny")) is var d
						? new XElement(ns + "PobierzUpoOdpowiedz", new XElement(cns + "Status", d.Status), new XElement(cns + "StatusOpis", d.Opis), d.Upo == null ? null : new XElement(cns + "Upo", d.Upo)) : null,
					"requestUPO" => Status(Child("refId")) is var r
						? new XElement(ns + "requestUPOResponse", r.Upo == null ? null : new XElement(cns + "upo", r.Upo), new XElement(cns + "status", r.Status), new XElement(cns + "statusOpis", r.Opis)) : null,
					_ => throw new InvalidOperationException("Nieznana operacja " + call.Name.LocalName)
				};
				Reply(ctx, 200, env, answer);
			}
			catch (Exception ex)
			{
				var soap12 = env.NamespaceName.Contains("2003/05");
				Reply(ctx, 500, env, soap12
					? new XElement(env + "Fault", new XElement(env + "Code", new XElement(env + "Value", "soap:Receiver")), new XElement(env + "Reason", new XElement(env + "Text", new XAttribute(XNamespace.Xml + "lang", "pl"), ex.Message)))
					: new XElement(env + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message)));
			}
		}

		/// <summary>Reads the signed document and keeps its outcome under a new reference number.</summary>
		string Receive(string base64)
		{
			var refId = Guid.NewGuid().ToString("N");
			var bytes = Convert.FromBase64String(base64 ?? "");
			XDocument doc;
			try { doc = XDocument.Load(new MemoryStream(bytes)); }
			catch (Exception ex) { documents[refId] = (401, "Weryfikacja negatywna – dokument nie jest poprawnym XML: " + ex.Message, null); return refId; }
			if (!doc.Descendants(Ds + "Signature").Any()) { documents[refId] = (409, "Weryfikacja negatywna – brak podpisu dokumentu", null); return refId; }
			var kod = doc.Descendants().FirstOrDefault(e => e.Name.LocalName == "KodFormularza");
			// A bulk (zipped) document is signed apart from its file: the signature names it.
			var nazwa = kod?.Value ?? doc.Descendants(Ds + "Reference").Select(r => (string)r.Attribute("URI")).FirstOrDefault(u => !string.IsNullOrEmpty(u) && !u.StartsWith("#"));
			var upo = new XElement("Potwierdzenie",
				new XElement("NazwaPodmiotuPrzyjmujacego", "Ministerstwo Finansów (bramka zastępcza, testowa)"),
				new XElement("NumerReferencyjny", refId),
				new XElement("SkrotDokumentu", Convert.ToBase64String(SHA1.Create().ComputeHash(bytes))),
				new XElement("KodFormularza", new XAttribute("kodSystemowy", (string)kod?.Attribute("kodSystemowy") ?? ""), nazwa ?? ""),
				new XElement("NIP", doc.Descendants().FirstOrDefault(e => e.Name.LocalName == "NIP")?.Value ?? ""),
				new XElement("DataWplyniecia", DateTime.Now.ToString("s")));
			documents[refId] = (200, "Przetwarzanie dokumentu zakończone poprawnie, pobierz UPO", "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + upo);
			return refId;
		}

		(int Status, string Opis, string Upo) Status(string refId) =>
			documents.TryGetValue(refId ?? "", out var d) ? d : (400, "Nieznany numer referencyjny " + refId, null);

		static void Reply(HttpListenerContext ctx, int code, XNamespace env, XElement body)
		{
			var envelope = new XElement(env + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", env), new XElement(env + "Body", body));
			var bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting));
			ctx.Response.StatusCode = code;
			// One request a connection: Mono's listener can stall on a reused one.
			ctx.Response.KeepAlive = false;
			ctx.Response.ContentType = (env.NamespaceName.Contains("2003/05") ? "application/soap+xml" : "text/xml") + "; charset=utf-8";
			ctx.Response.ContentLength64 = bytes.Length;
			ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
			ctx.Response.Close();
		}
	}
}
