namespace GARRILIA
{
    /// <summary>
    /// Modules of the suite. The names are data: tblDeklaracje.Modul is the suite's prefix, "-" and
    /// the name, and the menu Tags read by SetMenuAccess use the same strings.
    /// </summary>
    public enum P88Modules { FK, OBROT, CZYNSZE, KAPLA, STW }

    /// <summary>
    /// Kinds of stored documents. The first letter of the name is both the rights letter and
    /// tblDeklaracje.TypDok.
    /// </summary>
    public enum P88TypDok { JPK, DEKLARACJA, KSeF }

    /// <summary>
    /// JPK file types shown by the export browser; NONE for declarations and KSeF invoices.
    /// </summary>
    public enum P88TypJPK { NONE, FA, KR, WB, VAT, V7, MAG, ST }
}
