namespace SYRORIX
{
    /// <summary>
    /// Statement type of an accounting unit, as stored in fksJednKalk.Sprawozdania (tinyint).
    /// </summary>
    public enum TypSpraw : byte
    {
        Inna = 1,
        Mala = 2,
        MikroArt3 = 3,
        MikroPoz = 4,
        Skonsolidowane = 5,
        Budzet = 6,
        Emitent = 7
    }
}
