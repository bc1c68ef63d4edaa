using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Runtime.CompilerServices;
#if NETCOREAPP
using System.Runtime.Loader;
#endif
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Globalization;
using System.Runtime;
using System.Security.Principal;
using System.Text;
using PostHog;

namespace lanroVio;

// AssemblyLoadContext is .NET Core only and nothing calls this class: it stays out of the net48 build.
#if NETCOREAPP
internal sealed class AppLibLoadContext(string libraryPath) : AssemblyLoadContext
{
    private readonly string _libraryDirectory = Path.GetDirectoryName(libraryPath);

    protected override Assembly Load(AssemblyName assemblyName)
    {
        // Reuses an assembly that is already loaded in the default context, so types the host and
        // the library share have a single identity.
        var loaded =
            AssemblyLoadContext.Default.Assemblies.FirstOrDefault(x =>
                AssemblyName.ReferenceMatchesDefinition(x.GetName(), assemblyName));
        if (loaded is not null) return loaded;

        // Next it looks in the library's own folder. If the file is not there, the base
        // implementation decides.
        var path = Path.Combine(_libraryDirectory, $"{assemblyName.Name}.dll");
        return File.Exists(path) ? LoadFromAssemblyPath(path) : base.Load(assemblyName);
    }

    protected override nint LoadUnmanagedDll(string unmanagedDllName)
    {
        var path = Path.Combine(_libraryDirectory, unmanagedDllName);
        return File.Exists(path) ? LoadUnmanagedDllFromPath(path) : base.LoadUnmanagedDll(unmanagedDllName);
    }
}
#endif

public static partial class ParseExtensions
{
    extension(string s)
    {
        // Null, invalid or out-of-range text gives the default, e.g. "300" gives 0 for a byte.
        public byte ParseOrDefault(byte defaultValue = 0) =>
            byte.TryParse(s, out var value) ? value : defaultValue;

        public short ParseOrDefault(short defaultValue = 0) =>
            short.TryParse(s, out var value) ? value : defaultValue;

        public decimal ParseOrDefault(
            NumberStyles style,
            IFormatProvider provider,
            decimal defaultValue = 0) =>
            decimal.TryParse(s, style, provider, out var value) ? value : defaultValue;
    }
}

public static class EnumParseExtensions
{
    extension<T>(ReadOnlySpan<char> value)
        where T : struct, Enum
    {
        // Accepts names or numeric text. A number that matches no defined member still parses.
        public T ParseOrDefault(T defaultValue = default) =>
            Enum.TryParse<T>(value.ToString(), out var result) ? result : defaultValue;
    }
}

public class XmlSerializer<T> : XmlSerializer where T : class
{
    public XmlSerializer() : base(typeof(T))
    {
    }

    /// <summary>
    /// These hide the base members rather than override them, so calls through an XmlSerializer
    /// reference reach the untyped versions.
    /// </summary>
    public new T Deserialize(Stream stream) =>
        base.Deserialize(stream) as T;

    public new T Deserialize(TextReader reader) =>
        base.Deserialize(reader) as T;

    public new T Deserialize(XmlReader reader) =>
        base.Deserialize(reader) as T;

    public new void Serialize(Stream stream, T o, XmlSerializerNamespaces namespaces = null) =>
        base.Serialize(stream, o, namespaces);

    public new void Serialize(TextWriter writer, T o, XmlSerializerNamespaces namespaces = null) =>
        base.Serialize(writer, o, namespaces);

    public new void Serialize(XmlWriter xmlWriter, T o, XmlSerializerNamespaces namespaces = null) =>
        base.Serialize(xmlWriter, o, namespaces);
}

public static class Telemetry
{
    private const string ClientKey = $"{nameof(GARRILIA)}.{nameof(Telemetry)}.Client";
    private const string SessionKey = $"{nameof(GARRILIA)}.{nameof(Telemetry)}.Session";
    /// <summary>
    /// Set only while this thread is reporting a first-chance exception, so an exception thrown
    /// during that report does not trigger another report.
    /// </summary>
    [ThreadStatic] private static bool _capturingFirstChance;
    private const string DefaultSource = "manual";

    private static PostHogClient Client =>
        AppContext.GetData(ClientKey) as PostHogClient ??
        throw new InvalidOperationException("Error tracking is not initialized.");

    private static FeatureFlagEvaluations _flags;

    private static string SessionId
    {
        get
        {
            if (AppContext.GetData(SessionKey) is not string id)
            {
                // Created on first use and kept in AppContext, so every event from this process
                // shares one session id.
                id = Guid.NewGuid().ToString();
                AppDomain.CurrentDomain.SetData(SessionKey, id);
            }

            return id;
        }
    }

    public static void Initialize()
    {
        // Repeat calls return early, so handlers are attached only once per process.
        if (AppContext.GetData(ClientKey) is not null) return;

        // BeforeSend drops any event with an empty distinct id, and GetUserId returns "" until the
        // login name and machine id are both set. application_build keeps the text before '+',
        // e.g. "1.2.3+abc" gives "1.2.3".
        var client = new PostHogClient(new PostHogOptions
        {
            ProjectToken = "<posthog-project-token>",
            HostUrl = new Uri("https://eu.i.posthog.com"),
            IsServer = false,
            SuperProperties =
            {
                ["application"] = Application.ProductName,
                ["application_version"] = Application.ProductVersion,
                ["application_build"] = Application.ProductVersion.Split('+')[0],
                ["runtime"] = RuntimeInformation.FrameworkDescription,
                ["os"] = RuntimeInformation.OSDescription,
                ["process_architecture"] = RuntimeInformation.ProcessArchitecture.ToString(),
                ["os_architecture"] = RuntimeInformation.OSArchitecture.ToString(),
                ["hostname"] = Environment.MachineName,
            },
            BeforeSend = evt => string.IsNullOrEmpty(evt.DistinctId) ? null : evt
        });
        AppDomain.CurrentDomain.SetData(ClientKey, client);

        try
        {
            // Creating an event source can fail without the needed rights; the handler below then
            // relies on its own try/catch.
            if (!EventLog.SourceExists(Application.ProductName))
                EventLog.CreateEventSource(Application.ProductName, "Application");
        }
        catch
        {
        }

        Application.ThreadException += static (_, e) =>
        {
            // Becomes true only after the entry is written, so the message mentions the event log
            // only when that succeeded.
            var toLog = false;
            var eventSource = string.IsNullOrEmpty(CommonInfo.ModuleName) ? Application.ProductName : CommonInfo.ModuleName;

            try
            {
                EventLog.WriteEntry(eventSource, e.Exception.ToString(), EventLogEntryType.Error);
                toLog = true;
            }
            catch
            {
            }

            MessageBox.Show("Wystąpił nieobsłużony błąd:\n" + e.Exception.Message +
                            (toLog ? "\nZostał zapisany do dziennika zdarzeń" : ""));
        };

        AppDomain.CurrentDomain.UnhandledException += static (_, args) =>
        {
            if (args.ExceptionObject is Exception exception)
                exception.Capture("appdomain_unhandled_exception");

            // Sends queued events before the process ends; the flush is not awaited.
            Client.FlushAsync();
        };

        AppDomain.CurrentDomain.FirstChanceException += static (_, args) =>
        {
            // Skips re-entry on the same thread, and reports every first-chance exception only
            // while the "diagnostic-all-exceptions" flag is on.
            if (_capturingFirstChance || !IsFlagEnabled("diagnostic-all-exceptions")) return;

            try
            {
                _capturingFirstChance = true;
                args.Exception.Capture("first_chance");
            }
            catch
            {
            }
            finally
            {
                _capturingFirstChance = false;
            }
        };

        // Runs for the life of the process and is not awaited.
        _ = MonitorFeatureFlags();
    }

    public static void Shutdown()
    {
        try
        {
            // Runs on the thread pool so that blocking here cannot deadlock on the UI context. It
            // waits at most 10 seconds, and a timeout or error is ignored.
            Task.Run(async () => await Client.DisposeAsync().ConfigureAwait(false))
                .Wait(TimeSpan.FromSeconds(10));
        }
        catch
        {
        }
    }

    public static void Capture(this Exception exception, bool flush) =>
        Capture(exception, DefaultSource, flush);

    public static void Capture(this Exception exception, string source = DefaultSource, bool flush = false)
    {
        try
        {
            var userId = GetUserId();
            var properties = MergeProperties();
            properties["capture_source"] = source;
            // Tags events raised from inside the first-chance handler.
            if (_capturingFirstChance) properties["$diagnostic_mode"] = true;

            Client.CaptureException(
                ex: exception,
                distinctId: userId,
                properties: properties);

            if (flush)
                Client.FlushAsync();
        }
        catch
        {
        }
    }

    public static void Capture(string eventName, Dictionary<string, object> properties = null)
    {
        var userId = GetUserId();
        Client.Capture(userId, eventName, MergeProperties(properties));
    }

    /// <summary>
    /// Returns false until the first flag refresh has succeeded.
    /// </summary>
    public static bool IsFlagEnabled(string key) =>
        Volatile.Read(ref _flags)?.IsEnabled(key) == true;

    private static string GetUserId()
    {
        if (string.IsNullOrEmpty(CommonInfo.LoginName) || string.IsNullOrEmpty(CommonInfo.MachineID)) return "";

        return CommonInfo.LoginName + "@" + CommonInfo.MachineID;
    }

    private static Dictionary<string, object> MergeProperties(Dictionary<string, object> properties = null)
    {
        // Works on a copy, so the caller's dictionary is never modified.
        properties = properties?.ToDictionary(p => p.Key, p => p.Value) ?? new();
        properties["$session_id"] = SessionId;
        properties["$internal_or_test_user"] = CommonInfo.LoginType == TypesOfLogin.Serwis;
        properties["module_name"] = CommonInfo.ModuleName;
        properties["login_name"] = CommonInfo.LoginName;
        properties["user_name"] = CommonInfo.UserName;
        properties["login_type"] = CommonInfo.LoginType.ToString();
        properties["machine_id"] = CommonInfo.MachineID;
        properties["licence"] = CommonInfo.LicenceNo;
        if (CommonInfo.ContextInfo is { } rowId)
            properties["licence_row_id"] = rowId / 65536L;
        properties["sql_state"] = CommonInfo.Conn.State.ToString();
        properties["sql_server"] = CommonInfo.Conn.DataSource;
        properties["sql_database"] = CommonInfo.Conn.Database;
        properties["culture"] = CultureInfo.CurrentCulture.Name;
        properties["ui_culture"] = CultureInfo.CurrentUICulture.Name;
        properties["thread_id"] = Environment.CurrentManagedThreadId;
        properties["thread_name"] = Thread.CurrentThread.Name ?? "";
        properties["thread_pool"] = Thread.CurrentThread.IsThreadPoolThread;
        properties["apartment_state"] = Thread.CurrentThread.GetApartmentState().ToString();
        properties["uptime_seconds"] = (uint)Environment.TickCount / 1_000L;
        properties["high_dpi_mode"] = "";
        properties["active_form"] = Form.ActiveForm?.GetType().FullName ?? "";
        properties["active_control"] = Form.ActiveForm?.ActiveControl?.GetType().Name ?? "";
        return properties;
    }

    private static async Task RefreshFlagsAsync()
    {
        try
        {
            var flags = await Client
                .EvaluateFlagsAsync(GetUserId())
                .ConfigureAwait(false);

            // Publishes the whole result so readers on other threads see either the old set or the
            // new one.
            Volatile.Write(ref _flags, flags);
        }
        catch
        {
        }
    }

    public static async Task MonitorFeatureFlags()
    {
        // The first refresh runs at once and later ones every 15 seconds. A failed refresh keeps
        // the previous flags.
        await RefreshFlagsAsync();

        while (true)
        {
            await Task.Delay(TimeSpan.FromSeconds(15));
            await RefreshFlagsAsync();
        }
    }
}

public sealed partial class KeyboardCuesScope : IDisposable
{
    private const uint SPI_GETKEYBOARDCUES = 0x100A;
    private const uint SPI_SETKEYBOARDCUES = 0x100B;

    [DllImport("user32.dll", EntryPoint = "SystemParametersInfoW", SetLastError = true)]
    private static extern int SystemParametersInfoGet(
        uint uiAction,
        uint uiParam,
        out int pvParam,
        uint fWinIni);

    [DllImport("user32.dll", EntryPoint = "SystemParametersInfoW", SetLastError = true)]
    private static extern int SystemParametersInfoSet(
        uint uiAction,
        uint uiParam,
        IntPtr pvParam,
        uint fWinIni);

    private readonly bool _originalValue;
    private readonly bool _changed;
    private bool _disposed;

    /// <summary>
    /// Keyboard cues are a system-wide setting. It is changed only when it differs from the
    /// requested value, so Dispose restores only what this scope changed.
    /// </summary>
    public KeyboardCuesScope(bool enabled = true)
    {
        if (SystemParametersInfoGet(SPI_GETKEYBOARDCUES, 0, out var raw, 0) == 0)
            throw new Win32Exception(Marshal.GetLastWin32Error());

        _originalValue = raw != 0;
        if (_originalValue == enabled) return;

        // fWinIni 0 means the change is not written to the user profile.
        if (SystemParametersInfoSet(SPI_SETKEYBOARDCUES, 0, (IntPtr)(enabled ? 1 : 0), 0) == 0)
            throw new Win32Exception(Marshal.GetLastWin32Error());

        _changed = true;
    }

    public void Dispose()
    {
        if (_disposed) return;
        _disposed = true;

        if (!_changed) return;

        // A failed restore is ignored, because Dispose must not throw.
        SystemParametersInfoSet(
            SPI_SETKEYBOARDCUES,
            0,
            (IntPtr)(_originalValue ? 1 : 0),
            0);
    }
}

public sealed class CompositeDisposable : IDisposable
{
    private readonly List<IDisposable> _items = new();
    private bool _disposed;

    public CompositeDisposable(params IDisposable[] items)
    {
        _items.AddRange(items);
    }

    public void Add(IDisposable item)
    {
        // An item added after disposal is disposed at once, so it is not left open.
        if (_disposed)
        {
            item.Dispose();
            throw new ObjectDisposedException(nameof(CompositeDisposable));
        }

        _items.Add(item);
    }

    public void Dispose()
    {
        if (_disposed)
            return;

        _disposed = true;

        // Items are disposed in reverse order of addition.
        for (var i = _items.Count - 1; i >= 0; i--)
            _items[i].Dispose();

        _items.Clear();
    }
}

public sealed class CancellationTokenScope
{
    private CancellationTokenSource _current;
    private readonly int? _millisecondsDelay;

    public CancellationTokenScope()
    {
    }

    public CancellationTokenScope(int millisecondsDelay) =>
        _millisecondsDelay = millisecondsDelay;

    public CancellationScope Begin()
    {
        // Starting a new scope cancels the previous one, so only the latest operation stays live.
        // The old source is disposed by its own scope.
        _current?.Cancel();

        // With a delay, the token also cancels itself once that many milliseconds have passed.
        var cts = _millisecondsDelay.HasValue
            ? new CancellationTokenSource(_millisecondsDelay.Value)
            : new CancellationTokenSource();

        _current = cts;

        return new CancellationScope(this, cts);
    }

    public sealed class CancellationScope(CancellationTokenScope owner, CancellationTokenSource cts)
        : IDisposable
    {
        public CancellationToken Token => cts.Token;
        public bool IsCancellationRequested => cts.IsCancellationRequested;

        /// <summary>
        /// Lets a scope be passed wherever a CancellationToken is expected.
        /// </summary>
        public static implicit operator CancellationToken(CancellationScope scope) => scope.Token;

        public void Dispose()
        {
            // Clears the owner's reference only if no newer Begin has replaced it.
            if (ReferenceEquals(owner._current, cts))
                owner._current = null;

            cts.Dispose();
        }
    }
}

public class DropDownButton : Button
{
    [DefaultValue(null)]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public ContextMenuStrip Menu { get; set; }

    [DefaultValue(20)]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public int SplitWidth { get; set; } = 20;

    public void ShowDropDownMenu()
    {
        Menu?.Show(this, 0, Height);
    }

    public void HideDropDownMenu()
    {
        Menu?.Hide();
    }

    protected override void OnMouseDown(MouseEventArgs mevent)
    {
        // The rightmost SplitWidth pixels open the menu. The base handler is not called there, so
        // no click is raised.
        var splitRect = new Rectangle(Width - SplitWidth, 0, SplitWidth, Height);

        if (Menu != null && mevent.Button == MouseButtons.Left && splitRect.Contains(mevent.Location))
            Menu.Show(this, 0, Height);
        else
            base.OnMouseDown(mevent);
    }

    protected override void OnKeyDown(KeyEventArgs kevent)
    {
        // Alt+Down opens the menu from the keyboard.
        if (Menu != null && kevent is { Alt: true, KeyCode: Keys.Down })
            Menu.Show(this, 0, Height);
        else
            base.OnKeyDown(kevent);
    }

    protected override void OnPaint(PaintEventArgs pevent)
    {
        base.OnPaint(pevent);

        if (Menu != null && SplitWidth > 0 && Menu.Items.Count > 0)
        {
            // The arrow is 7 px wide and 4 px tall, 14 px from the right edge. For a height of 23,
            // y is 10 and the dotted separator runs from 6 to 18.
            var x = ClientRectangle.Width - 14;
            var y = ClientRectangle.Height / 2 - 1;
            var brush = Enabled ? SystemBrushes.ControlText : SystemBrushes.ButtonShadow;
            var arrow = new[] { new Point(x, y), new Point(x + 7, y), new Point(x + 3, y + 4) };
            pevent.Graphics.FillPolygon(brush, arrow);
            var px = ClientRectangle.Width - SplitWidth;
            var py1 = y - 4;
            var py2 = y + 8;

            using (var pen = new Pen(Brushes.DarkGray) { DashStyle = DashStyle.Dot })
            {
                pevent.Graphics.DrawLine(pen, px, py1, px, py2);
            }
        }
    }
}
