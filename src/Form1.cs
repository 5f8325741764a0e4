/*
 * Runs as a tray program that plays a voice clip every two hours and, on exit, adds itself to or
 * removes itself from the current user's Windows logon startup list. The constructor reads an
 * integer from setting.txt into startupNum. Form1_Load starts a two-hour timer whose ticks go to
 * alert, and wires the tray menu items and the exit hook. alert advances totalTime and picks a
 * clip folder at random and a clip file by elapsed hours. saveIni runs on ApplicationExit and uses
 * startupNum to set or clear the Run registry entry.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace aalert
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// A value of 1 registers the program to run at logon when it exits; any other value
        /// removes that registration.
        /// </summary>
        private int startupNum;
        private int soundValue;
        Random random;
        System.Media.SoundPlayer sp;
        NotifyIcon notify;
        /// <summary>
        /// Hours counted since load, raised by 2 on each timer tick; it starts at 0 and is never
        /// reset.
        /// </summary>
        int totalTime;
        public Form1()
        {
            InitializeComponent();
            random = new Random();
            sp = new System.Media.SoundPlayer();
            notify = new NotifyIcon();
            // Relative paths such as setting.txt and the wav folders resolve against the current
            // directory, so pointing it at the executable's folder finds them wherever the process
            // was started from.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            string text = File.ReadAllText("setting.txt");
            // Construction throws if setting.txt is missing or its text is not a whole number that
            // int.Parse accepts.
            startupNum = int.Parse(text);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer();
            tm.Enabled = true;
            notify.Visible = true;
            notify.Text = "Open setting";
            // 7,200,000 ms is two hours, which matches the 2 that alert adds to totalTime per
            // tick.
            tm.Interval = 7200000;
            tm.Tick += new EventHandler(alert);
            notify.MouseClick += new MouseEventHandler(notifyClick);
            toolStripMenuItem1.Click += new EventHandler(tsm1Click);
            toolStripMenuItem2.Click += new EventHandler(tsm2Click);
            // saveIni applies startupNum to the registry when the application exits, including an
            // exit through the exit menu item.
            Application.ApplicationExit += new EventHandler(saveIni);
        }

        private void saveIni( object sender ,EventArgs e)
        {
            if (startupNum == 1)
            {

                // The Run key under HKEY_CURRENT_USER lists programs started at the user's logon;
                // the value name is the product name and the data is the executable's full path.
                RegistryKey rKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                rKey.SetValue(Application.ProductName, Application.ExecutablePath);
                rKey.Close();
            }
            else
            {
                RegistryKey rKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                // Passing false makes the delete do nothing when no such value exists, so exiting
                // without ever having registered does not throw.
                rKey.DeleteValue(Application.ProductName, false);
                rKey.Close();
            }
            // Unhooks itself so the registry update runs once; removing with a new delegate works
            // because delegates for the same target and method compare equal.
            Application.ApplicationExit -= new EventHandler(saveIni);
        }

        private void notifyClick(object sender, EventArgs e)
        {
        }

        private void tsm1Click(object sender, EventArgs e)
        {
            // Each click opens a new, separate Form2 window.
            Form2 form = new Form2();
            form.Show();
        }

        private void tsm2Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void alert(object sender, EventArgs e)
        {
            // Next(2) returns 0 or 1, choosing between the asagishiki_ai and asagishiki clip
            // folders.
            int value = random.Next(2);
            totalTime = totalTime + 2;
            
            // Example: ticks 1, 2 and 3 give 2, 4 and 6; tick 4 gives 8 and falls to default;
            // ticks 6, 9 and 12 give 12, 18 and 24; every tick after the twelfth plays aida.wav.
            switch (totalTime)
            {
                case 2:
                    if (value == 1)
                    {
                        sp.SoundLocation = "asagishiki_ai/2.wav";
                    }
                    else if (value == 0)
                    {
                        sp.SoundLocation = "asagishiki/2.wav";
                    }
                    else
                    {
                        Application.Exit();
                    }
                    // Play loads and plays the wav without blocking the UI thread, using the
                    // directory set in the constructor.
                    sp.Play();
                    break;

                case 4:
                    if (value == 1)
                    {
                        sp.SoundLocation = "asagishiki_ai/4.wav";
                    }
                    else if (value == 0)
                    {
                        sp.SoundLocation = "asagishiki/4.wav";
                    }
                    else
                    {
                        Application.Exit();
                    }
                    sp.Play();
                    break;

                case 6:
                    if (value == 1)
                    {
                        sp.SoundLocation = "asagishiki_ai/6.wav";
                    }
                    else if (value == 0)
                    {
                        sp.SoundLocation = "asagishiki/6.wav";
                    }
                    else
                    {
                        Application.Exit();
                    }
                    sp.Play();
                    break;

                case 12:
                    if (value == 1)
                    {
                        sp.SoundLocation = "asagishiki_ai/12.wav";
                    }
                    else if (value == 0)
                    {
                        sp.SoundLocation = "asagishiki/12.wav";
                    }
                    else
                    {
                        Application.Exit();
                    }
                    sp.Play();
                    break;
                case 18:
                    if (value == 1)
                    {
                        sp.SoundLocation = "asagishiki_ai/18.wav";
                    }
                    else if (value == 0)
                    {
                        sp.SoundLocation = "asagishiki/18.wav";
                    }
                    else
                    {
                        Application.Exit();
                    }
                    sp.Play();
                    break;
                case 24:
                    if (value == 1)
                    {
                        sp.SoundLocation = "asagishiki_ai/24.wav";
                    }
                    else if (value == 0)
                    {
                        sp.SoundLocation = "asagishiki/24.wav";
                    }
                    else
                    {
                        Application.Exit();
                    }
                    sp.Play();
                    break;
                default:
                    if (value == 1)
                    {
                        // aida.wav is the clip for every hour count that has no file of its own.
                        sp.SoundLocation = "asagishiki_ai/aida.wav";
                    }
                    else if (value == 0)
                    {
                        sp.SoundLocation = "asagishiki/aida.wav";
                    }
                    else
                    {
                        Application.Exit();
                    }
                    sp.Play();
                    break;
            }
        }

        private void setting_Opening(object sender, CancelEventArgs e)
        {
        }
    }
}
