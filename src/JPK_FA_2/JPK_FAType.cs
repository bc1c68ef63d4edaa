/*
 * Defines the invoice, invoice-line and control-sum records that XmlSerializer turns into the
 * repeated elements of the root document, plus a table of tax rates. Each money or quantity value
 * is held as a decimal and reaches XML through a paired string property. That property formats the
 * value with the invariant culture and a fixed number of decimals, and parses it back on read.
 * Optional elements are dropped through three serializer conventions used side by side: a bool
 * XSpecified property, a ShouldSerializeX method, and a DefaultValue attribute. The correction
 * fields depend on RodzajFaktury, so set it before serializing.
 */
using System;
using System.Xml.Serialization;
using JPK_FA;
using System.Globalization;
using System.ComponentModel;


namespace JPK_FA_2
{
    /// <summary>
    /// One invoice, written as one Faktura element. Its properties are emitted in declaration
    /// order, so moving a property changes where its element lands in the output.
    /// </summary>
    public class JPKFaktura
    {

        [XmlElement(DataType = "date")]
        public DateTime P_1 { get; set; }
        public string P_2A { get; set; }
        public string P_3A { get; set; }
        public string P_3B { get; set; }
        public string P_3C { get; set; }
        public string P_3D { get; set; }
        public string P_4A { get; set; }

        /// <summary>
        /// XmlSerializer pairs a bool named XSpecified with member X. P_4A is written only when
        /// this flag is true, and the flag is set to true when a P_4A element is read back. A
        /// caller who fills P_4A but leaves the flag false gets no element.
        /// </summary>
        [XmlIgnore]
        public bool P_4ASpecified { get; set; }
        public string P_4B { get; set; }
        public string P_5A { get; set; }

        [XmlIgnore]
        public bool P_5ASpecified { get; set; }
        public string P_5B { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime P_6 { get; set; }

        [XmlIgnore]

        public bool P_6Specified { get; set; }


        [XmlAsString("F2", TryParse = true)]
        public decimal P_13_1 { get; set; }

        /// <summary>
        /// Whatever sits in P_13_1 is written from this getter. F2 with the invariant culture
        /// always gives two decimals and a dot, so 1234.5 becomes "1234.50" whatever the thread
        /// culture is.
        /// </summary>
        [XmlElement("P_13_1")]
        public string P_13_1AsString
        {
            get
            {
                return this.P_13_1.ToString("F2", CultureInfo.InvariantCulture);

            }
            // NumberStyles.Number accepts a sign, surrounding spaces and comma group separators,
            // so "1,234.50" reads as 1234.50. Text that fails to parse leaves the previous value
            // in place rather than throwing.
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    P_13_1 = parsedValue;
                }

            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_14_1 { get; set; }

        [XmlElement("P_14_1")]
        public string P_14_1AsString
        {
            get
            {
                return this.P_14_1.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    P_14_1 = parsedValue;


                }
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_13_2 { get; set; }

        [XmlElement("P_13_2")]
        public string P_13_2AsString
        {
            get
            {
                return this.P_13_2.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    P_13_2 = parsedValue;


                }
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_14_2 { get; set; }

        [XmlElement("P_14_2")]
        public string P_14_2AsString
        {
            get
            {
                return this.P_14_2.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    P_14_2 = parsedValue;


                }
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_13_3 { get; set; }

        [XmlElement("P_13_3")]
        public string P_13_3AsString
        {
            get
            {
                return this.P_13_3.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    P_13_3 = parsedValue;


                }
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_14_3 { get; set; }

        [XmlElement("P_14_3")]
        public string P_14_3AsString
        {
            get
            {
                return this.P_14_3.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    P_14_3 = parsedValue;


                }
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_13_4 { get; set; }

        [XmlElement("P_13_4")]
        public string P_13_4AsString
        {
            get
            {
                return this.P_13_4.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    P_13_4 = parsedValue;


                }
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_14_4 { get; set; }

        [XmlElement("P_14_4")]
        public string P_14_4AsString
        {
            get
            {
                return this.P_14_4.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    P_14_4 = parsedValue;


                }
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_13_5 { get; set; }

        [XmlElement("P_13_5")]
        public string P_13_5AsString
        {
            get
            {
                return this.P_13_5.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    P_13_5 = parsedValue;


                }
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_14_5 { get; set; }

        [XmlElement("P_14_5")]
        public string P_14_5AsString
        {
            get
            {
                return this.P_14_5.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    P_14_5 = parsedValue;


                }
            }
        }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_13_6 { get; set; }

        [XmlElement("P_13_6")]
        public string P_13_6AsString
        {
            get
            {
                return this.P_13_6.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    P_13_6 = parsedValue;


                }
            }
        }

        [XmlIgnore]

        public bool P_13_6Specified { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_13_7 { get; set; }

        [XmlElement("P_13_7")]
        public string P_13_7AsString
        {
            get
            {
                return this.P_13_7.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    P_13_7 = parsedValue;


                }
            }
        }

        [XmlIgnore]

        public bool P_13_7Specified { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_15 { get; set; }

        [XmlElement("P_15")]
        public string P_15AsString
        {
            get
            {
                return this.P_15.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    P_15 = parsedValue;


                }
            }
        }

        /// <summary>
        /// Plain bools are always written, as "true" or "false", since they have no Specified flag
        /// or ShouldSerialize method.
        /// </summary>
        public bool P_16 { get; set; }
        public bool P_17 { get; set; }
        public bool P_18 { get; set; }
        public bool P_19 { get; set; }

        /// <summary>
        /// XmlSerializer leaves out a member whose value equals its DefaultValue. P_19A, P_19B and
        /// P_19C therefore appear only when set to something other than the exact string "false",
        /// for example "true". A null value is also left out.
        /// </summary>
        [System.ComponentModel.DefaultValue("false")]
        public string P_19A { get; set; } = "false";  // XML: xsd:boolean -> string serializowana jako "true"/"false"
        [System.ComponentModel.DefaultValue("false")]
        public string P_19B { get; set; } = "false";
        [System.ComponentModel.DefaultValue("false")]
        public string P_19C { get; set; } = "false";
        public bool P_20 { get; set; }
        public string P_20A { get; set; }
        public string P_20B { get; set; }
        public bool P_21 { get; set; }



        /// <summary>
        /// These three have an initializer but no DefaultValue attribute. Each is written on every
        /// invoice, including the "false" default, and is left out only when set to null.
        /// </summary>
        public string P_21A { get; set; } = "false";  // XML: xsd:boolean -> string serializowana jako "true"/"false"
        public string P_21B { get; set; } = "false";
        public string P_21C { get; set; } = "false";


        [XmlElement(DataType = "date")]

        [XmlSkipIfNull(null)]
        public DateTime? P_22A { get; set; }
        /// <summary>
        /// Strings left null are not written at all, so an unset P_22B or P_22C produces no
        /// element.
        /// </summary>
        public string P_22B { get; set; }
        public string P_22C { get; set; }
        public bool P_23 { get; set; }
        public bool P_106E_2 { get; set; }
        public bool P_106E_3 { get; set; }
         

        [System.ComponentModel.DefaultValue("false")]
        public string P_106E_3A { get; set; } = "false";


        /// <summary>
        /// The three correction members below are written only when this equals KOREKTA. For any
        /// other kind of invoice, they are left out even if they hold text.
        /// </summary>
        public JPKFakturaRodzajFaktury RodzajFaktury { get; set; }

        public string PrzyczynaKorekty { get; set; }

        /// <summary>
        /// XmlSerializer finds this method by its name, ShouldSerialize followed by the property
        /// name, and consults it on every write. Renaming either the method or the property
        /// silently breaks the link, and the element then appears for every invoice.
        /// </summary>
        public bool ShouldSerializePrzyczynaKorekty()
        {
            return this.RodzajFaktury == JPKFakturaRodzajFaktury.KOREKTA;
        }

       public string NrFaKorygowanej { get; set; }

        public bool ShouldSerializeNrFaKorygowanej()
        {
            return this.RodzajFaktury == JPKFakturaRodzajFaktury.KOREKTA;
        }

        public string OkresFaKorygowanej { get; set; }

        public bool ShouldSerializeOkresFaKorygowanej()
        {
            return this.RodzajFaktury == JPKFakturaRodzajFaktury.KOREKTA;
        }



        [XmlAsString("F2", TryParse = true)]
        [XmlSkipIfZero(null)]
        public decimal ZALZaplata { get; set; }

        /// <summary>
        /// The ZAL amounts reach XML only through these string properties, so their visibility is
        /// decided by the ShouldSerialize methods further down.
        /// </summary>
        [XmlElement("ZALZaplata")]
        public string ZALZaplataAsString
        {
            get
            {
                return this.ZALZaplata.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    ZALZaplata = parsedValue;


                }
            }
        }

        [XmlAsString("F2", TryParse = true)]
        [XmlSkipIfZero(null)]
        public decimal ZALPodatek { get; set; }

        [XmlElement("ZALPodatek")]
        public string ZALPodatekAsString
        {
            get
            {
                return this.ZALPodatek.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    ZALPodatek = parsedValue;


                }
            }
        }

        /// <summary>
        /// The methods name the string properties because those are the ones carrying the elements.
        /// A zero amount writes no ZALZaplata or ZALPodatek element at all. A negative amount such
        /// as -10 is still written, as "-10.00".
        /// </summary>
        public bool ShouldSerializeZALZaplataAsString()
        {
            return ZALZaplata != 0;
        }
        public bool ShouldSerializeZALPodatekAsString()
        { 
            return ZALPodatek != 0; 
        }

        /// <summary>
        /// Written as an attribute on every Faktura element. There is no DefaultValue, so "G" is
        /// emitted too.
        /// </summary>
        [XmlAttribute]
        public string typ { get; set; } = "G";




    }





    /// <summary>
    /// Control totals for the invoice list, written once after all Faktura elements. Nothing here
    /// computes them, so the caller must fill them to match the invoices.
    /// </summary>
    public class JPKFakturaCtrl
    {
        /// <summary>
        /// Kept as a string, so its text is written unchanged, with no number formatting or check.
        /// </summary>
        public string LiczbaFaktur { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal WartoscFaktur { get; set; }

        [XmlElement("WartoscFaktur")]
        public string WartoscFakturAsString
        {
            get
            {
                return this.WartoscFaktur.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    WartoscFaktur = parsedValue;
                }

            }
        }



    }



    /// <summary>
    /// Five decimal rates written as child elements, with fractions as defaults, for example 0.23
    /// for Stawka1. They have no AsString pair, so XmlSerializer writes them in its own invariant
    /// decimal form.
    /// </summary>
    public class JPKStawkiPodatku
    {

     
        public decimal Stawka1 { get; set; } = 0.23M;
        
        public decimal Stawka2 { get; set; } = 0.08M;
        
        public decimal Stawka3 { get; set; } = 0.05M;
        public decimal Stawka4 { get; set; } = 0.00M;
        public decimal Stawka5 { get; set; } = 0.00M;

    }


    /// <summary>
    /// One invoice line, written as one FakturaWiersz element after all the invoices. It uses the
    /// same decimal-plus-string pattern as the invoice, with a different precision for P_8B.
    /// </summary>
    public class JPKFakturaWiersz
    {
        public string P_2B { get; set; }
        public string P_7 { get; set; }
        public string P_8A { get; set; }
        [XmlAsString("F6", TryParse = true)]
        public decimal P_8B { get; set; }

        [XmlElement("P_8B")]
        public string P_8BAsString
        {
            get
            {
                // P_8B uses six decimals rather than two, so 2.5 is written as "2.500000".
                return this.P_8B.ToString("F6", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    P_8B = parsedValue;


                }
            }
        }

        /// <summary>
        /// This ties the P_8B element to P_8BSpecified. The caller must set the flag, or the
        /// element is left out even when P_8B is nonzero. P_9A, P_9B and P_10 follow the same rule.
        /// </summary>
        public bool ShouldSerializeP_8BAsString()
        {
            return P_8BSpecified;
        }



        [XmlIgnore]
        public bool P_8BSpecified { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_9A { get; set; }

        [XmlElement("P_9A")]
        public string P_9AAsString
        {
            get
            {
                return this.P_9A.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    P_9A = parsedValue;


                }
            }
        }

        public bool ShouldSerializeP_9AAsString()
        {
            return P_9ASpecified;
        }

        [XmlIgnore]

        public bool P_9ASpecified { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_9B { get; set; }

        [XmlElement("P_9B")]
        public string P_9BAsString
        {
            get
            {
                return this.P_9B.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    P_9B = parsedValue;


                }
            }
        }

        public bool ShouldSerializeP_9BAsString()
        {
         
            
            return P_9BSpecified;
        }
        
        [XmlIgnore]
        public bool P_9BSpecified { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_10 { get; set; }

        [XmlElement("P_10")]
        public string P_10AsString
        {
            get
            {
                return this.P_10.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    P_10 = parsedValue;


                }
            }
        }


        public bool ShouldSerializeP_10AsString()
        {
            return P_10Specified;
        }
        
        [XmlIgnore]
        public bool P_10Specified { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_11 { get; set; }

        [XmlElement("P_11")]
        public string P_11AsString
        {
            get
            {
                return this.P_11.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    P_11 = parsedValue;


                }
            }
        }

        [XmlIgnore]

        public bool P_11Specified { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal P_11A { get; set; }

        [XmlElement("P_11A")]
        public string P_11AAsString
        {
            get
            {
                return this.P_11A.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    P_11A = parsedValue;


                }
            }
        }

        [XmlIgnore]

        public bool P_11ASpecified { get; set; }


        /// <summary>
        /// P_12 is written only when P_12Specified is true. Reading a P_12 element sets the flag.
        /// </summary>
        public JPKFakturaWierszP_12 P_12 { get; set; }

        [XmlIgnore]
        public bool P_12Specified { get; set; }

        [XmlAttribute]
        public string typ { get; set; } = "G";

    }

    /// <summary>
    /// Control totals for the line list, written once after all FakturaWiersz elements. The caller
    /// must supply both the count and the total, since nothing here sums the lines.
    /// </summary>
    public class JPKFakturaWierszCtrl
    {
        public string LiczbaWierszyFaktur { get; set; }

        [XmlAsString("F2", TryParse = true)]
        public decimal WartoscWierszyFaktur { get; set; }

        /// <summary>
        /// Formats the total with two decimals in the invariant culture. On read, unparsable text
        /// keeps the old total.
        /// </summary>
        [XmlElement("WartoscWierszyFaktur")]
        public string WartoscWierszyFakturAsString
        {
            get
            {
                return this.WartoscWierszyFaktur.ToString("F2", CultureInfo.InvariantCulture); ;

            }
            set
            {
                decimal parsedValue;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out parsedValue))
                {
                    WartoscWierszyFaktur = parsedValue;
                }

            }
        }



    }


}
