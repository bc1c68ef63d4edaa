/*
 * Creates detached XAdES signatures with a certificate the user picks from the current user's
 * personal store. Sign(filePath) calls the KSeF client's CryptographyConfigInitializer, obtains a
 * certificate and passes it to Sign(filePath, cert), which routes .xml files through SignXml to
 * the KSeF client's SignatureService and .zip files to SignZip. SignZip builds the signature
 * itself: one reference digests the zip bytes, a second covers a SignedProperties block placed in
 * a ds:Object, and the nested XadesSignedXml lets that block be found by Id while digesting.
 * Either branch writes its result to a sibling file with a .XADES suffix, and the input file is
 * only read.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using KSeF.Client.Api.Services;
using KSeF.Client.Extensions;
using System.Windows.Forms;

namespace JPKGate
{
    public static class XadesSigner
    {
        /// <summary>
        /// Lists only certificates that have a private key, from the current user's My store opened
        /// read-only. Returns null when the user cancels or confirms nothing, because
        /// FirstOrDefault over an empty selection gives null; Sign(filePath) treats null as no
        /// choice.
        /// </summary>
        public static X509Certificate2 PromptForCertificate()
        {
            using(var store = new X509Store(StoreName.My))
            {
                store.Open(OpenFlags.ReadOnly);
                // Copied into a new collection so the picker never offers certificates that could
                // not sign.
                var certs = new X509Certificate2Collection(store.Certificates.Cast<X509Certificate2>().Where(x=>x.HasPrivateKey).ToArray());
                try
                {
                    return X509Certificate2UI.SelectFromCollection(certs,null,null,X509SelectionFlag.SingleSelection).Cast<X509Certificate2>().FirstOrDefault();
                }
                catch(NotImplementedException)
                {
                    // Mono has no certificate dialog: the same certificates in a plain list.
                    return ChooseCertificate(certs);
                }
            }
        }
        /// <summary>
        /// Modal form listing the certificates by Subject, with an OK button docked below. Returns
        /// the highlighted certificate only when the dialog ends with OK; closing the window, or
        /// pressing OK with no row selected, gives null.
        /// </summary>
        private static X509Certificate2 ChooseCertificate(X509Certificate2Collection certs)
        {
            using var form = new Form { Text = "Wybierz certyfikat", Width = 500, Height = 300, StartPosition = FormStartPosition.CenterScreen };
            var list = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Subject" };
            list.Items.AddRange(certs.Cast<object>().ToArray());
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            form.Controls.AddRange(new Control[] { list, ok });
            // Pressing Enter in the form acts as OK.
            form.AcceptButton = ok;
            return form.ShowDialog() == DialogResult.OK ? list.SelectedItem as X509Certificate2 : null;
        }
        public static bool Sign(string filePath)
        {
            // Runs before the prompt on each call of this overload; the two-argument Sign does not
            // call it itself.
            KSeF.Client.Extensions.CryptographyConfigInitializer.EnsureInitialized();
            var cert = PromptForCertificate();
            if(cert != null)
            {
                return Sign(filePath, cert);
            }
            else
            {
                // No certificate chosen: the user is told, and the file is left unsigned.
                MessageBox.Show("Nie wybrano certyfikatu");
                return false;
            }
        }
        /// <summary>
        /// Dispatches on the lower-cased extension, so report.ZIP goes to SignZip; any other
        /// extension, or none, returns false with nothing written. Any exception from reading,
        /// signing or writing is printed to the console and turned into false, so callers see only
        /// the bool.
        /// </summary>
        public static bool Sign(string filePath,X509Certificate2 cert)
        {
            try
            {
                var ext = Path.GetExtension(filePath).ToLower();
                switch(ext)
                {
                    case ".xml":
                        return SignXml(filePath, cert);
                    case ".zip":
                        return SignZip(filePath, cert);
                    default:
                        return false;
                }
                
            }catch(Exception ex)
            {
                Console.WriteLine(ex);
                return false;
            }
        }
        /// <summary>
        /// Reads the whole file as text and hands it with the certificate to the KSeF client's
        /// SignatureService.Sign. Returns true whenever nothing throws; exceptions propagate to the
        /// caller.
        /// </summary>
        public static bool SignXml(string xmlFilePath,X509Certificate2 cert)
        {
            var xml = File.ReadAllText(xmlFilePath);
            var signedXml = KSeF.Client.Api.Services.SignatureService.Sign(xml, cert);
            // Written beside the input as "<name>.XADES", where both callers look for it.
            File.WriteAllText(xmlFilePath + ".XADES", signedXml);
            return true;
        }
        /// <summary>
        /// Order matters: keys and Ids are set, both references are added, the qualifying
        /// properties are attached and Properties is assigned, all before ComputeSignature; only
        /// then is the Signature element placed into doc and saved. Returns false only when the
        /// certificate yields neither an RSA nor an ECDSA private key.
        /// </summary>
        public static bool SignZip(string zipFilePath,X509Certificate2 cert)
        {

            // One GUID per call suffixes every Id (Signature_, Reference1_, SignedProperties_,
            // UnsignedProperties_), keeping them unique and letting the references and Target
            // point at each other.
            var docid = Guid.NewGuid().ToString("D");

            var zipFileName = Path.GetFileName(zipFilePath);
            var rsa = cert.GetRSAPrivateKey();

            // Asked only without an RSA key, which wins anyway (Mono has no ECDSA key getter).
            var ecdsa = rsa == null ? cert.GetECDsaPrivateKey() : null;

            if(rsa == null && ecdsa == null)
            {
                MessageBox.Show("Nie można wyodrębnić klucza prywatnego");
                return false;
            }

            // Base64 of SHA-256 over the certificate's DER bytes, placed in CertDigest to bind the
            // signing certificate; it matches the sha256 DigestMethod written beside it.
            var certHash = Convert.ToBase64String(SHA256.Create().ComputeHash(cert.RawData));


            var doc = new XmlDocument { PreserveWhitespace = true };

            // The Signature Id is set up front because the QualifyingProperties Target below is
            // built from it.
            var signedXml = new XadesSignedXml(doc)
            {
                Signature = { Id = "Signature_" + docid } // ID sygnatury
            };
            // RSA keeps SignedXml's default signature method; an ECDSA key gets ecdsa-sha256 named
            // explicitly.
            if(rsa != null)
            {
                signedXml.SigningKey = rsa;
            }
            else if(ecdsa != null)
            {
                signedXml.SigningKey = ecdsa;
                signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#ecdsa-sha256";
            }

           
           

            // The reference reads this stream when ComputeSignature digests it, so the stream must
            // stay open through that call; the using declaration closes it only when the method
            // returns.
            using var zipStream = File.OpenRead(zipFilePath);
            // The URI is the bare file name, so the reference resolves against a zip in the same
            // folder as the .XADES output.
            var reference = new Reference(zipStream)
            {
                Uri = zipFileName, 
                Id = "Reference1_" + docid         
            };


            signedXml.AddReference(reference);

            // The second reference finds the SignedProperties element by its Id, is typed as XAdES
            // SignedProperties and is canonicalized with exclusive C14N, so the signing time and
            // certificate digest are covered by the signature.
            var signedPropertiesReference = new Reference("#SignedProperties_" + docid)
            {
                Type = "http://uri.etsi.org/01903#SignedProperties"
            };
            signedPropertiesReference.AddTransform(new XmlDsigExcC14NTransform());
            signedXml.AddReference(signedPropertiesReference);

            // The certificate goes into KeyInfo as X509Data, so a verifier can read the public key
            // from the signature.
            var keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(cert));
            signedXml.KeyInfo = keyInfo;


            // Taken in UTC, one minute before now. In the format below T and Z are literal
            // characters, so the Z suffix matches the UTC value.
            var signingTime = DateTimeOffset.UtcNow.AddMinutes(-1);

            // Target names the Signature Id, the SignedProperties Id matches the second reference,
            // and ObjectReference names the zip reference, whose file name also appears in the
            // MIME-style Description. UnsignedProperties is left empty.
            var qualifyingProperties = $@"<xades:QualifyingProperties xmlns:xades=""http://uri.etsi.org/01903/v1.3.2#"" xmlns:ds=""http://www.w3.org/2000/09/xmldsig#"" Target=""#{signedXml.Signature.Id}"">
    <xades:SignedProperties Id=""SignedProperties_{docid}"">
        <xades:SignedSignatureProperties>
            <xades:SigningTime>{signingTime:yyyy-MM-ddTHH:mm:ssZ}</xades:SigningTime>
            <xades:SigningCertificateV2>
                <xades:Cert>
                    <xades:CertDigest>
                        <ds:DigestMethod Algorithm=""http://www.w3.org/2001/04/xmlenc#sha256""/>
                        <ds:DigestValue>{certHash}</ds:DigestValue>
                    </xades:CertDigest>
                </xades:Cert>
            </xades:SigningCertificateV2>
        </xades:SignedSignatureProperties>
        <xades:SignedDataObjectProperties>
            <xades:DataObjectFormat ObjectReference=""#{reference.Id}"">
                <xades:Description>
                    MIME-Version: 1.0
                    Content-Type: application/zip
                    Content-Transfer-Encoding: binary
                    Content-Disposition: filename=""{zipFileName}""
                </xades:Description>
                <xades:ObjectIdentifier>
                    <xades:Identifier Qualifier=""OIDAsURI"">http://www.certum.pl/OIDAsURI/signedFile/1.2.616.1.113527.3.1.1.3.1</xades:Identifier>
                    <xades:Description>Opis formatu dokumentu oraz jego pełna nazwa</xades:Description>
                    <xades:DocumentationReferences>
                        <xades:DocumentationReference>http://www.certum.pl/OIDAsURI/signedFile.pdf</xades:DocumentationReference>
                    </xades:DocumentationReferences>
                </xades:ObjectIdentifier>
                <xades:MimeType>application/zip</xades:MimeType>
            </xades:DataObjectFormat>
        </xades:SignedDataObjectProperties>
    </xades:SignedProperties>
    <xades:UnsignedProperties Id=""UnsignedProperties_{docid}"" />
</xades:QualifyingProperties>";

            var qpDoc = new XmlDocument();
            qpDoc.LoadXml(qualifyingProperties);

            // Wraps the parsed QualifyingProperties as a ds:Object inside the signature.
            var dataObject = new System.Security.Cryptography.Xml.DataObject
            {
                Data = qpDoc.ChildNodes
            };
            signedXml.AddObject(dataObject);

            // Assigned before ComputeSignature, because the GetIdElement override reads this field
            // while the SignedProperties reference is digested.
            signedXml.Properties = qpDoc;
            signedXml.ComputeSignature();

            // doc is still empty at this point, so the XML declaration goes first and the imported
            // Signature becomes its root element.
            var signatureElement = signedXml.GetXml();
            var xmlDec = doc.CreateXmlDeclaration("1.0", "UTF-8", "no");
            doc.AppendChild(xmlDec);
            doc.AppendChild(doc.ImportNode(signatureElement, true));
            // Written beside the zip as "<name>.zip.XADES", where the callers look for it, replacing
            // any earlier one. The zip itself is left unchanged.
            doc.Save(zipFilePath+".XADES");
            return true;
        }
        // SignedXml looks an Id up only in its document, which is still empty while digesting, so
        // the SignedProperties Id is looked up in the properties' own document.
        private class XadesSignedXml : SignedXml
        {
            public XmlDocument Properties;
            public XadesSignedXml(XmlDocument document) : base(document) { }
            /// <summary>
            /// Only a null document is redirected to Properties; a non-null document is searched as
            /// passed.
            /// </summary>
            public override XmlElement GetIdElement(XmlDocument document, string idValue) => base.GetIdElement(document ?? Properties, idValue);
        }
    }
    

    
}
