/*
 * Lists the tblOkresySpraw table with the newest DataOd first, using the same filters as
 * F_OkrSpraw plus an extra Domyslny column. Adding or editing a row goes to a separate dialog,
 * which returns the saved symbol.
 */
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// Lata obrotowe (tblOkresySpraw); a row is added and edited in F_OkresSpraw_Add.
    /// </summary>
    public class F_OkresSpraw : F_ListaSlownika
    {
        public F_OkresSpraw()
            : base("F_OkresSpraw", "Lata obrotowe", "tblOkresySpraw", "Symbol", "SELECT * FROM tblOkresySpraw ORDER BY DataOd DESC",
                FilterDefinition.Builder().AddString("Symbol", "Symbol").AddDate("DataOd", "Data od").AddDate("DataDo", "Data do"),
                Kol("Symbol", "Symbol", 90), Kol("DataOd", "Data od", 90), Kol("DataDo", "Data do", 90), Kol("DataBlokady", "Data blokady", 90),
                Kol("Domyslny", "Domyślny", 70, true), Kol("Aktualizacja", "Aktualizacja", 120), Kol("Uzytkownik", "Użytkownik", 100))
        {
        }

        /// <summary>
        /// A null result means the dialog closed without OK. Otherwise the result is the dialog's
        /// CurrSymbol, which is read before the using block disposes the form.
        /// </summary>
        protected override string EditRow(string symbol)
        {
            using (var f = new F_OkresSpraw_Add(symbol))
                return f.ShowDialog() == System.Windows.Forms.DialogResult.OK ? f.CurrSymbol : null;
        }
    }
}
