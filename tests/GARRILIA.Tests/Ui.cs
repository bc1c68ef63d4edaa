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

	public Ui(params Action<Form>[] answers)
	{
		this.answers = new Queue<Action<Form>>(answers);
		Application.Idle += OnIdle;
	}

	void OnIdle(object sender, EventArgs e)
	{
		foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
			if (f.Modal && f.Visible && seen.Add(f) && answers.Count > 0)
				answers.Dequeue()(f);
	}

	public void Dispose()
	{
		Application.Idle -= OnIdle;
		Assert.True(answers.Count == 0, "Unanswered; windows seen: " + string.Join(", ", seen.Select(f => f.GetType().Name + " \"" + f.Text + "\"")));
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

	/// <summary>Calls a private event handler of the form (a button click, a menu item).</summary>
	public static void Click(object form, string handler) =>
		form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
			.Invoke(form, new object[] { null, EventArgs.Empty });

	public static T Field<T>(object o, string name) =>
		(T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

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
