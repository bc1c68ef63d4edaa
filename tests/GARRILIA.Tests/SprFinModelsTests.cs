using System.IO;

namespace GARRILIA.Tests;

/// <summary>
/// Statement files of each root the print-from-file screen reads, deserialised into the model it
/// picks for that root and schema version, and a filled model written and read back.
/// </summary>
public class SprFinModelsTests
{
    /// <summary>
    /// Every root and "Struktury" namespace is SF plus a schema date and a unit name. Each model
    /// type matches only its own namespace.
    /// </summary>
    const string SF = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/";
    /// <summary>
    /// Plik puts the amounts in this namespace by default. The v2 files pass their own.
    /// </summary>
    const string DT = SF + "2018/07/09/DefinicjeTypySprawozdaniaFinansowe/";
    /// <summary>
    /// Dokument appends the unit name plus "Struktury/" for the structures, and
    /// "StrukturyDanychSprFin/" for the amounts.
    /// </summary>
    const string ED = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2025/07/31/eD/";

    // Header code and balance assets of a v1-2/1-3 file: the root and balance in the root
    // namespace, KodSprawozdania and Aktywa in the "Struktury" one, the amounts in amountNs.
    static string Plik(string root, string rootNs, string strNs, string bilans, string wersja, string amountNs = DT) =>
        $"<{root} xmlns='{rootNs}' xmlns:s='{strNs}' xmlns:d='{amountNs}'><Naglowek><s:KodSprawozdania wersjaSchemy='{wersja}'/></Naglowek>" +
        $"<{bilans}><s:Aktywa><d:KwotaA>1234.50</d:KwotaA><d:KwotaB>1000.00</d:KwotaB></s:Aktywa></{bilans}></{root}>";

    // A v2 ("1-0E") file: the statement is the first child of TrescDokumentu under a Dokument root.
    static string Dokument(string wzor, string unit, string bilans) =>
        Plik(unit, wzor, ED + unit + "Struktury/", bilans, "1-0E", ED + "StrukturyDanychSprFin/")
            .Replace($"<{unit} ", $"<Dokument xmlns='{wzor}'><TrescDokumentu><{unit} ") + "</TrescDokumentu></Dokument>";

    /// <summary>
    /// Files are read through lanroVio.XmlSerializer&lt;T&gt;, the same way the print-from-file
    /// screen reads them.
    /// </summary>
    static T Czytaj<T>(string xml) where T : class
    {
        using (var reader = new StringReader(xml))
            return new lanroVio.XmlSerializer<T>().Deserialize(reader);
    }

    [Fact]
    public void JednostkaInna_1_2_i_1_3()
    {
        // The 1-2 and 1-3 files differ only in the namespace date and the version code, so each
        // version needs its own model type.
        var v12 = Czytaj<XMLSprFin.JednostkaInna>(Plik("JednostkaInna", SF + "2018/07/09/JednostkaInnaWZlotych", SF + "2018/07/09/JednostkaInnaStruktury", "Bilans", "1-2"));
        Assert.Equal("1-2", v12.Naglowek.KodSprawozdania.wersjaSchemy);
        // 1234.50 and 1000.00 also check that decimals with a point parse into exact decimal
        // values.
        Assert.Equal(1234.50m, v12.Bilans.Aktywa.KwotaA);
        Assert.Equal(1000m, v12.Bilans.Aktywa.KwotaB);

        var v13 = Czytaj<XMLSprFin_1_3.JednostkaInna>(Plik("JednostkaInna", SF + "2025/01/01/JednostkaInnaWZlotych", SF + "2025/01/01/JednostkaInnaStruktury", "Bilans", "1-3"));
        Assert.Equal("1-3", v13.Naglowek.KodSprawozdania.wersjaSchemy);
        Assert.Equal(1234.50m, v13.Bilans.Aktywa.KwotaA);
    }

    [Fact]
    public void Dokument_v2_JednostkaInna_i_JednostkaMala()
    {
        // The statement is reached through TrescDokumentu. The Dokument root is in the form's
        // namespace, not the unit's.
        var jin = Czytaj<XMLSprFinJIN.XMLSprFinJIN>(Dokument("http://crd.gov.pl/wzor/2025/08/07/13817/", "JednostkaInna", "Bilans")).TrescDokumentu.JednostkaInna;
        Assert.Equal("1-0E", jin.Naglowek.KodSprawozdania.wersjaSchemy);
        Assert.Equal(1234.50m, jin.Bilans.Aktywa.KwotaA);

        // In the small-entity statement the balance element is BilansJednostkaMala, not Bilans.
        var jm = Czytaj<XMLSprFinJM.XMLSprFinJM>(Dokument("http://crd.gov.pl/wzor/2025/08/07/13818/", "JednostkaMala", "BilansJednostkaMala")).TrescDokumentu.JednostkaMala;
        Assert.Equal("1-0E", jm.Naglowek.KodSprawozdania.wersjaSchemy);
        Assert.Equal(1000m, jm.BilansJednostkaMala.Aktywa.KwotaB);
    }

    [Fact]
    public void JednostkaMala_i_JednostkaMikro_1_2_i_1_3()
    {
        var mala = Czytaj<XMLSprFinMala.JednostkaMala>(Plik("JednostkaMala", SF + "2018/07/09/JednostkaMalaWZlotych", SF + "2018/07/09/JednostkaMalaStruktury", "BilansJednostkaMala", "1-2"));
        Assert.Equal("1-2", mala.Naglowek.KodSprawozdania.wersjaSchemy);
        Assert.Equal(1234.50m, mala.BilansJednostkaMala.Aktywa.KwotaA);
        // The 1-3 model for this unit is a separate type in the same namespace as the 1-2 one.
        var mala13 = Czytaj<XMLSprFinMala.JednostkaMala_1_3>(Plik("JednostkaMala", SF + "2025/01/01/JednostkaMalaWZlotych", SF + "2025/01/01/JednostkaMalaStruktury", "BilansJednostkaMala", "1-3"));
        Assert.Equal(1234.50m, mala13.BilansJednostkaMala.Aktywa.KwotaA);

        var mikro = Czytaj<XMLSprFinMikro.JednostkaMikro>(Plik("JednostkaMikro", SF + "2018/07/09/JednostkaMikroWZlotych", SF + "2018/07/09/JednostkaMikroStruktury", "BilansJednostkaMikro", "1-2"));
        Assert.Equal("1-2", mikro.Naglowek.KodSprawozdania.wersjaSchemy);
        Assert.Equal(1234.50m, mikro.BilansJednostkaMikro.Aktywa.KwotaA);
        var mikro13 = Czytaj<XMLSprFinMikro.JednostkaMikro_1_3>(Plik("JednostkaMikro", SF + "2025/01/01/JednostkaMikroWZlotych", SF + "2025/01/01/JednostkaMikroStruktury", "BilansJednostkaMikro", "1-3"));
        Assert.Equal(1000m, mikro13.BilansJednostkaMikro.Aktywa.KwotaB);
    }

    [Fact]
    public void SkonsolidowanaJednostkaInna_1_2_i_1_3()
    {
        var sk = Czytaj<XMLSprFinSk.SkonsolidowanaJednostkaInna>(Plik("SkonsolidowanaJednostkaInna", SF + "2018/07/09/SkonsolidowanaJednostkaInnaWZlotych", SF + "2018/07/09/SkonsolidowanaJednostkaInnaStruktury", "Bilans", "1-2"));
        Assert.Equal("1-2", sk.Naglowek.KodSprawozdania.wersjaSchemy);
        Assert.Equal(1234.50m, sk.Bilans.Aktywa.KwotaA);
        // The consolidated 1-3 schema is dated 2025/01/27, not 2025/01/01 like the other 1-3
        // files.
        var sk13 = Czytaj<XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3>(Plik("SkonsolidowanaJednostkaInna", SF + "2025/01/27/SkonsolidowanaJednostkaInnaWZlotych", SF + "2025/01/27/SkonsolidowanaJednostkaInnaStruktury", "Bilans", "1-3"));
        Assert.Equal("1-3", sk13.Naglowek.KodSprawozdania.wersjaSchemy);
        Assert.Equal(1000m, sk13.Bilans.Aktywa.KwotaB);
    }

    [Fact]
    public void Zapisany_model_czyta_sie_tak_samo_KwotaB1_tylko_niezerowa()
    {
        // KwotaB of -7 checks that negative amounts survive. KwotaB1 is set only on Pasywa.
        var jin = new XMLSprFin.JednostkaInna
        {
            Naglowek = new XMLSprFin.JednostkaInnaNaglowek { OkresOd = new DateTime(2023, 1, 1), OkresDo = new DateTime(2023, 12, 31), KodSprawozdania = new XMLSprFin.KodSprawozdania { wersjaSchemy = "1-2" } },
            Bilans = new XMLSprFin.JednostkaInnaBilans { Aktywa = new XMLSprFinWspolne.Aktywa { KwotaA = 1234.5m, KwotaB = -7m }, Pasywa = new XMLSprFinWspolne.Pasywa { KwotaA = 1234.5m, KwotaB1 = 0.25m } }
        };
        var serializer = new lanroVio.XmlSerializer<XMLSprFin.JednostkaInna>();
        var writer = new StringWriter();
        serializer.Serialize(writer, jin);
        string xml = writer.ToString();

        var back = Czytaj<XMLSprFin.JednostkaInna>(xml);
        // OkresDo is checked as a date, so any time part would fail the round trip.
        Assert.Equal(new DateTime(2023, 12, 31), back.Naglowek.OkresDo);
        Assert.Equal("1-2", back.Naglowek.KodSprawozdania.wersjaSchemy);
        Assert.Equal(1234.5m, back.Bilans.Aktywa.KwotaA);
        Assert.Equal(-7m, back.Bilans.Aktywa.KwotaB);
        Assert.Equal(0.25m, back.Bilans.Pasywa.KwotaB1);
        // 1234.5m has to be written with two decimals, as "1234.50".
        Assert.Contains(">1234.50</", xml);
        // Pasywa sets KwotaB1 to 0.25, so it must appear after the Pasywa tag. Aktywa leaves it
        // unset, so it must not appear before. If Pasywa were absent, IndexOf would return -1 and
        // Substring would throw.
        Assert.Contains("KwotaB1", xml.Substring(xml.IndexOf("Pasywa")));
        Assert.DoesNotContain("KwotaB1", xml.Substring(0, xml.IndexOf("Pasywa")));
    }

    [Fact]
    public void Income_tax_note_writes_RP_only_with_a_prior_year_amount()
    {
        // P_ID_1 has no prior-year amount, P_ID_10 a prior-year 0: every model of the note writes one RP, "0.00".
        object[] noty =
        {
            new DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego { P_ID_1 = new() { RB = 5m }, P_ID_10 = new() { RB = 1m, RP = 0m } },
            new XMLSprFinWspolne.InformacjaDodatkowaDotyczacaPodatkuDochodowego { P_ID_1 = new() { RB = 5m }, P_ID_10 = new() { RB = 1m, RP = 0m } },
            new XMLSprFinSk.InformacjaDodatkowaDotyczacaPodatkuDochodowego { P_ID_1 = new() { RB = 5m }, P_ID_10 = new() { RB = 1m, RP = 0m } },
            new XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego { P_ID_1 = new() { RB = 5m }, P_ID_10 = new() { RB = 1m, RP = 0m } },
        };
        foreach (var nota in noty)
        {
            var writer = new StringWriter();
            // Each note is written by the framework serializer for its own runtime type, so all
            // four models are checked the same way.
            new System.Xml.Serialization.XmlSerializer(nota.GetType()).Serialize(writer, nota);
            var xml = new System.Xml.XmlDocument();
            xml.LoadXml(writer.ToString());
            // local-name() finds RP whatever namespace each model writes it in.
            Assert.Equal(new[] { "0.00" }, xml.SelectNodes("//*[local-name()='RP']").Cast<System.Xml.XmlNode>().Select(n => n.InnerText));
        }
    }
}
