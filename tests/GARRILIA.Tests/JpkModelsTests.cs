/*
 * Serializes the program's JPK model classes with XmlSerializer and checks the XML text they
 * produce, then reads a KSeF FA (3) invoice back from XML. Each test builds a model object, passes
 * it through Serialize, and checks the result by substring or by element order. The JPK_FA test
 * runs under the pl-PL culture, whose decimal separator is a comma, so a dot in the output shows
 * that the models format amounts independently of the thread's culture. That test restores the
 * previous culture in finally, so later tests run under the original one.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace GARRILIA.Tests;

public class JpkModelsTests
{
    static string Serialize<T>(T o) where T : class
    {
        var w = new StringWriter();
        // The serializer is built for the declared type T, not for the object's runtime type.
        new XmlSerializer(typeof(T)).Serialize(w, o);
        return w.ToString();
    }

    [Fact]
    public void JpkFa_WritesInvariantAmountsRateCodesAndCorrectionFieldsOnlyForKorekta()
    {
        var kultura = Thread.CurrentThread.CurrentCulture;
        // Under pl-PL a plain decimal ToString gives "1234567,5", so the expected "1234567.50"
        // needs the model's own invariant, two-decimal formatting.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
        try
        {
            // One correction invoice and one VAT invoice both carry a PrzyczynaKorekty, so the
            // test can show the field is written for KOREKTA only.
            var jpk = new JPK_FA.JPK_FA1
            {
                Faktura = new List<JPK_FA.JPKFaktura>
                {
                    new JPK_FA.JPKFaktura { RodzajFaktury = JPK_FA.JPKFakturaRodzajFaktury.KOREKTA, PrzyczynaKorekty = "rabat" },
                    new JPK_FA.JPKFaktura { RodzajFaktury = JPK_FA.JPKFakturaRodzajFaktury.VAT, PrzyczynaKorekty = "nie" },
                },
                FakturaCtrl = new JPK_FA.JPKFakturaCtrl { LiczbaFaktur = "2", WartoscFaktur = 1234567.5m },
                FakturaWiersz = new List<JPK_FA.JPKFakturaWiersz> { new JPK_FA.JPKFakturaWiersz { P_12 = JPK_FA.JPKFakturaWierszP_12.ItemZW, P_12Specified = true } },
            };
            string xml = Serialize(jpk);

            Assert.Contains("<WartoscFaktur>1234567.50</WartoscFaktur>", xml);
            // The enum value ItemZW is written as "zw", and P_12 appears only because
            // P_12Specified is true.
            Assert.Contains("<P_12>zw</P_12>", xml);
            Assert.Contains("<PrzyczynaKorekty>rabat</PrzyczynaKorekty>", xml);
            // The VAT invoice's reason "nie" is set on the object but must not reach the XML.
            Assert.DoesNotContain("<PrzyczynaKorekty>nie</PrzyczynaKorekty>", xml);
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = kultura;
        }
    }

    [Fact]
    public void JpkMag_WritesHeaderAndEntityBeforeTheWarehouseAndSectionsAndFormCodeFirstInHeader()
    {
        var jpk = new JPK_MAG.JPK_MAG1 { Magazyn = "(0001) Magazyn", PZ = new JPK_MAG.JPKPZ() };
        var xml = XDocument.Parse(Serialize(jpk));

        // The root's children must come in this order: header and entity before the warehouse and
        // its section.
        Assert.Equal(new[] { "Naglowek", "Podmiot1", "Magazyn", "PZ" }, xml.Root.Elements().Select(e => e.Name.LocalName));
        Assert.Equal("KodFormularza", xml.Root.Elements().First().Elements().First().Name.LocalName);
    }

    [Fact]
    public void JpkVat3_WritesControlTotalsOnlyForListsWithRows()
    {
        // The test calls Add and sets a property directly, so the constructor must already have
        // created ZakupWiersz and ZakupCtrl; otherwise this throws NullReferenceException.
        var jpk = new JPK_VAT_3.JPK_VAT_3();
        jpk.ZakupWiersz.Add(new JPK_VAT_3.JPKZakupWiersz());
        jpk.ZakupCtrl.PodatekNaliczony = 23m;
        string xml = Serialize(jpk);

        Assert.Contains("<PodatekNaliczony>23.00</PodatekNaliczony>", xml);
        // SprzedazWiersz has no rows, so its control block is left out entirely.
        Assert.DoesNotContain("SprzedazCtrl", xml);
    }

    [Fact]
    public void JpkV7_RowsLeaveOutAmountsThatAreNotSet()
    {
        // A sales row and a purchase row from each of the three V7 versions are concatenated into
        // one string, so each assertion below counts across all three.
        string xml = Serialize(new JPK_V7M_1.TSprzedazWiersz { K_19 = 100m }) + Serialize(new JPK_V7M_1.TZakupWiersz { K_42 = 50m })
            + Serialize(new JPK_V7M_2.TSprzedazWiersz { K_19 = 100m }) + Serialize(new JPK_V7M_2.TZakupWiersz { K_42 = 50m })
            + Serialize(new JPK_V7M_3.TSprzedazWiersz { K_19 = 100m }) + Serialize(new JPK_V7M_3.TZakupWiersz { K_42 = 50m });

        // A count of three means every version writes K_19 exactly once, with two decimals.
        Assert.Equal(3, System.Text.RegularExpressions.Regex.Matches(xml, "<K_19>100.00</K_19>").Count);
        Assert.Equal(3, System.Text.RegularExpressions.Regex.Matches(xml, "<K_42>50.00</K_42>").Count);
        // K_10, K_40 and the margin fields are never assigned, so none of them may appear.
        Assert.DoesNotContain("<K_10", xml);
        Assert.DoesNotContain("<K_40", xml);
        Assert.DoesNotContain("Marza", xml);
    }

    [Fact]
    public void Fa3_ReadsInvoiceAndGivesCommonRateOnlyWhenAllLinesShareIt()
    {
        const string xml = @"<Faktura xmlns=""http://crd.gov.pl/wzor/2025/06/25/13775/"">
<Naglowek><KodFormularza kodSystemowy=""FA (3)"" wersjaSchemy=""1-0E"">FA</KodFormularza><WariantFormularza>3</WariantFormularza></Naglowek>
<Podmiot1><DaneIdentyfikacyjne><NIP>1111111111</NIP><Nazwa>Sprzedawca</Nazwa></DaneIdentyfikacyjne></Podmiot1>
<Podmiot2><DaneIdentyfikacyjne><NIP>2222222222</NIP><Nazwa>Nabywca</Nazwa></DaneIdentyfikacyjne><JST>2</JST><GV>2</GV></Podmiot2>
<Fa><KodWaluty>EUR</KodWaluty><P_15>246.00</P_15>
<FaWiersz><NrWierszaFa>1</NrWierszaFa><KursWaluty>4.250000</KursWaluty></FaWiersz>
<FaWiersz><NrWierszaFa>2</NrWierszaFa><KursWaluty>4.250000</KursWaluty></FaWiersz>
<Zamowienie><WartoscZamowienia>246.00</WartoscZamowienia><ZamowienieWiersz><NrWierszaZam>1</NrWierszaZam><P_11NettoZ>200.00</P_11NettoZ></ZamowienieWiersz></Zamowienie></Fa>
<Stopka><Rejestry><KRS>0000012345</KRS></Rejestry></Stopka></Faktura>";
        var f = (KSEF20.Faktura_v3)new XmlSerializer(typeof(KSEF20.Faktura_v3)).Deserialize(new StringReader(xml));

        Assert.Equal("FA (3)", f.Naglowek.KodFormularza.kodSystemowy);
        Assert.Equal("2222222222", f.Podmiot2.DaneIdentyfikacyjne.NIP);
        Assert.Equal(246m, f.Fa.P_15);
        Assert.Equal(200m, f.Fa.Zamowienie.ZamowienieWiersz[0].P_11NettoZ);
        Assert.Equal("0000012345", f.Stopka.Rejestry[0].KRS);
        // Both lines carry the rate 4.250000, so the common rate is 4.25.
        Assert.Equal(4.25m, f.Fa.KursWspolny);

        // Once the second line's rate differs, KursWspolny becomes null. The common rate is
        // therefore worked out from the current lines on each read, not fixed at deserialization.
        f.Fa.FaWiersz[1].KursWaluty = 4.3m;
        Assert.Null(f.Fa.KursWspolny);
    }
}
