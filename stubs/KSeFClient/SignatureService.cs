// Stand-in for the KSeF client library (KSeF.Client): SignatureService.Sign (enveloped XAdES-BES signature of an
// XML document with a certificate's RSA or ECDSA key) and CryptographyConfigInitializer.EnsureInitialized, the two
// members JPKGate/XadesSigner.cs calls.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace KSeF.Client.Extensions
{
	public static class CryptographyConfigInitializer
	{
		/// <summary>The library registers its ECDSA signature description here; net48 needs nothing for RSA.</summary>
		public static void EnsureInitialized() { }
	}
}

namespace KSeF.Client.Api.Services
{
	public static class SignatureService
	{
		const string XadesNs = "http://uri.etsi.org/01903/v1.3.2#";

		/// <summary>Returns the document with an enveloped XAdES-BES ds:Signature appended to its root.</summary>
		public static string Sign(string xml, X509Certificate2 certificate)
		{
			var doc = new XmlDocument { PreserveWhitespace = true };
			doc.LoadXml(xml);
			var id = Guid.NewGuid().ToString("D");
			var signedXml = new SignedXml(doc) { Signature = { Id = "Signature_" + id } };
			AsymmetricAlgorithm key = (AsymmetricAlgorithm)certificate.GetRSAPrivateKey() ?? certificate.GetECDsaPrivateKey();
			signedXml.SigningKey = key ?? throw new CryptographicException("Certyfikat nie ma klucza prywatnego");
			signedXml.SignedInfo.SignatureMethod = key is RSA ? SignedXml.XmlDsigRSASHA256Url : "http://www.w3.org/2001/04/xmldsig-more#ecdsa-sha256";
			signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;

			var reference = new Reference("") { DigestMethod = SignedXml.XmlDsigSHA256Url };
			reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
			reference.AddTransform(new XmlDsigExcC14NTransform());
			signedXml.AddReference(reference);
			signedXml.KeyInfo.AddClause(new KeyInfoX509Data(certificate));

			var certHash = Convert.ToBase64String(SHA256.Create().ComputeHash(certificate.RawData));
			var qp = new XmlDocument { PreserveWhitespace = true };
			qp.LoadXml($@"<xades:QualifyingProperties xmlns:xades=""{XadesNs}"" xmlns:ds=""http://www.w3.org/2000/09/xmldsig#"" Target=""#Signature_{id}""><xades:SignedProperties Id=""SignedProperties_{id}""><xades:SignedSignatureProperties><xades:SigningTime>{DateTime.UtcNow:yyyy-MM-ddTHH:mm:ssZ}</xades:SigningTime><xades:SigningCertificateV2><xades:Cert><xades:CertDigest><ds:DigestMethod Algorithm=""http://www.w3.org/2001/04/xmlenc#sha256""/><ds:DigestValue>{certHash}</ds:DigestValue></xades:CertDigest></xades:Cert></xades:SigningCertificateV2></xades:SignedSignatureProperties></xades:SignedProperties></xades:QualifyingProperties>");
			signedXml.AddObject(new DataObject { Data = qp.ChildNodes });
			signedXml.ComputeSignature();

			doc.DocumentElement.AppendChild(doc.ImportNode(signedXml.GetXml(), true));
			return doc.OuterXml;
		}
	}
}
