using System.Windows.Forms;
using lanroVio;
using TorsaTec;

namespace SYRORIX
{
    /// <summary>
    /// Rodzaje urzędów i instytucji (fksUrzedyTypy). A type and its offices are edited in
    /// F_UrzedySzcz, which reloads this list through LoadData when it is closed.
    /// </summary>
    public class F_Urzedy : F_ListaSlownika
    {
        public F_Urzedy()
            : base("F_Urzedy", "Urzędy i instytucje", "fksUrzedyTypy", "TypU", "SELECT * FROM fksUrzedyTypy ORDER BY TypU",
                FilterDefinition.Builder().AddString("TypU", "Symbol").AddString("NazwaU", "Nazwa"),
                Kol("TypU", "Symbol", 80), Kol("NazwaU", "Nazwa", 300), Kol("Aktualizacja", "Aktualizacja", 120), Kol("Uzytkownik", "Użytkownik", 100))
        {
        }

        protected override string EditRow(string symbol)
        {
            var f = new F_UrzedySzcz(symbol);
            if (MdiParent == null)
            {
                using (f) f.ShowDialog();
                return symbol;
            }
            f.MdiParent = MdiParent;
            f.Show();
            return null;
        }
    }
}
