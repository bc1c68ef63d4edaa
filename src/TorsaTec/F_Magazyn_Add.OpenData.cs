/*
 * Loads one tslMagazyn row into a DataTable, builds parameterised INSERT and UPDATE commands on
 * the same adapter so that row can later be written back, and binds the row's columns to the
 * form's controls. A negative _nrMag puts the form into add mode. In add mode a new row is created
 * through bs and filled with defaults, and if _nrMag2Clone names another row, that row's settings
 * are copied over the defaults. A zero or positive _nrMag loads the existing row, puts it into an
 * edit state and locks the number field. The fields dt, da, bs and drv are assigned here and read
 * after this method, so OpenData has to run before any code that reads drv or saves through da.
 * Any exception while building the commands or filling the table is shown in a message box, and
 * then none of the binding code runs.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;
using System.Globalization;

namespace TorsaTec
{
    public partial class F_Magazyn_Add : System.Windows.Forms.Form

    {


        /// <summary>
        /// Each call rebuilds dt and da but does not clear the existing control bindings. A second
        /// call on the same form would therefore try to add a second binding to the same control
        /// property, and the ControlBindingsCollection refuses that with an ArgumentException. The
        /// method reads _nrMag and _nrMag2Clone, which must be set before it runs. It also reads
        /// tslKraje, which must be ready, because the add-mode default for IDKraju is looked up in
        /// it.
        /// </summary>
        private void OpenData()
        {
            // This flag is set to true only after Fill succeeds, and it guards all of the binding
            // code after the catch. After an exception dt can be left without columns, and lookups
            // such as dt.Columns["Nazwa"].MaxLength would then hit a null column.
            bool czyPoprawnieOtworzono = false;
            // A new table is created on every call, so Fill always starts empty and takes its
            // columns from the SELECT result. This same instance is later given to bs as its data
            // source and is read for the MaxLength value of each text column.
            dt = new DataTable();
            // The try covers only the command setup and Fill. The binding code that follows runs
            // outside it, so errors raised there are not caught by this handler.
            try
            {

                // The column list here defines dt's columns after Fill. Every name that the INSERT
                // and UPDATE parameters, the add-mode defaults, the clone copy and the bindings
                // refer to must appear in this list, or the lookup fails at run time. Because rows
                // are filtered on Nr_Mag, a negative _nrMag in add mode only matches a row stored
                // under that exact negative number. In the usual case, then, only the schema is
                // used.
                SqlCommand cmd = new SqlCommand(@"SELECT Nr_Mag, Nazwa, NazwaFirmy, Ulica, NrDomu, NrLokalu, Miasto, Kod_Pocztowy, IDKraju,
                                                         Poczta, Gmina, Powiat, Wojewodztwo, KodUrzedu,
                                                         NIP, REGON, KRS, MetodaRozchodu, Telefon, Fax, www, email, LiczycWStu, DataBlokady, 
                                                         MaskaFaktury, MaskaDokMag, ZakladacCennik, NrJednKodujacej, ILN, OE, PozwolNaFa, 
                                                         KontrolaZlecen,ZlecNaFa,GrupujDostawyFa, RozbijajSkladowe, PrzenosSkladoweNaWZ, IndObceNaFa, VATMarzaTur, WagaNaFa, NrBDO, NrEORI,
                                                         MaskaPartii, ProwadzicPartie, DuplikatyPartii, PartiaStan, bBlokujStanDlaZamowienia, bRejestracjaPalet, JK, UzywajKase, TypMag,
                                                         JednPodrz_NazwaFirmy, JednPodrz_Ulica, JednPodrz_NrDOmu, JednPodrz_NrLokalu, JednPodrz_Miasto, JednPodrz_Kod_Pocztowy, JednPodrz_NIP,
                                                         IDWewn, JST, GV,ZwolnVAT, PodstZwolnVAT, SprzMieszana,
                                                         Aktualizacja, Uzytkownik FROM tslMagazyn WHERE Nr_Mag=@NrMag", CommonInfo.Conn);
                // The warehouse number is bound as a parameter and not formatted into the SQL
                // text. AddWithValue takes the SQL type from the runtime type of _nrMag.
                cmd.Parameters.AddWithValue("@NrMag", _nrMag);

                // The adapter keeps this SELECT as its SelectCommand. Its connection is read back
                // below for the insert and update commands, so all three commands run on
                // CommonInfo.Conn.
                da = new SqlDataAdapter(cmd);

                // With AddWithKey, Fill also reads key and column schema information. That sets
                // the primary key and fills in DataColumn.MaxLength for string columns. Without
                // it, MaxLength keeps its default of -1, and the TextBox.MaxLength assignments in
                // the binding section would be given -1, which TextBox rejects.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // SqlClient matches each named placeholder in the VALUES list to a parameter in
                // cmdInsert.Parameters by name, not by position. So the order of the Add calls
                // below does not have to follow this column list, but every placeholder needs a
                // parameter of the same name.
                SqlCommand cmdInsert = new SqlCommand(@"insert into tslMagazyn
                                                        (Nr_Mag, Nazwa, NazwaFirmy, Ulica, NrDomu, NrLokalu, Miasto, Kod_Pocztowy, IDKraju,
                                                         Poczta, Gmina, Powiat, Wojewodztwo, KodUrzedu,
                                                         NIP, REGON, KRS, MetodaRozchodu, Telefon, Fax, www, email, LiczycWStu, DataBlokady, 
                                                         MaskaFaktury, MaskaDokMag, ZakladacCennik, NrJednKodujacej, ILN, OE, PozwolNaFa, 
                                                         KontrolaZlecen,ZlecNaFa,GrupujDostawyFa,RozbijajSkladowe, PrzenosSkladoweNaWZ, IndObceNaFa, VATMarzaTur, WagaNaFa, NrBDO, NrEORI,
                                                         MaskaPartii, ProwadzicPartie, DuplikatyPartii, PartiaStan, bBlokujStanDlaZamowienia, bRejestracjaPalet, JK, UzywajKase, TypMag,
                                                         JednPodrz_NazwaFirmy, JednPodrz_Ulica, JednPodrz_NrDOmu, JednPodrz_NrLokalu, JednPodrz_Miasto, JednPodrz_Kod_Pocztowy, JednPodrz_NIP,
                                                         IDWewn, JST, GV,ZwolnVAT, PodstZwolnVAT, SprzMieszana,
                                                         Aktualizacja, Uzytkownik)
                                                         values
                                                          (
                                                          @Nr_Mag, @Nazwa, @NazwaFirmy, @Ulica, @NrDomu, @NrLokalu, @Miasto, @Kod_Pocztowy, @IDKraju,
                                                         @Poczta, @Gmina, @Powiat, @Wojewodztwo, @KodUrzedu,
                                                         @NIP, @REGON, @KRS, @MetodaRozchodu, @Telefon, @Fax, @www, @email, @LiczycWStu, @DataBlokady, 
                                                         @MaskaFaktury, @MaskaDokMag, @ZakladacCennik, @NrJednKodujacej, @ILN, @OE, @PozwolNaFa, 
                                                         @KontrolaZlecen,@ZlecNaFa,@GrupujDostawyFa, @RozbijajSkladowe, @PrzenosSkladoweNaWZ, @IndObceNaFa, @VATMarzaTur, @WagaNaFa, @NrBDO, @NrEORI,
                                                         @MaskaPartii, @ProwadzicPartie, @DuplikatyPartii, @PartiaStan, @bBlokujStanDlaZamowienia, @bRejestracjaPalet, @JK, @UzywajKase,@TypMag,
                                                         @JednPodrz_NazwaFirmy, @JednPodrz_Ulica, @JednPodrz_NrDOmu, @JednPodrz_NrLokalu, @JednPodrz_Miasto, @JednPodrz_Kod_Pocztowy, @JednPodrz_NIP,
                                                         @IDWewn, @JST, @GV,@ZwolnVAT, @PodstZwolnVAT, @SprzMieszana,
                                                         @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                // The SET list writes every column from the row's current values, Nr_Mag included.
                // The WHERE clause uses @NrMagOryg, the number the row had when it was loaded, so
                // a renumbered warehouse still updates its own row. Example: a row loaded as 3 and
                // changed to 7 runs SET Nr_Mag = 7 with WHERE Nr_Mag = 3.
                SqlCommand cmdUpdate = new SqlCommand(@"update tslMagazyn SET
                                                         Nr_Mag = @Nr_Mag, Nazwa = @Nazwa, NazwaFirmy = @NazwaFirmy, Ulica = @Ulica, 
                                                         NrDomu = @NrDomu, NrLokalu = @NrLokalu, Miasto = @Miasto, 
                                                         Kod_Pocztowy = @Kod_Pocztowy, IDKraju = @IDKraju, 
                                                         Poczta=@Poczta, Gmina=@Gmina, Powiat=@Powiat, Wojewodztwo=@Wojewodztwo, KodUrzedu=@KodUrzedu,
                                                         NIP = @NIP, REGON = @REGON, KRS=@KRS, MetodaRozchodu = @MetodaRozchodu, 
                                                         Telefon = @Telefon, Fax = @Fax, www = @www, email = @email, LiczycWStu = @LiczycWStu, DataBlokady = @DataBlokady, 
                                                         MaskaFaktury = @MaskaFaktury, MaskaDokMag = @MaskaDokMag, ZakladacCennik = @ZakladacCennik, 
                                                         OE=@OE, NrJednKodujacej=@NrJednKodujacej, ILN=@ILN, PozwolNaFa=@PozwolNaFa,KontrolaZlecen=@KontrolaZlecen,ZlecNaFa=@ZlecNaFa,
                                                         GrupujDostawyFa=@GrupujDostawyFa, RozbijajSkladowe=@RozbijajSkladowe, PrzenosSkladoweNaWZ = @PrzenosSkladoweNaWZ, IndObceNaFa=@IndObceNaFa, 
                                                         VATMarzaTur=@VATMarzaTur, WagaNaFa=@WagaNaFa, NrBDO=@NrBDO, NrEORI=@NrEORI, MaskaPartii=@MaskaPartii, ProwadzicPartie=@ProwadzicPartie,
                                                         DuplikatyPartii = @DuplikatyPartii, 
                                                         PartiaStan=@PartiaStan, bBlokujStanDlaZamowienia=@bBlokujStanDlaZamowienia, bRejestracjaPalet=@bRejestracjaPalet, JK=@JK,
                                                         UzywajKase=@UzywajKase, TypMag=@TypMag, 
                                                         JednPodrz_NazwaFirmy=@JednPodrz_NazwaFirmy, JednPodrz_Ulica=@JednPodrz_Ulica, JednPodrz_NrDomu=@JednPodrz_NrDOmu, JednPodrz_NrLokalu=@JednPodrz_NrLokalu, 
                                                         JednPodrz_Miasto=@JednPodrz_Miasto, JednPodrz_Kod_Pocztowy=@JednPodrz_Kod_Pocztowy, JednPodrz_NIP=@JednPodrz_NIP,
                                                         IDWewn=@IDWewn,JST=@JST, GV=@GV,ZwolnVAT=@ZwolnVAT, PodstZwolnVAT=@PodstZwolnVAT, SprzMieszana=@SprzMieszana,
                                                         Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                         WHERE Nr_Mag = @NrMagOryg", da.SelectCommand.Connection);

                // colname is reused by every block below, so the parameter name ("@" + colname)
                // and its SourceColumn come from the same string. A new block only needs a new
                // colname and the right SqlDbType.
                string colname;

                // Each block follows the same three steps. It adds a typed parameter, sets
                // SourceVersion to Current so the adapter reads the row's latest value, and sets
                // SourceColumn so the adapter knows which dt column to copy into it for each row
                // when Update runs. The SqlDbType is fixed here and is not taken from dt, so it
                // has to match the database column, as SmallInt does here for Nr_Mag.
                colname = "Nr_Mag";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "NazwaFirmy";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "Ulica";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "NrDomu";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "NrLokalu";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "Miasto";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "Kod_Pocztowy";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "IDKraju";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "Poczta";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "Gmina";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "Powiat";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "Wojewodztwo";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                // NIP and the following identifier parameters are plain string parameters. When
                // the row holds DBNull, the adapter sends SQL NULL, so empty identifiers are
                // stored as NULL and not as a default string.
                colname = "NIP";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "Regon";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "KRS";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "KodUrzedu";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                // MetodaRozchodu is sent as Int. It starts at 1 in add mode, and its value later
                // decides whether cbProwadziPartie is enabled: a value of 4 disables it.
                colname = "MetodaRozchodu";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Int));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "Telefon";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "Fax";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "www";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "email";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                // The JednPodrz_ group mixes NVarChar and VarChar types. Because each type is set
                // here in code, a change to one of these database columns needs the same change in
                // both the insert block and the update block.
                colname = "JednPodrz_NazwaFirmy";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "JednPodrz_Ulica";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "JednPodrz_NrDomu";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "JednPodrz_NrLokalu";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "JednPodrz_Miasto";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "JednPodrz_Kod_Pocztowy";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "JednPodrz_NIP";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "IDWewn";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                // JST and GV are Bit parameters. The bool held in the row is sent as 1 or 0, and
                // DBNull is sent as NULL.
                colname = "JST";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "GV";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "ZwolnVAT";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.TinyInt));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "PodstZwolnVAT";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "SprzMieszana";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                // LiczycWStu and the Bit flags after it get explicit false or true defaults in add
                // mode. For new rows, the insert therefore writes definite values for them rather
                // than NULL.
                colname = "LiczycWStu";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "DataBlokady";
                // DataBlokady goes in as DateTime. Add mode sets no default for it, so a new
                // warehouse is inserted with NULL unless the date picker writes a value first.
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "MaskaFaktury";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "MaskaDokMag";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "ZakladacCennik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "NrJednKodujacej";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "ILN";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "OE";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "PozwolNaFa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "KontrolaZlecen";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "ZlecNaFa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "GrupujDostawyFa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "RozbijajSkladowe";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "PrzenosSkladoweNaWZ";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "IndObceNaFa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "VATMarzaTur";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "WagaNaFa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "NrBDO";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "NrEORI";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "MaskaPartii";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "ProwadzicPartie";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "DuplikatyPartii";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "PartiaStan";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "bBlokujStanDlaZamowienia";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "bRejestracjaPalet";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;


                colname = "NrMagOryg";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.BigInt));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Original;
                cmdInsert.Parameters["@" + colname].SourceColumn = "Nr_Mag";

                // JK is a SmallInt parameter. Its row value is also checked in edit mode: when it
                // is DBNull, UzywajKase is cleared.
                colname = "JK";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "UzywajKase";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                // TypMag is sent as TinyInt. The value stored is the position chosen in cbTypMag,
                // because that combo box is bound through SelectedIndex.
                colname = "TypMag";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.TinyInt));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                // Aktualizacja and Uzytkownik are ordinary row columns here. The INSERT writes
                // whatever the row holds, which for a new warehouse is the DateTime.Now and the
                // login name set when the form opened, not the time of saving.
                colname = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;

                colname = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + colname].SourceColumn = colname;




                // The update parameters repeat the insert set column by column, with the same
                // Current version, so an edited row sends its latest values. The two commands need
                // separate parameter objects, because one SqlParameter cannot belong to two
                // parameter collections at the same time.
                colname = "Nr_Mag";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.SmallInt));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "Nazwa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "NazwaFirmy";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "Ulica";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "NrDomu";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "NrLokalu";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "Miasto";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "Kod_Pocztowy";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "IDKraju";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "Poczta";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "Gmina";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "Powiat";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "Wojewodztwo";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "NIP";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "Regon";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "KRS";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "KodUrzedu";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "MetodaRozchodu";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Int));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "Telefon";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "Fax";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "www";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "email";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "JednPodrz_NazwaFirmy";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "JednPodrz_Ulica";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "JednPodrz_NrDomu";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "JednPodrz_NrLokalu";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "JednPodrz_Miasto";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "JednPodrz_Kod_Pocztowy";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "JednPodrz_NIP";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "IDWewn";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "JST";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "GV";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "ZwolnVAT";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.TinyInt));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "PodstZwolnVAT";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "SprzMieszana";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "LiczycWStu";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "DataBlokady";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "MaskaFaktury";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "MaskaDokMag";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "ZakladacCennik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "NrJednKodujacej";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "ILN";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "OE";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "PozwolNaFa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "KontrolaZlecen";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "ZlecNaFa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "GrupujDostawyFa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "RozbijajSkladowe";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "PrzenosSkladoweNaWZ";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "IndObceNaFa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "VATMarzaTur";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "WagaNaFa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "NrBDO";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "NrEORI";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "MaskaPartii";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "ProwadzicPartie";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "DuplikatyPartii";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "PartiaStan";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "bBlokujStanDlaZamowienia";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                colname = "bRejestracjaPalet";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                // NrMagOryg reads the Original version of Nr_Mag, which for a row loaded by Fill
                // is the value from the database, and it feeds the WHERE clause of the UPDATE. Its
                // SourceColumn is given as "Nr_Mag" and not colname, because dt has no column
                // named NrMagOryg.
                colname = "NrMagOryg";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.BigInt));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Original;
                cmdUpdate.Parameters["@" + colname].SourceColumn = "Nr_Mag";

                colname = "JK";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.SmallInt));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "UzywajKase";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "TypMag";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.TinyInt));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;

                colname = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + colname, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + colname].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + colname].SourceColumn = colname;


                // Only these two commands are attached here. When the adapter's Update runs, it
                // sends rows in the Added state through cmdInsert and rows in the Modified state
                // through cmdUpdate.
                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;


                // Fill opens CommonInfo.Conn if it is closed and puts it back to its previous
                // state afterwards. It builds dt's columns, with the schema details that
                // AddWithKey requests, and loads any matching row. An exception here, or anywhere
                // above in the try, goes to the catch.
                da.Fill(dt);
                czyPoprawnieOtworzono = true;
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. czyPoprawnieOtworzono stays false, so the
                // form is left without bindings, and drv keeps whatever it held before this call.
                MessageBox.Show(ex.Message);
            }

            // All of the data-row setup and control binding depends on a successful Fill. On
            // failure, the controls keep their designer values and are linked to no row.
            if (czyPoprawnieOtworzono)
            {
                // bs gets dt before anything else, because the AddNew, Current and
                // ResetCurrentItem calls below work on its data source.
                bs.DataSource = dt;

                // A negative _nrMag selects add mode. Zero or a positive number opens the existing
                // row in edit mode.
                if (_nrMag < 0) //dodawanie
                {
                    // AddNew creates a row in the data source and makes it current, so the cast of
                    // Current on the next line gives that new row's DataRowView.
                    bs.AddNew();

                    // Both branches assign drv before the MetodaRozchodu check that follows the
                    // if, so that check always reads the row being shown.
                    drv = (DataRowView)bs.Current;
                    // The number from NewMagNumber becomes the row's Current Nr_Mag, which is the
                    // value @Nr_Mag sends on insert. The user can still change it, because
                    // tbNr_Mag stays enabled in add mode.
                    drv["Nr_Mag"] = NewMagNumber();
                    // The defaults below give every Bit column a non-null value, so the bound
                    // check boxes start as clearly checked or clear. Columns that are not set
                    // here, such as Nazwa, NIP, DataBlokady, ILN and OE, stay DBNull until the
                    // user fills them or the clone copy below sets them.
                    drv["LiczycWStu"] = false;
                    drv["ProwadzicPartie"] = false;
                    drv["DuplikatyPartii"] = false;
                    // A MetodaRozchodu of 1 is not 4, so cbProwadziPartie starts enabled for a new
                    // warehouse that is not cloned.
                    drv["MetodaRozchodu"] = 1;
                    drv["ZakladacCennik"] = true;
                    drv["bBlokujStanDlaZamowienia"] = false;
                    drv["PartiaStan"] = false;
                    drv["PozwolNaFa"] = true;
                    drv["KontrolaZlecen"] = false;
                    // The column is spelled ZlecNafa here, while the SELECT returns ZlecNaFa. When
                    // there is no exact-case match, DataTable column lookup falls back to a
                    // case-insensitive one, so this sets the same column.
                    drv["ZlecNafa"] = false;
                    drv["bRejestracjaPalet"] = false;
                    drv["GrupujDostawyFa"] = false;
                    drv["RozbijajSkladowe"] = false;
                    drv["PrzenosSkladoweNaWZ"] = false;
                    drv["IndObceNaFa"] = false;
                    drv["VATMarzaTur"] = false;
                    drv["WagaNaFa"] = true;
                    // UzywajKase starts as true for a new warehouse. The edit-mode rule that
                    // clears it when JK is DBNull does not run in add mode.
                    drv["UzywajKase"] = true;
                    drv["JST"] = false;
                    drv["GV"] = false;
                    drv["ZwolnVAT"] = false;
                    drv["SprzMieszana"] = false;
                    // TypMag is bound to cbTypMag.SelectedIndex, so the value 1 makes a new
                    // warehouse show the second item in that combo box.
                    drv["TypMag"] = 1;
                    // Uzytkownik and Aktualizacja record who opened the add form and when, read
                    // from the local clock at this moment.
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    // The current culture's two-letter language name is upper-cased and then tried
                    // as an IDKraju key. For example, pl-PL gives "PL" and en-US gives "EN".
                    string isoCountryCode = CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToUpper();

                    // Select with a filter such as IDKraju='PL' returns the matching rows of
                    // tslKraje. On a match, that code is used. With no match, the first row's
                    // IDKraju is taken, and with an empty tslKraje the column stays DBNull.
                    if (tslKraje.Select(string.Format("IDKraju='{0}'", isoCountryCode)).Length > 0)
                        drv["IDKraju"] = isoCountryCode;
                    else if (tslKraje.Rows.Count > 0)
                        drv["IDKraju"] = tslKraje.Rows[0]["IDKRaju"];


                    // A value of -1 means there is no source warehouse. Any other value names a
                    // tslMagazyn row whose settings are copied onto the new row, replacing the
                    // defaults set above for the columns that are copied.
                    if (_nrMag2Clone != -1)
                    {
                        DataTable dtSource;
                        // The source row is read with SELECT *, so every column the copies below
                        // name must exist in tslMagazyn. The number is formatted into the SQL
                        // text.
                        dtSource = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM tslMagazyn WHERE Nr_Mag={0}", _nrMag2Clone), false, null);
                        // If the source number matches no row, nothing is copied, and the defaults
                        // and the culture-based IDKraju stay in place.
                        if (dtSource.Rows.Count > 0)
                        {
                            // The copy covers the address, the JednPodrz_ fields, tax, contact,
                            // mask, batch and invoice flags, JK and TypMag. Nr_Mag and Nazwa are
                            // not copied, so a clone keeps its new number and an empty name.
                            // DataBlokady, NrJednKodujacej, ILN, OE, PozwolNaFa, VATMarzaTur,
                            // bBlokujStanDlaZamowienia, bRejestracjaPalet, UzywajKase, Uzytkownik
                            // and Aktualizacja also keep the values set above, or stay DBNull.
                            drv["NazwaFirmy"] = dtSource.Rows[0]["NazwaFirmy"];

                            drv["Ulica"] = dtSource.Rows[0]["Ulica"];
                            drv["NrDomu"] = dtSource.Rows[0]["NrDomu"];
                            drv["NrLokalu"] = dtSource.Rows[0]["NrLokalu"];
                            drv["Miasto"] = dtSource.Rows[0]["Miasto"];
                            drv["Kod_Pocztowy"] = dtSource.Rows[0]["Kod_Pocztowy"];

                            // The JednPodrz_ fields are copied as they are, DBNull included, so a
                            // source with an empty block clears nothing that a default would have
                            // filled.
                            drv["JednPodrz_NazwaFirmy"] = dtSource.Rows[0]["JednPodrz_NazwaFirmy"];
                            drv["JednPodrz_Ulica"] = dtSource.Rows[0]["JednPodrz_Ulica"];
                            drv["JednPodrz_NrDomu"] = dtSource.Rows[0]["JednPodrz_NrDomu"];
                            drv["JednPodrz_NrLokalu"] = dtSource.Rows[0]["JednPodrz_NrLokalu"];
                            drv["JednPodrz_Miasto"] = dtSource.Rows[0]["JednPodrz_Miasto"];
                            drv["JednPodrz_Kod_Pocztowy"] = dtSource.Rows[0]["JednPodrz_Kod_Pocztowy"];
                            drv["JednPodrz_NIP"] = dtSource.Rows[0]["JednPodrz_NIP"];

                            drv["IDWewn"] = dtSource.Rows[0]["IDWewn"];
                            drv["JST"] = dtSource.Rows[0]["JST"];
                            drv["GV"] = dtSource.Rows[0]["GV"];
                            drv["ZwolnVAT"] = dtSource.Rows[0]["ZwolnVAT"];
                            drv["PodstZwolnVAT"] = dtSource.Rows[0]["PodstZwolnVAT"];
                            drv["SprzMieszana"] = dtSource.Rows[0]["SprzMieszana"];

                            drv["Poczta"] = dtSource.Rows[0]["Poczta"];
                            drv["Gmina"] = dtSource.Rows[0]["Gmina"];
                            drv["Powiat"] = dtSource.Rows[0]["Powiat"];
                            drv["Wojewodztwo"] = dtSource.Rows[0]["Wojewodztwo"];
                            // This replaces the IDKraju picked from the culture, so a clone always
                            // takes the source warehouse's value, even when that value is DBNull.
                            drv["IDKraju"] = dtSource.Rows[0]["IDKraju"];


                            drv["NIP"] = dtSource.Rows[0]["NIP"];
                            drv["REGON"] = dtSource.Rows[0]["REGON"];
                            drv["KRS"] = dtSource.Rows[0]["KRS"];
                            drv["KodUrzedu"] = dtSource.Rows[0]["KodUrzedu"];

                            // A copied MetodaRozchodu of 4 disables cbProwadziPartie at the check
                            // after this branch. If the source holds DBNull here, the
                            // Convert.ToInt32 in that check throws.
                            drv["MetodaRozchodu"] = dtSource.Rows[0]["MetodaRozchodu"];

                            drv["Telefon"] = dtSource.Rows[0]["Telefon"];
                            drv["Fax"] = dtSource.Rows[0]["Fax"];
                            drv["www"] = dtSource.Rows[0]["www"];
                            // EMail here, like GrupujDOstawyFa further down, differs only in
                            // letter case from the column name the SELECT returns. The
                            // case-insensitive fallback of the column lookup maps each one to the
                            // loaded column.
                            drv["EMail"] = dtSource.Rows[0]["EMail"];



                            // LiczycWStu and the mask columns come from the source. MaskaFaktury,
                            // MaskaDokMag and MaskaPartii have no defaults, so without a clone
                            // they start as DBNull.
                            drv["LiczycWStu"] = dtSource.Rows[0]["LiczycWStu"];
                            drv["MaskaFaktury"] = dtSource.Rows[0]["MaskaFaktury"];
                            drv["MaskaDokMag"] = dtSource.Rows[0]["MaskaDokMag"];
                            drv["ZakladacCennik"] = dtSource.Rows[0]["ZakladacCennik"];

                            // Batch settings are copied together: MaskaPartii, ProwadzicPartie and
                            // DuplikatyPartii, and PartiaStan further down. gbParametryPartii is
                            // still disabled after this, in add mode, whether or not the row is
                            // cloned.
                            drv["MaskaPartii"] = dtSource.Rows[0]["MaskaPartii"];
                            drv["ProwadzicPartie"] = dtSource.Rows[0]["ProwadzicPartie"];
                            drv["DuplikatyPartii"] = dtSource.Rows[0]["DuplikatyPartii"];

                            drv["GrupujDOstawyFa"] = dtSource.Rows[0]["GrupujDostawyFa"];
                            drv["RozbijajSkladowe"] = dtSource.Rows[0]["RozbijajSkladowe"];
                            drv["PrzenosSkladoweNaWZ"] = dtSource.Rows[0]["PrzenosSkladoweNaWZ"];
                            drv["IndObceNaFa"] = dtSource.Rows[0]["IndObceNaFa"];
                            drv["WagaNaFa"] = dtSource.Rows[0]["WagaNaFa"];

                            drv["ZlecNaFa"] = dtSource.Rows[0]["ZlecNaFa"];
                            drv["KontrolaZlecen"] = dtSource.Rows[0]["KontrolaZlecen"];

                            drv["PartiaStan"] = dtSource.Rows[0]["PartiaStan"];

                            drv["NrBDO"] = dtSource.Rows[0]["NrBDO"];
                            drv["NrEORI"] = dtSource.Rows[0]["NrEORI"];

                            // JK is copied with the other settings, but UzywajKase is not, so
                            // UzywajKase stays true from the defaults even when the source has no
                            // JK.
                            drv["JK"] = dtSource.Rows[0]["JK"];
                            drv["TypMag"] = dtSource.Rows[0]["TypMag"];
                        }


                    }
                    // In add mode the number box and btnRefreshMag stay enabled, so the proposed
                    // Nr_Mag can still be edited before saving.
                    tbNr_Mag.Enabled = true;
                    btnRefreshMag.Enabled = true;
                    // The batch parameter group is disabled for new warehouses, even when a clone
                    // has copied its batch settings.
                    gbParametryPartii.Enabled = false;
                    // ResetCurrentItem raises a change notification for the current item, so
                    // anything already listening to bs re-reads the values just written through
                    // drv.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // In edit mode the number box and btnRefreshMag are disabled, so Nr_Mag cannot
                    // be changed through them, and @Nr_Mag and @NrMagOryg then carry the same
                    // number on update.
                    tbNr_Mag.Enabled = false;
                    btnRefreshMag.Enabled = false;
                    // TOP 1 stops at the first tblDokTRans row that carries this warehouse number.
                    // When the lookup gives a non-null value, documents exist and the
                    // MetodaRozchodu combo box is locked. When it gives null, the combo box stays
                    // enabled.
                    if (CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT TOP 1 Nr_Dokum FROM tblDokTRans where Nr_Mag = {0}", _nrMag)) != null)
                    {
                        cbMetodaRozchodu.Enabled = false;
                    }
                    // Edit mode expects the SELECT to have returned the row for _nrMag. If dt is
                    // empty, Current is null, and the BeginEdit call below throws, outside the
                    // try.
                    drv = (DataRowView)bs.Current;
                    // BeginEdit holds changes in a proposed version until EndEdit or CancelEdit.
                    // Edits made through the bound controls can therefore be dropped with
                    // CancelEdit, leaving the row's Current values as they were loaded.
                    drv.BeginEdit();

                    // When no JK is stored, UzywajKase is set to 0 (false) inside the open edit,
                    // so the chbUzywajKasy check box starts clear for a warehouse without a JK
                    // value.
                    if (drv["JK"] == DBNull.Value)
                    {
                        drv["UzywajKase"] = 0;
                    }

                }

                // This runs in both modes. A MetodaRozchodu of 4 disables cbProwadziPartie, and
                // any other value enables it; for example, 1 gives Enabled true. Convert.ToInt32
                // throws on DBNull, so the column must hold a value by this point. The add-mode
                // default of 1 ensures that for new rows that are not cloned.
                cbProwadziPartie.Enabled = !(Convert.ToInt32(drv["MetodaRozchodu"]) == 4);

                // The format string "0000" pads the number to four digits, so 7 shows as "0007".
                // With OnValidation, the text is parsed back into Nr_Mag only when the box
                // validates, not on each keystroke.
                this.tbNr_Mag.DataBindings.Add("Text", bs, "Nr_Mag", true, DataSourceUpdateMode.OnValidation, null, "0000");
                // Four characters matches the "0000" format, so the largest number the box can
                // accept is 9999.
                tbNr_Mag.MaxLength = 4;

                // Every binding below uses formatting and OnValidation, so a control writes to the
                // row through bs only when it validates. In edit mode those writes go into the
                // edit started by BeginEdit.
                this.tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnValidation);
                // MaxLength comes from the column schema read through AddWithKey, so the text box
                // cannot take more characters than the Nazwa column allows. For example, an
                // nvarchar(50) column limits the box to 50.
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                // The combo box is bound by SelectedValue, so the stored MetodaRozchodu number has
                // to appear among cbMetodaRozchodu's values for an item to be selected.
                this.cbMetodaRozchodu.DataBindings.Add("SelectedValue", bs, "MetodaRozchodu", true, DataSourceUpdateMode.OnValidation);

                // ProwadzicPartie is bound to cbProwadziPartie, whose Enabled state was set just
                // above from MetodaRozchodu. A disabled check box still shows the bound value.
                cbProwadziPartie.DataBindings.Add("Checked", bs, "ProwadzicPartie", true, DataSourceUpdateMode.OnValidation);

                chbDuplikatyPartii.DataBindings.Add("Checked", bs, "DuplikatyPartii", true, DataSourceUpdateMode.OnValidation);

                this.dtpDataBlokady.DataBindings.Add("Value", bs, "DataBlokady", true, DataSourceUpdateMode.OnValidation);

                // The address text boxes below follow the same pattern: a Text binding, then a
                // MaxLength taken from the matching dt column, so that each limit follows the
                // database schema.
                this.tbNazwaFirmy.DataBindings.Add("Text", bs, "NazwaFirmy", true, DataSourceUpdateMode.OnValidation);
                tbNazwaFirmy.MaxLength = dt.Columns["NazwaFirmy"].MaxLength;

                this.tbUlica.DataBindings.Add("Text", bs, "Ulica", true, DataSourceUpdateMode.OnValidation);
                tbUlica.MaxLength = dt.Columns["Ulica"].MaxLength;

                this.tbNrDomu.DataBindings.Add("Text", bs, "NrDomu", true, DataSourceUpdateMode.OnValidation);
                tbNrDomu.MaxLength = dt.Columns["NrDomu"].MaxLength;

                this.tbNrLokalu.DataBindings.Add("Text", bs, "NrLokalu", true, DataSourceUpdateMode.OnValidation);
                tbNrLokalu.MaxLength = dt.Columns["NrLokalu"].MaxLength;

                this.tbKodPocztowy.DataBindings.Add("Text", bs, "Kod_Pocztowy", true, DataSourceUpdateMode.OnValidation);
                tbKodPocztowy.MaxLength = dt.Columns["Kod_Pocztowy"].MaxLength;

                this.tbMiasto.DataBindings.Add("Text", bs, "Miasto", true, DataSourceUpdateMode.OnValidation);
                tbMiasto.MaxLength = dt.Columns["Miasto"].MaxLength;

                this.tbPoczta.DataBindings.Add("Text", bs, "Poczta", true, DataSourceUpdateMode.OnValidation);
                tbPoczta.MaxLength = dt.Columns["Poczta"].MaxLength;

                this.tbGmina.DataBindings.Add("Text", bs, "Gmina", true, DataSourceUpdateMode.OnValidation);
                tbGmina.MaxLength = dt.Columns["Gmina"].MaxLength;

                this.tbPowiat.DataBindings.Add("Text", bs, "Powiat", true, DataSourceUpdateMode.OnValidation);
                tbPowiat.MaxLength = dt.Columns["Powiat"].MaxLength;

                this.tbWojewodztwo.DataBindings.Add("Text", bs, "Wojewodztwo", true, DataSourceUpdateMode.OnValidation);
                tbWojewodztwo.MaxLength = dt.Columns["Wojewodztwo"].MaxLength;

                // The KodUrzedu column is shown in tbKodUS. Its parameters are VarChar in both the
                // insert and the update.
                this.tbKodUS.DataBindings.Add("Text", bs, "KodUrzedu", true, DataSourceUpdateMode.OnValidation);
                tbKodUS.MaxLength = dt.Columns["KodUrzedu"].MaxLength;

                // IDKraju drives cbKraj by SelectedValue, so the code chosen from the culture or
                // from the clone shows only if cbKraj's values include it.
                this.cbKraj.DataBindings.Add("SelectedValue", bs, "IDKraju", true, DataSourceUpdateMode.OnValidation);

                this.tbNIP.DataBindings.Add("Text", bs, "NIP", true, DataSourceUpdateMode.OnValidation);
                tbNIP.MaxLength = dt.Columns["NIP"].MaxLength;

                this.tbREGON.DataBindings.Add("Text", bs, "REGON", true, DataSourceUpdateMode.OnValidation);
                tbREGON.MaxLength = dt.Columns["REGON"].MaxLength;

                this.tbKRS.DataBindings.Add("Text", bs, "KRS", true, DataSourceUpdateMode.OnValidation);
                tbKRS.MaxLength = dt.Columns["KRS"].MaxLength;

                this.tbTelefon.DataBindings.Add("Text", bs, "Telefon", true, DataSourceUpdateMode.OnValidation);
                tbTelefon.MaxLength = dt.Columns["Telefon"].MaxLength;

                this.tbFax.DataBindings.Add("Text", bs, "Fax", true, DataSourceUpdateMode.OnValidation);
                tbFax.MaxLength = dt.Columns["Fax"].MaxLength;

                this.tbWWW.DataBindings.Add("Text", bs, "www", true, DataSourceUpdateMode.OnValidation);
                tbWWW.MaxLength = dt.Columns["www"].MaxLength;

                // The binding and the MaxLength lookup both use EMAIL, while the SELECT returns
                // email. The case-insensitive fallback resolves both names to that one column.
                this.tbEMAIL.DataBindings.Add("Text", bs, "EMAIL", true, DataSourceUpdateMode.OnValidation);
                tbEMAIL.MaxLength = dt.Columns["EMAIL"].MaxLength;

                this.tbNrJednKoduj.DataBindings.Add("Text", bs, "NrJednKodujacej", true, DataSourceUpdateMode.OnValidation);
                tbNrJednKoduj.MaxLength = dt.Columns["NrJednKodujacej"].MaxLength;

                this.tbNrILN.DataBindings.Add("Text", bs, "ILN", true, DataSourceUpdateMode.OnValidation);
                tbNrILN.MaxLength = dt.Columns["ILN"].MaxLength;

                // Passing string.Empty as the null value shows a DBNull NrBDO as an empty box, and
                // writes an emptied box back as DBNull rather than an empty string. NrEORI on the
                // next binding is handled the same way.
                this.tbNrBDO.DataBindings.Add("Text", bs, "NrBDO", true, DataSourceUpdateMode.OnValidation, string.Empty);
                tbNrBDO.MaxLength = dt.Columns["NrBDO"].MaxLength;

                this.tbNrEORI.DataBindings.Add("Text", bs, "NrEORI", true, DataSourceUpdateMode.OnValidation, string.Empty);
                tbNrEORI.MaxLength = dt.Columns["NrEORI"].MaxLength;

                // OE, ILN and NrJednKodujacej have no add-mode defaults and are not copied by the
                // clone, so for a new warehouse these boxes always start empty.
                this.tbObiektEw.DataBindings.Add("Text", bs, "OE", true, DataSourceUpdateMode.OnValidation);
                tbObiektEw.MaxLength = dt.Columns["OE"].MaxLength;

                // The JednPodrz_ boxes each take their limit from their own column, so the Text
                // binding and the MaxLength lookup must name the same dt column.
                this.tbJednPodrz_Nazwa_Firmy.DataBindings.Add("Text", bs, "JednPodrz_NazwaFirmy", true, DataSourceUpdateMode.OnValidation);
                tbJednPodrz_Nazwa_Firmy.MaxLength = dt.Columns["JednPodrz_NazwaFirmy"].MaxLength;

                this.tbJednPodrz_Ulica.DataBindings.Add("Text", bs, "JednPodrz_Ulica", true, DataSourceUpdateMode.OnValidation);
                tbJednPodrz_Ulica.MaxLength = dt.Columns["JednPodrz_Ulica"].MaxLength;

                this.tbJednPodrz_NrDomu.DataBindings.Add("Text", bs, "JednPodrz_NrDomu", true, DataSourceUpdateMode.OnValidation);
                tbJednPodrz_NrDomu.MaxLength = dt.Columns["JednPodrz_NrDomu"].MaxLength;

                this.tbJednPodrz_NrLokalu.DataBindings.Add("Text", bs, "JednPodrz_NrLokalu", true, DataSourceUpdateMode.OnValidation);
                tbJednPodrz_NrLokalu.MaxLength = dt.Columns["JednPodrz_NrLokalu"].MaxLength;

                this.tbJednPodrz_Kod.DataBindings.Add("Text", bs, "JednPodrz_Kod_Pocztowy", true, DataSourceUpdateMode.OnValidation);
                tbJednPodrz_Kod.MaxLength = dt.Columns["JednPodrz_Kod_Pocztowy"].MaxLength;

                this.tbJednPodrz_Miasto.DataBindings.Add("Text", bs, "JednPodrz_Miasto", true, DataSourceUpdateMode.OnValidation);
                tbJednPodrz_Miasto.MaxLength = dt.Columns["JednPodrz_Miasto"].MaxLength;

                this.tbJednPodrz_NIP.DataBindings.Add("Text", bs, "JednPodrz_NIP", true, DataSourceUpdateMode.OnValidation);
                tbJednPodrz_NIP.MaxLength = dt.Columns["JednPodrz_NIP"].MaxLength;

                this.tbIDWewn.DataBindings.Add("Text", bs, "IDWewn", true, DataSourceUpdateMode.OnValidation);
                tbIDWewn.MaxLength = dt.Columns["IDWewn"].MaxLength;

                // The check boxes bind Checked to Bit columns. The add-mode defaults above ensure
                // that new rows start with true or false in these columns rather than DBNull.
                this.chbJST.DataBindings.Add("Checked", bs, "JST", true, DataSourceUpdateMode.OnValidation);

                this.chbGrupaVAT.DataBindings.Add("Checked", bs, "GV", true, DataSourceUpdateMode.OnValidation);

                // The invoice, stock-document and batch mask boxes take their limits from their
                // columns, just as the address boxes do.
                this.tbMaskaFaktury.DataBindings.Add("Text", bs, "MaskaFaktury", true, DataSourceUpdateMode.OnValidation);
                tbMaskaFaktury.MaxLength = dt.Columns["MaskaFaktury"].MaxLength;



                this.tbDokMag.DataBindings.Add("Text", bs, "MaskaDokMag", true, DataSourceUpdateMode.OnValidation);
                tbDokMag.MaxLength = dt.Columns["MaskaDokMag"].MaxLength;

                this.tbMaskaPartii.DataBindings.Add("Text", bs, "MaskaPartii", true, DataSourceUpdateMode.OnValidation);
                tbMaskaPartii.MaxLength = dt.Columns["MaskaPartii"].MaxLength;


                this.cbPartiaStan.DataBindings.Add("Checked", bs, "PartiaStan", true, DataSourceUpdateMode.OnValidation);


                this.chbPozwolNaFa.DataBindings.Add("Checked", bs, "PozwolNaFa", true, DataSourceUpdateMode.OnValidation);

                // bBlokujStanDlaZamowienia keeps its add-mode default of false even for clones,
                // because the clone copy skips it.
                this.chbBlokujStanDlaZamowienia.DataBindings.Add("Checked", bs, "bBlokujStanDlaZamowienia", true, DataSourceUpdateMode.OnValidation);

                this.chbZlecNaFa.DataBindings.Add("Checked", bs, "ZlecNaFa", true, DataSourceUpdateMode.OnValidation);

                this.chbKontrolujNrZlec.DataBindings.Add("Checked", bs, "KontrolaZlecen", true, DataSourceUpdateMode.OnValidation);


                this.chbLiczycWStu.DataBindings.Add("Checked", bs, "LiczycWStu", true, DataSourceUpdateMode.OnValidation);

                this.chbZakladajCennik.DataBindings.Add("Checked", bs, "ZakladacCennik", true, DataSourceUpdateMode.OnValidation);

                this.chbGrupujDostawy.DataBindings.Add("Checked", bs, "GrupujDostawyFa", true, DataSourceUpdateMode.OnValidation);

                this.chbRozbijajSkladowe.DataBindings.Add("Checked", bs, "RozbijajSkladowe", true, DataSourceUpdateMode.OnValidation);

                this.chbPrzenosSkladoweNaWZ.DataBindings.Add("Checked", bs, "PrzenosSkladoweNaWZ", true, DataSourceUpdateMode.OnValidation);

                this.chbIndObceNaFa.DataBindings.Add("Checked", bs, "IndObceNaFa", true, DataSourceUpdateMode.OnValidation);

                this.chbVATMarzaTur.DataBindings.Add("Checked", bs, "VATMarzaTur", true, DataSourceUpdateMode.OnValidation);

                this.chbWagaNaFa.DataBindings.Add("Checked", bs, "WagaNaFa", true, DataSourceUpdateMode.OnValidation);

                this.chbRejestracjaPalet.DataBindings.Add("Checked", bs, "bRejestracjaPalet", true, DataSourceUpdateMode.OnValidation);

                // In edit mode, UzywajKase may already have been cleared above because JK is
                // DBNull, so this box shows that result.
                this.chbUzywajKasy.DataBindings.Add("Checked", bs, "UzywajKase", true, DataSourceUpdateMode.OnValidation);

                // Kasa Rejestrujaca
                this.cbJK.DataBindings.Add("SelectedValue", bs, "JK", true, DataSourceUpdateMode.OnValidation, null);

                // TypMag is bound to SelectedIndex, not SelectedValue, so the stored number is the
                // item's position in cbTypMag: 0 is the first item and 1 the second. Reordering
                // that list changes what every stored TypMag value means.
                this.cbTypMag.DataBindings.Add("SelectedIndex", bs, "TypMag", true, DataSourceUpdateMode.OnValidation, null);

                // ZwolnVAT goes through SelectedValue, so cbZwolnienieZVAT's values must match the
                // numbers stored in the TinyInt column for an item to show as selected.
                this.cbZwolnienieZVAT.DataBindings.Add("SelectedValue", bs, "ZwolnVAT", true, DataSourceUpdateMode.OnValidation);
                // PodstZwolnVAT is also copied by the clone path, and its MaxLength follows the
                // column schema, as the other text boxes do.
                this.tbPodstawaZwolnienia.DataBindings.Add("Text", bs, "PodstZwolnVAT", true, DataSourceUpdateMode.OnValidation);
                tbPodstawaZwolnienia.MaxLength = dt.Columns["PodstZwolnVAT"].MaxLength;

                // SprzMieszana starts as false in add mode unless a clone copies it, so this check
                // box always starts with a definite value for a new warehouse.
                this.chbSprzedazMieszana.DataBindings.Add("Checked", bs, "SprzMieszana", true, DataSourceUpdateMode.OnValidation);

            }
        }

    }

}
