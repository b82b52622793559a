using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Mono's WinForms is not thread-safe: controls built on parallel test threads crash the test host.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalviVia.Tests.TorriRia
{
    // What a host does with the controls: fills their lists, listens to their events, and what a user does.
    internal static class Host
    {
        // Picks an item as a user does: the index changes, then the combo commits the selection.
        internal static void UserSelects(ComboBox combo, int index)
        {
            combo.SelectedIndex = index;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(combo, new object[] { EventArgs.Empty });
        }

        internal static T Find<T>(Control host, string name) where T : Control =>
            (T)host.Controls.Find(name, true).Single();

        // Listens to the named event; each time it is raised (by the control itself) records what read gives.
        internal static List<T> Record<T>(Control control, string eventName, Func<T> read)
        {
            var seen = new List<T>();
            control.GetType().GetEvent(eventName).AddEventHandler(control,
                new EventHandler((s, e) => { Assert.Same(control, s); seen.Add(read()); }));
            return seen;
        }

        // Fills <property>Items, lets the user pick the second item of comboBox<property> and
        // returns the values of <property> seen at each raise of the changed event.
        internal static List<int> UserPicksSecond(Control control, string property, string changed)
        {
            var type = control.GetType();
            ((ComboBox.ObjectCollection)type.GetProperty(property + "Items").GetValue(control))
                .AddRange(new object[] { "first", "second" });
            var seen = Record(control, changed, () => (int)type.GetProperty(property).GetValue(control));
            UserSelects(Find<ComboBox>(control, "comboBox" + property), 1);
            return seen;
        }
    }
}
