/*
 * Declares XmlSerializer types for the Emitent variant of the report: a report-code element with
 * two attributes, an introduction split into sections P_1 to P_8, and a pairing of a description
 * with a file. Introduction sections reuse DefTypSprFin types for name, identifiers, date ranges
 * and user items. Several list- and array-valued sections have companion read-only properties,
 * marked XmlIgnore, that join the entries into one display string without affecting the XML.
 */
namespace XMLSprFinEmitent
{


    /// <remarks/>
    public class KodSprawozdania
    {

        /// <summary>
        /// Same shape as XMLSprFin.KodSprawozdania, but a separate type in this namespace, so an
        /// instance of one cannot be assigned to a property typed with the other.
        /// </summary>
        private string kodSystemowyField;

        private string wersjaSchemyField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string kodSystemowy
        {
            get
            {
                return this.kodSystemowyField;
            }
            set
            {
                this.kodSystemowyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string wersjaSchemy
        {
            get
            {
                return this.wersjaSchemyField;
            }
            set
            {
                this.wersjaSchemyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlText()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    public class WprowadzenieDoSprawozdaniaFinansowegoEmitent
    {
        /// <remarks/>
        public WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P1 P_1 { get; set; }

        /// <remarks/>
        public DefTypSprFin.ZakresDatOpcjonalnych P_2 { get; set; }

        /// <remarks/>
        public DefTypSprFin.ZakresDatSF P_3 { get; set; }

        /// <remarks/>
        public bool P_4 { get; set; }

        /// <remarks/>
        public WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P5 P_5 { get; set; }

        /// <remarks/>
        public WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P6 P_6 { get; set; }

        /// <remarks/>
        public WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P7 P_7 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_8")]
        public System.Collections.Generic.List<DefTypSprFin.PozycjaUzytkownika> P_8 { get; set; }
    }
    /// <summary>
    /// P_1C is written as a P_1C wrapper element with one KodPKD child per array entry, in the
    /// DefinicjeTypySprawozdaniaFinansowe namespace, and a null array writes no wrapper.
    /// </summary>
    public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P1
    {
        /// <remarks/>
        public DefTypSprFin.NazwaSiedziba P_1A { get; set; }

        /// <remarks/>
        public TAdresZOpcZagranicznym P_1B { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KodPKD", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", IsNullable = false)]
        public string[] P_1C { get; set; }

        /// <summary>
        /// Joins the KodPKD entries with a comma and a space, so {"A", "B"} becomes "A, B" and a
        /// one-entry array returns that entry alone. P_1C must be non-null before this is read, and
        /// an empty array gives an empty string.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string P_1CCommaSeparated
        {
            get
            {
                if (P_1C.Length == 0)
                {
                    return string.Empty;
                }
                else
                {
                    return string.Join(", ", P_1C);
                }
            }
        }

        /// <remarks/>
        public DefTypSprFin.IdentyfikatorPodmiotu P_1D { get; set; }
    }

    /// <remarks/>
    public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P5
    {

        /// <remarks/>
        public bool P_5A { get; set; }

        /// <remarks/>
        public bool P_5B { get; set; }

        /// <remarks/>
        public string P_5C { get; set; }
    }
    /// <remarks/>
    public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P6
    {
        /// <remarks/>
        public bool P_6A { get; set; }

        /// <remarks/>
        public string P_6B { get; set; }
    }

    /// <remarks/>
    public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P7
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("P_7A")]
        public System.Collections.Generic.List<string> P_7A { get; set; }

        /// <summary>
        /// Concatenates the P_7A entries with no separator, so {"ab", "cd"} gives "abcd". The list
        /// must be non-null, and an empty list gives an empty string.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string P_7AJoinField
        {
            get
            {
                // Each P_7A string is its own repeated element with no wrapper, so text split
                // across several P_7A elements is rejoined here in document order.
                if (P_7A.Count == 0) return string.Empty;
                return string.Join("", P_7A);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("P_7B")]
        public System.Collections.Generic.List<string> P_7B { get; set; }
        /// <summary>
        /// Same joining rule as P_7AJoinField, applied to P_7B.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string P_7BJoinField
        {
            get
            {
                if (P_7B.Count == 0) return string.Empty;
                return string.Join("", P_7B);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("P_7C")]
        public System.Collections.Generic.List<string> P_7C { get; set; }
        /// <summary>
        /// Same joining rule, applied to P_7C.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string P_7CJoinField
        {
            get
            {
                if (P_7C.Count == 0) return string.Empty;
                return string.Join("", P_7C);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("P_7D")]
        public System.Collections.Generic.List<string> P_7D { get; set; }
        /// <summary>
        /// Same joining rule, applied to P_7D.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string P_7DJoinField
        {
            get
            {
                if (P_7D.Count == 0) return string.Empty;
                return string.Join("", P_7D);
            }
        }
    }

    /// <summary>
    /// Pairs a description string with a file of type DefTypSprFin.Zalacznik. Neither property
    /// carries XML attributes, so both serialize under their own names.
    /// </summary>
    public class RaportESPIEmitent
    {
        public string Opis { get; set; }
        public DefTypSprFin.Zalacznik Plik { get; set; }
    }
}
