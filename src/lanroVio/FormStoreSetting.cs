using Microsoft.Data.SqlClient;
using Microsoft.Win32;
using System.Data;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using static System.Byte;

// ReSharper disable once CheckNamespace
namespace lanroVio
{
    /// <summary>
    /// Klasa magazynu ustawień aplikacji służąca do odczytu i zapisu stanu formularza oraz parametrów aplikacji do rejestru systemowego Windows 
    /// </summary>
    public class FormSettingStore
    {
        private readonly RegistryKey _key;
        private readonly RegistryKey _keyGlobalApp;

        public string RegistryPath { get; }
        public string FormName { get; }

        public static string AssemblyProduct
        {
            get
            {
                // GetCallingAssembly resolves to the assembly whose code calls this getter. A
                // missing attribute yields an empty string and so an empty segment in
                // RegistryPath.
                var attribute =
                    (AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetCallingAssembly(), typeof(AssemblyProductAttribute));
                return attribute == null ? "" : attribute.Product;
            }
        }

        public static string AssemblyCompany
        {
            get
            {
                var attribute =
                    (AssemblyCompanyAttribute)Attribute.GetCustomAttribute(Assembly.GetCallingAssembly(), typeof(AssemblyCompanyAttribute));
                return attribute == null ? "" : attribute.Company;
            }
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="formName">Identyfikator unikalny formularza</param>
        public FormSettingStore(string formName)
        {
            // Create a settings key for this form off the app key
            RegistryPath = "Software" + "\\" + AssemblyCompany + "\\" + AssemblyProduct;
            // Two stores with the same formName read and write the same values. A formName of
            // Config shares its key with the global settings key.
            FormName = formName;

            // Sprawdź czy w Rejestrze istnieje takie miejscre Software\Your Company Name\Your App Name\FormName. Jeśli nie - utwórz
            _key = Registry.CurrentUser.CreateSubKey(RegistryPath + "\\" + formName);

            // Utwórz ścięzkę rejestru dla zapisu parametrów globalnych aplikacji czyli Software\Your Company Name\Your App Name\Config
            _keyGlobalApp = Registry.CurrentUser.CreateSubKey(RegistryPath + "\\Config");
        }

        #region Rejestr - stan formularza programu

        /// <summary>
        /// Zapisuje aktualny stan okna (Wysokość, szerokość, stan maksymalizacji) w rejestrze systemowym
        /// </summary>
        /// <param name="form">Obiekt form, który zapisuję</param>
        public void SaveSettings(Form form)
        {
            // Save the settings
            _key.SetValue("Height", form.Height);
            _key.SetValue("Width", form.Width);
            _key.SetValue("Left", form.Left);
            _key.SetValue("Top", form.Top);
            _key.SetValue("State", form.WindowState.ToString());
        }

        /// <summary>
        /// Recall the saved settings of the form and apply them
        /// Pobiera zapisane w rejestrze ustawienia okna (Wysokość, szerokość, stan maksymalizacji) i stosuje je dla wskazanego okna
        /// </summary>
        /// <param name="form"></param>
        public void ApplySettings(Form form)
        {
            // Retrieve saved window state
            if ((string)_key.GetValue("State", "Normal") == FormWindowState.Maximized.ToString())
            {
                // Maximized returns early without applying saved size or position. Every other
                // saved state, Minimized included, is restored below as a normal window.
                form.WindowState = FormWindowState.Maximized;
                return;
            }

            // Size is restored only for resizable borders, so a fixed-size form keeps its designed
            // size whatever the registry holds.
            if (form.FormBorderStyle == FormBorderStyle.Sizable || form.FormBorderStyle == FormBorderStyle.SizableToolWindow)
            {
                // The (int) casts require DWORD values as written by SaveSettings; a string stored
                // under these names throws InvalidCastException.
                form.Height = (int)_key.GetValue(name: "Height", defaultValue: form.Height);
                form.Width = (int)_key.GetValue(name: "Width", defaultValue: form.Width);
            }

            // Bounds checking
            var workingArea = Screen.FromControl(form);
            // The screen was taken from the form's position before the saved Left and Top are
            // applied.
            form.Left = (int)_key.GetValue("Left", form.Left);
            form.Top = (int)_key.GetValue("Top", form.Top);

            // Only the working area's width and height are compared, not its offset, so any Left
            // above the width or below zero resets to 20. For example, with a 1920-pixel working
            // area, Left 2500 and Left -32000 (a window saved while minimized) both become 20.
            if (form.Left > workingArea.WorkingArea.Width || form.Left < 0)
            {
                form.Left = 20;
            }

            if (form.Top > workingArea.WorkingArea.Height || form.Top < 0)
            {
                form.Top = 20;
            }
        }
        #endregion

        #region Ustawienia dla Poszczególnych okien
        /// <summary>
        /// Otrzymuje z Rejestru wartość stringową skojarzoną z podaną nazwą pola 
        /// </summary>
        /// <param name="valueName">Nazwa Pola w Rejestrze, dla którego zwrócona ma być wartość</param>
        /// <param name="defaultValue">Wartość domyślna, zwracana, gdy Nazwa pola nie istnieje w rejestrze</param>
        /// <returns>Zwraca wartość stringową skojarzoną z podaną nazwą pola</returns>
        public string GetSettingValue(string valueName, string defaultValue)
        {
            // The cast needs a string value; a value stored by the int overload is a DWORD and
            // throws InvalidCastException.
            return (string)_key.GetValue(valueName, defaultValue);
        }

        /// <summary>
        /// Otrzymuje z Rejestru wartość liczbową skojarzoną z podaną nazwą pola
        /// </summary>
        /// <param name="valueName">Nazwa Pola w Rejestrze, dla którego zwrócona ma być wartość</param>
        /// <param name="defaultValue">Wartość domyślna, zwracana, gdy Nazwa pola nie istnieje w rejestrze</param>
        /// <returns>Zwraca wartość liczbową skojarzoną z podaną nazwą pola</returns>
        public int GetSettingValue(string valueName, int defaultValue)
        {
            // Convert.ToInt32 accepts both DWORD values and numeric strings, so values stored by
            // the string or short overload still read back. A non-numeric string throws
            // FormatException.
            return Convert.ToInt32(_key.GetValue(valueName, defaultValue));
        }

        /// <summary>
        /// Otrzymuje z Rejestru wartość liczbową short skojarzoną z podaną nazwą pola
        /// </summary>
        /// <param name="valueName">Nazwa Pola w Rejestrze, dla którego zwrócona ma być wartość</param>
        /// <param name="defaultValue">Wartość domyślna, zwracana, gdy Nazwa pola nie istnieje w rejestrze</param>
        /// <returns>Zwraca wartość short skojarzoną z podaną nazwą pola</returns>
        public short GetSettingValue(string valueName, short defaultValue)
        {
            // Values arrive as strings because the short overload stores text. Numbers outside
            // -32768..32767 throw OverflowException.
            return Convert.ToInt16(_key.GetValue(valueName, defaultValue));
        }

        /// <summary>
        /// Otrzymuje z Rejestru wartość stringową skojarzoną z podaną nazwą pola
        /// </summary>
        /// <param name="form">Parametr nie jest używany</param>
        /// <param name="valueName">Nazwa Pola w Rejestrze, dla którego zwrócona ma być wartość</param>
        /// <param name="defaultValue">Wartość domyślna, zwracana, gdy Nazwa pola nie istnieje w rejestrze</param>
        /// <returns>Zwraca wartość stringową skojarzoną z podaną nazwą pola</returns>
        public string GetSettingValue(Form form, string valueName, string defaultValue)
        {
            // form is not read; this reads the same per-form key as the two-argument overload.
            return (string)_key.GetValue(valueName, defaultValue);
        }

        /// <summary>
        /// Zapisuje w Rejestrze wartość (string) skojarzoną z nazwą pola wskazanego w przekazanym parametrze
        /// </summary>
        /// <param name="valueName">Nazwa pola, skojarzona z wartością</param>
        /// <param name="value">Wartość do zapisania</param>
        public void SetSettingValue(string valueName, string value)
        {
            _key.SetValue(valueName, value);
        }

        /// <summary>
        /// Zapisuje w Rejestrze wartość (int) skojarzoną z nazwą pola wskazanego w przekazanym parametrze
        /// </summary>
        /// <param name="valueName">Nazwa pola, skojarzona z wartością</param>
        /// <param name="value">Wartość do zapisania</param>
        public void SetSettingValue(string valueName, int value)
        {
            _key.SetValue(valueName, value);
        }

        /// <summary>
        /// Zapisuje w Rejestrze wartość (short) skojarzoną z nazwą pola wskazanego w przekazanym parametrze
        /// </summary>
        /// <param name="valueName">Nazwa pola, skojarzona z wartością</param>
        /// <param name="value">Wartość do zapisania</param>
        public void SetSettingValue(string valueName, short value)
        {
            // RegistryKey.SetValue stores only Int32 as a DWORD, so a short is stored as its
            // string form; 7 becomes "7".
            _key.SetValue(valueName, value);
        }

        /// <summary>
        /// Zapisuje w Rejestrze wartość (string) skojarzoną z nazwą pola wskazanego w przekazanym parametrze
        /// </summary>
        /// <param name="form">Parametr nie jest używany</param>
        /// <param name="valueName">Nazwa pola, skojarzona z wartością</param>
        /// <param name="value">Wartość do zapisania</param>
        public void SetSettingValue(Form form, string valueName, string value)
        {
            // form is not read; this writes the same per-form key as the two-argument overload.
            _key.SetValue(valueName, value);
        }

        #endregion

        #region Ustawienia ogólne aplikacji
        /// <summary>
        /// Otrzymuje z Rejestru wartość stringową skojarzoną z podaną nazwą pola w folderze Config
        /// </summary>
        /// <param name="valueName">Nazwa Pola w Rejestrze, dla którego zwrócona ma być wartość</param>
        /// <param name="defaultValue">Wartość domyślna, zwracana, gdy Nazwa pola nie istnieje w rejestrze</param>
        /// <returns>Zwraca wartość stringową skojarzoną z podaną nazwą pola</returns>
        public string GetGlobalAppSettingValue(string valueName, string defaultValue)
        {
            // The Config key is shared by every FormSettingStore of the application, whatever its
            // formName.
            return (string)_keyGlobalApp.GetValue(valueName, defaultValue);
        }

        /// <summary>
        /// Zapisuje w Rejestrze wartość (string) skojarzoną z nazwą pola wskazanego w przekazanym parametrze w folderze Config
        /// </summary>
        /// <param name="valueName">Nazwa pola, skojarzona z wartością</param>
        /// <param name="value">Wartość do zapisania</param>
        public void SetGlobalAppSettingValue(string valueName, string value)
        {
            _keyGlobalApp.SetValue(valueName, value);
        }
        #endregion

        #region Parametry zapytań SQL
        private static void AddParameter(SqlCommand cmd, string name, object value)
        {
            // A null value is sent as an empty string, so it matches the '' rows in the queries
            // rather than NULL. AddWithValue infers the SQL type from the CLR type, so short maps
            // to smallint and int to int.
            cmd.Parameters.AddWithValue(name, value ?? string.Empty);
        }
        #endregion

        #region Ustawienia w bazie danych - tablela toolSysVars
        /// <summary>
        /// Otrzymuje z tablieli toolSysVars wartość liczbową (int) skojarzoną z podaną nazwą pola
        /// </summary>
        /// <param name="nazwaMod">Nazwa Modułu dla którego brane są ustawienia</param>
        /// <param name="nazwaGrupy">Nazwa Grupy parametrów</param>
        /// <param name="nazwaPar">Nazwa Pola w bazie, dla którego zwrócona ma być wartość</param>
        /// <param name="sqlConnStr">Ciąg połączenia do bazy danych</param>
        /// <param name="defValue">Wartość domyślna, zwracana, gdy Nazwa pola nie istnieje w tablieli toolSysVar</param>
        /// <returns>Zwraca wartość liczbową skojarzoną z podaną nazwą pola</returns>
        public static int GetSysVarsInt(string nazwaMod, string nazwaGrupy, string nazwaPar, string sqlConnStr, int defValue)
        {
            int? valI = null;
            try
            {
                // zapytanie do bazy danych
                string sql = "select VAR_ValueI from toolSysVars WHERE (NazwaMod = @NazwaMod OR NazwaMod='') AND VAR_Group=@Grupa AND VAR_Name = @NazwaPar";

                using (var conn = CommonInfo.NewConnection(sqlConnStr))
                {
                    using var cmdSelected = new SqlCommand(sql, conn);
                    AddParameter(cmdSelected, "@NazwaMod", nazwaMod);
                    AddParameter(cmdSelected, "@Grupa", nazwaGrupy);
                    AddParameter(cmdSelected, "@NazwaPar", nazwaPar);
                    // There is no ORDER BY, so when both a module row and a shared row with empty
                    // NazwaMod match, the query does not fix which one is returned. No row gives
                    // null and the default. A NULL column throws on the cast and also ends in the
                    // default, as does any connection or query error.
                    valI = (int?)cmdSelected.ExecuteScalar();
                }
            }
            // w przypadku problemu zwracana jest wartość domyślna
            catch
            {
            }

            return valI ?? defValue;
        }

        /// <summary>
        /// Otrzymuje z tablieli toolSysVars wartość tekstową (string) skojarzoną z podaną nazwą pola
        /// </summary>
        /// <param name="nazwaMod">Nazwa Modułu dla którego brane są ustawienia</param>
        /// <param name="nazwaGrupy">Nazwa Grupy parametrów</param>
        /// <param name="nazwaPar">Nazwa Pola w bazie, dla którego zwrócona ma być wartość</param>
        /// <param name="sqlConnStr">Ciąg połączenia do bazy danych</param>
        /// <param name="defValue">Wartość domyślna, zwracana, gdy Nazwa pola nie istnieje w tablieli toolSysVar</param>
        /// <returns>Zwraca wartość stringową skojarzoną z podaną nazwą pola</returns>
        public static string GetSysVarsText(string nazwaMod, string nazwaGrupy, string nazwaPar, string sqlConnStr, string defValue, short JK = -1)
        {
            string valT = defValue;
            try
            {
                // zapytanie do bazy danych
                string sql = $"select VAR_ValueT from toolSysVars \r\nWHERE (NazwaMod = @NazwaMod OR NazwaMod='') AND VAR_Group=@Grupa AND VAR_Name = @NazwaPar{(JK != -1 ? " AND JK = @JK" : "")}";

                using (var conn = CommonInfo.NewConnection(sqlConnStr))
                {
                    using var cmdSelected = new SqlCommand(sql, conn);
                    AddParameter(cmdSelected, "@NazwaMod", nazwaMod);
                    AddParameter(cmdSelected, "@Grupa", nazwaGrupy);
                    AddParameter(cmdSelected, "@NazwaPar", nazwaPar);
                    // With JK -1 the query has no @JK reference and this binding is unused; the JK
                    // filter is added only for other values.
                    AddParameter(cmdSelected, "@JK", JK);
                    object o = cmdSelected.ExecuteScalar();
                    // A NULL column makes the string cast throw, leaving valT at defValue through
                    // the catch.
                    valT = o == null ? defValue : (string)o;
                }
            }
            // w przypadku problemu zwracana jest wartość domyślna
            catch
            {
            }

            return valT;
        }
        /// <summary>
        /// Zapisuje w tablieli toolSysVars wartość liczbową skojarzoną z nazwą pola
        /// </summary>
        /// <param name="nazwaMod">Nazwa Modułu dla którego brane są ustawienia</param>
        /// <param name="nazwaGrupy">Nazwa Grupy parametrów</param>
        /// <param name="nazwaPar">Nazwa pola, skojarzona z wartością</param>
        /// <param name="description">Krótki opis parametrów</param>
        /// <param name="sqlConnStr">Ciąg połączenia do bazy danych</param>
        /// <param name="parValue">Wartość do zapisania</param>
        public static void SetSysVarsInt(string nazwaMod, string nazwaGrupy, string nazwaPar, string description, string sqlConnStr, int parValue, short JK = -1)
        {
            try
            {
                // Updates the row matching module (or the shared empty module), group, name and
                // JK, otherwise inserts one. A JK of 0 or less is stored and matched as 0. The
                // UPDATE also sets NazwaMod, so a matching shared row is reassigned to this
                // module. Failures are swallowed, and callers get no signal.
                string sql = "if exists(select VAR_ValueI from toolSysVars WHERE (NazwaMod = @NazwaMod OR NazwaMod='') AND (VAR_Group=@Grupa) AND (VAR_Name = @NazwaPar)" +
                             $"  AND (JK= @JK )) \r\nUPDATE toolSysVars SET VAR_ValueI = @Wartosc, Updated=GETDATE(), NazwaMod=@NazwaMod{(JK > 0 ? ", JK=@JK" : "")}" +
                             " WHERE (NazwaMod = @NazwaMod OR NazwaMod='') AND VAR_Group=@Grupa AND VAR_Name = @NazwaPar AND JK = @JK " +
                             "\r\nELSE INSERT INTO toolSysVars (NazwaMod, VAR_Group, VAR_Name, VAR_ValueI, VAR_Description, JK, Updated) " +
                             "\r\nVALUES (@NazwaMod, @Grupa, @NazwaPar, @Wartosc, @Opis, @JK, GETDATE())";

                using (var conn = CommonInfo.NewConnection(sqlConnStr))
                {
                    using var cmdSelected = new SqlCommand(sql, conn);
                    AddParameter(cmdSelected, "@NazwaMod", nazwaMod);
                    AddParameter(cmdSelected, "@Grupa", nazwaGrupy);
                    AddParameter(cmdSelected, "@NazwaPar", nazwaPar);
                    AddParameter(cmdSelected, "@Wartosc", parValue);
                    AddParameter(cmdSelected, "@Opis", description);
                    AddParameter(cmdSelected, "@JK", (short)(JK > 0 ? JK : 0));
                    cmdSelected.ExecuteNonQuery();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Zapisuje w tablieli toolSysVars wartość tekstową skojarzoną z nazwą pola
        /// </summary>
        /// <param name="nazwaMod">Nazwa Modułu dla którego brane są ustawienia</param>
        /// <param name="nazwaGrupy">Nazwa Grupy parametrów</param>
        /// <param name="nazwaPar">Nazwa pola, skojarzona z wartością</param>
        /// <param name="description">Krótki opis parametrów</param>
        /// <param name="sqlConnStr">Ciąg połączenia do bazy danych</param>
        /// <param name="parValue">Wartość do zapisania</param>
        public static void SetSysVarsText(string nazwaMod, string nazwaGrupy, string nazwaPar, string description, string sqlConnStr, string parValue, short JK = -1)
        {
            try
            {
                // Same update-or-insert as SetSysVarsInt, writing VAR_ValueT. A null parValue is
                // stored as an empty string through AddParameter.
                string sql = "if exists(select VAR_ValueT from toolSysVars WHERE (NazwaMod = @NazwaMod OR NazwaMod='') AND (VAR_Group=@Grupa) AND (VAR_Name = @NazwaPar)" +
                             "  AND (JK= @JK ))" +
                             $" \r\nUPDATE toolSysVars SET VAR_ValueT = @Wartosc, Updated=GETDATE(), NazwaMod=@NazwaMod {(JK > 0 ? ", JK=@JK" : "")}" +
                             " WHERE (NazwaMod = @NazwaMod OR NazwaMod='') AND VAR_Group=@Grupa AND VAR_Name = @NazwaPar AND JK = @JK " +
                             "\r\nELSE INSERT INTO toolSysVars (NazwaMod, VAR_Group, VAR_Name, VAR_ValueT, VAR_Description, JK, Updated) " +
                             "\r\nVALUES (@NazwaMod, @Grupa, @NazwaPar, @Wartosc, @Opis, @JK, GETDATE())";

                using (var conn = CommonInfo.NewConnection(sqlConnStr))
                {
                    using var cmdSelected = new SqlCommand(sql, conn);
                    AddParameter(cmdSelected, "@NazwaMod", nazwaMod);
                    AddParameter(cmdSelected, "@Grupa", nazwaGrupy);
                    AddParameter(cmdSelected, "@NazwaPar", nazwaPar);
                    AddParameter(cmdSelected, "@Wartosc", parValue);
                    AddParameter(cmdSelected, "@Opis", description);
                    AddParameter(cmdSelected, "@JK", (short)(JK > 0 ? JK : 0));
                    cmdSelected.ExecuteNonQuery();
                }
            }
            catch
            {
            }
        }


        #endregion

        #region Ustawienia w bazie danych - tablela toolSysUserVars
        /// <summary>
        /// Otrzymuje z tablieli toolSysUsersVars wartość uztkownika jako liczbę skojarzoną z nazwą pola
        /// </summary>
        /// <param name="nazwaMod">Nazwa Modułu dla którego brane są ustawienia</param>
        /// <param name="loginName">Nazwa uzytkownika dla którego ma być zwrócona wartość</param>
        /// <param name="nazwaGrupy">Nazwa Grupy parametrów</param>
        /// <param name="nazwaPar">Nazwa pola, skojarzona z wartością</param>
        /// <param name="sqlConnStr">Ciąg połączenia do bazy danych</param>
        /// <param name="defValue">Wartość domyślna, zwracana, gdy Nazwa pola nie istnieje w tablieli toolSysVar</param>
        /// <returns>Zwraca wartość liczbową skojarzoną z podaną nazwą pola</returns>
        public int GetUsersVarsInt(string nazwaMod, string loginName, string nazwaGrupy, string nazwaPar, string sqlConnStr, int defValue, short JK = -1)
        {
            // The default passed down is empty, which fails TryParse. So a missing row, NULL,
            // non-numeric text or a read error all return defValue.
            if (!int.TryParse(GetUsersVarsText(nazwaMod, loginName, nazwaGrupy, nazwaPar, sqlConnStr, string.Empty, JK), out int val))
                return defValue;

            return val;
        }

        /// <summary>
        /// Otrzymuje z tablieli toolSysUsersVars wartość TEKSTOWĄ uztkownika jako liczbę skojarzoną z nazwą pola
        /// </summary>
        /// <param name="nazwaMod">Nazwa Modułu dla którego brane są ustawienia</param>
        /// <param name="loginName">Nazwa uzytkownika dla którego ma być zwrócona wartość</param>
        /// <param name="nazwaGrupy">Nazwa Grupy parametrów</param>
        /// <param name="nazwaPar">Nazwa pola, skojarzona z wartością</param>
        /// <param name="sqlConnStr">Ciąg połączenia do bazy danych</param>
        /// <param name="defValue">Wartość domyślna, zwracana, gdy Nazwa pola nie istnieje w tablieli toolSysVar</param>
        /// <returns>Zwraca wartość LITERALNĄ skojarzoną z podaną nazwą pola</returns>
        public static string GetUsersVarsText(string nazwaMod, string loginName, string nazwaGrupy, string nazwaPar, string sqlConnStr, string defValue, short JK = -1)
        {
            string valT = defValue;
            try
            {
                // zapytanie do bazy danych
                nazwaGrupy = nazwaGrupy.Left(16);
                // The group has gone through Left(16), as in SetUsersVarsText, so reads and writes
                // match on the same group text. Unlike toolSysVars, only rows with this exact
                // NazwaMod match; there is no shared '' fallback.
                string sql = $"select VAR_Value \r\nfrom toolSysUsersVars \r\nWHERE NazwaMod = @NazwaMod AND LoginUzytk=@Login AND VAR_Group=@Grupa AND VAR_Name = @NazwaPar{(JK != -1 ? " AND JK=@JK" : "")}";

                using (var conn = CommonInfo.NewConnection(sqlConnStr))
                {
                    using var cmdSelected = new SqlCommand(sql, conn);
                    AddParameter(cmdSelected, "@NazwaMod", nazwaMod);
                    AddParameter(cmdSelected, "@Login", loginName);
                    AddParameter(cmdSelected, "@Grupa", nazwaGrupy);
                    AddParameter(cmdSelected, "@NazwaPar", nazwaPar);
                    AddParameter(cmdSelected, "@JK", JK);
                    object o = cmdSelected.ExecuteScalar();
                    valT = o == null ? defValue : (string)o;
                }
            }
            // w przypadku problemu zwracana jest wartość domyślna
            catch
            {
            }

            return valT;
        }

        /// <summary>
        /// Pobiera listę wartości tekstowych paraemtrów zapisanych w tablieli toolSysVar w wierszach z odpowiednim prefiksem nazwy
        /// </summary>
        /// <param name="nazwaMod">Nazwa Modułu dla którego brane są ustawienia</param>
        /// <param name="nazwaGrupy">Nazwa Grupy parametrów słuzącę także jak prefiks nazwy parametru</param>
        /// <param name="sqlConnStr">Ciąg połączenia do bazy danych</param>
        /// <returns>Lista wartości stringowych należących do podanego modułu i grupy parametrów</returns>
        public static List<string> GetSysVarsTextList(string nazwaMod, string nazwaGrupy, string sqlConnStr)
        {
            // Only rows of this exact module are listed, while SetSysVarsTextToList also checks
            // shared rows for duplicates. VAR_NAME must start with the group, and % or _ inside
            // the group act as LIKE wildcards.
            var list = new List<string>();
            try
            {
                // zapytanie do bazy danych
                string sql = "select VAR_ValueT from toolsysvars\r\nWHERE NazwaMod = @NazwaMod AND VAR_Group=@Grupa AND VAR_NAME LIKE @Grupa + '%'";

                using (var conn = CommonInfo.NewConnection(sqlConnStr))
                {
                    using var cmdSelected = new SqlCommand(sql, conn);
                    cmdSelected.CommandType = CommandType.Text;
                    AddParameter(cmdSelected, "@NazwaMod", nazwaMod);
                    AddParameter(cmdSelected, "@Grupa", nazwaGrupy);
                    using var da = new SqlDataAdapter(cmdSelected);
                    using var dt = new DataTable();
                    da.Fill(dt);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // NULL and empty values are skipped. The query does not fix the row order.
                        if ((dt.Rows[i][0] as string ?? string.Empty) != string.Empty)
                        {
                            list.Add((string)dt.Rows[i][0]);
                        }
                    }
                    conn.Close();
                }
            }
            // w przypadku problemu zwracana jest wartość domyślna
            catch
            {
            }

            return list;
        }

        /// <summary>
        /// Zapisuje w tablicy toolSysVars wartość w nowym wierszu jeśli już nie istnieje taka wartość (VAR_ValueT)
        /// z odpowiednim prefiksem z nazwy, dzieki czemu mozliwe jest stworzenie listy wartości
        /// </summary>
        /// <param name="nazwaMod">Nazwa Modułu dla którego brane są ustawienia</param>
        /// <param name="nazwaGrupy">Nazwa Grupy parametrów słuzącę także jak prefiks nazwy do listy parametru</param>
        /// <param name="description">Krótki opis parametrów</param>
        /// <param name="sqlConnStr">Ciąg połączenia do bazy danych</param>
        /// <param name="parValue">Wartość do zapisania</param>
        public static void SetSysVarsTextToList(string nazwaMod, string nazwaGrupy, string description, string sqlConnStr, string parValue)
        {
            try
            {
                using (var conn = CommonInfo.NewConnection(sqlConnStr))
                {
                    string result;
                    // Descending string order puts the highest three-digit suffix first, e.g.
                    // Srv007 before Srv002.
                    using (var cmdLast = new SqlCommand("SELECT VAR_NAME FROM toolSysVars WHERE NazwaMod = @NazwaMod AND VAR_Group = @Grupa AND VAR_NAME LIKE @Grupa + '%' ORDER BY VAR_NAME DESC", conn))
                    {
                        AddParameter(cmdLast, "@NazwaMod", nazwaMod);
                        AddParameter(cmdLast, "@Grupa", nazwaGrupy);
                        result = cmdLast.ExecuteScalar() as string ?? string.Empty;
                    }

                    // With no previous name the list starts at group + "000". Otherwise the group
                    // text is removed and the remainder incremented: group Srv with last name
                    // Srv007 gives Srv008.
                    if (result == string.Empty || !result.Contains(nazwaGrupy))
                        result = nazwaGrupy + "000";
                    else
                    {
                        result = result.Replace(nazwaGrupy, string.Empty);
                        int i = result.ParseOrDefault(0);
                        i++;
                        // The three-digit format keeps string order equal to numeric order for 000
                        // to 999.
                        result = nazwaGrupy + i.ToString("000");
                    }

                    // The insert is skipped when the value already exists under the group, shared
                    // rows included, and the computed name is then left unused. JK is not written
                    // here.
                    const string swl = "if not exists(select VAR_ValueT from toolSysVars WHERE (NazwaMod = @NazwaMod OR NazwaMod='') AND VAR_Group=@Grupa AND VAR_Name LIKE @Grupa + '%' AND VAR_VALUET=@Wartosc) INSERT INTO toolSysVars (NazwaMod, VAR_Group, VAR_Name, VAR_ValueT, VAR_Description, Updated) VALUES (@NazwaMod, @Grupa, @NazwaPar, @Wartosc, @Opis, GETDATE())";

                    using (var cmdSelected = new SqlCommand(swl, conn))
                    {
                        AddParameter(cmdSelected, "@NazwaMod", nazwaMod);
                        AddParameter(cmdSelected, "@Grupa", nazwaGrupy);
                        AddParameter(cmdSelected, "@NazwaPar", result);
                        AddParameter(cmdSelected, "@Opis", description);
                        AddParameter(cmdSelected, "@Wartosc", parValue);
                        cmdSelected.ExecuteNonQuery();
                    }

                    conn.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Zapisuje w tablieli toolSysUsersVars wartość liczbową uzytkownika skojarzoną z nazwą pola
        /// </summary>
        /// <param name="nazwaMod">Nazwa Modułu dla którego brane są ustawienia</param>
        /// <param name="loginName">Nazwa uzytkownika dla którego ma być zapisana wartość</param>
        /// <param name="nazwaGrupy">Nazwa Grupy parametrów</param>
        /// <param name="nazwaPar">Nazwa pola, skojarzona z wartością</param>
        /// <param name="sqlConnStr">Ciąg połączenia do bazy danych</param>
        /// <param name="parValue">Wartość do zapisania</param>
        public void SetUsersVarsInt(string nazwaMod, string loginName, string nazwaGrupy, string nazwaPar, string sqlConnStr, int parValue)
        {
            // Stored as text, so GetUsersVarsInt reads it back through int.TryParse.
            SetUsersVarsText(nazwaMod, loginName, nazwaGrupy, nazwaPar, sqlConnStr, parValue.ToString());
        }

        /// <summary>
        /// Zapisuje w tablieli toolSysUsersVars wartość TEKSTOWĄ uzytkownika skojarzoną z nazwą pola
        /// </summary>
        /// <param name="nazwaMod">Nazwa Modułu dla którego brane są ustawienia</param>
        /// <param name="loginName">Nazwa uzytkownika dla którego ma być zapisana wartość</param>
        /// <param name="nazwaGrupy">Nazwa Grupy parametrów</param>
        /// <param name="nazwaPar">Nazwa pola, skojarzona z wartością</param>
        /// <param name="sqlConnStr">Ciąg połączenia do bazy danych</param>
        /// <param name="parValue">Wartość do zapisania</param>
        public static void SetUsersVarsText(string nazwaMod, string loginName, string nazwaGrupy, string nazwaPar, string sqlConnStr, string parValue)
        {
            try
            {
                nazwaGrupy = nazwaGrupy.Left(16);
                // An existing row with the same module, login, group and name is updated,
                // otherwise a row is inserted. Failures are swallowed.
                string sql = "if exists(select VAR_Value from toolSysUsersVars WHERE NazwaMod = @NazwaMod AND LoginUzytk=@Login AND VAR_Group=@Grupa AND VAR_Name = @NazwaPar) " +
                             "\r\nUPDATE toolSysUsersVars SET VAR_Value = @Wartosc, Aktualizacja=GETDATE() WHERE NazwaMod = @NazwaMod AND LoginUzytk=@Login AND VAR_Group=@Grupa AND VAR_Name = @NazwaPar " +
                             "\r\nELSE INSERT INTO toolSysUsersVars (NazwaMod, LoginUzytk, VAR_Group, VAR_Name, VAR_Value, Aktualizacja) " +
                             "\r\nVALUES (@NazwaMod, @Login, @Grupa, @NazwaPar, @Wartosc, GETDATE())";

                using (var conn = CommonInfo.NewConnection(sqlConnStr))
                {
                    using var cmdSelected = new SqlCommand(sql, conn);
                    AddParameter(cmdSelected, "@NazwaMod", nazwaMod);
                    AddParameter(cmdSelected, "@Login", loginName);
                    AddParameter(cmdSelected, "@Grupa", nazwaGrupy);
                    AddParameter(cmdSelected, "@NazwaPar", nazwaPar);
                    AddParameter(cmdSelected, "@Wartosc", parValue);
                    cmdSelected.ExecuteNonQuery();
                }
            }
            catch
            {
            }
        }
        #endregion

    }

    /// <summary>
    /// Klasa konfiguracyjna dla ciągów połączeń aplikacji w formacie XML.
    /// W klasie Version wskazuje zawsze najwyższą wersję XML wykorzystywaną przez aplikację.
    /// </summary>
    [XmlRoot("Polaczenia")]
    public class ConnectionStringConfig
    {
        public const int LatestVersion = 2;

        /// <summary>
        /// A file without the Wersja attribute keeps this default of 1, so its passwords are
        /// treated as version-1 encoded and re-encoded on load. Objects from Create start at
        /// LatestVersion instead.
        /// </summary>
        [XmlAttribute("Wersja")]
        public int Version { get; set; } = 1;

        [XmlElement("Polaczenie")]
        public List<ConnectionString> Connections { get; set; } = [];


        /// <summary>
        /// Built once and shared by every load and save, since constructing an XmlSerializer is
        /// costly.
        /// </summary>
        private static readonly XmlSerializer XmlSerializer = new(typeof(ConnectionStringConfig));


        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. It is hidden from IntelliSense
        /// so that code uses Create, which sets the latest version.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ConnectionStringConfig() { }


        /// <summary>
        /// Tworzy obiekt w najwyższej wersji XML.
        /// </summary>
        public static ConnectionStringConfig Create()
        {
            return new ConnectionStringConfig
            {
                Version = LatestVersion,
            };
        }

        /// <summary>
        /// Wczytuje zawartość pliku konfiguracyjnego z pliku.
        /// </summary>
        public static ConnectionStringConfig LoadFromFile(string filePath = null)
        {
            filePath ??= CommonInfo.GetFilesPath("connStr.config");

            try
            {
                ConnectionStringConfig config;
                using (var file = File.OpenRead(filePath))
                {
                    config = (ConnectionStringConfig)XmlSerializer.Deserialize(file);
                }

                // A null deserialization result yields a fresh Create() object, never null. Only a
                // missing file is absorbed below; malformed XML or an access error propagates to
                // the caller.
                return config?.Upgrade(filePath) ?? Create();
            }
            catch (FileNotFoundException)
            { }

            // A missing file gives a new latest-version config, which is not written to disk until
            // SaveToFile is called.
            return Create();
        }

        /// <summary>
        /// Zapisuje zawartość pliku konfiguracyjnego do pliku.
        /// </summary>
        public void SaveToFile(string filePath = null)
        {
            filePath ??= CommonInfo.GetFilesPath("connStr.config");

            var settings = new XmlWriterSettings { Indent = true };
            var ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to an empty namespace keeps the serializer from adding xsi
            // and xsd declarations to the root element.
            ns.Add("", "");

            // File.Create replaces any existing content at filePath.
            using var file = File.Create(filePath);
            using var writer = XmlWriter.Create(file, settings);

            // The true argument writes standalone="yes" into the XML declaration.
            writer.WriteStartDocument(true);

            XmlSerializer.Serialize(writer, this, ns);

            writer.WriteEndDocument();
        }


        private ConnectionStringConfig Upgrade(string filePath)
        {
            foreach (var item in Connections)
            {
                // Items must be upgraded while Version still holds the version read from the file.
                // Moving the version bump above this loop would pass the latest version and skip
                // the re-encoding.
                item.Upgrade(fromVersion: Version);
            }

            // The file is rewritten only when its version differs from LatestVersion, so loading
            // an up-to-date file never writes it. Any other version, a higher one included, is
            // stamped as LatestVersion and saved.
            if (Version != LatestVersion)
            {
                Version = LatestVersion;
                SaveToFile(filePath);
            }

            return this;
        }

    }

    /// <summary>
    /// Klasa konfiguracyjna dla ciągu połączenia aplikacji w formacie XML.
    /// </summary>
    public class ConnectionString
    {
        /// <summary>
        /// ToBuilder decodes with a literal 2 rather than this constant, and Upgrade converts only
        /// from version 1. A change here has to be matched in both places and in
        /// ConnectionStringConfig.LatestVersion.
        /// </summary>
        public const int LatestVersion = 2;

        /// <summary>
        /// Dowolna nazwa połączenia (tylko na potrzeby aplikacji).
        /// </summary>
        [XmlElement("Nazwa")]
        public required string Name { get; set; }

        /// <summary>
        /// Nazwa serwera, do którego należy wykonać połączenie.
        /// </summary>
        [XmlElement("Serwer")]
        public required string DataSource { get; set; }

        /// <summary>
        /// Nazwa bazy danych, do których należy wykonać połączenie.
        /// </summary>
        [XmlElement("Baza")]
        public required string InitialCatalog { get; set; }

        /// <summary>
        /// Nazwa Użytkownika do autoryzacji połączenia.
        /// </summary>
        [XmlElement("Login")]
        public required string UserID { get; set; }

        /// <summary>
        /// Hasło Użytkownika do autoryzacji połączenia.
        /// </summary>
        [XmlElement("Haslo")]
        public required string Password { get; set; }


        /// <summary>
        /// Konwertuje wewnętrzne wartości do obiektu <see cref="SqlConnectionStringBuilder"/> z możliwością nadpisania wartości dla właściwości połączenia.
        /// </summary>
        public SqlConnectionStringBuilder ToBuilder(string initialCatalog = null)
        {
            // Password is always decoded with version 2. That matches only values that went
            // through Upgrade or were written by CodeLicLine with version 2. A non-null
            // initialCatalog replaces the stored database name for this builder only.
            // PersistSecurityInfo keeps the password in the connection's ConnectionString after it
            // opens.
            return new SqlConnectionStringBuilder
            {
                DataSource = DataSource,
                InitialCatalog = initialCatalog ?? InitialCatalog,
                UserID = UserID,
                Password = DecodeLicLine(Password, version: 2),
                ApplicationName = Application.ProductName,
                IntegratedSecurity = false,
                PersistSecurityInfo = true,
                TrustServerCertificate = true,
            };
        }

        /// <summary>
        /// Konwertuje wewnętrzne wartości do ciągu znaków połączenia z możliwością nadpisania wartości dla właściwości połączenia.
        /// </summary>
        public string ToConnectionString(string initialCatalog = null)
        {
            return ToBuilder(initialCatalog).ToString();
        }

        public SqlConnection ToConnection(string initialCatalog = null)
        {
            return new SqlConnection(ToConnectionString(initialCatalog));
        }


        public override string ToString()
        {
            return Name;
        }


        #region Upgrade

        public void Upgrade(int fromVersion)
        {
            if (fromVersion == 1)
            {
                // A version-1 password is decoded with the version-1 key and re-encoded with the
                // version-2 key. Both steps are plain XOR, so the hex text changes but the
                // password it stands for does not. Versions other than 1 are left as stored.
                Password = CodeLicLine(DecodeLicLine(Password, fromVersion), version: 2);
            }
        }

        #endregion


        #region Szyfrowanie

        private static readonly Encoding EncW1250 = Encoding.GetEncoding(1250);
        private static readonly byte[] MojKod1 = EncW1250.GetBytes("WsTaŃuNiE");
        private static readonly byte[] MojKod2 = Enumerable.Reverse(MojKod1).ToArray();

        /// <summary>
        /// Encodes the text as Windows-1250, XORs it, and writes two uppercase hex digits per byte,
        /// so a 5-character line becomes 10 hex digits. Characters outside code page 1250 are
        /// replaced during encoding and do not come back on decode.
        /// </summary>
        public static string CodeLicLine(string line2Code, int version)
        {
            return Byte2HexStr(XorMojKod(EncW1250.GetBytes(line2Code), version));
        }

        /// <summary>
        /// Reverses CodeLicLine for the same version. Odd-length input throws ArgumentException,
        /// and a pair that is not hex throws from Byte.Parse.
        /// </summary>
        public static string DecodeLicLine(string codedLine, int version)
        {
            return EncW1250.GetString(XorMojKod(HexStr2ByteArray(codedLine), version));
        }

        /// <summary>
        /// XORs each byte with the key byte at the same position modulo the key length, so with an
        /// n-byte key, byte n reuses key byte 0. Version 1 uses the key forward and every other
        /// version uses it reversed. The input is copied first, so the caller's array is unchanged.
        /// Applying this twice with the same version returns the original bytes.
        /// </summary>
        private static byte[] XorMojKod(byte[] bytes, int version)
        {
            var kluczBin = version == 1 ? MojKod1 : MojKod2;
            bytes = bytes.ToArray(); // klonowanie

            for (int i = 0; i < bytes.Length; ++i)
            {
                bytes[i] = (byte)(kluczBin[i % kluczBin.Length] ^ bytes[i]);
            }

            return bytes;
        }

        /// <summary>
        /// BitConverter gives "0A-FF"; removing the dashes yields "0AFF".
        /// </summary>
        private static string Byte2HexStr(byte[] bInput)
        {
            return BitConverter.ToString(bInput).Replace("-", string.Empty);
        }

        /// <summary>
        /// Each pair of digits becomes one byte, for example "0AFF" gives { 0x0A, 0xFF }. Hex
        /// digits may be upper or lower case.
        /// </summary>
        private static byte[] HexStr2ByteArray(string hexString)
        {
            // Checked up front so a trailing single digit is never silently dropped by the integer
            // division below.
            if (hexString.Length % 2 != 0)
                throw new ArgumentException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Klucz binarny nie może posiadać nieparzystą liczbę elementów: {0}", hexString));

            var returnBytes = new byte[hexString.Length / 2];

            for (int i = 0; i < returnBytes.Length; ++i)
            {
                var str = hexString.Substring(i * 2, 2);
                returnBytes[i] = Parse(str, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture);
            }

            return returnBytes;
        }

        #endregion
    }
}
