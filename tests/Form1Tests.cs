/*
 * Tests drive Form1 through reflection on its private fields and methods, covering the tray menu,
 * the Form2 round trip, the Run registry entry on exit and the timer's sound clips. They share the
 * process working folder, setting.txt and the current user's Run key, so each test first rewrites
 * the setting through Start.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace aalert
{
    public class Form1Tests
    {
        const string RunKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";

        /// <summary>
        /// GetField returns null for a misspelled or non-private name, and GetValue then throws a
        /// NullReferenceException.
        /// </summary>
        static object Field(object form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static Form1 Start(string setting)
        {
            // The setting sits beside the test binaries, while the constructor runs only after the
            // working folder has moved away from them.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setting.txt"), setting);
            // Windows starts the Run key's entry in another working folder.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            return new Form1();
        }

        [Fact]
        public void StartReadsSettingAndLoadsTrayMenu()
        {
            Form1 form = Start("1");
            // The boxed int field is compared with 1, which is what setting "1" must parse to.
            Assert.Equal(1, Field(form, "startupNum"));
            // Showing the form raises Load, so the menu items are checked only after this call.
            form.Show();
            ContextMenuStrip menu = (ContextMenuStrip)Field(form, "setting");
            Assert.Equal(new[] { "setting", "exit" }, menu.Items.Cast<ToolStripItem>().Select(item => item.Text));
            form.Close();
        }

        [Fact]
        public void SettingItemOpensForm2WhichSavesTheCheckBox()
        {
            Form1 form = Start("0");
            form.Show();
            // The setting starts at "0", so the first pass expects the box unchecked and saves
            // true; the second pass expects the "1" it just saved and writes "0".
            foreach (bool startup in new[] { true, false })
            {
                ((ToolStripMenuItem)Field(form, "toolStripMenuItem1")).PerformClick();
                // Single fails unless the click left exactly one Form2 open.
                Form2 form2 = Application.OpenForms.OfType<Form2>().Single();
                CheckBox checkBox1 = (CheckBox)Field(form2, "checkBox1");
                Assert.Equal(!startup, checkBox1.Checked);
                checkBox1.Checked = startup;
                ((Button)Field(form2, "button1")).PerformClick();
                Assert.Equal(startup ? "1" : "0", File.ReadAllText("setting.txt"));
                // OK must have closed Form2 before the next pass opens another.
                Assert.Empty(Application.OpenForms.OfType<Form2>());
            }
            form.Close();
        }

        [Fact]
        public void ExitEntersProgramInRunKeyWithSettingOnAndTakesItOutWithItOff()
        {
            // Creating the key up front means OpenSubKey below cannot return null.
            Registry.CurrentUser.CreateSubKey(RunKey).Close();
            // Forms that other tests loaded save on the first exit too, before this loop's form.
            foreach (string setting in new[] { "1", "0" })
            {
                Form1 form = Start(setting);
                // BeginInvoke delays the exit click until Load has finished and the message loop
                // is running, so Application.Run returns once exit closes the form.
                form.Load += (sender, e) => form.BeginInvoke(new Action(((ToolStripMenuItem)Field(form, "toolStripMenuItem2")).PerformClick));
                Application.Run(form);
                using (RegistryKey run = Registry.CurrentUser.OpenSubKey(RunKey))
                {
                    // With "1" the aalert value must hold the executable path; with "0" it must be
                    // gone, so GetValue gives null.
                    Assert.Equal(setting == "1" ? Application.ExecutablePath : null, run.GetValue("aalert"));
                }
            }
        }

        [Fact]
        public void TimerTickPlaysTheClipOfTheHoursSoFar()
        {
            Form1 form = Start("0");
            MethodInfo alert = typeof(Form1).GetMethod("alert", BindingFlags.NonPublic | BindingFlags.Instance);
            System.Media.SoundPlayer sp = (System.Media.SoundPlayer)Field(form, "sp");
            // Each invocation must pick the next clip in this order, so the list and its twelve
            // entries matter.
            foreach (string clip in new[] { "2", "4", "6", "aida", "aida", "12", "aida", "aida", "18", "aida", "aida", "24" })
            {
                // The handler is called directly with a null sender instead of waiting on a timer.
                alert.Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Contains(sp.SoundLocation, new[] { "asagishiki/" + clip + ".wav", "asagishiki_ai/" + clip + ".wav" });
                Assert.True(File.Exists(sp.SoundLocation));
            }
        }
    }
}
