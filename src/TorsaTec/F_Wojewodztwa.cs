/*
 * Lists fksWojewodztwa ordered by IDWojewodztwa and edits rows in the generic F_SlownikPozycja
 * dialog, with no flag column and no stamp.
 */
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// Słownik województw (fksWojewodztwa); F_JK_Add opens it as a picker and reads CurSymbol.
    /// </summary>
    public class F_Wojewodztwa : F_ListaSlownika
    {
        public F_Wojewodztwa()
            : base("F_Wojewodztwa", "Województwa", "fksWojewodztwa", "IDWojewodztwa", "SELECT * FROM fksWojewodztwa ORDER BY IDWojewodztwa",
                FilterDefinition.Builder().AddString("IDWojewodztwa", "Symbol").AddString("Nazwa", "Nazwa"),
                Kol("IDWojewodztwa", "Symbol", 70), Kol("Nazwa", "Nazwa", 300))
        {
        }

        /// <summary>
        /// Returns the saved IDWojewodztwa, or null if the dialog was cancelled. The returned value
        /// may be a renamed key.
        /// </summary>
        protected override string EditRow(string symbol)
        {
            using (var f = new F_SlownikPozycja("fksWojewodztwa", "IDWojewodztwa", symbol, "Województwo", null, false))
                return f.ShowDialog() == System.Windows.Forms.DialogResult.OK ? f.CurrSymbol : null;
        }
    }
}
