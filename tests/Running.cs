using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dbasic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The program started as its Main starts it (b4p's constructor runs initialize(), __main_app_start()
// and Application.Run) on a thread of its own; the test drives it on that thread.
sealed class Running : IDisposable
{
    readonly Thread thread;
    public readonly b4p Program;
    public readonly Form Main;

    public Running()
    {
        Form[] before = OpenForms();
        thread = new Thread(() => new b4p(new string[0]));
        thread.SetApartmentState(ApartmentState.STA);
        // Background, so a program that hangs does not keep the test process alive.
        thread.IsBackground = true;
        thread.Start();
        // Forms left by an earlier run are excluded, so only this program's window matches.
        Main = WaitFor(() => OpenForms().FirstOrDefault(f => f.Text == "PocketProfile" && f.Visible && !before.Contains(f)));
        Program = (b4p)Main.GetType().GetField("program", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main);
    }

    public static Form[] OpenForms()
    {
        // Listing the forms can throw while another thread changes the collection; an empty result
        // just makes WaitFor poll again.
        try { return Application.OpenForms.Cast<Form>().ToArray(); }
        catch (InvalidOperationException) { return new Form[0]; }
    }

    static T WaitFor<T>(Func<T> find) where T : class
    {
        // 300 polls of 50 ms give the program about 15 s.
        for (int i = 0; i < 300; i++)
        {
            T found = find();
            if (found != null) return found;
            Thread.Sleep(50);
        }
        throw new TimeoutException();
    }

    public T Control<T>(string name) where T : class
    {
        return (T)typeof(b4p).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Program);
    }

    // Runs on the program's thread; a call that does not come back in time fails the test instead of hanging it.
    public T On<T>(Func<T> read) { return (T)Call(Main, read); }

    public void Do(Action action) { Call(Main, action); }

    // Mono now and then misses the wake-up of a call posted from another thread: an empty call wakes it again.
    static object Call(Control on, Delegate call)
    {
        IAsyncResult result = on.BeginInvoke(call);
        // Up to 15 waits of one second each, about 15 s in all, before the call counts as hung.
        for (int i = 0; i < 15 && !result.AsyncWaitHandle.WaitOne(1000); i++) on.BeginInvoke(new Action(() => { }));
        if (!result.IsCompleted) throw new TimeoutException();
        return on.EndInvoke(result);
    }

    public void Select(string combo, int index) { Do(() => Control<ComboBox>(combo).SelectedIndex = index); }

    public void Select(string combo, string item) { Do(() => Control<ComboBox>(combo).SelectedItem = item); }

    public void Click(string button) { Do(() => Control<Button>(button).PerformClick()); }

    public string Text(string control) { return On(() => Control<Control>(control).Text); }

    public void Type(string control, string text) { Do(() => Control<Control>(control).Text = text); }

    // Clicks a button whose sub opens a message box; returns the box's text once it is up.
    public Form ClickToBox(string button, string caption)
    {
        Form[] before = OpenForms();
        // BeginInvoke is not waited on, since PerformClick does not return while the box it opens
        // is up.
        Main.BeginInvoke(new Action(() => Control<Button>(button).PerformClick()));
        return WaitFor(() =>
        {
            // An empty call each poll, for the same missed wake-up that Call works around.
            Main.BeginInvoke(new Action(() => { }));
            return OpenForms().FirstOrDefault(f => f.Text == caption && f.Visible && !before.Contains(f));
        });
    }

    // Presses a message box's button as a user would.
    public static void Answer(Form box, string answer)
    {
        // Button texts may carry an "&" mnemonic marker, so "&Yes" matches "Yes".
        Call(box, new Action(() => box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == answer).PerformClick()));
    }

    public bool ErrorBoxOpen() { return OpenForms().Any(f => f.Text == "Basic4ppc" && f.Visible); }

    public bool Ended(int ms = 10000) { return thread.Join(ms); }

    public void Dispose()
    {
        // A box left open keeps the program's thread inside its modal loop, so the thread could
        // not end.
        foreach (Form box in OpenForms().Where(f => (f.Text == "Basic4ppc" || f.Text == "GEOM") && f.Visible))
            Answer(box, box.Text == "GEOM" ? "OK" : "Yes");
        // Closed at once after a sub, Mono's driver now and then hangs: the program is given a second first.
        for (int i = 0; i < 10 && !thread.Join(1000); i++)
        {
            try { Main.BeginInvoke(new Action(() => { if (!Main.IsDisposed) Main.Close(); })); } catch (InvalidOperationException) { }
        }
        if (thread.IsAlive) throw new TimeoutException("the program did not end");
        // What the ended program leaves to finalize is finalized now, not while the next one runs.
        GC.Collect();
        GC.WaitForPendingFinalizers();
    }
}
