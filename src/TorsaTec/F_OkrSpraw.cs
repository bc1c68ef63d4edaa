/*
 * Lists the fksOkresySpraw table with the newest DataOd first, filtered by symbol and date range.
 * Adding or editing a row goes to a separate dialog, and the symbol it saved is handed back to the
 * caller.
 */
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// Okresy sprawozdawcze FK (fksOkresySpraw); a row is added and edited in F_OkrSpraw_Add.
    /// </summary>
    public class F_OkrSpraw : F_ListaSlownika
    {
        public F_OkrSpraw()
            : base("F_OkrSpraw", "Okresy sprawozdawcze", "fksOkresySpraw", "Symbol", "SELECT * FROM fksOkresySpraw ORDER BY DataOd DESC",
                FilterDefinition.Builder().AddString("Symbol", "Symbol").AddDate("DataOd", "Data od").AddDate("DataDo", "Data do"),
                Kol("Symbol", "Symbol", 90), Kol("DataOd", "Data od", 90), Kol("DataDo", "Data do", 90), Kol("DataBlokady", "Data blokady", 90),
                Kol("Aktualizacja", "Aktualizacja", 120), Kol("Uzytkownik", "Użytkownik", 100))
        {
        }

        /// <summary>
        /// Returns the dialog's CurrSymbol only when it closes with OK, and null otherwise. The
        /// using block disposes the dialog after CurrSymbol has been read.
        /// </summary>
        protected override string EditRow(string symbol)
        {
            using (var f = new F_OkrSpraw_Add(symbol))
                return f.ShowDialog() == System.Windows.Forms.DialogResult.OK ? f.CurrSymbol : null;
        }
    }
}
