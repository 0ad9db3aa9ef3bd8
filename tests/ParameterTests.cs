/*
 * Checks that the form's parameter controls and the configuration object agree in both directions,
 * under the rules that tie controls together. Diff compares two configurations leaf by leaf as
 * paths. ChangeEveryParameter drives the controls through Set. The round-trip test runs in order:
 * a fresh form against the factory values, every control changed, a reset to defaults, then the
 * changed configuration loaded and read back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static MBSEMINI.Config_1052_33R;

namespace MBSEMINI.Tests
{
    public class ParameterTests
    {
        /// <summary>
        /// Builds a new default configuration on each call, so no two callers share one instance.
        /// </summary>
        internal static MATIBUS_configuration Factory()
        {
            DownloadedConfiguration c = new DownloadedConfiguration();
            c.SetDefaultConfiguration();
            return c.configuration;
        }

        /// <summary>The configuration the form's controls give, as a write to the panel builds it.</summary>
        internal static MATIBUS_configuration Get(App app)
        {
            // The result is read from args[0] after the call rather than from the local, so a
            // value the method writes into its argument reaches the caller.
            object[] args = { Factory() };
            app.Call("GetConfiguration", args);
            return (MATIBUS_configuration)args[0];
        }

        /// <summary>Paths of the leaves that differ; with actual null, every leaf.</summary>
        internal static List<string> Diff(object expected, object actual, string path = "")
        {
            List<string> d = new List<string>();
            // Arrays add the index in brackets and other objects add a dot and each public field
            // name, giving paths like [1].p713_typ_zasilacza; only byte and ushort values end a
            // path.
            if (expected is Array e)
                for (int i = 0; i < e.Length; i++)
                    d.AddRange(Diff(e.GetValue(i), actual == null ? null : ((Array)actual).GetValue(i), path + "[" + i + "]"));
            else if (expected is byte || expected is ushort)
            {
                // Equals on a boxed value is false against null or another type, so a byte met by
                // a ushort is reported too.
                if (!expected.Equals(actual)) d.Add(path);
            }
            else
                foreach (FieldInfo f in expected.GetType().GetFields())
                    d.AddRange(Diff(f.GetValue(expected), actual == null ? null : f.GetValue(actual), path + "." + f.Name));
            return d;
        }

        /// <summary>UpdateConfiguration, and the message loop until its posted update has run.</summary>
        internal static void Load(App app, MATIBUS_configuration c)
        {
            app.Call("UpdateConfiguration", c);
            bool done = false;
            // The callback is queued after the call above, so by the time done is true the update
            // UpdateConfiguration posted earlier has run; Current must not be null here.
            System.Threading.SynchronizationContext.Current.Post(_ => done = true, null);
            Assert.True(Ui.Until(() => done));
        }

        /// <summary>
        /// Takes names and values in alternating pairs and sets each control through the property a
        /// user would change, so the form's change handlers run. ComboBox and TrackBar need a boxed
        /// int, the check and radio boxes a bool, and any other control gets a string as its Text.
        /// </summary>
        private static void Set(App app, params object[] pairs)
        {
            for (int i = 0; i < pairs.Length; i += 2)
            {
                object control = App.Field<object>(app.Form, (string)pairs[i]);
                object v = pairs[i + 1];
                if (control is NumericUpDown n) n.Value = Convert.ToDecimal(v);
                else if (control is ComboBox c) c.SelectedIndex = (int)v;
                else if (control is CheckBox b) b.Checked = (bool)v;
                else if (control is RadioButton r) r.Checked = (bool)v;
                else if (control is TrackBar t) t.Value = (int)v;
                else ((Control)control).Text = (string)v;
            }
        }

        /// <summary>Every parameter control away from its factory value, as the rules between them allow.</summary>
        internal static void ChangeEveryParameter(App app)
        {
            for (int i = 1; i <= 9; i++) Set(app, "p00" + i + "_numericUpDown", 1000 + i);
            // Order matters: p110 follows the LU boxes because they can reset it to 0, and each
            // address combo box comes before its number because index 1 resets the number to 1.
            // Checking p801 clears and disables p907, which is why p907 is not in the list.
            Set(app, "p010_comboBox_comunication_LU1", 2, "p011_comboBox_comunication_LU2", 1, "p110_comboBox", 1,
                "p012_numericUpDown", 77, "p101_maskedTextBox", "12345678", "p103_checkBox", true, "p104_comboBox", 2,
                "p105_trackBar", 6, "p106_checkBox", true, "p107_comboBox", 1, "p108_comboBox", 3, "p109_checkBox", true,
                "p111_comboBox", 1, "p112_comboBox", 0, "p114_2_radioButton", true,
                "p201_numericUpDown", 7, "p202_numericUpDown", 8, "p203_numericUpDown", 9, "p204_numericUpDown", 60,
                "p205_numericUpDown", 10, "p206_numericUpDown", 11, "p701_p710_comboBox", 2,
                "p702_comboBox", 1, "p702_numericUpDown", 17, "p703_comboBox", 2, "p704_numericUpDown", 100,
                "p705_numericUpDown", 50, "p706_comboBox", 5, "p707_numericUpDown", 150, "p708_2_radioButton", true,
                "p709_checkBox", true, "p711_0_checkBox", true, "p711_1_checkBox", true, "p712_numericUpDown", 9,
                "p714_0_checkBox", true, "p714_2_checkBox", true, "p715_comboBox", 2, "p715_numericUpDown", 77,
                "p801_checkBox", true, "p801_numericUpDown", 33, "p804_comboBox", 1, "p804_numericUpDown", 200,
                "p805_comboBox", 2, "p901_checkBox", true, "p902_checkBox", true, "p904_comboBox", 1,
                "p905_comboBox", 2, "p906_checkBox", true);
        }

        [Fact]
        public void AddressTypeAndMasterBoxesFollowTheirRules()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    // Index 0 disables the number at 0, index 1 enables it with a maximum of 239
                    // and resets it to 1, and index 2 disables it at 255.
                    foreach (string p in new[] { "p702", "p703", "p804", "p805" })
                    {
                        ComboBox c = app.C<ComboBox>(p + "_comboBox");
                        NumericUpDown n = app.C<NumericUpDown>(p + "_numericUpDown");
                        Assert.Equal(0, c.SelectedIndex);
                        Assert.False(n.Enabled, p);
                        c.SelectedIndex = 1;
                        Assert.True(n.Enabled, p);
                        Assert.Equal(239m, n.Maximum);
                        Assert.Equal(1m, n.Value);
                        c.SelectedIndex = 2;
                        Assert.False(n.Enabled, p);
                        Assert.Equal(255m, n.Value);
                        c.SelectedIndex = 0;
                        Assert.False(n.Enabled, p);
                        Assert.Equal(0m, n.Value);
                    }

                    // At index 2, p715_kanal_podgladu reads 1 even with the box at 40; at index 0
                    // the box is disabled and p715_adres_do_podgladu reads 0.
                    ComboBox p715 = app.C<ComboBox>("p715_comboBox");
                    NumericUpDown p715n = app.C<NumericUpDown>("p715_numericUpDown");
                    p715.SelectedIndex = 2;
                    Assert.True(p715n.Enabled);
                    Assert.Equal(1m, p715n.Value);
                    p715n.Value = 40;
                    Assert.Equal(1, Get(app).konfig.p715_kanal_podgladu);
                    p715.SelectedIndex = 0;
                    Assert.False(p715n.Enabled);
                    Assert.Equal(0, Get(app).konfig.p715_adres_do_podgladu);

                    // Unchecking p801 enables p907 again but leaves it unchecked.
                    CheckBox p801 = app.C<CheckBox>("p801_checkBox"), p907 = app.C<CheckBox>("p907_checkBox");
                    p907.Checked = true;
                    p801.Checked = true;
                    Assert.False(p907.Checked);
                    Assert.False(p907.Enabled);
                    p801.Checked = false;
                    Assert.True(p907.Enabled);

                    ComboBox lu1 = app.C<ComboBox>("p010_comboBox_comunication_LU1"), lu2 = app.C<ComboBox>("p011_comboBox_comunication_LU2");
                    ComboBox p110 = app.C<ComboBox>("p110_comboBox");
                    TabControl phone = app.C<TabControl>("tabControl_conf_phone");
                    // Index 1 on LU1 or index 2 on LU2 resets p110 to 0, but only the second
                    // disables the phone tab. These indices store 1 and 3, so a type byte is not
                    // always its index.
                    p110.SelectedIndex = 1;
                    lu1.SelectedIndex = 1;
                    Assert.Equal(0, p110.SelectedIndex);
                    Assert.True(phone.Enabled);
                    p110.SelectedIndex = 1;
                    lu2.SelectedIndex = 2;
                    Assert.Equal(0, p110.SelectedIndex);
                    Assert.False(phone.Enabled);
                    Assert.Equal(new byte[] { 1, 3 }, new[] { Get(app).konfig.p010_typ_lua, Get(app).konfig.p011_typ_lub });
                    lu1.SelectedIndex = 0;
                    Assert.True(phone.Enabled);
                    p110.SelectedIndex = 1;
                    lu2.SelectedIndex = 0;
                    Assert.Equal(1, p110.SelectedIndex);
                }
            });
        }

        [Fact]
        public void EveryControlGoesOutAndComesBackThroughTheConfiguration()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    MATIBUS_configuration factory = Factory();
                    Assert.Empty(Diff(factory, Get(app)));

                    ChangeEveryParameter(app);
                    MATIBUS_configuration set = Get(app);
                    // Every leaf path minus the leaves that now differ leaves those
                    // ChangeEveryParameter could not move, and only these three may remain.
                    object[] fields = { factory.konf_lu, factory.konfig };
                    Assert.Equal(new[] { "[1].p713_typ_zasilacza", "[1].p903_monitoring_wlaczony", "[1].p907_automat_mastera" },
                                 Diff(fields, null).Except(Diff(fields, new object[] { set.konf_lu, set.konfig })));
                    // With p714_0 and p714_2 checked the field reads 5, matching bits 0 and 2 (1 +
                    // 4).
                    Assert.Equal(5, set.konfig.p714_sprzezenie_ei_oca_ocb);

                    app.Call("Default_configuration", false);
                    Ui.Pump(100);
                    Assert.Empty(Diff(factory, Get(app)));

                    // Reading back what was loaded must give the changed configuration unchanged.
                    Load(app, set);
                    Assert.Empty(Diff(set, Get(app)));
                }
            });
        }
    }
}
