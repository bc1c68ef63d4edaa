namespace TorsaTec
{
    /// <summary>
    /// Country editor of F_Kraje and F_JK_Add (tslKraje); an empty code adds a country.
    /// </summary>
    public class F_Kraje_Add : F_SlownikPozycja
    {
        public F_Kraje_Add(string IDKraju)
            : base("tslKraje", "IDKraju", IDKraju, "Kraj", "UE", true, "Kraj należy do Unii Europejskiej")
        {
        }

        public string CurrIDKraju => CurrSymbol;
    }
}
