/*
 * Exception raised when a certificate store cannot be opened;
 * CertificatesHelper.GetCertificatesFrom throws it for any store other than My.
 */
using System;
using System.Runtime.Serialization;

namespace lanroVio;

[Serializable]
public class CertificateStoreAccessDeniedException : Exception
{
    public CertificateStoreAccessDeniedException()
    {
    }

    public CertificateStoreAccessDeniedException(string message)
        : base(message)
    {
    }

    public CertificateStoreAccessDeniedException(string message, Exception innerException)
        : base(message, innerException)
    {
    }

    /// <summary>
    /// Deserialization constructor that goes with the Serializable attribute and restores the base
    /// exception state.
    /// </summary>
    protected CertificateStoreAccessDeniedException(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    }
}
