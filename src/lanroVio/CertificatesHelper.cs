/*
 * Reads X.509 certificates from Windows certificate stores chosen by a CertificateStore value.
 * GetCertificatesFrom returns the whole current-user personal store. CertificateExists searches
 * either the current-user personal store or the local-machine trusted-people store for a subject
 * containing a given common name, and reports whether a match is valid now. Both methods open
 * their store read-only.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace lanroVio;

public abstract class CertificatesHelper
{
    public static X509Certificate2Collection GetCertificatesFrom(CertificateStore certificateStoreType)
    {
        if (CertificateStore.My.Equals(certificateStoreType))
        {
            X509Store x509Store = new X509Store(StoreName.My);
            x509Store.Open(OpenFlags.ReadOnly);
            return x509Store.Certificates;
        }
        // Every store other than My ends here, TrustedPeople included, even though
        // CertificateExists can open TrustedPeople.
        throw new CertificateStoreAccessDeniedException($"Cannot access the certificate store {certificateStoreType}");
    }

    public static CertificateStatus CertificateExists(CertificateStore certificateStoreType, string certName)
    {
        // Stays NotFound when no subject matches, or when the store type is neither My nor
        // TrustedPeople and no store is opened.
        CertificateStatus result = CertificateStatus.NotFound;
        X509Store x509Store = null;
        if (CertificateStore.My.Equals(certificateStoreType))
        {
            x509Store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            x509Store.Open(OpenFlags.ReadOnly);
        }
        if (CertificateStore.TrustedPeople.Equals(certificateStoreType))
        {
            x509Store = new X509Store(StoreName.TrustedPeople, StoreLocation.LocalMachine);
            x509Store.Open(OpenFlags.ReadOnly);
        }
        if (x509Store != null)
        {
            for (int i = 0; i < x509Store.Certificates.Count; i++)
            {
                // This is a substring test on the subject name, so a certName of "Shop" also
                // matches a subject containing "CN=Shop2".
                if (x509Store.Certificates[i].SubjectName.Name.Contains("CN=" + certName))
                {
                    // The first match inside its validity window returns Found at once. A match
                    // outside the window, including one not yet valid, only records
                    // FoundButExpired and the loop goes on, so a later valid certificate still
                    // wins.
                    if (DateTime.Now < x509Store.Certificates[i].NotAfter && DateTime.Now > x509Store.Certificates[i].NotBefore)
                    {
                        return CertificateStatus.Found;
                    }
                    result = CertificateStatus.FoundButExpired;
                }
            }
        }
        return result;
    }
}
