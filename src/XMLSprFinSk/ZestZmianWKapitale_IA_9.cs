/*
 * Defines XmlSerializer classes for an IA_9 block and for the
 * DodatkoweInformacjeIObjasnieniaJednostkaInna structure and its nested amounts. Each decimal
 * amount is exposed twice: the decimal property holds the value, and a string twin ending in
 * AsString carries the XmlElement name. On write the twin formats the value with two decimals in
 * the invariant culture, and on read it parses the text back. ShouldSerialize methods, which
 * XmlSerializer finds by naming convention, drop optional elements: a zero KwotaB1, a null RP, and
 * a blank Ust, Pkt or Lit. InformacjaDodatkowaDotyczacaPodatkuDochodowego nests down through RB/RP
 * period pairs to amounts and PodstawaPrawna entries.
 */
using System.Xml.Serialization;
namespace XMLSprFinSk
{
 /// <summary>
 /// Holds three amounts (KwotaA, KwotaB and an optional KwotaB1) plus four flat
 /// PozycjaUszczegolawiajaca lists placed between the IA_9_A, IA_9_B and IA_9_C amounts.
 /// </summary>
 public class ZestZmianWKapitale_IA_9
    {
       [XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		
		/// <summary>
		/// The KwotaA element is produced through this string twin. For example, KwotaA = 1234.5m
		/// gives "1234.50", and -0.456m rounds to "-0.46".
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			get
			{
				return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			}
			// Parses with NumberStyles.Number in the invariant culture. "1,234.50", " 12 " and
			// "-7" are accepted, but "1 234,50" fails. When parsing fails, KwotaA keeps its
			// previous value and no exception is thrown.
			set
			{
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal propValue))
                {
                    KwotaA = propValue;
                    return;
                }
			}
		}
		
		
		
		
	
		
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		/// <summary>
		/// Same string pairing as KwotaA, applied to KwotaB, with the same rules for formatting and
		/// for keeping the old value when parsing fails.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get
			{
				return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			}
			set
			{
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal propValue))
                {
                    KwotaB = propValue;
                    return;
                }
			}
		}
		
		/// <summary>
		/// Optional amount: it is written only when it is non-zero, as decided by
		/// ShouldSerializeKwotaB1AsString at the end of the class.
		/// </summary>
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfZero]
		public decimal KwotaB1 { get; set; }
		[System.Xml.Serialization.XmlElement(ElementName="KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1AsString
		{
			get
			{
				return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			}
			set
			{
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal propValue))
                {
                    KwotaB1 = propValue;
                    return;
                }
			}
		}
	
		/// <summary>
		/// Each list entry becomes its own PozycjaUszczegolawiajaca_1 element. A null or empty list
		/// produces no elements, and the same holds for lists 2 to 4.
		/// </summary>
		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
		public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 { get; set; }

		
		
		
	
		
		
		public KwotyPozycji IA_9_A { get; set; }
		
		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
		public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 { get; set; }

		
		
		public KwotyPozycji IA_9_B { get; set; }
		
		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
		public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 { get; set; }

		
		public KwotyPozycji IA_9_C { get; set; }
		
		
		
		
		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
		public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 { get; set; }
		
		
		/// <summary>
		/// XmlSerializer calls this before writing KwotaB1AsString, and returning false for zero
		/// omits the element. Decimal equality ignores scale, so 0.00m is omitted as well. When
		/// reading, a missing element leaves KwotaB1 at its default of 0.
		/// </summary>
		public bool ShouldSerializeKwotaB1AsString() { return KwotaB1 != 0; }
  }
  
 /// <summary>
 /// Groups NazwaJednostki, any number of DodatkoweInformacjeIObjasnienia entries written as a flat
 /// list, and one InformacjaDodatkowaDotyczacaPodatkuDochodowego block.
 /// </summary>
 public class DodatkoweInformacjeIObjasnieniaJednostkaInna
    {
		
		public string NazwaJednostki { get; set; }
		
		[System.Xml.Serialization.XmlElement("DodatkoweInformacjeIObjasnienia")]
		public System.Collections.Generic.List<DodatkoweInformacjeIObjasnienia> DodatkoweInformacjeIObjasnienia { get; set; }
		
		public InformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; }
	}
	
 /// <summary>
 /// Each entry pairs the Opis string with a Plik element of type
 /// DodatkoweInformacjeIObjasnieniaZalacznik. A null Plik or Opis is left out of the output.
 /// </summary>
 public class DodatkoweInformacjeIObjasnienia
    {
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string Opis { get; set; }
		
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public DodatkoweInformacjeIObjasnieniaZalacznik Plik { get; set; }
	}
	
	
 /// <summary>
 /// Nazwa and Zawartosc are plain strings and are written exactly as held. Nothing here converts or
 /// checks their content.
 /// </summary>
 public class DodatkoweInformacjeIObjasnieniaZalacznik
    {
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string Nazwa { get; set; }
		
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string Zawartosc { get; set; }
		
			
	}

 /// <summary>
 /// RB is always written, because a decimal cannot be null. RP is nullable and is written only when
 /// it has a value.
 /// </summary>
 public class KwotaOkres
    {
		  
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal RB { get; set; }
		
		[System.Xml.Serialization.XmlElement(ElementName="RB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string RBAsString
		{
			get
			{
				return RB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			}
			set
			{
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal propValue))
                {
                    RB = propValue;
                    return;
                }
			}
		}
		
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        [XmlSkipIfNull]
		public decimal? RP { get; set; }
		
		
		/// <summary>
		/// The getter maps null to "", but ShouldSerializeRPAsString prevents that empty string
		/// from being written. The "" is therefore only seen by code that reads this property
		/// directly.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="RP", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string RPAsString
		{
			get
			{
				return this.RP.HasValue ? this.RP.Value.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture) : "";
			}
			// Null or empty input clears RP, so an empty RP element reads back as null rather than
			// 0. Non-empty text that fails to parse, such as "abc" or "   ", leaves RP unchanged.
			set
			{
                if (string.IsNullOrEmpty(value))
                {
                    RP = null;
                    return;
                }
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal propValue))
                {
                    RP = propValue;
                    return;
                }
			}
		}
		
		/// <summary>
		/// Omits the RP element whenever RP is null. A value of 0 is still written, as "0.00".
		/// </summary>
		public bool ShouldSerializeRPAsString() { return RP.HasValue; }
		
	}
	 

 /// <summary>
 /// Three amounts, each with the same two-decimal invariant string twin as KwotaOkres.RB. None of
 /// them has a ShouldSerialize method, so all three are written even when they are zero.
 /// </summary>
 public class KwotaInformacjiDodatkowej
    {
		  
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA { get; set; }
		
		[System.Xml.Serialization.XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			get
			{
				return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			}
			set
			{
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal propValue))
                {
                    KwotaA = propValue;
                    return;
                }
			}
		}
		
		
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB { get; set; }
		
		[System.Xml.Serialization.XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get
			{
				return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			}
			set
			{
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal propValue))
                {
                    KwotaB = propValue;
                    return;
                }
			}
		}
		
		
		[XmlAsString("0.00", System.Globalization.NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaC { get; set; }
		
		[System.Xml.Serialization.XmlElement(ElementName="KwotaC", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaCAsString
		{
			get
			{
				return KwotaC.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			}
			set
			{
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decimal propValue))
                {
                    KwotaC = propValue;
                    return;
                }
			}
		}
		
	}
	 

 /// <summary>
 /// Here RB and RP are nested objects rather than decimals, and each carries KwotaA to KwotaC. A
 /// null RB or RP is left out of the output.
 /// </summary>
 public class KwotaOkresInformacjiDodatkowej
    {
		
		public KwotaInformacjiDodatkowej RB { get; set; }
		
		public KwotaInformacjiDodatkowej RP { get; set; }
	}
	

 /// <summary>
 /// Differs from PozycjaInformacjiDodatkowej2 in two ways: its user rows attach a PodstawaPrawna to
 /// the RB amounts, and it has an extra Pozostale period pair.
 /// </summary>
 public class PozycjaInformacjiDodatkowej
    {
		
		public KwotaOkresInformacjiDodatkowej Kwota { get; set; }
		
		[System.Xml.Serialization.XmlElement("PozycjaUzytkownika")]
		public System.Collections.Generic.List<PozycjaUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika { get; set; }
		
		public KwotaOkresInformacjiDodatkowej Pozostale { get; set; }
	}
	
 /// <summary>
 /// Used only by P_ID_8 in this file. Its user rows hold plain KwotaOkresInformacjiDodatkowej
 /// amounts with no PodstawaPrawna.
 /// </summary>
 public class PozycjaInformacjiDodatkowej2
    {
		
		public KwotaOkresInformacjiDodatkowej Kwota { get; set; }
		
		[System.Xml.Serialization.XmlElement("PozycjaUzytkownika")]
		public System.Collections.Generic.List<KwotaOkresUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika { get; set; }
	}
	
	
 public class PozycjaUzytkownikaInformacjiDodatkowej
    {
		  
		
		public string NazwaPozycji { get; set; }
		
		
		public KwotaOkresInformacjiDodatkowejZPodstawaPrawna Kwoty { get; set; }
     }


 public class KwotaOkresUzytkownikaInformacjiDodatkowej
    {
		  
		
		public string NazwaPozycji { get; set; }
		
		
		public KwotaOkresInformacjiDodatkowej Kwoty { get; set; }
     }
	 
 /// <summary>
 /// Only RB is wrapped together with a PodstawaPrawna. RP stays a bare KwotaInformacjiDodatkowej.
 /// </summary>
 public class KwotaOkresInformacjiDodatkowejZPodstawaPrawna
    {
		
		public KwotaInformacjiDodatkowejZPodstawaPrawna RB { get; set; }
		
		public KwotaInformacjiDodatkowej RP { get; set; }
	}

 public class KwotaInformacjiDodatkowejZPodstawaPrawna
    {
		
		public KwotaInformacjiDodatkowej Kwota { get; set; }
		
		public PodstawaPrawna PodstawaPrawna { get; set; }
	}
	
	
 /// <summary>
 /// Art is written whenever it is non-null. Ust, Pkt and Lit are optional and are dropped by the
 /// ShouldSerialize methods below.
 /// </summary>
 public class PodstawaPrawna
    {
		
		public string Art { get; set; }
		
        
        [XmlSkipIfNullOrWhiteSpace]
		public string Ust { get; set; }
		
        
        [XmlSkipIfNullOrWhiteSpace]
		public string Pkt { get; set; }
		
        
        [XmlSkipIfNullOrWhiteSpace]
		public string Lit { get; set; }
        
        /// <summary>
        /// Uses IsNullOrWhiteSpace, so null, "" and "  " all suppress the element, while " 2 " is
        /// written with its spaces kept. Pkt and Lit follow the same rule.
        /// </summary>
        public bool ShouldSerializeUst()
        {
            return !string.IsNullOrWhiteSpace(Ust);
        }
        public bool ShouldSerializePkt()
        {
            return !string.IsNullOrWhiteSpace(Pkt);
        }
        public bool ShouldSerializeLit()
        {
            return !string.IsNullOrWhiteSpace(Lit);
        }
	}

		

 /// <summary>
 /// Has eleven P_ID members, all in the same namespace. P_ID_1, P_ID_10 and P_ID_11 are KwotaOkres
 /// amounts, P_ID_8 uses PozycjaInformacjiDodatkowej2, and the rest use
 /// PozycjaInformacjiDodatkowej.
 /// </summary>
 public class InformacjaDodatkowaDotyczacaPodatkuDochodowego
    {
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public KwotaOkres P_ID_1 { get; set; }
		
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public PozycjaInformacjiDodatkowej P_ID_2 { get; set; }
		
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public PozycjaInformacjiDodatkowej P_ID_3 { get; set; }
		
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public PozycjaInformacjiDodatkowej P_ID_4 { get; set; }
		
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public PozycjaInformacjiDodatkowej P_ID_5 { get; set; }
		
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public PozycjaInformacjiDodatkowej P_ID_6 { get; set; }
		
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public PozycjaInformacjiDodatkowej P_ID_7 { get; set; }
		
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public PozycjaInformacjiDodatkowej2 P_ID_8 { get; set; }
		
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public PozycjaInformacjiDodatkowej P_ID_9 { get; set; }
		
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public KwotaOkres P_ID_10 { get; set; }
		
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public KwotaOkres P_ID_11 { get; set; }
	}
	
}
