/*
 * Prints one section of a financial statement stored in an XML file that the user picks, from the
 * main MDI window. The click handler first checks the licence. It then takes the section code
 * (WPR, BILANS, RZIS, RP, ZZK or PD) from the clicked menu item's Tag and loads the file into an
 * XmlDocument to read the schema version and the entity kind. Those two values pick one model
 * class. The file is deserialized a second time into that class, and an F_PrintFR window gets a
 * one-element header list, a one-element data list, the list types and a report file name. Schema
 * 1-0E files wrap the entity in a Dokument/TrescDokumentu envelope, while 1-2 and 1-3 files have
 * the entity as the root element. Any exception thrown after a file is chosen ends in one error
 * message box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using FRPrintingForm;
using gnMsgBox;
using lanroVio;

namespace GARRILIA
{
    public partial class F_Main : Form
    {
        /// <summary>
        /// Written for a ToolStripMenuItem sender. The clicked item's Tag, not the sender itself,
        /// decides which section is printed, so several menu entries can share this handler. The
        /// whole flow runs on the UI thread, with one modal file dialog and possibly several
        /// message boxes along the way.
        /// </summary>
        private void mnuSprawozdania_PrintSprFin_Click(Object sender, EventArgs e)
        {
            // Holder for each one-element list passed to the print form. It first carries the
            // header list and is then reassigned to the section data list. Reassigning only
            // replaces the local reference, so the header list already stored in
            // ObjectHeaderToPrint is not changed by the later assignment.
            IList LOb;
            // The licence gate is skipped entirely for the Serwis login type. For any other login,
            // a false result from CheckLic4Function for "WydrSprXML" leads to a yes/no question,
            // and the handler only continues if the user answers Yes and a second check succeeds.
            if ((lanroVio.CommonInfo.LoginType != lanroVio.TypesOfLogin.Serwis) &&
                (!lanroVio.LicHelpersClass.CheckLic4Function("WydrSprXML")))
            {
                // MsgBox.YesNo returns true for Yes. The Polish text says that printing statements
                // from XML files needs an additional, purchasable licence and asks whether the
                // user already has it.
                if (MsgBox.YesNo("Funkcja wydruku sprawozdań z plików XML wymaga dodatkowej licencji, którą można dokupić, posiadasz licencje?", "Uwaga"))
                {
                    // Second check of the same function name, this time with the extra false
                    // argument. Only a true result lets control fall through to the printing code
                    // below; a false one ends the handler silently.
                    if (!lanroVio.LicHelpersClass.CheckLic4Function("WydrSprXML", false))
                    {
                        return;
                    }
                }
                else
                {
                    // Answering No ends the handler before the file dialog opens, so nothing is
                    // loaded or closed.
                    return;
                }
            }
            // Tag carries the section code compared in every inner switch below. A Tag that is
            // null or not a string becomes empty through "as" and "??", and the handler returns
            // before any dialog. This line is outside the try block further down, so anything that
            // fails here is not turned into the Błąd message.
            string printType = (sender as System.Windows.Forms.ToolStripMenuItem).Tag as string ?? string.Empty;
            if (printType == string.Empty)
                return;
            // Starts as none and changes only when the wersjaSchemy attribute exactly matches one
            // of the three known codes. A value still none after the switch ends the handler with
            // a message.
            DefTypSprFin.WersjaSpr version = DefTypSprFin.WersjaSpr.none;
            // The dialog is disposed only when this using block ends, which is after all printing
            // setup. That keeps dialog.FileName usable for the later XmlReader.Create calls that
            // read the file again.
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Wskaż plik sprawozdań";
                // Only .xml files are listed, and with Multiselect false, FileName holds exactly
                // one path when the result is OK.
                dialog.Filter = "Pliki XML|*.xml";
                dialog.Multiselect = false;
                // Any result other than OK, such as Cancel, leaves the handler with no message and
                // with any existing print window untouched.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Everything from loading the file to showing the print form sits inside this
                    // try. Malformed XML, a missing attribute or element that leads to a null
                    // reference, and a file that does not fit the chosen model class during
                    // deserialization all end in the single Błąd message at the bottom.
                    try
                    {
                        XmlDocument xmlDoc = new XmlDocument();
                        // Load parses the whole file into memory. A path that cannot be read or
                        // content that is not well-formed XML throws here and goes straight to the
                        // catch block.
                        xmlDoc.Load(dialog.FileName);
                        XmlElement root = xmlDoc.DocumentElement;
                        // prefix is the root element's namespace prefix plus a colon, or empty for
                        // an unprefixed root. For example, a root written as tns:Dokument gives
                        // "tns:", and the 1-0E branch then searches for "tns:Dokument" and
                        // "tns:TrescDokumentu". That lookup only works when those envelope
                        // elements use the same prefix as the root.
                        string prefix = "";
                        if (root.Prefix != "")
                        {
                            prefix = root.Prefix + ":";
                        }
                        string schemaVersion = string.Empty;
                        // GetElementsByTagName("*") returns every element in document order, so
                        // the loop stops at the first KodSprawozdania anywhere in the file,
                        // however deep. Comparing LocalName ignores prefixes, so both
                        // tns:KodSprawozdania and a plain KodSprawozdania match.
                        XmlNodeList nodes = xmlDoc.GetElementsByTagName("*");
                        foreach (XmlNode node in nodes)
                        {
                            if (node.LocalName == "KodSprawozdania")
                            {
                                // The indexer on Attributes returns null when wersjaSchemy is
                                // absent, so reading .Value then throws and the catch block
                                // reports it. A file with no KodSprawozdania at all leaves
                                // schemaVersion empty and fails the version check below instead.
                                schemaVersion = node.Attributes["wersjaSchemy"].Value;
                                break;
                            }
                        }
                        // Maps the schema code to the enum: "1-2" gives v1_2, "1-3" gives v1_3 and
                        // "1-0E" gives v2_0. The comparison is exact and case-sensitive, so a
                        // value such as "1-3 " with a trailing space leaves version at none.
                        switch (schemaVersion)
                        {
                            case "1-2":
                                version = DefTypSprFin.WersjaSpr.v1_2;
                                break;
                            case "1-3":
                                version = DefTypSprFin.WersjaSpr.v1_3;
                                break;
                            case "1-0E":
                                version = DefTypSprFin.WersjaSpr.v2_0;
                                break;
                        }

                        if (version == DefTypSprFin.WersjaSpr.none)
                        {
                            // The Polish message means "unsupported schema version" and ends with
                            // the raw code. The code is empty when no KodSprawozdania element was
                            // found.
                            MsgBox.Show("Nie obsługiwana wersja schemy: " + schemaVersion);
                            return;
                        }
                        // A print window found by FindFormOpen is closed before the new one is
                        // built, so an earlier report window is replaced rather than reused. This
                        // happens before the entity kind is checked, so a file whose entity is not
                        // handled further down still closes the old window.
                        FRPrintingForm.F_PrintFR printForm = lanroVio.CommonInfo.FindFormOpen<F_PrintFR>();
                        if (printForm != null)
                        {
                            printForm.Close();
                        }
                        // The new window is created with zest.SprFin. The property assignments
                        // below only fill it, and nothing is visible until Show is called at the
                        // end of the chosen version branch.
                        printForm = new F_PrintFR(F_PrintFR.zest.SprFin);
                        // For 1-0E files the entity element is not the root but sits inside
                        // Dokument/TrescDokumentu. Its name is therefore read from the DOM before
                        // a model class is chosen.
                        if (version == DefTypSprFin.WersjaSpr.v2_0)
                        {
                            string unitName = string.Empty;
                            // root.Name is the qualified name, which is why it is compared with
                            // prefix plus Dokument rather than with Dokument alone. Any other root
                            // leaves unitName empty, which falls to the default message in the
                            // switch below.
                            if (root.Name == prefix + "Dokument")
                            {
                                // GetElementsByTagName here matches on the qualified name, so the
                                // prefix taken from the root is needed. An envelope whose
                                // TrescDokumentu uses a different prefix finds no nodes, and
                                // unitName stays empty.
                                XmlNodeList contentNodes = xmlDoc.GetElementsByTagName(prefix + "TrescDokumentu");
                                if (contentNodes.Count > 0)
                                {
                                    // The first child node of the first TrescDokumentu is taken as
                                    // the entity. An element with no children gives null and stops
                                    // with a "no valid data in the Dokument section" message. A
                                    // node of another kind placed first, such as a comment, yields
                                    // a name like "#comment" and ends in the default case.
                                    if (contentNodes[0].FirstChild == null)
                                    {
                                        MsgBox.Show("Nie znaleziono prawidłowych danych w sekcji Dokument");
                                        return;
                                    }
                                    // Name is the qualified name of that child. The prefix is
                                    // stripped in the next step so the switch can compare plain
                                    // local names.
                                    unitName = contentNodes[0].FirstChild.Name;
                                }
                            }
                            // Removes a namespace prefix from the qualified name. Example: in
                            // "tns:JednostkaInna" the colon is at index 3, and Substring(4) gives
                            // "JednostkaInna". A name without a colon is kept unchanged, and so is
                            // one whose colon is at index 0, because the test is "> 0".
                            if (unitName.IndexOf(":") > 0)
                            {
                                unitName = unitName.Substring(unitName.IndexOf(":") + 1);
                            }
                            Object unit;
                            // For 1-0E files, only JednostkaInna and JednostkaMala pick a model
                            // class. Any other entity name, including an empty one, reaches the
                            // default message.
                            switch (unitName)
                            {
                                // JednostkaInna in a 1-0E file is read with the XMLSprFinJIN
                                // model. This case supports all six section codes, including RP
                                // and ZZK, which the small-entity case rejects.
                                case "JednostkaInna":
                                    // lanroVio.XmlSerializer<T> is assignable to
                                    // System.Xml.Serialization.XmlSerializer, so it derives from
                                    // it. The file is read a second time here; the XmlDocument
                                    // above serves only to detect version and entity type.
                                    XmlSerializer serializer = new lanroVio.XmlSerializer<XMLSprFinJIN.XMLSprFinJIN>();
                                    unit = new XMLSprFinJIN.TJednostkaInna();
                                    // The XmlReader is disposed when this block ends. All print
                                    // form properties are set inside it, although the model object
                                    // is complete as soon as Deserialize returns.
                                    using (XmlReader reader = XmlReader.Create(dialog.FileName))
                                    {
                                        XMLSprFinJIN.XMLSprFinJIN jinDocument = new XMLSprFinJIN.XMLSprFinJIN();
                                        // Deserialize returns the whole envelope object, and the
                                        // entity is taken from its TrescDokumentu.JednostkaInna
                                        // member. When the file's structure does not match this
                                        // model, Deserialize throws and the catch block shows the
                                        // error.
                                        unit = (serializer.Deserialize(reader) as XMLSprFinJIN.XMLSprFinJIN).TrescDokumentu.JednostkaInna;
                                        // The header is set first, whatever section is requested,
                                        // as a one-element list of the Naglowek object.
                                        // ObjectHeaderType is set to the same generic List type,
                                        // so the list and its declared type stay paired; a change
                                        // to one needs the same change to the other.
                                        LOb = new List<XMLSprFinJIN.JednostkaInnaNaglowek>() { ((XMLSprFinJIN.TJednostkaInna)unit).Naglowek };
                                        printForm.ObjectHeaderToPrint = LOb;
                                        printForm.ObjectHeaderType = typeof(List<XMLSprFinJIN.JednostkaInnaNaglowek>);
                                        // Section switch for a 1-0E JednostkaInna. Each case sets
                                        // the data list, its List type and the report name. A
                                        // printType not listed here leaves those three properties
                                        // as the new form has them.
                                        switch (printType)
                                        {
                                            case "WPR":
                                                LOb = new List<XMLSprFinJIN.TWprowadzenieDoSprFin>() { ((XMLSprFinJIN.TJednostkaInna)unit).WprowadzenieDoSprawozdaniaFinansowego };
                                                printForm.ObjectToPrint = LOb;
                                                printForm.ObjectType = typeof(List<XMLSprFinJIN.TWprowadzenieDoSprFin>);
                                                // Report names join a fixed stem, "_v" and the
                                                // statement variant from the header. If
                                                // WariantSprawozdania prints as 1, the name becomes
                                                // "JednostkaInnaWprowadzenie_v1", so each variant
                                                // needs its own report file under that name.
                                                printForm.ReportFileName = "JednostkaInnaWprowadzenie_v" + ((XMLSprFinJIN.TJednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                break;
                                            case "BILANS":
                                                LOb = new List<XMLSprFinJIN.JednostkaInnaBilans>() { ((XMLSprFinJIN.TJednostkaInna)unit).Bilans };
                                                printForm.ObjectToPrint = LOb;
                                                printForm.ObjectType = typeof(List<XMLSprFinJIN.JednostkaInnaBilans>);
                                                printForm.ReportFileName = "JednostkaInnaBilans_v" + ((XMLSprFinJIN.TJednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                break;
                                            case "RZIS":
                                                // RZiSKalk is used when present. Otherwise RZiSPor
                                                // is printed. Each form has its own data type and
                                                // its own report stem, RZiSKalk or RZiSPor, with the
                                                // same "_v" plus variant suffix.
                                                if (((XMLSprFinJIN.TJednostkaInna)unit).RZiS.RZiSKalk != null)
                                                {
                                                    LOb = new List<XMLSprFinJIN.RZiSKalk>() { ((XMLSprFinJIN.TJednostkaInna)unit).RZiS.RZiSKalk };
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ObjectType = typeof(List<XMLSprFinJIN.RZiSKalk>);
                                                    printForm.ReportFileName = "JednostkaInnaRZiSKalk_v" + ((XMLSprFinJIN.TJednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                }
                                                else
                                                {
                                                    LOb = new List<XMLSprFinJIN.RZiSPor>() { ((XMLSprFinJIN.TJednostkaInna)unit).RZiS.RZiSPor };
                                                    printForm.ObjectType = typeof(List<XMLSprFinJIN.RZiSPor>);
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ReportFileName = "JednostkaInnaRZiSPor_v" + ((XMLSprFinJIN.TJednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                }
                                                break;
                                            case "RP":
                                                // Cash-flow section: PrzeplywyPosr is used when
                                                // present, otherwise PrzeplywyBezp. The report stem
                                                // follows the same choice, "JednostkaInnaRPPosr_v"
                                                // or "JednostkaInnaRPBezp_v" plus the variant.
                                                if (((XMLSprFinJIN.TJednostkaInna)unit).RPP.PrzeplywyPosr != null)
                                                {
                                                    LOb = new List<XMLSprFinJIN.PrzeplywyPosr>() { ((XMLSprFinJIN.TJednostkaInna)unit).RPP.PrzeplywyPosr };
                                                    printForm.ObjectType = typeof(List<XMLSprFinJIN.PrzeplywyPosr>);
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ReportFileName = "JednostkaInnaRPPosr_v" + ((XMLSprFinJIN.TJednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                }
                                                else
                                                {
                                                    LOb = new List<XMLSprFinJIN.PrzeplywyBezp>() { ((XMLSprFinJIN.TJednostkaInna)unit).RPP.PrzeplywyBezp };
                                                    printForm.ObjectType = typeof(List<XMLSprFinJIN.PrzeplywyBezp>);
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ReportFileName = "JednostkaInnaRPBezp_v" + ((XMLSprFinJIN.TJednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                }
                                                break;
                                            case "ZZK":
                                                // ZZK prints the ZWK member whole under the stem
                                                // "JednostkaInnaZestZmWKap_v" plus the variant.
                                                LOb = new List<XMLSprFinJIN.ZestZmianWKapitaleJednostkaInna>() { ((XMLSprFinJIN.TJednostkaInna)unit).ZWK };
                                                printForm.ObjectType = typeof(List<XMLSprFinJIN.ZestZmianWKapitaleJednostkaInna>);
                                                printForm.ObjectToPrint = LOb;
                                                printForm.ReportFileName = "JednostkaInnaZestZmWKap_v" + ((XMLSprFinJIN.TJednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                break;
                                            case "PD":
                                                // PD prints only
                                                // InformacjaDodatkowaDotyczacaPodatkuDochodowego,
                                                // taken from DodInfIObjJIN. Its class comes from
                                                // XMLStrukturyDanychSprFin, the same class the 1-0E
                                                // JednostkaMala case uses for its PD section.
                                                LOb = new List<XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>() { ((XMLSprFinJIN.TJednostkaInna)unit).DodInfIObjJIN.InformacjaDodatkowaDotyczacaPodatkuDochodowego };
                                                printForm.ObjectType = typeof(List<XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                                                printForm.ObjectToPrint = LOb;
                                                printForm.ReportFileName = "JednostkaInnaPodDoch_v" + ((XMLSprFinJIN.TJednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                break;
                                        }
                                    }
                                    // Leaves the entity switch; the form is then attached to this
                                    // window and shown after the switch.
                                    break;
                                case "JednostkaMala":
                                    // RP and ZZK are turned down for this entity with a message
                                    // before the file is read a second time. All other codes go on
                                    // to deserialization.
                                    if ((printType == "RP") || (printType == "ZZK"))
                                    {
                                        MsgBox.Show("Jest to sprawozdanie dla jednostki małej, które nie zawiera tego wydruku");
                                        break;
                                    }

                                    // Assigns the serializer variable declared in the
                                    // JednostkaInna case. In C# all sections of one switch share a
                                    // single declaration space, so declaring it again here would
                                    // not compile.
                                    serializer = new lanroVio.XmlSerializer<XMLSprFinJM.XMLSprFinJM>();
                                    unit = new XMLSprFinJM.TJednostkaMala();
                                    using (XmlReader reader = XmlReader.Create(dialog.FileName))
                                    {
                                        XMLSprFinJM.XMLSprFinJM jmDocument = new XMLSprFinJM.XMLSprFinJM();
                                        // The entity is taken from TrescDokumentu.JednostkaMala of
                                        // the deserialized XMLSprFinJM envelope, and then the
                                        // header is set exactly as in the JednostkaInna case.
                                        unit = (serializer.Deserialize(reader) as XMLSprFinJM.XMLSprFinJM).TrescDokumentu.JednostkaMala;
                                        LOb = new List<XMLSprFinJM.TJednostkaMalaNaglowek>() { ((XMLSprFinJM.TJednostkaMala)unit).Naglowek };
                                        printForm.ObjectHeaderToPrint = LOb;
                                        printForm.ObjectHeaderType = typeof(List<XMLSprFinJM.TJednostkaMalaNaglowek>);
                                        switch (printType)
                                        {
                                            case "WPR":
                                                // WPR uses the small-entity introduction member and
                                                // class, under the stem
                                                // "JednostkaMalaWprowadzenie_v" plus the variant.
                                                LOb = new List<XMLSprFinJM.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala>() { ((XMLSprFinJM.TJednostkaMala)unit).WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala };
                                                printForm.ObjectToPrint = LOb;
                                                printForm.ObjectType = typeof(List<XMLSprFinJM.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala>);
                                                printForm.ReportFileName = "JednostkaMalaWprowadzenie_v" + ((XMLSprFinJM.TJednostkaMala)unit).Naglowek.WariantSprawozdania.ToString();
                                                break;
                                            case "BILANS":
                                                // The balance sheet comes from BilansJednostkaMala,
                                                // of class BilansJM in the XMLSprFinJM namespace.
                                                LOb = new List<XMLSprFinJM.BilansJM>() { ((XMLSprFinJM.TJednostkaMala)unit).BilansJednostkaMala };
                                                printForm.ObjectToPrint = LOb;
                                                printForm.ObjectType = typeof(List<XMLSprFinJM.BilansJM>);
                                                printForm.ReportFileName = "JednostkaMalaBilans_v" + ((XMLSprFinJM.TJednostkaMala)unit).Naglowek.WariantSprawozdania.ToString();
                                                break;
                                            case "RZIS":
                                                // Same choice as for JednostkaInna: RZiSKalk when
                                                // present, otherwise RZiSPor. Only the model
                                                // namespace and the "JednostkaMalaRZIS" prefix of
                                                // the report name (as the 1.2/1.3 files and the
                                                // statements screen spell it) differ.
                                                if (((XMLSprFinJM.TJednostkaMala)unit).RZiSJednostkaMala.RZiSKalk != null)
                                                {
                                                    LOb = new List<XMLSprFinJM.RZiSKalk>() { ((XMLSprFinJM.TJednostkaMala)unit).RZiSJednostkaMala.RZiSKalk };
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ObjectType = typeof(List<XMLSprFinJM.RZiSKalk>);
                                                    printForm.ReportFileName = "JednostkaMalaRZISKalk_v" + ((XMLSprFinJM.TJednostkaMala)unit).Naglowek.WariantSprawozdania.ToString();
                                                }
                                                else
                                                {
                                                    LOb = new List<XMLSprFinJM.RZiSPor>() { ((XMLSprFinJM.TJednostkaMala)unit).RZiSJednostkaMala.RZiSPor };
                                                    printForm.ObjectType = typeof(List<XMLSprFinJM.RZiSPor>);
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ReportFileName = "JednostkaMalaRZISPor_v" + ((XMLSprFinJM.TJednostkaMala)unit).Naglowek.WariantSprawozdania.ToString();
                                                }
                                                break;
                                            case "PD":
                                                // The tax note is nested in
                                                // DodatkoweInformacjeIObjasnieniaJednostkaMala for
                                                // this entity, while the list type matches the
                                                // JednostkaInna case.
                                                LOb = new List<XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>() { ((XMLSprFinJM.TJednostkaMala)unit).DodatkoweInformacjeIObjasnieniaJednostkaMala.InformacjaDodatkowaDotyczacaPodatkuDochodowego };
                                                printForm.ObjectType = typeof(List<XMLStrukturyDanychSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                                                printForm.ObjectToPrint = LOb;
                                                printForm.ReportFileName = "JednostkaMalaPodDoch_v" + ((XMLSprFinJM.TJednostkaMala)unit).Naglowek.WariantSprawozdania.ToString();
                                                break;
                                        }
                                    }
                                    break;
                                // Any entity name other than the two handled above shows the
                                // Polish message "unsupported print format for this type of XML
                                // file".
                                default:
                                    MsgBox.Show("Nieobsługiwany format wydruku dla tego typu pliku XML");
                                    break;
                            }
                            // The form becomes an MDI child of this main window before it is
                            // shown. Show is modeless, so the handler goes on and returns while
                            // the print window stays open.
                            printForm.MdiParent = this;
                            printForm.Show();
                            // This return keeps the 1-2/1-3 block below from running for a 1-0E
                            // file.
                            return;
                        }
                        // In 1-2 and 1-3 files the entity is the root element itself, so its local
                        // name alone chooses the model. Each entity then has one model class per
                        // schema version, selected by the nested version tests.
                        if ((version == DefTypSprFin.WersjaSpr.v1_2) || (version == DefTypSprFin.WersjaSpr.v1_3))
                        {
                            // LocalName drops any prefix, unlike the root.Name comparison in the
                            // 1-0E branch, so no prefix handling is needed here.
                            string rootName = root.LocalName;
                            Object unit;
                            switch (rootName)
                            {
                                case "JednostkaMala":
                                    // RP and ZZK are rejected for small entities before either
                                    // version's model is read.
                                    if ((printType == "RP") || (printType == "ZZK"))
                                    {
                                        MsgBox.Show("Jest to sprawozdanie dla jednostki małej, które nie zawiera tego wydruku");
                                        break;
                                    }

                                    // Version 1-2 small entities use XMLSprFinMala.JednostkaMala.
                                    // The 1-3 block below uses JednostkaMala_1_3 from the same
                                    // namespace and shares the introduction, RZiS and tax classes
                                    // with it.
                                    if (version == DefTypSprFin.WersjaSpr.v1_2)
                                    {
                                        XmlSerializer serializer = new lanroVio.XmlSerializer<XMLSprFinMala.JednostkaMala>();
                                        XMLSprFinMala.JednostkaMala mala = new XMLSprFinMala.JednostkaMala();
                                        using (XmlReader reader = XmlReader.Create(dialog.FileName))
                                        {
                                            // When the root does not match this model, Deserialize
                                            // throws and the error reaches the catch block. The
                                            // result is then cast to the 1-2 class with "as".
                                            mala = serializer.Deserialize(reader) as XMLSprFinMala.JednostkaMala;
                                            // The header is set before the section switch, with
                                            // the 1-2 header class and its matching List type.
                                            LOb = new List<XMLSprFinMala.JednostkaMalaNaglowek>() { mala.Naglowek };
                                            printForm.ObjectHeaderToPrint = LOb;
                                            printForm.ObjectHeaderType = typeof(List<XMLSprFinMala.JednostkaMalaNaglowek>);
                                            switch (printType)
                                            {
                                                case "WPR":
                                                    LOb = new List<XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala>() { mala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala };
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ObjectType = typeof(List<XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala>);
                                                    printForm.ReportFileName = "JednostkaMalaWprowadzenie_v" + mala.Naglowek.WariantSprawozdania.ToString();
                                                    break;
                                                case "BILANS":
                                                    LOb = new List<XMLSprFinMala.BilansJM>() { mala.BilansJednostkaMala };
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ObjectType = typeof(List<XMLSprFinMala.BilansJM>);
                                                    printForm.ReportFileName = "JednostkaMalaBilans_v" + mala.Naglowek.WariantSprawozdania.ToString();
                                                    break;
                                                case "RZIS":
                                                    // Same rule as the other entities: RZiSKalk when
                                                    // present, otherwise RZiSPor, each with its own data
                                                    // class.
                                                    if (mala.RZiSJednostkaMala.RZiSKalk != null)
                                                    {
                                                        LOb = new List<XMLSprFinMala.RZiSKalk>() { mala.RZiSJednostkaMala.RZiSKalk };
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ObjectType = typeof(List<XMLSprFinMala.RZiSKalk>);
                                                        // In this block version is v1_2, so the report name
                                                        // comes from the variant, for example
                                                        // "JednostkaMalaRZISKalk_v1" for a variant that
                                                        // prints as 1.
                                                        if (version == DefTypSprFin.WersjaSpr.v1_2)
                                                        {
                                                            printForm.ReportFileName = "JednostkaMalaRZISKalk_v" + mala.Naglowek.WariantSprawozdania.ToString();
                                                        }
                                                        else
                                                        {
                                                            printForm.ReportFileName = "JednostkaMalaRZISKalk_" + version.ToString();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        LOb = new List<XMLSprFinMala.RZiSPor>() { mala.RZiSJednostkaMala.RZiSPor };
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ObjectType = typeof(List<XMLSprFinMala.RZiSPor>);
                                                        if (version == DefTypSprFin.WersjaSpr.v1_2)
                                                        {
                                                            printForm.ReportFileName = "JednostkaMalaRZISPor_v" + mala.Naglowek.WariantSprawozdania.ToString();
                                                        }
                                                        else
                                                        {
                                                            printForm.ReportFileName = "JednostkaMalaRZISPor_" + version.ToString();
                                                        }
                                                    }
                                                    break;
                                                case "PD":
                                                    // For 1-2 and 1-3 small and micro entities, the tax
                                                    // note class comes from DefTypSprFin, not from the
                                                    // namespace used by 1-0E files.
                                                    LOb = new List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>() { mala.DodatkoweInformacjeIObjasnieniaJednostkaMala.InformacjaDodatkowaDotyczacaPodatkuDochodowego };
                                                    printForm.ObjectType = typeof(List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ReportFileName = "JednostkaMalaPodDoch_v" + mala.Naglowek.WariantSprawozdania.ToString();
                                                    break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Version 1-3 small entities: the header and the balance
                                        // sheet have _1_3 classes, while WPR, RZiS and PD keep the
                                        // classes used for 1-2.
                                        if (version == DefTypSprFin.WersjaSpr.v1_3)
                                        {
                                            XmlSerializer serializer = new lanroVio.XmlSerializer<XMLSprFinMala.JednostkaMala_1_3>();
                                            XMLSprFinMala.JednostkaMala_1_3 mala13 = new XMLSprFinMala.JednostkaMala_1_3();
                                            using (XmlReader reader = XmlReader.Create(dialog.FileName))
                                            {
                                                // A 1-3 file read with this model must match
                                                // JednostkaMala_1_3. Otherwise Deserialize throws
                                                // and the error goes to the catch block.
                                                mala13 = serializer.Deserialize(reader) as XMLSprFinMala.JednostkaMala_1_3;
                                                LOb = new List<XMLSprFinMala.JednostkaMalaNaglowek_1_3>() { mala13.Naglowek };
                                                printForm.ObjectHeaderToPrint = LOb;
                                                printForm.ObjectHeaderType = typeof(List<XMLSprFinMala.JednostkaMalaNaglowek_1_3>);
                                                switch (printType)
                                                {
                                                    case "WPR":
                                                        LOb = new List<XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala>() { mala13.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala };
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ObjectType = typeof(List<XMLSprFinMala.WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala>);
                                                        printForm.ReportFileName = "JednostkaMalaWprowadzenie_v" + mala13.Naglowek.WariantSprawozdania.ToString();
                                                        break;
                                                    case "BILANS":
                                                        // BilansJM_1_3 is the balance class for 1-3. The
                                                        // report stem is the same as for 1-2, so one report
                                                        // name serves both versions and differs only by
                                                        // variant.
                                                        LOb = new List<XMLSprFinMala.BilansJM_1_3>() { mala13.BilansJednostkaMala };
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ObjectType = typeof(List<XMLSprFinMala.BilansJM_1_3>);
                                                        printForm.ReportFileName = "JednostkaMalaBilans_v" + mala13.Naglowek.WariantSprawozdania.ToString();
                                                        break;
                                                    case "RZIS":
                                                        if (mala13.RZiSJednostkaMala.RZiSKalk != null)
                                                        {
                                                            LOb = new List<XMLSprFinMala.RZiSKalk>() { mala13.RZiSJednostkaMala.RZiSKalk };
                                                            printForm.ObjectToPrint = LOb;
                                                            printForm.ObjectType = typeof(List<XMLSprFinMala.RZiSKalk>);
                                                            // Inside this block version is v1_3, so the else
                                                            // branch names the report. version.ToString() gives
                                                            // the enum name "v1_3", producing
                                                            // "JednostkaMalaRZISKalk_v1_3" whatever the variant
                                                            // is. RZiS reports for 1-3 files are therefore
                                                            // chosen per schema version, while the other
                                                            // sections still use the variant.
                                                            if (version == DefTypSprFin.WersjaSpr.v1_2)
                                                            {
                                                                printForm.ReportFileName = "JednostkaMalaRZISKalk_v" + mala13.Naglowek.WariantSprawozdania.ToString();
                                                            }
                                                            else
                                                            {
                                                                printForm.ReportFileName = "JednostkaMalaRZISKalk_" + version.ToString();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            LOb = new List<XMLSprFinMala.RZiSPor>() { mala13.RZiSJednostkaMala.RZiSPor };
                                                            printForm.ObjectToPrint = LOb;
                                                            printForm.ObjectType = typeof(List<XMLSprFinMala.RZiSPor>);
                                                            // Same naming for the RZiSPor form: a 1-3 file gets
                                                            // "JednostkaMalaRZISPor_v1_3".
                                                            if (version == DefTypSprFin.WersjaSpr.v1_2)
                                                            {
                                                                printForm.ReportFileName = "JednostkaMalaRZISPor_v" + mala13.Naglowek.WariantSprawozdania.ToString();
                                                            }
                                                            else
                                                            {
                                                                printForm.ReportFileName = "JednostkaMalaRZISPor_" + version.ToString();
                                                            }
                                                        }
                                                        break;
                                                    case "PD":
                                                        // The tax note for 1-3 is read from the same nested
                                                        // member, and uses the same DefTypSprFin class, as
                                                        // in 1-2.
                                                        LOb = new List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>() { mala13.DodatkoweInformacjeIObjasnieniaJednostkaMala.InformacjaDodatkowaDotyczacaPodatkuDochodowego };
                                                        printForm.ObjectType = typeof(List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ReportFileName = "JednostkaMalaPodDoch_v" + mala13.Naglowek.WariantSprawozdania.ToString();
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // JednostkaInna as root supports all six codes. In 1-2, the
                                // introduction, RZiS, cash-flow and tax classes come from
                                // XMLSprFinWspolne, while the header, balance sheet and ZWK
                                // classes come from XMLSprFin.
                                case "JednostkaInna":
                                    if (version == DefTypSprFin.WersjaSpr.v1_2)
                                    {
                                        XmlSerializer serializer = new lanroVio.XmlSerializer<XMLSprFin.JednostkaInna>();
                                        unit = new XMLSprFin.JednostkaInna();
                                        using (XmlReader reader = XmlReader.Create(dialog.FileName))
                                        {
                                            // Deserialized with the 1-2 model; a file whose
                                            // structure does not match throws into the catch
                                            // block.
                                            unit = serializer.Deserialize(reader) as XMLSprFin.JednostkaInna;
                                            LOb = new List<XMLSprFin.JednostkaInnaNaglowek>() { ((XMLSprFin.JednostkaInna)unit).Naglowek };
                                            printForm.ObjectHeaderToPrint = LOb;
                                            printForm.ObjectHeaderType = typeof(List<XMLSprFin.JednostkaInnaNaglowek>);
                                            switch (printType)
                                            {
                                                case "WPR":
                                                    LOb = new List<XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego>() { ((XMLSprFin.JednostkaInna)unit).WprowadzenieDoSprawozdaniaFinansowego };
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ObjectType = typeof(List<XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego>);
                                                    printForm.ReportFileName = "JednostkaInnaWprowadzenie_v" + ((XMLSprFin.JednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                    break;
                                                case "BILANS":
                                                    LOb = new List<XMLSprFin.JednostkaInnaBilans>() { ((XMLSprFin.JednostkaInna)unit).Bilans };
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ObjectType = typeof(List<XMLSprFin.JednostkaInnaBilans>);
                                                    printForm.ReportFileName = "JednostkaInnaBilans_v" + ((XMLSprFin.JednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                    break;
                                                case "RZIS":
                                                    // RZiSKalk is preferred over RZiSPor. Both are
                                                    // XMLSprFinWspolne classes, and for 1-2 the name is
                                                    // "JednostkaInnaRZiSKalk_v" or
                                                    // "JednostkaInnaRZiSPor_v" plus the variant.
                                                    if (((XMLSprFin.JednostkaInna)unit).RZiS.RZiSKalk != null)
                                                    {
                                                        LOb = new List<XMLSprFinWspolne.RZiSKalk>() { ((XMLSprFin.JednostkaInna)unit).RZiS.RZiSKalk };
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ObjectType = typeof(List<XMLSprFinWspolne.RZiSKalk>);
                                                        if (version == DefTypSprFin.WersjaSpr.v1_2)
                                                        {
                                                            printForm.ReportFileName = "JednostkaInnaRZiSKalk_v" + ((XMLSprFin.JednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                        }
                                                        else
                                                        {
                                                            printForm.ReportFileName = "JednostkaInnaRZiSKalk_" + version.ToString();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        LOb = new List<XMLSprFinWspolne.RZiSPor>() { ((XMLSprFin.JednostkaInna)unit).RZiS.RZiSPor };
                                                        printForm.ObjectType = typeof(List<XMLSprFinWspolne.RZiSPor>);
                                                        printForm.ObjectToPrint = LOb;
                                                        if (version == DefTypSprFin.WersjaSpr.v1_2)
                                                        {
                                                            printForm.ReportFileName = "JednostkaInnaRZiSPor_v" + ((XMLSprFin.JednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                        }
                                                        else
                                                        {
                                                            printForm.ReportFileName = "JednostkaInnaRZiSPor_" + version.ToString();
                                                        }
                                                    }
                                                    break;
                                                case "RP":
                                                    // Cash flow comes from the RPP member: PrzeplywyPosr
                                                    // when present, otherwise PrzeplywyBezp, each with
                                                    // its own stem and the variant suffix.
                                                    if (((XMLSprFin.JednostkaInna)unit).RPP.PrzeplywyPosr != null)
                                                    {
                                                        LOb = new List<XMLSprFinWspolne.PrzeplywyPosr>() { ((XMLSprFin.JednostkaInna)unit).RPP.PrzeplywyPosr };
                                                        printForm.ObjectType = typeof(List<XMLSprFinWspolne.PrzeplywyPosr>);
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ReportFileName = "JednostkaInnaRPPosr_v" + ((XMLSprFin.JednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                    }
                                                    else
                                                    {
                                                        LOb = new List<XMLSprFinWspolne.PrzeplywyBezp>() { ((XMLSprFin.JednostkaInna)unit).RPP.PrzeplywyBezp };
                                                        printForm.ObjectType = typeof(List<XMLSprFinWspolne.PrzeplywyBezp>);
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ReportFileName = "JednostkaInnaRPBezp_v" + ((XMLSprFin.JednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                    }
                                                    break;
                                                case "ZZK":
                                                    // Unlike most sections of this entity, ZZK uses the
                                                    // version-specific XMLSprFin class for ZWK.
                                                    LOb = new List<XMLSprFin.ZestZmianWKapitaleJednostkaInna>() { ((XMLSprFin.JednostkaInna)unit).ZWK };
                                                    printForm.ObjectType = typeof(List<XMLSprFin.ZestZmianWKapitaleJednostkaInna>);
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ReportFileName = "JednostkaInnaZestZmWKap_v" + ((XMLSprFin.JednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                    break;
                                                case "PD":
                                                    // The tax note comes from
                                                    // DodatkoweInformacjeIObjasnieniaJednostkaInna and
                                                    // uses the XMLSprFinWspolne class, which the 1-3
                                                    // block below uses as well.
                                                    LOb = new List<XMLSprFinWspolne.InformacjaDodatkowaDotyczacaPodatkuDochodowego>() { ((XMLSprFin.JednostkaInna)unit).DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego };
                                                    printForm.ObjectType = typeof(List<XMLSprFinWspolne.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ReportFileName = "JednostkaInnaPodDoch_v" + ((XMLSprFin.JednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                    break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Version 1-3 JednostkaInna uses the XMLSprFin_1_3 model.
                                        // The header, balance sheet and ZWK classes come from that
                                        // namespace, and the rest stay on XMLSprFinWspolne.
                                        if (version == DefTypSprFin.WersjaSpr.v1_3)
                                        {
                                            XmlSerializer serializer = new lanroVio.XmlSerializer<XMLSprFin_1_3.JednostkaInna>();
                                            unit = new XMLSprFin_1_3.JednostkaInna();
                                            using (XmlReader reader = XmlReader.Create(dialog.FileName))
                                            {
                                                // Deserialized with the 1-3 model and cast with
                                                // "as". A structural mismatch raises an exception
                                                // that the catch block reports.
                                                unit = serializer.Deserialize(reader) as XMLSprFin_1_3.JednostkaInna;
                                                LOb = new List<XMLSprFin_1_3.JednostkaInnaNaglowek>() { ((XMLSprFin_1_3.JednostkaInna)unit).Naglowek };
                                                printForm.ObjectHeaderToPrint = LOb;
                                                printForm.ObjectHeaderType = typeof(List<XMLSprFin_1_3.JednostkaInnaNaglowek>);
                                                switch (printType)
                                                {
                                                    case "WPR":
                                                        LOb = new List<XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego>() { ((XMLSprFin_1_3.JednostkaInna)unit).WprowadzenieDoSprawozdaniaFinansowego };
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ObjectType = typeof(List<XMLSprFinWspolne.JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego>);
                                                        printForm.ReportFileName = "JednostkaInnaWprowadzenie_v" + ((XMLSprFin_1_3.JednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                        break;
                                                    case "BILANS":
                                                        LOb = new List<XMLSprFin_1_3.JednostkaInnaBilans>() { ((XMLSprFin_1_3.JednostkaInna)unit).Bilans };
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ObjectType = typeof(List<XMLSprFin_1_3.JednostkaInnaBilans>);
                                                        printForm.ReportFileName = "JednostkaInnaBilans_v" + ((XMLSprFin_1_3.JednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                        break;
                                                    case "RZIS":
                                                        if (((XMLSprFin_1_3.JednostkaInna)unit).RZiS.RZiSKalk != null)
                                                        {
                                                            LOb = new List<XMLSprFinWspolne.RZiSKalk>() { ((XMLSprFin_1_3.JednostkaInna)unit).RZiS.RZiSKalk };
                                                            printForm.ObjectToPrint = LOb;
                                                            printForm.ObjectType = typeof(List<XMLSprFinWspolne.RZiSKalk>);
                                                            // version is v1_3 throughout this block, so the RZiS
                                                            // report name ends in the enum name. Example:
                                                            // "JednostkaInnaRZiSKalk_v1_3", or
                                                            // "JednostkaInnaRZiSPor_v1_3" for the other form.
                                                            if (version == DefTypSprFin.WersjaSpr.v1_2)
                                                            {
                                                                printForm.ReportFileName = "JednostkaInnaRZiSKalk_v" + ((XMLSprFin_1_3.JednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                            }
                                                            else
                                                            {
                                                                printForm.ReportFileName = "JednostkaInnaRZiSKalk_" + version.ToString();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            LOb = new List<XMLSprFinWspolne.RZiSPor>() { ((XMLSprFin_1_3.JednostkaInna)unit).RZiS.RZiSPor };
                                                            printForm.ObjectType = typeof(List<XMLSprFinWspolne.RZiSPor>);
                                                            printForm.ObjectToPrint = LOb;
                                                            if (version == DefTypSprFin.WersjaSpr.v1_2)
                                                            {
                                                                printForm.ReportFileName = "JednostkaInnaRZiSPor_v" + ((XMLSprFin_1_3.JednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                            }
                                                            else
                                                            {
                                                                printForm.ReportFileName = "JednostkaInnaRZiSPor_" + version.ToString();
                                                            }
                                                        }
                                                        break;
                                                    case "RP":
                                                        // Same cash-flow choice as for 1-2. These names
                                                        // still use the variant, not the schema version.
                                                        if (((XMLSprFin_1_3.JednostkaInna)unit).RPP.PrzeplywyPosr != null)
                                                        {
                                                            LOb = new List<XMLSprFinWspolne.PrzeplywyPosr>() { ((XMLSprFin_1_3.JednostkaInna)unit).RPP.PrzeplywyPosr };
                                                            printForm.ObjectType = typeof(List<XMLSprFinWspolne.PrzeplywyPosr>);
                                                            printForm.ObjectToPrint = LOb;
                                                            printForm.ReportFileName = "JednostkaInnaRPPosr_v" + ((XMLSprFin_1_3.JednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                        }
                                                        else
                                                        {
                                                            LOb = new List<XMLSprFinWspolne.PrzeplywyBezp>() { ((XMLSprFin_1_3.JednostkaInna)unit).RPP.PrzeplywyBezp };
                                                            printForm.ObjectType = typeof(List<XMLSprFinWspolne.PrzeplywyBezp>);
                                                            printForm.ObjectToPrint = LOb;
                                                            printForm.ReportFileName = "JednostkaInnaRPBezp_v" + ((XMLSprFin_1_3.JednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                        }
                                                        break;
                                                    case "ZZK":
                                                        // ZZK uses the 1-3 equity-changes class together
                                                        // with the same report stem as 1-2.
                                                        LOb = new List<XMLSprFin_1_3.ZestZmianWKapitaleJednostkaInna>() { ((XMLSprFin_1_3.JednostkaInna)unit).ZWK };
                                                        printForm.ObjectType = typeof(List<XMLSprFin_1_3.ZestZmianWKapitaleJednostkaInna>);
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ReportFileName = "JednostkaInnaZestZmWKap_v" + ((XMLSprFin_1_3.JednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                        break;
                                                    case "PD":
                                                        // The tax note here is the same XMLSprFinWspolne
                                                        // class as in the 1-2 JednostkaInna block.
                                                        LOb = new List<XMLSprFinWspolne.InformacjaDodatkowaDotyczacaPodatkuDochodowego>() { ((XMLSprFin_1_3.JednostkaInna)unit).DodatkoweInformacjeIObjasnieniaJednostkaInna.InformacjaDodatkowaDotyczacaPodatkuDochodowego };
                                                        printForm.ObjectType = typeof(List<XMLSprFinWspolne.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ReportFileName = "JednostkaInnaPodDoch_v" + ((XMLSprFin_1_3.JednostkaInna)unit).Naglowek.WariantSprawozdania.ToString();
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Micro entities also reject RP and ZZK. The message text names
                                // the micro entity instead of the small one.
                                case "JednostkaMikro":
                                    if ((printType == "RP") || (printType == "ZZK"))
                                    {
                                        MsgBox.Show("Jest to sprawozdanie dla jednostki mikro, które nie zawiera tego wydruku");
                                        break;
                                    }

                                    // Version 1-2 micro entities: WPR prints
                                    // InformacjeOgolneJednostkaMikro under the
                                    // "JednostkaMikroInformacjeOgolne_v" stem. RZiS has a single
                                    // class, so there is no Kalk/Por choice.
                                    if (version == DefTypSprFin.WersjaSpr.v1_2)
                                    {
                                        XmlSerializer serializer = new lanroVio.XmlSerializer<XMLSprFinMikro.JednostkaMikro>();
                                        XMLSprFinMikro.JednostkaMikro mikro = new XMLSprFinMikro.JednostkaMikro();
                                        using (XmlReader reader = XmlReader.Create(dialog.FileName))
                                        {
                                            // Deserialized with the 1-2 micro model; a mismatch
                                            // throws into the catch block.
                                            mikro = serializer.Deserialize(reader) as XMLSprFinMikro.JednostkaMikro;
                                            LOb = new List<XMLSprFinMikro.JednostkaMikroNaglowek>() { mikro.Naglowek };
                                            printForm.ObjectHeaderToPrint = LOb;
                                            printForm.ObjectHeaderType = typeof(List<XMLSprFinMikro.JednostkaMikroNaglowek>);
                                            switch (printType)
                                            {
                                                case "WPR":
                                                    LOb = new List<XMLSprFinMikro.InformacjeOgolneJednostkaMikro>() { mikro.InformacjeOgolneJednostkaMikro };
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ObjectType = typeof(List<XMLSprFinMikro.InformacjeOgolneJednostkaMikro>);
                                                    printForm.ReportFileName = "JednostkaMikroInformacjeOgolne_v" + mikro.Naglowek.WariantSprawozdania.ToString();
                                                    break;
                                                case "BILANS":
                                                    LOb = new List<XMLSprFinMikro.BilansJM>() { mikro.BilansJednostkaMikro };
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ObjectType = typeof(List<XMLSprFinMikro.BilansJM>);
                                                    printForm.ReportFileName = "JednostkaMikroBilans_v" + mikro.Naglowek.WariantSprawozdania.ToString();
                                                    break;
                                                case "RZIS":
                                                    // The whole RZiSJednostkaMikro object is printed.
                                                    // For 1-2 the name is "JednostkaMikroRZIS_v" plus
                                                    // the variant.
                                                    LOb = new List<XMLSprFinMikro.RZiSJM>() { mikro.RZiSJednostkaMikro };
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ObjectType = typeof(List<XMLSprFinMikro.RZiSJM>);
                                                    if (version == DefTypSprFin.WersjaSpr.v1_2)
                                                    {
                                                        printForm.ReportFileName = "JednostkaMikroRZIS_v" + mikro.Naglowek.WariantSprawozdania.ToString();
                                                    }
                                                    else
                                                    {
                                                        printForm.ReportFileName = "JednostkaMikroRZIS_" + version.ToString();
                                                    }
                                                    break;
                                                case "PD":
                                                    // For micro entities the tax note is nested in
                                                    // InformacjeUzupelniajaceDoBilansuJednostkaMikro
                                                    // rather than in a DodatkoweInformacje member.
                                                    LOb = new List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>() { mikro.InformacjeUzupelniajaceDoBilansuJednostkaMikro.InformacjaDodatkowaDotyczacaPodatkuDochodowego };
                                                    printForm.ObjectType = typeof(List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ReportFileName = "JednostkaMikroPodDoch_v" + mikro.Naglowek.WariantSprawozdania.ToString();
                                                    break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Version 1-3 micro entities: the header, balance sheet
                                        // and RZiS have _1_3 classes, while
                                        // InformacjeOgolneJednostkaMikro and the tax note class
                                        // are shared with 1-2.
                                        if (version == DefTypSprFin.WersjaSpr.v1_3)
                                        {
                                            XmlSerializer serializer = new lanroVio.XmlSerializer<XMLSprFinMikro.JednostkaMikro_1_3>();
                                            XMLSprFinMikro.JednostkaMikro_1_3 mikro13 = new XMLSprFinMikro.JednostkaMikro_1_3();
                                            using (XmlReader reader = XmlReader.Create(dialog.FileName))
                                            {
                                                mikro13 = serializer.Deserialize(reader) as XMLSprFinMikro.JednostkaMikro_1_3;
                                                LOb = new List<XMLSprFinMikro.JednostkaMikroNaglowek_1_3>() { mikro13.Naglowek };
                                                printForm.ObjectHeaderToPrint = LOb;
                                                printForm.ObjectHeaderType = typeof(List<XMLSprFinMikro.JednostkaMikroNaglowek_1_3>);
                                                switch (printType)
                                                {
                                                    case "WPR":
                                                        LOb = new List<XMLSprFinMikro.InformacjeOgolneJednostkaMikro>() { mikro13.InformacjeOgolneJednostkaMikro };
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ObjectType = typeof(List<XMLSprFinMikro.InformacjeOgolneJednostkaMikro>);
                                                        printForm.ReportFileName = "JednostkaMikroInformacjeOgolne_v" + mikro13.Naglowek.WariantSprawozdania.ToString();
                                                        break;
                                                    case "BILANS":
                                                        LOb = new List<XMLSprFinMikro.BilansJM_1_3>() { mikro13.BilansJednostkaMikro };
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ObjectType = typeof(List<XMLSprFinMikro.BilansJM_1_3>);
                                                        printForm.ReportFileName = "JednostkaMikroBilans_v" + mikro13.Naglowek.WariantSprawozdania.ToString();
                                                        break;
                                                    case "RZIS":
                                                        LOb = new List<XMLSprFinMikro.RZiSJM_1_3>() { mikro13.RZiSJednostkaMikro };
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ObjectType = typeof(List<XMLSprFinMikro.RZiSJM_1_3>);
                                                        // version is v1_3 in this block, so the RZiS report
                                                        // is "JednostkaMikroRZIS_v1_3" whatever the variant.
                                                        if (version == DefTypSprFin.WersjaSpr.v1_2)
                                                        {
                                                            printForm.ReportFileName = "JednostkaMikroRZIS_v" + mikro13.Naglowek.WariantSprawozdania.ToString();
                                                        }
                                                        else
                                                        {
                                                            printForm.ReportFileName = "JednostkaMikroRZIS_" + version.ToString();
                                                        }
                                                        break;
                                                    case "PD":
                                                        LOb = new List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>() { mikro13.InformacjeUzupelniajaceDoBilansuJednostkaMikro.InformacjaDodatkowaDotyczacaPodatkuDochodowego };
                                                        printForm.ObjectType = typeof(List<DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego>);
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ReportFileName = "JednostkaMikroPodDoch_v" + mikro13.Naglowek.WariantSprawozdania.ToString();
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Files whose root is SkonsolidowanaJednostkaInna use the
                                // XMLSprFinSk models and report stems starting with
                                // JednostkaSkonsolidowana. Cash flow comes from RachPrzeplywow and
                                // equity changes from ZestZmianWKapitale, in place of the RPP and
                                // ZWK members used for JednostkaInna.
                                case "SkonsolidowanaJednostkaInna":
                                    if (version == DefTypSprFin.WersjaSpr.v1_2)
                                    {
                                        XmlSerializer serializer = new lanroVio.XmlSerializer<XMLSprFinSk.SkonsolidowanaJednostkaInna>();
                                        XMLSprFinSk.SkonsolidowanaJednostkaInna skons = new XMLSprFinSk.SkonsolidowanaJednostkaInna();
                                        using (XmlReader reader = XmlReader.Create(dialog.FileName))
                                        {
                                            // Deserialized with the 1-2 model of this entity; a
                                            // mismatch throws into the catch block.
                                            skons = serializer.Deserialize(reader) as XMLSprFinSk.SkonsolidowanaJednostkaInna;
                                            LOb = new List<XMLSprFinSk.SkonsolidowanyNaglowek>() { skons.Naglowek };
                                            printForm.ObjectHeaderToPrint = LOb;
                                            printForm.ObjectHeaderType = typeof(List<XMLSprFinSk.SkonsolidowanyNaglowek>);
                                            switch (printType)
                                            {
                                                case "WPR":
                                                    LOb = new List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowego>() { skons.WprowadzenieDoSprawozdaniaFinansowego };
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ObjectType = typeof(List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowego>);
                                                    printForm.ReportFileName = "JednostkaSkonsolidowanaWprowadzenie_v" + skons.Naglowek.WariantSprawozdania.ToString();
                                                    break;
                                                case "BILANS":
                                                    LOb = new List<XMLSprFinSk.SkonsolidowanyBilansJednostkaInna>() { skons.Bilans };
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ObjectType = typeof(List<XMLSprFinSk.SkonsolidowanyBilansJednostkaInna>);
                                                    printForm.ReportFileName = "JednostkaSkonsolidowanaBilans_v" + skons.Naglowek.WariantSprawozdania.ToString();
                                                    break;
                                                case "RZIS":
                                                    // RZiSKalk when present, otherwise RZiSPor. For 1-2
                                                    // the name is "JednostkaSkonsolidowanaRZiSKalk_v" or
                                                    // "JednostkaSkonsolidowanaRZiSPor_v" plus the
                                                    // variant.
                                                    if (skons.RZiS.RZiSKalk != null)
                                                    {
                                                        LOb = new List<XMLSprFinSk.RZiSKalk>() { skons.RZiS.RZiSKalk };
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ObjectType = typeof(List<XMLSprFinSk.RZiSKalk>);
                                                        if (version == DefTypSprFin.WersjaSpr.v1_2)
                                                        {
                                                            printForm.ReportFileName = "JednostkaSkonsolidowanaRZiSKalk_v" + skons.Naglowek.WariantSprawozdania.ToString();
                                                        }
                                                        else
                                                        {
                                                            printForm.ReportFileName = "JednostkaSkonsolidowanaRZiSKalk_" + version.ToString();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        LOb = new List<XMLSprFinSk.RZiSPor>() { skons.RZiS.RZiSPor };
                                                        printForm.ObjectType = typeof(List<XMLSprFinSk.RZiSPor>);
                                                        printForm.ObjectToPrint = LOb;
                                                        if (version == DefTypSprFin.WersjaSpr.v1_2)
                                                        {
                                                            printForm.ReportFileName = "JednostkaSkonsolidowanaRZiSPor_v" + skons.Naglowek.WariantSprawozdania.ToString();
                                                        }
                                                        else
                                                        {
                                                            printForm.ReportFileName = "JednostkaSkonsolidowanaRZiSPor_" + version.ToString();
                                                        }
                                                    }
                                                    break;
                                                case "RP":
                                                    // Cash flow: PrzeplywyPosr when present, otherwise
                                                    // PrzeplywyBezp, from the RachPrzeplywow member.
                                                    if (skons.RachPrzeplywow.PrzeplywyPosr != null)
                                                    {
                                                        LOb = new List<XMLSprFinSk.PrzeplywyPosr>() { skons.RachPrzeplywow.PrzeplywyPosr };
                                                        printForm.ObjectType = typeof(List<XMLSprFinSk.PrzeplywyPosr>);
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ReportFileName = "JednostkaSkonsolidowanaRPPosr_v" + skons.Naglowek.WariantSprawozdania.ToString();
                                                    }
                                                    else
                                                    {
                                                        LOb = new List<XMLSprFinSk.PrzeplywyBezp>() { skons.RachPrzeplywow.PrzeplywyBezp };
                                                        printForm.ObjectType = typeof(List<XMLSprFinSk.PrzeplywyBezp>);
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ReportFileName = "JednostkaSkonsolidowanaRPBezp_v" + skons.Naglowek.WariantSprawozdania.ToString();
                                                    }
                                                    break;
                                                case "ZZK":
                                                    // ZZK prints ZestZmianWKapitale under the
                                                    // "JednostkaSkonsolidowanaZestZmWKap_v" stem.
                                                    LOb = new List<XMLSprFinSk.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna>() { skons.ZestZmianWKapitale };
                                                    printForm.ObjectType = typeof(List<XMLSprFinSk.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna>);
                                                    printForm.ObjectToPrint = LOb;
                                                    printForm.ReportFileName = "JednostkaSkonsolidowanaZestZmWKap_v" + skons.Naglowek.WariantSprawozdania.ToString();
                                                    break;
                                                case "PD":
                                                    // Unlike every other case, PD passes
                                                    // DodatkoweInformacjeIObjasnieniaJednostkaInna to
                                                    // ObjectToPrint as it is, instead of wrapping one
                                                    // object in a new list. ObjectType names a List of
                                                    // that class.
                                                    printForm.ObjectType = typeof(List<XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna>);
                                                    printForm.ObjectToPrint = skons.DodatkoweInformacjeIObjasnieniaJednostkaInna;
                                                    printForm.ReportFileName = "JednostkaSkonsolidowanaPodDoch_v" + skons.Naglowek.WariantSprawozdania.ToString();
                                                    break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (version == DefTypSprFin.WersjaSpr.v1_3)
                                        {
                                            // Version 1-3 of this entity: the header, balance
                                            // sheet and equity-changes classes have _1_3 forms,
                                            // while the introduction, RZiS, cash-flow and PD
                                            // classes stay as in 1-2.
                                            XmlSerializer serializer = new lanroVio.XmlSerializer<XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3>();
                                            XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3 skons13 = new XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3();
                                            using (XmlReader reader = XmlReader.Create(dialog.FileName))
                                            {
                                                skons13 = serializer.Deserialize(reader) as XMLSprFinSk.SkonsolidowanaJednostkaInna_1_3;
                                                LOb = new List<XMLSprFinSk.SkonsolidowanyNaglowek_1_3>() { skons13.Naglowek };
                                                printForm.ObjectHeaderToPrint = LOb;
                                                printForm.ObjectHeaderType = typeof(List<XMLSprFinSk.SkonsolidowanyNaglowek_1_3>);
                                                switch (printType)
                                                {
                                                    case "WPR":
                                                        LOb = new List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowego>() { skons13.WprowadzenieDoSprawozdaniaFinansowego };
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ObjectType = typeof(List<XMLSprFinSk.WprowadzenieDoSprawozdaniaFinansowego>);
                                                        printForm.ReportFileName = "JednostkaSkonsolidowanaWprowadzenie_v" + skons13.Naglowek.WariantSprawozdania.ToString();
                                                        break;
                                                    case "BILANS":
                                                        LOb = new List<XMLSprFinSk.SkonsolidowanyBilansJednostkaInna_1_3>() { skons13.Bilans };
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ObjectType = typeof(List<XMLSprFinSk.SkonsolidowanyBilansJednostkaInna_1_3>);
                                                        printForm.ReportFileName = "JednostkaSkonsolidowanaBilans_v" + skons13.Naglowek.WariantSprawozdania.ToString();
                                                        break;
                                                    case "RZIS":
                                                        if (skons13.RZiS.RZiSKalk != null)
                                                        {
                                                            LOb = new List<XMLSprFinSk.RZiSKalk>() { skons13.RZiS.RZiSKalk };
                                                            printForm.ObjectToPrint = LOb;
                                                            printForm.ObjectType = typeof(List<XMLSprFinSk.RZiSKalk>);
                                                            // version is v1_3 here, so the names become
                                                            // "JednostkaSkonsolidowanaRZiSKalk_v1_3" or
                                                            // "JednostkaSkonsolidowanaRZiSPor_v1_3".
                                                            if (version == DefTypSprFin.WersjaSpr.v1_2)
                                                            {
                                                                printForm.ReportFileName = "JednostkaSkonsolidowanaRZiSKalk_v" + skons13.Naglowek.WariantSprawozdania.ToString();
                                                            }
                                                            else
                                                            {
                                                                printForm.ReportFileName = "JednostkaSkonsolidowanaRZiSKalk_" + version.ToString();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            LOb = new List<XMLSprFinSk.RZiSPor>() { skons13.RZiS.RZiSPor };
                                                            printForm.ObjectType = typeof(List<XMLSprFinSk.RZiSPor>);
                                                            printForm.ObjectToPrint = LOb;
                                                            if (version == DefTypSprFin.WersjaSpr.v1_2)
                                                            {
                                                                printForm.ReportFileName = "JednostkaSkonsolidowanaRZiSPor_v" + skons13.Naglowek.WariantSprawozdania.ToString();
                                                            }
                                                            else
                                                            {
                                                                printForm.ReportFileName = "JednostkaSkonsolidowanaRZiSPor_" + version.ToString();
                                                            }
                                                        }
                                                        break;
                                                    case "RP":
                                                        // Same cash-flow choice and variant-based naming as
                                                        // in the 1-2 block of this entity.
                                                        if (skons13.RachPrzeplywow.PrzeplywyPosr != null)
                                                        {
                                                            LOb = new List<XMLSprFinSk.PrzeplywyPosr>() { skons13.RachPrzeplywow.PrzeplywyPosr };
                                                            printForm.ObjectType = typeof(List<XMLSprFinSk.PrzeplywyPosr>);
                                                            printForm.ObjectToPrint = LOb;
                                                            printForm.ReportFileName = "JednostkaSkonsolidowanaRPPosr_v" + skons13.Naglowek.WariantSprawozdania.ToString();
                                                        }
                                                        else
                                                        {
                                                            LOb = new List<XMLSprFinSk.PrzeplywyBezp>() { skons13.RachPrzeplywow.PrzeplywyBezp };
                                                            printForm.ObjectType = typeof(List<XMLSprFinSk.PrzeplywyBezp>);
                                                            printForm.ObjectToPrint = LOb;
                                                            printForm.ReportFileName = "JednostkaSkonsolidowanaRPBezp_v" + skons13.Naglowek.WariantSprawozdania.ToString();
                                                        }
                                                        break;
                                                    case "ZZK":
                                                        LOb = new List<XMLSprFinSk.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna_1_3>() { skons13.ZestZmianWKapitale };
                                                        printForm.ObjectType = typeof(List<XMLSprFinSk.SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna_1_3>);
                                                        printForm.ObjectToPrint = LOb;
                                                        printForm.ReportFileName = "JednostkaSkonsolidowanaZestZmWKap_v" + skons13.Naglowek.WariantSprawozdania.ToString();
                                                        break;
                                                    case "PD":
                                                        // PD again hands the member itself to ObjectToPrint,
                                                        // with the same List type as in 1-2.
                                                        printForm.ObjectType = typeof(List<XMLSprFinSk.DodatkoweInformacjeIObjasnieniaJednostkaInna>);
                                                        printForm.ObjectToPrint = skons13.DodatkoweInformacjeIObjasnieniaJednostkaInna;
                                                        printForm.ReportFileName = "JednostkaSkonsolidowanaPodDoch_v" + skons13.Naglowek.WariantSprawozdania.ToString();
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // A root name not listed above shows the same "unsupported print
                                // format" message as in the 1-0E branch.
                                default:
                                    MsgBox.Show("Nieobsługiwany format wydruku dla tego typu pliku XML");
                                    break;
                            }
                            // Attaches the form to this window as an MDI child and shows it
                            // modelessly. The handler then ends, because no code follows this
                            // block.
                            printForm.MdiParent = this;
                            printForm.Show();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Prefixes the exception text with "Błąd: " (error). This one handler
                        // covers every failure from loading the XML, through deserialization, to
                        // reading members of the deserialized model.
                        MsgBox.Show("Błąd: " + ex.Message);
                    }
                }
            }
        }
    }
}
