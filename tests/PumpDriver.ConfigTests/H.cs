using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.ModuleAccess;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>What the host does for the screens (services, config XML, a window), and reaching their parts.</summary>
internal static class H
{
    /// <summary>The host's services: a driver storage on a new temp folder and the module.</summary>
    public static ServiceProvider Host(out string folder)
    {
        folder = Path.Combine(Path.GetTempPath(), "pvc-config-tests", Guid.NewGuid().ToString("N"));
        var sp = new ServiceProvider();
        sp.Add(typeof(IDriverStorageService), new FolderDriverStorageService(folder));
        sp.Add(typeof(PumpValveClusterModule), new PumpValveClusterModule());
        return sp;
    }

    public static ServiceProvider Host() { return Host(out _); }

    /// <summary>The default cluster config XML with a pump of the given type.</summary>
    public static string Config(string pumpType)
    {
        return ((PumpValveClusterConfigBO)((IConfigBOService)Services.Service).Create(Host(), pumpType)).SerializeCurrentConfig();
    }

    public static T F<T>(object o, string name)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (f != null) return (T)f.GetValue(o);
        }
        throw new MissingFieldException(o.GetType().Name, name);
    }

    public static void Click(object o, string button) { F<Button>(o, button).PerformClick(); Application.DoEvents(); }

    /// <summary>Shows a screen in a window, as the host does.</summary>
    public static Form Show(Control screen)
    {
        var form = new Form { ClientSize = new System.Drawing.Size(Math.Max(screen.Width, 300), screen.Height) };
        screen.Dock = DockStyle.Fill;
        form.Controls.Add(screen);
        form.Show();
        Application.DoEvents();
        return form;
    }

    public static IEnumerable<Control> All(Control c)
    {
        foreach (Control k in c.Controls)
        {
            yield return k;
            foreach (Control g in All(k)) yield return g;
        }
    }

    /// <summary>Answers a file dialog: the file name typed, then Open or Save.</summary>
    public static void File(Form dialog, string path)
    {
        All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
        All(dialog).OfType<Button>().First(b => b.Visible && (b.Text == "Open" || b.Text == "Save")).PerformClick();
    }

    /// <summary>Runs <paramref name="open"/>; each modal dialog it shows gets the next action (once shown), further ones are closed.</summary>
    public static void Dialogs(Action open, params Action<Form>[] acts)
    {
        var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        int next = 0;
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || !f.Modal || !seen.Add(f)) continue;
                if (next < acts.Length) acts[next++](f);
                else f.Close();
            }
        };
        timer.Start();
        try { open(); }
        finally { timer.Stop(); timer.Dispose(); }
        Assert.Equal(acts.Length, next);
    }
}
