/*
 * Defines invoice kinds and P_12 tax rates; the rates carry XmlEnum, so XmlSerializer writes
 * digits or zw instead of the member names.
 */
using System.Xml.Serialization;

namespace JPK_FA
{
    /// <summary>
    /// Rodzaj faktury
    /// </summary>
    public enum JPKFakturaRodzajFaktury
    {
        /// <summary>
        /// Without XmlEnum these are written as VAT, KOREKTA or ZAL.
        /// </summary>
        VAT,
        KOREKTA,
        ZAL,
    }

    /// <summary>
    /// Stawka podatku (P_12)
    /// </summary>
    public enum JPKFakturaWierszP_12
    {
        [XmlEnum("23")]
        Item23,
        [XmlEnum("22")]
        Item22,
        [XmlEnum("8")]
        Item8,
        [XmlEnum("7")]
        Item7,
        [XmlEnum("5")]
        Item5,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("0")]
        Item0,
        [XmlEnum("zw")]
        ItemZW,
    }
}
