using System.Reflection;

namespace GARRILIA.Tests;

/// <summary>
/// Drives the program's windows as a user would: opens list windows as F_Main does (MDI children of a main
/// window), calls their handlers, and answers the windows those handlers open modally (message boxes, file
/// dialogs, the program's edit dialogs), one answer per window, in order.
/// </summary>
public sealed class Ui : IDisposable
{
	static Form main;
	readonly Queue<Action<Form>> answers;
	readonly HashSet<Form> seen = new HashSet<Form>();
	readonly List<string> unexpected = new List<string>();
	readonly HashSet<Form> busy = new HashSet<Form>();

	static string Describe(Form f) => f.GetType().Name + " \"" + f.Text + "\" " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) + string.Join(" ", All(f).OfType<Label>().Select(l => l.Text));

	public Ui(params Action<Form>[] answers)
	{
		this.answers = new Queue<Action<Form>>(answers);
		Application.Idle += OnIdle;
	}

	void OnIdle(object sender, EventArgs e)
	{
		foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
			if (f.Modal && f.Visible && !busy.Contains(f) && (seen.Add(f) || answers.Count == 0))
			{
				if (answers.Count == 0)
				{
					// Nothing more to answer: a window still open (or a new one) is closed so the test fails instead of hanging.
					unexpected.Add(Describe(f));
					var b = f.CancelButton as Button ?? (f.GetType().Name == "MessageBoxForm" ? All(f).OfType<Button>().FirstOrDefault() : null);
					if (b != null) b.PerformClick(); else f.DialogResult = DialogResult.Cancel;
					continue;
				}
				busy.Add(f);
				try { answers.Dequeue()(f); }
				// A failed answer (the window was not the one expected) drops the rest and cancels this window, so the test fails at once.
				catch (Exception ex) { unexpected.Add((ex.InnerException ?? ex).ToString()); answers.Clear(); f.DialogResult = DialogResult.Cancel; }
				finally { busy.Remove(f); }
			}
	}

	public void Dispose()
	{
		Application.Idle -= OnIdle;
		Assert.True(answers.Count == 0 && unexpected.Count == 0, $"{answers.Count} unanswered; closed unasked: {string.Join(", ", unexpected)}; seen: {string.Join(", ", seen.Select(f => f.GetType().Name))}");
	}

	/// <summary>Shows the form as an MDI child of the main window, as F_Main's menu handlers do.</summary>
	public static T OpenMdi<T>(T f) where T : Form
	{
		main ??= new Form { IsMdiContainer = true };
		main.Show();
		f.MdiParent = main;
		f.Show();
		return f;
	}

	const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

	static T Member<T>(object o, Func<Type, T> find) where T : MemberInfo
	{
		for (Type t = o.GetType(); t != null; t = t.BaseType)
			if (find(t) is T m) return m;
		throw new MissingMemberException(o.GetType().Name);
	}

	/// <summary>Calls a private event handler of the form (a button click, a menu item), or another method with args.</summary>
	public static void Click(object form, string handler, params object[] args)
	{
		var m = Member(form, t => t.GetMethod(handler, Any));
		m.Invoke(form, m.GetParameters().Length == 2 && args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
	}

	/// <summary>Clicks a button with the mouse (press and release), through Mono's own handling: the press moves the focus
	/// first, so the field left runs its check where the focus change validates, and a failed check drops the click.</summary>
	public static void MouseClick(Control c)
	{
		foreach (int msg in new[] { 0x201, 0x202 }) // WM_LBUTTONDOWN, WM_LBUTTONUP at (5, 5)
			Send(c, msg, (IntPtr)(msg == 0x201 ? 1 : 0), (IntPtr)(5 << 16 | 5));
	}

	/// <summary>Types the text key by key (WM_CHAR), through the control's own key handling.</summary>
	public static void Type(Control c, string text)
	{
		foreach (char ch in text)
			Send(c, 0x102, (IntPtr)ch, IntPtr.Zero); // WM_CHAR
	}

	static void Send(Control c, int msg, IntPtr wParam, IntPtr lParam) =>
		typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { Message.Create(c.Handle, msg, wParam, lParam) });

	public static T Field<T>(object o, string name) => (T)Member(o, t => t.GetField(name, Any)).GetValue(o);

	public static Action<Form> Reply(DialogResult r) => f => f.DialogResult = r;

	public static Action<Form> Do<T>(Action<T> act) where T : Form => f => act((T)f);

	/// <summary>Types a file name into an open/save file dialog and confirms it.</summary>
	public static Action<Form> File(string path) => f =>
	{
		All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
		All(f).OfType<Button>().First(b => b.Text is "Save" or "Open" or "&Save" or "&Open").PerformClick();
	};

	static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
}
