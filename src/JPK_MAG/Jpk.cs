/*
 * Models the line items and the control totals of the MM section for XmlSerializer. Each amount is
 * stored as a decimal and exposed through a paired string property that carries the XML element
 * name. The string getter fixes the output format, and the setter parses the text back into the
 * same decimal, so the XML text and the numeric value share one backing property.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace JPK_MAG
{
    public class JPKMMMMWiersz
    {
        public string Numer2MM { get; set; } //Numer pozycji

        public string KodTowaruMM { get; set; }
        public string NazwaTowaruMM { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal IloscWydanaMM { get; set; } // Ilość wydana

        [XmlElement(ElementName = "IloscWydanaMM")]
        public string IloscWydanaMMAsString
        {
            // Invariant culture keeps a dot as the decimal separator whatever the machine locale,
            // and F2 rounds to two places, e.g. 3.456 is written as "3.46".
            get => IloscWydanaMM.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                // Text that fails to parse, including null or empty, is ignored and the previous
                // value stays, so a bad element does not throw in this setter.
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal d))
                    IloscWydanaMM = d;
            }
        }

        public string JednostkaMiaryMM { get; set; } //Jednostka miary

        [XmlAsString("F3", TryParse = true)]
        public decimal CenaJednMM { get; set; } //Cena jednostkowa sprzedaży netto

        [XmlElement(ElementName = "CenaJednMM")]
        public string CenaJednMMAsString
        {
            // Unit price keeps three decimals, e.g. 12.5 is written as "12.500".
            get => CenaJednMM.ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal d))
                    CenaJednMM = d;
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal WartoscPozycjiMM { get; set; } //Wartość pozycji

        [XmlElement(ElementName = "WartoscPozycjiMM")]
        public string WartoscPozycjiMMAsString
        {
            get => WartoscPozycjiMM.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal d))
                    WartoscPozycjiMM = d;
            }
        }

    }

    public class JPKMMMMCtrl
    {
        /// <summary>
        /// Held as plain text, with no formatting or parsing, unlike the amounts.
        /// </summary>
        public string LiczbaMM { get; set; }   //Liczba wierszy

        [XmlAsString("F2", TryParse = true)]
        public decimal SumaMM { get; set; } //Suma ilości wydanych

        [XmlElement(ElementName = "SumaMM")]
        public string SumaMMAsString
        {
            // Written with two decimals like the row quantities; the total is assigned by the
            // caller, not computed here.
            get => SumaMM.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out decimal d))
                    SumaMM = d;
            }
        }

    }
}
