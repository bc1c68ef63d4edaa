/*
 * Models the gateway's InitUpload request for XmlSerializer. The root carries the document type,
 * version and encryption key, and its DocumentList describes one document: its form code, name,
 * length and SHA hash, plus a FileSignatureList holding the packaging, the AES parameters and a
 * list of FileSignature entries with MD5 hashes. No Order is set on any member, so element order
 * comes from the order in which the properties are declared. Every type uses the same namespace,
 * so the whole tree is written in it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GARRILIA
{
    // The InitUpload document of the JPK gateway (namespace http://e-dokumenty.mf.gov.pl), as F_SendJPK fills it.

    [XmlType(Namespace = "http://e-dokumenty.mf.gov.pl")]
    [XmlRoot("InitUpload", Namespace = "http://e-dokumenty.mf.gov.pl", IsNullable = false)]
    public class InitUploadType
    {
        /// <summary>
        /// An enum value type, so this element is always written; if unset it defaults to JPK, the
        /// first member.
        /// </summary>
        public InitUploadTypeDocumentType DocumentType { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// A null reference property is left out of the XML, so an unset key produces no
        /// EncryptionKey element.
        /// </summary>
        public InitUploadTypeEncryptionKey EncryptionKey { get; set; }
        public ArrayOfDocumentType DocumentList { get; set; }
    }

    [XmlType(Namespace = "http://e-dokumenty.mf.gov.pl")]
    public enum InitUploadTypeDocumentType { JPK, JPKAH }

    [XmlType(AnonymousType = true, Namespace = "http://e-dokumenty.mf.gov.pl")]
    public class InitUploadTypeEncryptionKey
    {
        [XmlAttribute] public string algorithm { get; set; }
        [XmlAttribute] public string mode { get; set; }
        [XmlAttribute] public string padding { get; set; }
        [XmlAttribute] public string encoding { get; set; }
        /// <summary>
        /// The key text goes into the element body, and the four strings above become its
        /// attributes.
        /// </summary>
        [XmlText] public string Value { get; set; }
    }

    [XmlType(Namespace = "http://e-dokumenty.mf.gov.pl")]
    public class ArrayOfDocumentType
    {
        /// <summary>
        /// A single property, not a list, so one InitUpload built from these types describes
        /// exactly one document.
        /// </summary>
        public ArrayOfDocumentTypeDocument Document { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://e-dokumenty.mf.gov.pl")]
    public class ArrayOfDocumentTypeDocument
    {
        public DocumentTypeFormCode FormCode { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// A long, unlike the int ContentLength of each FileSignature, so the whole document may
        /// exceed 2,147,483,647 bytes.
        /// </summary>
        public long ContentLength { get; set; }
        public HashValueSHAType HashValue { get; set; }
        public DocumentTypeFileSignatureList FileSignatureList { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://e-dokumenty.mf.gov.pl")]
    public class DocumentTypeFormCode
    {
        [XmlAttribute] public string systemCode { get; set; }
        [XmlAttribute] public string schemaVersion { get; set; }
        [XmlText] public string Value { get; set; }
    }

    [XmlType(Namespace = "http://e-dokumenty.mf.gov.pl")]
    public class HashValueSHAType
    {
        [XmlAttribute] public string algorithm { get; set; }
        [XmlAttribute] public string encoding { get; set; }
        [XmlText] public string Value { get; set; }
    }

    /// <summary>
    /// Has the same shape as HashValueSHAType. The separate type keeps the MD5 hashes of signatures
    /// apart from the SHA hash of the document.
    /// </summary>
    [XmlType(Namespace = "http://e-dokumenty.mf.gov.pl")]
    public class HashValueMD5Type
    {
        [XmlAttribute] public string algorithm { get; set; }
        [XmlAttribute] public string encoding { get; set; }
        [XmlText] public string Value { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://e-dokumenty.mf.gov.pl")]
    public class DocumentTypeFileSignatureList
    {
        public ArrayOfFileSignatureTypePackaging Packaging { get; set; }
        public ArrayOfFileSignatureTypeEncryption Encryption { get; set; }
        /// <summary>
        /// With XmlElement on a List, each item is written as a sibling FileSignature element
        /// directly inside FileSignatureList, with no wrapper; a null list writes none.
        /// </summary>
        [XmlElement("FileSignature")] public List<FileSignatureType> FileSignature { get; set; }
        /// <summary>
        /// A plain property that is not computed from FileSignature, so whoever fills it must set
        /// it to the number of entries.
        /// </summary>
        [XmlAttribute] public int filesNumber { get; set; }
    }

    [XmlType(Namespace = "http://e-dokumenty.mf.gov.pl")]
    public class ArrayOfFileSignatureTypePackaging
    {
        public ArrayOfFileSignatureTypePackagingSplitZip SplitZip { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://e-dokumenty.mf.gov.pl")]
    public class ArrayOfFileSignatureTypePackagingSplitZip
    {
        [XmlAttribute] public string type { get; set; }
        [XmlAttribute] public string mode { get; set; }
    }

    [XmlType(Namespace = "http://e-dokumenty.mf.gov.pl")]
    public class ArrayOfFileSignatureTypeEncryption
    {
        /// <summary>
        /// Initialised with new(), so Encryption always has an AES child, even when the caller
        /// never sets it.
        /// </summary>
        public ArrayOfFileSignatureTypeEncryptionAES AES { get; set; } = new();
    }

    [XmlType(AnonymousType = true, Namespace = "http://e-dokumenty.mf.gov.pl")]
    public class ArrayOfFileSignatureTypeEncryptionAES
    {
        public ArrayOfFileSignatureTypeEncryptionAESIV IV { get; set; } = new();
        /// <summary>
        /// The int attributes are value types and are always written, as 0 when left unset; IV is
        /// likewise always present.
        /// </summary>
        [XmlAttribute] public int size { get; set; }
        [XmlAttribute] public int block { get; set; }
        [XmlAttribute] public string mode { get; set; }
        [XmlAttribute] public string padding { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://e-dokumenty.mf.gov.pl")]
    public class ArrayOfFileSignatureTypeEncryptionAESIV
    {
        [XmlAttribute] public string bytes { get; set; }
        [XmlAttribute] public string encoding { get; set; }
        [XmlText] public string Value { get; set; }
    }

    [XmlType(Namespace = "http://e-dokumenty.mf.gov.pl")]
    public class FileSignatureType
    {
        public int OrdinalNumber { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// An int, so the length of each signed file must stay below 2,147,483,648 bytes.
        /// </summary>
        public int ContentLength { get; set; }
        public HashValueMD5Type HashValue { get; set; }
    }
}
