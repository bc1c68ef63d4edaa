// Stand-in for the JPK gateway of the Ministry of Finance (e-dokumenty.mf.gov.pl/api/Storage/): the REST calls
// GARRILIA's JPKLib makes. POST InitUploadSigned takes the signed InitUpload document, checks that it carries a
// signature and a JPK form code, decrypts the AES key with the private half of the TEST key pair whose public half the
// program ships as Klucz/Test/JPKMF.PEM, and answers a reference number and where to PUT the encrypted file. PUT blob
// stores it; POST FinishUpload decrypts and unzips it and reads the JPK; GET Status/{ref} answers 200 with a receipt
// (UPO) made from what it received, or the error found. Errors come back as the gateway's JSON ({Code, Message}).
// Run: mono JpkGateway.exe [port] (default 8181), then point the settings JPK_Bramka/JPK_BramkaTest at
// http://localhost:<port>/api/Storage/ (environment variables GARRILIA_JPK_Bramka, GARRILIA_JPK_BramkaTest).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using System.Xml.Linq;

namespace JpkGateway
{
	public class JpkGatewayServer : IDisposable
	{
		class Upload
		{
			public byte[] Key, IV;
			public string FormCode, SystemCode, SchemaVersion, FileName, BlobName, Hash, NIP;
			public byte[] Blob;
			public int Code = 300;
			public string Description = "Trwa przetwarzanie", Details = "", Upo;
		}

		static readonly XNamespace Ns = "http://e-dokumenty.mf.gov.pl";
		readonly HttpListener listener = new();
		readonly ConcurrentDictionary<string, Upload> uploads = new();
		readonly RSA privateKey;
		public string BaseUrl { get; }

		/// <summary>Listens on http://localhost:port/; the API is BaseUrl + "api/Storage/".</summary>
		public JpkGatewayServer(int port)
		{
			using (var pfx = typeof(JpkGatewayServer).Assembly.GetManifestResourceStream("JpkGatewayTestKey.pfx"))
			using (var ms = new MemoryStream())
			{
				pfx.CopyTo(ms);
				privateKey = new X509Certificate2(ms.ToArray(), "test", X509KeyStorageFlags.Exportable).GetRSAPrivateKey();
			}
			BaseUrl = $"http://localhost:{port}/";
			listener.Prefixes.Add(BaseUrl);
			listener.Start();
			listener.BeginGetContext(OnRequest, null);
		}

		public static void Main(string[] args)
		{
			using var server = new JpkGatewayServer(args.Length > 0 ? int.Parse(args[0]) : 8181);
			Console.WriteLine("JPK gateway stand-in: " + server.BaseUrl + "api/Storage/ (Ctrl+C ends)");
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
			try { Handle(ctx); }
			catch (Exception ex) { Reply(ctx, 500, new { Message = ex.Message, RequestId = Guid.NewGuid().ToString() }); }
		}

		void Handle(HttpListenerContext ctx)
		{
			var path = ctx.Request.Url.AbsolutePath;
			byte[] body;
			using (var ms = new MemoryStream()) { ctx.Request.InputStream.CopyTo(ms); body = ms.ToArray(); }
			if (ctx.Request.HttpMethod == "POST" && path.EndsWith("/api/Storage/InitUploadSigned"))
				InitUpload(ctx, Encoding.UTF8.GetString(body));
			else if (ctx.Request.HttpMethod == "PUT" && path.StartsWith("/blob/"))
			{
				// The upload is matched by blob name alone. The x-ms-blob-type header, which real
				// Azure Blob Storage requires on a Put Blob, and any query string are not checked
				// here.
				var u = uploads.Values.FirstOrDefault(x => x.BlobName == path.Substring(6));
				if (u == null) { Reply(ctx, 404, null); return; }
				u.Blob = body;
				Reply(ctx, 201, null);
			}
			else if (ctx.Request.HttpMethod == "POST" && path.EndsWith("/api/Storage/FinishUpload"))
				FinishUpload(ctx, JsonDocument.Parse(body).RootElement);
			else if (ctx.Request.HttpMethod == "GET" && path.Contains("/api/Storage/Status/"))
			{
				var refId = path.Substring(path.LastIndexOf('/') + 1);
				if (!uploads.TryGetValue(refId, out var u)) { Reply(ctx, 400, new { Code = 100, Message = "Nieznany numer referencyjny " + refId }); return; }
				Reply(ctx, 200, new { u.Code, u.Description, u.Details, u.Upo, Timestamp = DateTime.Now.ToString("o") });
			}
			else Reply(ctx, 404, null);
		}

		void InitUpload(HttpListenerContext ctx, string xml)
		{
			XDocument doc;
			try { doc = XDocument.Parse(xml); }
			catch (Exception ex) { Reply(ctx, 400, new { Code = 110, Message = "Dokument InitUpload nie jest poprawnym XML: " + ex.Message }); return; }
			// Only the presence of an XML-DSig Signature element is checked here; neither the
			// signature nor its certificate is verified, as the real gateway would do.
			if (!doc.Descendants(XName.Get("Signature", "http://www.w3.org/2000/09/xmldsig#")).Any())
			{ Reply(ctx, 400, new { Code = 120, Message = "Dokument InitUpload nie jest podpisany" }); return; }
			var formCode = doc.Descendants(Ns + "FormCode").FirstOrDefault();
			if (formCode == null || !formCode.Value.StartsWith("JPK_"))
			{ Reply(ctx, 400, new { Code = 130, Message = "Nieobsługiwany kod formularza: " + formCode?.Value }); return; }
			var u = new Upload
			{
				Key = privateKey.Decrypt(Convert.FromBase64String(doc.Descendants(Ns + "EncryptionKey").First().Value), RSAEncryptionPadding.Pkcs1),
				IV = Convert.FromBase64String(doc.Descendants(Ns + "IV").First().Value),
				FormCode = formCode.Value,
				SystemCode = (string)formCode.Attribute("systemCode"),
				SchemaVersion = (string)formCode.Attribute("schemaVersion"),
				Hash = doc.Descendants(Ns + "HashValue").First().Value,
				FileName = doc.Descendants(Ns + "FileSignature").First().Element(Ns + "FileName").Value,
				BlobName = Guid.NewGuid().ToString("N")
			};
			var refId = Guid.NewGuid().ToString("N");
			// Uploads are kept only in this process's memory, so every reference number is lost
			// when the program ends, and the announced 900-second limit is never enforced.
			uploads[refId] = u;
			Reply(ctx, 200, new
			{
				ReferenceNumber = refId,
				TimeoutInSec = 900,
				RequestToUploadFileList = new[] { new { u.BlobName, u.FileName, Url = BaseUrl + "blob/" + u.BlobName, Method = "PUT",
					HeaderList = new[] { new { Key = "x-ms-blob-type", Value = "BlockBlob" } } } }
			});
		}

		void FinishUpload(HttpListenerContext ctx, JsonElement json)
		{
			var refId = json.GetProperty("ReferenceNumber").GetString();
			if (!uploads.TryGetValue(refId, out var u) || u.Blob == null)
			{ Reply(ctx, 400, new { Code = 100, Message = "Brak przesłanego pliku dla numeru " + refId }); return; }
			try
			{
				using var aes = Aes.Create();
				aes.Key = u.Key; aes.IV = u.IV; aes.Mode = CipherMode.CBC; aes.Padding = PaddingMode.PKCS7;
				var zip = aes.CreateDecryptor().TransformFinalBlock(u.Blob, 0, u.Blob.Length);
				using var archive = new ZipArchive(new MemoryStream(zip));
				byte[] xml;
				using (var entry = archive.Entries.First().Open())
				using (var ms = new MemoryStream()) { entry.CopyTo(ms); xml = ms.ToArray(); }
				var jpk = XDocument.Load(new MemoryStream(xml));
				var kod = jpk.Descendants().First(e => e.Name.LocalName == "KodFormularza").Value;
				u.NIP = jpk.Descendants().FirstOrDefault(e => e.Name.LocalName.Contains("NIP"))?.Value;
				if (Convert.ToBase64String(SHA256.Create().ComputeHash(xml)) != u.Hash)
					(u.Code, u.Description, u.Details) = (415, "Skrót dokumentu niezgodny z deklarowanym", u.Hash);
				else if (kod != u.FormCode)
					(u.Code, u.Description, u.Details) = (420, "Kod formularza dokumentu niezgodny z deklarowanym", kod);
				else
				{
					u.Code = 200;
					u.Description = "Przetwarzanie dokumentu zakończone poprawnie, pobierz UPO";
					u.Details = "UPO-" + refId.Substring(0, 12).ToUpper();
					var upo = new XElement(Ns + "Potwierdzenie",
						new XElement(Ns + "NazwaPodmiotuPrzyjmujacego", "Bramka JPK (zastępcza, testowa)"),
						new XElement(Ns + "NumerReferencyjny", refId),
						new XElement(Ns + "NumerUPO", u.Details),
						new XElement(Ns + "SkrotDokumentu", u.Hash),
						new XElement(Ns + "NazwaStrukturyLogicznej", u.FileName),
						new XElement(Ns + "KodFormularza", new XAttribute("kodSystemowy", u.SystemCode ?? ""), new XAttribute("wersjaSchemy", u.SchemaVersion ?? ""), kod),
						new XElement(Ns + "NIP", u.NIP ?? ""),
						new XElement(Ns + "DataWplyniecia", DateTime.Now.ToString("s")));
					u.Upo = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + upo;
				}
			}
			catch (Exception ex)
			{
				(u.Code, u.Description, u.Details) = (410, "Nie można odszyfrować lub odczytać pliku", ex.Message);
			}
			Reply(ctx, 200, null);
		}

		static void Reply(HttpListenerContext ctx, int code, object json)
		{
			ctx.Response.StatusCode = code;
			// One request a connection: Mono's listener can stall on a reused one.
			ctx.Response.KeepAlive = false;
			if (json != null)
			{
				var bytes = JsonSerializer.SerializeToUtf8Bytes(json);
				ctx.Response.ContentType = "application/json; charset=utf-8";
				ctx.Response.ContentLength64 = bytes.Length;
				ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
			}
			ctx.Response.Close();
		}
	}
}
