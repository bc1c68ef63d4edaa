/*
 * OpenSW loads the fksSprFin row for the form's _JK and _RokObr into dtW through the adapter daW,
 * and gives daW hand-built INSERT and UPDATE commands that it uses when added or modified rows are
 * written back. When no row matches, it starts a new row with default flags. Otherwise it takes
 * the current row, opens an edit on it and deserializes the XML held in Objasnienia into
 * listaDodInf. In both cases the period fields are overwritten from the form's fields and date
 * pickers, and the entries of listaDodInf are copied into dtListaDodInf, which feeds the grid
 * dgInfUzup and its navigator. The Start flag is true across the whole binding phase, and bsW is
 * reset at the end so that controls bound to it show values that were written straight into drvW.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using lanroVio;
using Microsoft.Data.SqlClient;
using System.Xml.Serialization;
using System.Security.Cryptography.Xml;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Net.Security;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Takes no arguments and reads _JK, _RokObr, _OkrSpr, _OkrSprP and the date pickers. Each
        /// call creates a new dtW and listaDodInf, and creates a new daW, dtListaDodInf and
        /// bsListaDodInf when it reaches them. A database error shows a message box and leaves Res
        /// false, so bsW is not rebound, but listaDodInf is still replaced by an empty instance.
        /// </summary>
        private void OpenSW()
        {
            // dtW is replaced before the try, so even when the query fails the field holds a new
            // empty table, not the rows from an earlier call. Res records whether every database
            // step, from building the commands to unlocking the sum columns, finished; only then
            // is anything bound.
            dtW = new DataTable(); bool Res = false;
            // Everything up to Res = true sits in one try, so a failure at any step ends in the
            // catch with a message and Res still false. That covers a closed or broken connection,
            // a bad SQL text, or a column name that dtW does not have.
            try
            {
                // Each X0 column is the sum of its two parts with NULL counted as zero; for
                // example KB1 = 100 and KB2 NULL give KB0 = 100, and both NULL give 0. The p
                // columns are summed the same way from the p parts. The sums are computed by the
                // server and appear in neither write command, while the table's own columns come
                // through * and are the ones written back. Later steps use only the row at bsW's
                // current position.
                string commandText = "select \r\n" +
                "                KB0=IsNull(KB1,0)+IsNull(KB2,0),KC0=IsNull(KC1,0)+IsNull(KC2,0),KD0=IsNull(KD1,0)+IsNull(KD2,0),\r\n" +
                "                KE0=IsNull(KE1,0)+IsNull(KE2,0),KF0=IsNull(KF1,0)+IsNull(KF2,0),KG0=IsNull(KG1,0)+IsNull(KG2,0),\r\n" +
                "                KH0=IsNull(KH1,0)+IsNull(KH2,0),KI0=IsNull(KI1,0)+IsNull(KI2,0),\r\n" +
                "                KB0p=IsNull(KB1p,0)+IsNull(KB2p,0),KC0p=IsNull(KC1p,0)+IsNull(KC2p,0),KD0p=IsNull(KD1p,0)+IsNull(KD2p,0),\r\n" +
                "                KE0p=IsNull(KE1p,0)+IsNull(KE2p,0),KF0p=IsNull(KF1p,0)+IsNull(KF2p,0),KG0p=IsNull(KG1p,0)+IsNull(KG2p,0),\r\n" +
                "                KH0p=IsNull(KH1p,0)+IsNull(KH2p,0),KI0p=IsNull(KI1p,0)+IsNull(KI2p,0),\r\n" +
                "                *\r\n" +
                "                from fksSprFin WHERE (JK=@JK) AND (RokObr=@RokObr)";

                // The SELECT runs on the shared CommonInfo.Conn. The INSERT and UPDATE below take
                // their connection from this command's Connection, so all three commands use one
                // connection object.
                SqlCommand sqlSel = new SqlCommand(commandText, CommonInfo.Conn);
                // AddWithValue infers the SQL type from the runtime type of _JK, whereas the
                // INSERT and UPDATE declare JK as SmallInt.
                sqlSel.Parameters.AddWithValue("@JK", _JK);
                // RokObr is passed as text, the same NVarChar type the write commands give it.
                // Boxing to object makes Convert use its object overload, whatever the declared
                // type of _RokObr is.
                sqlSel.Parameters.AddWithValue("@RokObr", Convert.ToString((object)_RokObr));
                // The adapter is kept in the field daW, so the INSERT and UPDATE commands attached
                // to it below remain available after this method returns.
                daW = new SqlDataAdapter(sqlSel);
                // AddWithKey makes Fill also load schema information, such as the primary key,
                // read-only flags and text lengths, so dtW carries the same key and limits as
                // fksSprFin. It also marks the server-computed sum columns read-only, which the
                // code after Fill undoes for those columns.
                daW.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Lists every column that is written back; none of the sum columns is included.
                // Each @name needs a matching parameter in the blocks below, because a name in the
                // SQL without a parameter makes the statement fail when the adapter runs it. A
                // column added here therefore needs both a VALUES entry and a parameter block.
                SqlCommand sqlInsert = new SqlCommand(@"INSERT INTO fksSprFin (JK,RokObr,OkrSpr,DataS,OkrSpr_P,OkrDod,OkrDdo,OkrSod,OkrSdo,
                       PodlegaBadaniu, Zatrudnienie, DaneL,KontynuacjaD,ZagrKontynuacji,OpisZagr,
                       PolSp,OpisMetPol,ZasadyRach,MetodyWyc,Sposob,WynFin,NazwaPozycji1,Opis1, Objasnienia, 
                       KA0,KB1,KB2,KC1,KC2,KD1,KD2,KE1,KE2,KF1,KF2,KG1,KG2,KH1,KH2,KI1,KI2,KJ0,KK0,
                       KA0p,KB1p,KB2p,KC1p,KC2p,KD1p,KD2p,KE1p,KE2p,KF1p,KF2p,KG1p,KG2p,KH1p,KH2p,KI1p,KI2p,KJ0p,KK0p,
                       Grupowanie,Amortyzacja, InfKryteria,ZmianyPolityki,KryteriaWyl,
                       Aktualizacja, Uzytkownik)
                    Values (@JK,@RokObr,@OkrSpr,@DataS,@OkrSpr_P,@OkrDod,@OkrDdo,@OkrSod,@OkrSdo,
                       @PodlegaBadaniu, @Zatrudnienie, @DaneL,@KontynuacjaD,@ZagrKontynuacji,@OpisZagr,
                       @PolSp,@OpisMetPol,@ZasadyRach,@MetodyWyc,@Sposob,@WynFin,@NazwaPozycji1,@Opis1,  @Objasnienia,
                       @KA0,@KB1,@KB2,@KC1,@KC2,@KD1,@KD2,@KE1,@KE2,@KF1,@KF2,@KG1,@KG2,@KH1,@KH2,@KI1,@KI2,@KJ0,@KK0,
                       @KA0p,@KB1p,@KB2p,@KC1p,@KC2p,@KD1p,@KD2p,@KE1p,@KE2p,@KF1p,@KF2p,@KG1p,@KG2p,@KH1p,@KH2p,@KI1p,@KI2p,@KJ0p,@KK0p,
                       @Grupowanie,@Amortyzacja, @InfKryteria,@ZmianyPolityki,@KryteriaWyl,
                       @Aktualizacja, @Uzytkownik) ", daW.SelectCommand.Connection);
                // Rewrites every stored column except the key pair and locates the row by JK and
                // RokObr. Those two parameters take the Current version, so the WHERE uses the key
                // the row has in dtW now. If no row matches, the adapter sees zero affected rows
                // and reports it as a concurrency error rather than silently going on.
                SqlCommand sqlUpdate = new SqlCommand(@"UPDATE fksSprFin
                    SET OkrSpr=@OkrSpr,DataS=@DataS,OkrSpr_P=@OkrSpr_P,OkrDod=@OkrDod,OkrDdo=@OkrDdo, OkrSod=@OkrSod,OkrSdo=@OkrSdo, 
                        PodlegaBadaniu=@PodlegaBadaniu, Zatrudnienie=@Zatrudnienie, DaneL=@DaneL,KontynuacjaD=@KontynuacjaD,ZagrKontynuacji=@ZagrKontynuacji,OpisZagr=@OpisZagr,
                        PolSp=@PolSp,OpisMetPol=@OpisMetPol,ZasadyRach=@ZasadyRach,MetodyWyc=@MetodyWyc,
                        Sposob=@Sposob,WynFin=@WynFin,NazwaPozycji1=@NazwaPozycji1,Opis1=@Opis1, Objasnienia=@Objasnienia,
                        KA0=@KA0,KB1=@KB1,KB2=@KB2,KC1=@KC1,KC2=@KC2,KD1=@KD1,KD2=@KD2,KE1=@KE1,KE2=@KE2,KF1=@KF1,KF2=@KF2,
                        KG1=@KG1,KG2=@KG2,KH1=@KH1,KH2=@KH2,KI1=@KI1,KI2=@KI2,KJ0=@KJ0,KK0=@KK0,
                        KA0p=@KA0p,KB1p=@KB1p,KB2p=@KB2p,KC1p=@KC1p,KC2p=@KC2p,KD1p=@KD1p,KD2p=@KD2p,KE1p=@KE1p,KE2p=@KE2p,KF1p=@KF1p,KF2p=@KF2p,
                        KG1p=@KG1p,KG2p=@KG2p,KH1p=@KH1p,KH2p=@KH2p,KI1p=@KI1p,KI2p=@KI2p,KJ0p=@KJ0p,KK0p=@KK0p,
                        Grupowanie=@Grupowanie,Amortyzacja=@Amortyzacja,InfKryteria=@InfKryteria,
                        ZmianyPolityki=@ZmianyPolityki,KryteriaWyl=@KryteriaWyl,
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                        WHERE (JK=@JK) AND (RokObr=@RokObr)", daW.SelectCommand.Connection);
                // Each block of four lines declares one parameter named after a column, gives it a
                // SQL type, and maps it to the dtW column of the same name through SourceColumn.
                // For each row it writes, the adapter reads the value from that column.
                // SourceColumnName is reused by every block, so at any point its value names the
                // block being built.
                String SourceColumnName = "JK";
                // JK is sent as SmallInt, so a key outside −32768 to 32767 fails when the row is
                // written, even though the SELECT accepted it through AddWithValue.
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.SmallInt));
                // Current takes the value as it is now in dtW, including edits, not the value
                // first read from the database. For a row added with AddNew it is the only version
                // there is.
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                // SourceColumn is what links the parameter to dtW; the parameter name only has to
                // match the SQL text, so the two can be changed separately as long as each stays
                // correct.
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "RokObr";
                // No size is given for this or any other NVarChar parameter, so the provider takes
                // the size from each value at the time the command runs.
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "OkrSpr";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "DataS";
                // SqlDbType.DateTime accepts only dates from 1753-01-01 onward, so a
                // DateTime.MinValue in any of these date columns makes the write fail.
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.DateTime));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "OkrSpr_P";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "OkrDod";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.DateTime));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "OkrDdo";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.DateTime));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "OkrSod";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.DateTime));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "OkrSdo";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.DateTime));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "PodlegaBadaniu";
                // The flag columns go out as Bit. The new-row branch below sets them from the
                // integers 0 and 1, which dtW converts to its column type before they reach these
                // parameters.
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Bit));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "Zatrudnienie";
                // Zatrudnienie is the only Decimal parameter; since no precision or scale is set
                // here, the provider takes them from the value being sent.
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Decimal));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "DaneL";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Bit));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KontynuacjaD";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Bit));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "ZagrKontynuacji";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Bit));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "OpisZagr";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "PolSp";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Bit));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "OpisMetPol";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "ZasadyRach";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "MetodyWyc";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "Sposob";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "WynFin";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "NazwaPozycji1";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "Opis1";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "Objasnienia";
                // Objasnienia carries the XML text that the existing-row branch below turns back
                // into listaDodInf, so whatever text the row holds is written back as it is.
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KA0";
                // From KA0 on, the amounts go out as Money, which keeps four decimal places; a
                // value with more decimals is rounded by the server when it is stored.
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KB1";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KB2";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KC1";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KC2";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KD1";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KD2";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KE1";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KE2";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KF1";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KF2";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KG1";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KG2";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KH1";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KH2";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KI1";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KI2";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KJ0";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KK0";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                // The p block repeats the KA0 to KK0 block column for column. The computed sums
                // KB0p to KI0p are left out just as KB0 to KI0 are.
                SourceColumnName = "KA0p";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KB1p";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KB2p";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KC1p";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KC2p";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KD1p";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KD2p";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KE1p";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KE2p";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KF1p";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KF2p";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KG1p";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KG2p";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KH1p";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KH2p";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KI1p";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KI2p";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KJ0p";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KK0p";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                // The remaining text columns follow; like the others they carry no size and take
                // their length from the value.
                SourceColumnName = "Grupowanie";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "Amortyzacja";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "InfKryteria";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "ZmianyPolityki";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KryteriaWyl";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                // In this method Aktualizacja and Uzytkownik are set only when a new row is
                // started; an existing row keeps the values it was read with.
                SourceColumnName = "Aktualizacja";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.DateTime));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "Uzytkownik";
                sqlInsert.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlInsert.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlInsert.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;

                // The UPDATE gets its own parameter objects, because one SqlParameter can belong
                // to only one command's collection. The list mirrors the INSERT one name and type
                // at a time, so a change to one list needs the same change in the other.
                SourceColumnName = "JK";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.SmallInt));
                // JK and RokObr appear only in the UPDATE's WHERE clause. With Current they carry
                // the key the row has in dtW when it is written.
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "RokObr";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "OkrSpr";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "DataS";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.DateTime));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "OkrSpr_P";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "OkrDod";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.DateTime));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "OkrDdo";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.DateTime));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "OkrSod";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.DateTime));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "OkrSdo";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.DateTime));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "PodlegaBadaniu";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Bit));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "Zatrudnienie";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Decimal));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "DaneL";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Bit));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KontynuacjaD";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Bit));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "ZagrKontynuacji";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Bit));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "OpisZagr";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "PolSp";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Bit));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "OpisMetPol";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "ZasadyRach";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "MetodyWyc";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "Sposob";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "WynFin";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "NazwaPozycji1";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "Opis1";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "Objasnienia";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KA0";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KB1";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KB2";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KC1";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KC2";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KD1";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KD2";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KE1";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KE2";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KF1";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KF2";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KG1";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KG2";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KH1";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KH2";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KI1";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KI2";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KJ0";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KK0";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KA0p";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KB1p";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KB2p";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KC1p";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KC2p";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KD1p";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KD2p";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KE1p";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KE2p";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KF1p";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KF2p";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KG1p";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KG2p";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KH1p";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KH2p";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KI1p";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KI2p";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KJ0p";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KK0p";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.Money));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "Grupowanie";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "Amortyzacja";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "InfKryteria";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "ZmianyPolityki";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "KryteriaWyl";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "Aktualizacja";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.DateTime));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;
                SourceColumnName = "Uzytkownik";
                sqlUpdate.Parameters.Add(new SqlParameter("@" + SourceColumnName, SqlDbType.NVarChar));
                sqlUpdate.Parameters["@" + SourceColumnName].SourceVersion = DataRowVersion.Current;
                sqlUpdate.Parameters["@" + SourceColumnName].SourceColumn = SourceColumnName;

                // Only insert and update commands are attached; the adapter uses the first for
                // rows added to dtW and the second for rows that were modified.
                daW.InsertCommand = sqlInsert;
                daW.UpdateCommand = sqlUpdate;

                // Fill opens CommonInfo.Conn if it is closed and closes it again afterwards; a
                // connection that was already open is left open. It adds the matching rows, if
                // any, to dtW together with the key schema requested above.
                daW.Fill(dtW);
                // The sum columns come back read-only because the server computes them. Clearing
                // ReadOnly lets code and bound controls assign them; since neither write command
                // names them, any value given to them stays in dtW only.
                dtW.Columns["KB0"].ReadOnly = false;
                dtW.Columns["KC0"].ReadOnly = false;
                dtW.Columns["KD0"].ReadOnly = false;
                dtW.Columns["KE0"].ReadOnly = false;
                dtW.Columns["KF0"].ReadOnly = false;
                dtW.Columns["KG0"].ReadOnly = false;
                dtW.Columns["KH0"].ReadOnly = false;
                dtW.Columns["KI0"].ReadOnly = false;
                // The same unlocking for the p sums; a typo in any of these names returns null
                // here and ends in the catch with Res false.
                dtW.Columns["KB0p"].ReadOnly = false;
                dtW.Columns["KC0p"].ReadOnly = false;
                dtW.Columns["KD0p"].ReadOnly = false;
                dtW.Columns["KE0p"].ReadOnly = false;
                dtW.Columns["KF0p"].ReadOnly = false;
                dtW.Columns["KG0p"].ReadOnly = false;
                dtW.Columns["KH0p"].ReadOnly = false;
                dtW.Columns["KI0p"].ReadOnly = false;
                // Reached only when every step above succeeded, which is the single condition
                // under which the binding below runs.
                Res = true;
            }
            catch (Exception ee) { System.Windows.Forms.MessageBox.Show(ee.Message); }
            // listaDodInf is reset on every call, also after a failure, so entries from an earlier
            // call never remain. It stays empty unless the XML in Objasnienia is read successfully
            // below.
            listaDodInf = new ListaDodInf();
            // After a failure nothing below runs: bsW keeps its previous data source, and the grid
            // and its navigator are not rebuilt.
            if (Res)
            {
                // Start is true from here through the binding, the row setup and the field
                // assignments, and is set back to false only at the end of this block.
                Start = true;
                // Binding bsW to dtW puts its position on the first row if there is one, and
                // leaves it with no current item when dtW is empty.
                bsW.DataSource = dtW;
                // With no row for this JK and RokObr, a new one is started, so the form always has
                // a row to show and the adapter later writes it with the INSERT.
                if (dtW.Rows.Count == 0)
                {
                    // AddNew adds a row that stays pending until its edit is ended, and makes it
                    // current. drvW is a field, so it still refers to this row after the method
                    // returns.
                    bsW.AddNew(); drvW = (DataRowView)bsW.Current;
                    // The key comes from the same _JK and _RokObr that the query used, so the
                    // INSERT writes the new row under the key that the next load will look for.
                    drvW["JK"] = _JK;
                    drvW["RokObr"] = _RokObr;
                    // Flags start at 0, except ZagrKontynuacji, which starts at 1. For a bit
                    // column read as Boolean, dtW turns 0 into false and 1 into true.
                    drvW["PodlegaBadaniu"] = 0; drvW["DaneL"] = 0; drvW["KontynuacjaD"] = 0;
                    drvW["ZagrKontynuacji"] = 1; drvW["PolSp"] = 0;
                    // The new row records the login name and the current local time. DateTime.Now
                    // carries no time-zone offset, so the local clock time is what gets stored.
                    drvW["Uzytkownik"] = CommonInfo.LoginName;
                    drvW["Aktualizacja"] = DateTime.Now;
                }
                else
                {
                    // For an existing row the current one is used; if several rows matched, only
                    // the one at the current position, the first after binding, is handled here.
                    drvW = (DataRowView)bsW.Current;
                    // DataS is copied to dtpDataSp only when it holds a date; a NULL leaves the
                    // picker at whatever value it already had.
                    if (drvW["DataS"] != System.DBNull.Value)
                    {
                        dtpDataSp.Value = (System.DateTime)drvW["DataS"];
                    }
                    // BeginEdit opens an edit on the row before the assignments below, so they
                    // collect as one pending change on the row until that edit is ended.
                    drvW.BeginEdit();
                    // The XML is read only when Objasnienia holds non-empty text. A NULL comes
                    // back as DBNull, and the as cast turns it, like any non-string value, into
                    // null and then into an empty string.
                    if ((drvW["Objasnienia"] as string ?? string.Empty) != string.Empty)
                    {
                        // This inner try keeps a malformed XML text from reaching the outer
                        // handling; setup continues either way.
                        try
                        {
                            // The lanroVio serializer turns the XML text back into a ListaDodInf;
                            // on success the result replaces the empty instance created above.
                            lanroVio.XmlSerializer<ListaDodInf> settingsSerializer = new lanroVio.XmlSerializer<ListaDodInf>();
                            String strXML = (drvW["Objasnienia"] as string ?? string.Empty);
                            // The text is read from memory through a StringReader; only the row's
                            // own column is involved.
                            System.IO.StringReader reader = new System.IO.StringReader(strXML);
                            listaDodInf = (ListaDodInf)settingsSerializer.Deserialize(reader);
                        }
                        catch (System.Exception ee)
                        {
                            // A parse error is shown and otherwise ignored. listaDodInf then stays
                            // empty, and the rest of the setup continues with no entries in the
                            // grid.
                            System.Windows.Forms.MessageBox.Show("Błąd odczytu plików: " + ee.Message);
                        }
                    }
                }
                // These fields are written in both branches, so an existing row takes _OkrSpr,
                // _OkrSprP and the two date pickers' values in place of the stored ones every time
                // this method runs. OkrDod and OkrDdo are not touched here.
                drvW["OkrSpr"] = _OkrSpr;
                drvW["OkrSpr_P"] = _OkrSprP;
                drvW["OkrSod"] = (System.DateTime)dtpDataOd.Value;
                drvW["OkrSdo"] = (System.DateTime)dtpDataDo.Value;

                // dtListaDodInf is a plain in-memory table with no adapter, rebuilt on each call;
                // it mirrors listaDodInf.DodInf so its entries can be shown in the grid.
                dtListaDodInf = new DataTable();
                bsListaDodInf = new BindingSource();
                DataColumn dc = new DataColumn();
                // JK is Int32 so that it can hold the entry's nullable JK or DBNull; the four text
                // columns that follow receive an empty string wherever the entry has null.
                dc = new DataColumn("JK", Type.GetType("System.Int32"));
                dtListaDodInf.Columns.Add(dc);
                dc = new DataColumn("Nazwa", Type.GetType("System.String"));
                dtListaDodInf.Columns.Add(dc);
                dc = new DataColumn("FileName", Type.GetType("System.String"));
                dtListaDodInf.Columns.Add(dc);
                dc = new DataColumn("FilePath", Type.GetType("System.String"));
                dtListaDodInf.Columns.Add(dc);
                dc = new DataColumn("FileDescr", Type.GetType("System.String"));
                dtListaDodInf.Columns.Add(dc);
                // DodInf is checked for null before the loop; when it is null the grid is bound to
                // an empty table with the five columns only.
                if (listaDodInf.DodInf != null)
                {
                    // Entries are copied in list order, one row each. For example, an entry with
                    // JK null and FileName null yields a row with JK DBNull and FileName as an
                    // empty string.
                    for (int i = 0; i < listaDodInf.DodInf.Count; i++)
                    {
                        DataRow dr = dtListaDodInf.NewRow();
                        // A DataRow does not accept a plain null, so a missing JK is stored as
                        // DBNull.Value.
                        if (!listaDodInf.DodInf[i].JK.HasValue) dr["JK"] = System.DBNull.Value;
                        else dr["JK"] = listaDodInf.DodInf[i].JK;
                        // The Nazwa column is filled from the entry's NazwaJK.
                        dr["Nazwa"]= listaDodInf.DodInf[i].NazwaJK?? string.Empty;
                        dr["FileName"] = listaDodInf.DodInf[i].FileName ?? string.Empty;
                        dr["FileDescr"] = listaDodInf.DodInf[i].FileDescr ?? string.Empty;
                        dr["FilePath"] = listaDodInf.DodInf[i].FilePath ?? string.Empty;
                        // Rows.Add marks each copied row as added in dtListaDodInf, since the
                        // table was never loaded from a database.
                        dtListaDodInf.Rows.Add(dr);
                    }
                }
                // The chain runs from dtListaDodInf through bsListaDodInf to both the grid and its
                // navigator, so moving or adding in the navigator acts on the same binding source
                // the grid shows.
                bsListaDodInf.DataSource = dtListaDodInf;
                dgInfUzup.DataSource = bsListaDodInf;
                bindingNaviInfUzup.BindingSource = bsListaDodInf;

                // The fields were set through drvW, not through the controls. This makes the
                // controls bound to bsW re-read the current row and show those values. Under Mono
                // only a reset (not ResetCurrentItem) does so for a new row (AddNew).
                bsW.ResetBindings(false);
                // Start goes back to false only after the reset, so the refresh of the controls
                // bound to bsW still happens while it is true.
                Start = false;
            }
        }
    }
}
