using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Quechua;

namespace Quechua.Tests
{
    // Starts the real browser window in a fresh working folder, as Program.Main does, opens its
    // administration panel from the menu and drives the panel's controls by their names.
    public class QuechuaWindow : IDisposable
    {
        public String Folder;
        public QuechuaBrowser QB;
        public Form Panel;
        private String previousFolder;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern int UnregisterHotKey(IntPtr hwnd, int id);

        public QuechuaWindow(QuechuaSettings saved = null)
        {
            // Each window gets its own empty folder, so no settings file left by another test or
            // an earlier run can leak in.
            this.Folder = Path.Combine(Path.GetTempPath(), "quechua-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(this.Folder);
            this.previousFolder = Environment.CurrentDirectory;
            // The folder becomes the current directory before anything else. The settings file
            // below is written by its bare name and lands here only because of this step.
            Environment.CurrentDirectory = this.Folder;
            if (saved != null)
            {
                using (FileStream file = File.Create("QuechuaSettings.xml"))
                {
                    new XmlSerializer(typeof(QuechuaSettings)).Serialize(file, saved);
                }
            }
            // This starts after the file is written, so the browser finds it on its first start.
            this.Start();
        }

        private void Start()
        {
            this.QB = new QuechuaBrowser();
            this.QB.Show();
            this.OpenPanel();
            // This is null when the panel did not open. Find, Click and the other panel helpers
            // then throw.
            this.Panel = Application.OpenForms["QuechuaAdmin"];
        }

        // Ends the program as Exit Quechua does and starts it again on the same settings file.
        public void Restart()
        {
            // The folder and its settings file are kept, so whatever the panel saved is read again
            // by the new start.
            this.Quit();
            this.Start();
        }

        private void Quit()
        {
            this.QB.QuitQuechua();
            Form panel;
            // Each Dispose drops the form from OpenForms, which is what ends this loop.
            while ((panel = Application.OpenForms["QuechuaAdmin"]) != null)
            {
                // Windows frees a window's hot keys with the window (Ctrl+N stays registered at exit).
                UnregisterHotKey(panel.Handle, 0);
                panel.Dispose();
            }
        }

        public void OpenPanel()
        {
            this.QB.MainMenuStrip.Items["administrationToolStripMenuItem"].PerformClick();
            // This lets the panel finish showing before the caller looks it up.
            Application.DoEvents();
        }

        // Opens the panel from the menu and answers the password dialog with the text given.
        public void OpenPanel(String password)
        {
            // The answer comes from a timer tick so it can reach a dialog that appears while the
            // menu click is still running. The timer stops before filling in the dialog, so the
            // dialog is answered only once.
            Timer answer = new Timer();
            answer.Interval = 50;
            answer.Tick += delegate
            {
                Form dialog = Application.OpenForms["QuechuaPassword"];
                if (dialog != null)
                {
                    answer.Stop();
                    dialog.Controls["maskedTextBoxPassword"].Text = password;
                    ((Button)dialog.Controls["buttonOK"]).PerformClick();
                }
            };
            answer.Start();
            this.OpenPanel();
            // If no dialog ever came, this is what stops the timer.
            answer.Dispose();
        }

        public T Find<T>(String name) where T : Control
        {
            // The search covers nested children. A missing name throws, and with duplicates the
            // first match wins.
            return (T)this.Panel.Controls.Find(name, true)[0];
        }

        public T Window<T>(String name) where T : Control
        {
            return (T)this.QB.Controls.Find(name, true)[0];
        }

        // A component of the panel that is no control, such as its font dialog.
        public object PanelField(String name)
        {
            // Only private instance fields of the panel's own type are found. A wrong name throws.
            return this.Panel.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.Panel);
        }

        // Selects the page of the panel that holds the button, as a user would, and clicks it.
        public void Click(String name)
        {
            Button button = this.Find<Button>(name);
            // Every ancestor page is selected, so a button inside nested tab controls becomes
            // reachable too.
            for (Control parent = button.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage)
                {
                    ((TabControl)parent.Parent).SelectedTab = (TabPage)parent;
                }
            }
            Application.DoEvents();
            button.PerformClick();
            Application.DoEvents();
        }

        public void Check(String name, bool check)
        {
            // Setting Checked raises CheckedChanged but not Click; Toggle is the one that raises
            // Click.
            this.Find<CheckBox>(name).Checked = check;
            Application.DoEvents();
        }

        // A user's click on a check box: it toggles the box and raises Click.
        public void Toggle(String name)
        {
            // The method is looked up on Control, but Invoke dispatches virtually, so CheckBox's
            // own OnClick runs.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(this.Find<CheckBox>(name), new object[] { EventArgs.Empty });
        }

        public void Type(String name, String text)
        {
            this.Find<Control>(name).Text = text;
        }

        public object[] List(String name)
        {
            return this.Find<ListBox>(name).Items.Cast<object>().ToArray();
        }

        // Types an address into the browser's address bar and clicks Go.
        public void Browse(String url)
        {
            this.QB.AddressBar.Text = url;
            this.QB.Go.PerformClick();
        }

        public static object UserValue(String key, String value)
        {
            using (Microsoft.Win32.RegistryKey opened = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(key))
            {
                // This is also null when the key exists but the value does not.
                return opened == null ? null : opened.GetValue(value);
            }
        }

        public String SettingsFile
        {
            get { return File.ReadAllText(Path.Combine(this.Folder, "QuechuaSettings.xml")); }
        }

        public void Dispose()
        {
            this.Quit();
            // The current directory is restored before the delete, because Windows will not delete
            // a folder that is a process's current directory.
            Environment.CurrentDirectory = this.previousFolder;
            Directory.Delete(this.Folder, true);
        }
    }
}
