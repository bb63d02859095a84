using System;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Acts on the next dialog that opens, from inside its modal loop.
/// </summary>
static class Dialogs
{
    /// <summary>
    /// Dispose the timer given back when no dialog may open, so it acts on no later one.
    /// </summary>
    public static Timer WhenShown(Action<Form> act)
    {
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (form != null)
            {
                timer.Dispose();
                act(form);
            }
        };
        timer.Start();
        return timer;
    }

    public static T Find<T>(this Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    public static void Press(this Form form, string name)
    {
        form.Find<Button>(name).PerformClick();
    }
}
