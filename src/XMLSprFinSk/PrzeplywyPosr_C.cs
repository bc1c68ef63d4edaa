/*
 * Groups three children of a statement node for XML: a PrzeplywyPosr_C_I, a PrzeplywyPosr_C_II and
 * a KwotyPozycji. It holds no amounts of its own, and each child is a null reference that is left
 * out of the written XML until set.
 */
namespace XMLSprFinSk {
using System.Xml.Serialization;


/// <remarks/>
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
    "9/DefinicjeTypySprawozdaniaFinansowe/")]
public class PrzeplywyPosr_C {
    
    private PrzeplywyPosr_C_I c_IField;
    
    private PrzeplywyPosr_C_II c_IIField;
    
    private KwotyPozycji c_IIIField;
    
    /// <remarks/>
    public PrzeplywyPosr_C_I C_I {
        get {
            return this.c_IField;
        }
        set {
            this.c_IField = value;
        }
    }
    
    /// <remarks/>
    public PrzeplywyPosr_C_II C_II {
        get {
            return this.c_IIField;
        }
        set {
            this.c_IIField = value;
        }
    }
    
    /// <remarks/>
    public KwotyPozycji C_III {
        get {
            return this.c_IIIField;
        }
        set {
            this.c_IIIField = value;
        }
    }
}
}
