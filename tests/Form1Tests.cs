/*
 * Drives Form1 end to end by reaching its private controls and fields through reflection, against
 * the real application settings and the current user's Run registry key. Before each test, setup
 * resets the settings, points the host lookup at localhost, removes any Run value and opens a
 * fresh form. Teardown kills any processes the form still holds and then closes the form. Launch
 * tests click the launch button and then use WaitFor to pump the message loop until the expected
 * text appears in the event list.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace windowLauncher.Tests
{
    // Drives Form1 as a user does, on tests/run's Xvfb with two monitors and the stand-ins of stubs/.
    [TestFixture]
    public class Form1Tests
    {
        const string RunKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
        /// <summary>
        /// Settings1 is looked up by name and read through its static Default property, hence the
        /// null target. Reset, indexer writes and Reload all act on the same instance the form
        /// reads and saves.
        /// </summary>
        static readonly ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(Form1).Assembly
            .GetType("windowLauncher.Settings1").GetProperty("Default").GetValue(null, null);
        Form1 form;

        [SetUp]
        public void Start()
        {
            // Reset comes first so that values saved by an earlier test do not carry over. The
            // site is set after Reset, because Reset would restore the default host.
            settings.Reset();
            settings["GetHostEntrySite"] = "localhost";
            // CreateSubKey also opens the key if it already exists. The false argument stops
            // DeleteValue from throwing when no value is there yet.
            Registry.CurrentUser.CreateSubKey(RunKey).DeleteValue("windowLauncher", false);
            Open();
        }

        [TearDown]
        public void Stop()
        {
            // The form keeps its launched processes in these two fields; killing them keeps one
            // test's windows from outliving it.
            foreach (string name in new[] { "iewin1", "iewin2" })
            {
                Process p = Field<Process>(name);
                // HasExited and Kill throw InvalidOperationException when no process is associated
                // with the object, or when it exits in between; that case is ignored.
                try { if (p != null && !p.HasExited) p.Kill(); } catch (InvalidOperationException) { }
            }
            // Exit from the tray disposes the form, so Close is skipped then.
            if (!form.IsDisposed) form.Close();
        }

        void Open()
        {
            if (form != null && !form.IsDisposed) form.Close();
            form = new Form1();
            form.Show();
            // One pass of the message loop lets work done on opening, such as hiding the window or
            // an automatic launch, begin before the test looks.
            Application.DoEvents();
        }

        T Field<T>(string name)
        {
            // A wrong name gives a null FieldInfo and then a NullReferenceException; a wrong T
            // gives an InvalidCastException.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        void Check(string name, bool on)
        {
            object box = Field<object>(name);
            // Setting Checked raises the change event only when the value actually changes, just
            // as a click would, so the form's handlers react and save at once.
            if (box is CheckBox) ((CheckBox)box).Checked = on; else ((RadioButton)box).Checked = on;
        }

        void Type(string name, string text) { Field<TextBox>(name).Text = text; }

        /// <summary>
        /// The same button switches between Launch and Cancel, so calling this while a launch is
        /// running cancels it.
        /// </summary>
        void Launch() { Field<Button>("LCButton").PerformClick(); }

        string Status { get { return Field<ToolStripStatusLabel>("toolStripStatusLabel1").Text; } }

        ListViewItem Event(string text)
        {
            // Matches on a substring and returns the earliest entry, so a message logged twice is
            // found at its first occurrence; returns null when nothing matches.
            return Field<ListView>("listViewEvents").Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text.Contains(text));
        }

        // pumps the message loop, so that the form's timers run, until the text is logged
        ListViewItem WaitFor(string text, int seconds = 15)
        {
            // Polls every 20 ms. If the deadline passes, the assertion below fails the test and
            // names the missing text.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (Event(text) == null && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.IsNotNull(Event(text), "not logged: " + text);
            return Event(text);
        }

        void PrimaryApp(string path)
        {
            // Marks the primary target as a program rather than a URL, so the option labels and
            // the launch switch to program mode.
            Check("checkBoxPApp", true);
            Type("textBoxPrimary", path);
        }

        [Test]
        public void StartPutsTheSavedOptionsBack()
        {
            Type("textBoxPrimary", "/bin/true");
            Check("radioButtonP2", true);
            Check("checkBoxPApp", true);
            Check("checkBoxSEnabled", true);
            Type("textBoxSecondary", "http://secondary.test/");
            Check("radioButtonS1", true);
            Check("checkBoxCheckNetwork", true);
            form.Close();
            // Reload drops the in-memory values and rereads the stored ones, so the assertions
            // below prove the options were persisted and not just held.
            settings.Reload();
            Open();
            Assert.AreEqual("/bin/true", Field<TextBox>("textBoxPrimary").Text);
            Assert.IsTrue(Field<RadioButton>("radioButtonP2").Checked);
            Assert.IsTrue(Field<CheckBox>("checkBoxPApp").Checked);
            // In program mode the labels read Min, Normal, Max, so P2 shows Max. In URL mode they
            // read Normal, Kiosk, F11, so S1 shows Kiosk.
            Assert.AreEqual("Max", Field<RadioButton>("radioButtonP2").Text);
            Assert.IsTrue(Field<GroupBox>("groupBoxS").Enabled);
            Assert.AreEqual("http://secondary.test/", Field<TextBox>("textBoxSecondary").Text);
            Assert.IsTrue(Field<RadioButton>("radioButtonS1").Checked);
            Assert.AreEqual("Kiosk", Field<RadioButton>("radioButtonS1").Text);
            Assert.IsTrue(Field<CheckBox>("checkBoxCheckNetwork").Checked);
        }

        [Test]
        public void ConfigureSavesPrimaryAndSecondary()
        {
            // The secondary group starts disabled and follows its enable box, saving SEnabled as
            // it changes.
            Assert.IsFalse(Field<GroupBox>("groupBoxS").Enabled);
            Check("checkBoxSEnabled", true);
            Assert.IsTrue(Field<GroupBox>("groupBoxS").Enabled);
            Assert.AreEqual(true, settings["SEnabled"]);
            Type("textBoxPrimary", "http://primary.test/");
            Type("textBoxSecondary", "/usr/bin/xmessage");
            Check("radioButtonP1", true);
            Check("radioButtonS2", true);
            Check("checkBoxSApp", true);
            Assert.AreEqual("http://primary.test/", settings["primaryUrl"]);
            Assert.AreEqual("/usr/bin/xmessage", settings["secondaryUrl"]);
            // Radio choices are stored as their index: P1 saves 1 and S2 saves 2.
            Assert.AreEqual(1, settings["primaryLOpt"]);
            Assert.AreEqual(2, settings["secondaryLOpt"]);
            Assert.AreEqual(true, settings["secondaryIsApp"]);
            Assert.AreEqual(new[] { "Min", "Normal", "Max" }, new[] { "radioButtonS0", "radioButtonS1", "radioButtonS2" }.Select(n => Field<RadioButton>(n).Text).ToArray());
            Assert.IsTrue(Field<Button>("buttonSBrowse").Enabled);
            Check("checkBoxSApp", false);
            Assert.AreEqual(new[] { "Normal", "Kiosk", "F11" }, new[] { "radioButtonS0", "radioButtonS1", "radioButtonS2" }.Select(n => Field<RadioButton>(n).Text).ToArray());
            Check("checkBoxPEnabled", false);
            Assert.IsFalse(Field<GroupBox>("groupBoxP").Enabled);
            Assert.AreEqual(false, settings["PEnabled"]);
        }

        [Test]
        public void StartupOptionsAreSavedAndMinimizeHidesTheWindowWhenShown()
        {
            Check("checkBoxMinimize", true);
            Check("checkBoxMinOnLaunch", true);
            Check("checkBoxCheckNetwork", true);
            Check("checkBoxLaunch", true);
            // Each check box saves to a setting of a different name, so the names are listed here
            // to match.
            foreach (string name in new[] { "minimize", "minimizeOnLaunch", "checkNetwork", "autoLaunch" })
                Assert.AreEqual(true, settings[name], name);
            Check("checkBoxLaunch", false);
            Assert.AreEqual(false, settings["autoLaunch"]);
            // With minimize on, the reopened form must end up hidden.
            Open();
            Assert.IsFalse(form.Visible);
        }

        [Test]
        public void LaunchStartsTheBrowserOnEachMonitorUntilItExits()
        {
            Type("textBoxPrimary", "http://primary.test/");
            Check("radioButtonP1", true);
            Check("checkBoxSEnabled", true);
            Type("textBoxSecondary", "http://secondary.test/");
            Launch();
            // The sizes come from the two monitors the tests run on.
            WaitFor("Primary monitor found (1024x768)");
            WaitFor("Secondary monitor found (800x600)");
            WaitFor("Waiting for process handles");
            Process p1 = Field<Process>("iewin1"), p2 = Field<Process>("iewin2");
            Assert.AreEqual("iexplore.exe", p1.StartInfo.FileName);
            // In URL mode the program is iexplore.exe. Primary option 1 is Kiosk and puts -k
            // before the address, while the secondary's default option passes the bare URL.
            Assert.AreEqual("-k http://primary.test/", p1.StartInfo.Arguments);
            Assert.AreEqual("http://secondary.test/", p2.StartInfo.Arguments);
            // The half-second pause gives a program that quits at once time to exit, so the
            // assertion shows the browser really stays open.
            Thread.Sleep(500);
            Assert.IsFalse(p1.HasExited || p2.HasExited, "the browser stand-in should stay open");
            // The launch finishes only after both processes have exited, so killing one must log
            // its exit but not Finished.
            p1.Kill();
            WaitFor("Process for Window 1 has already exited");
            Assert.IsNull(Event("Finished"), "window 2 is still open");
            p2.Kill();
            WaitFor("Process for Window 2 has already exited");
            WaitFor("Finished");
            Assert.AreEqual("Launch", Field<Button>("LCButton").Text);
        }

        [Test]
        public void LaunchStartsTheApplicationInItsFolder()
        {
            // /bin/true exits at once, so the launch runs through to Finished without anything
            // being killed.
            PrimaryApp("/bin/true");
            Launch();
            WaitFor("Primary window started");
            // The working directory is the program's folder, so /bin/true runs in /bin.
            Assert.AreEqual("/bin", Field<Process>("iewin1").StartInfo.WorkingDirectory);
            WaitFor("Process for Window 1 has already exited");
            WaitFor("Finished");
            // The options tab is disabled during a launch and must be enabled again after it.
            Assert.IsTrue(Field<TabPage>("tabPage1").Enabled);
        }

        [Test]
        public void CancelStopsALaunch()
        {
            Type("textBoxPrimary", "http://primary.test/");
            Launch();
            // By the time this message appears the launch is running, so the button, the tray menu
            // item and the options tab are all in their busy state.
            WaitFor("Waiting for process handles");
            Assert.AreEqual("Cancel", Field<Button>("LCButton").Text);
            Assert.AreEqual("Cancel", Field<MenuItem>("launch").Text);
            Assert.IsFalse(Field<TabPage>("tabPage1").Enabled);
            Launch();
            WaitFor("Launch cancelled.");
            Assert.AreEqual("Launch", Field<Button>("LCButton").Text);
            Assert.AreEqual("Launch", Field<MenuItem>("launch").Text);
            Assert.IsTrue(Field<TabPage>("tabPage1").Enabled);
        }

        [Test]
        public void NetworkCheckLetsTheLaunchGoOnOnlyWhenTheHostResolves()
        {
            PrimaryApp("/bin/true");
            Check("checkBoxCheckNetwork", true);
            Launch();
            WaitFor("Finished");
            // A name under .invalid never resolves, so the next network check fails.
            settings["GetHostEntrySite"] = "no-such-host.invalid";
            // Clearing the log lets the null check below see only this launch's entries.
            Field<ListView>("listViewEvents").Items.Clear();
            Launch();
            // The status is already set when the click returns, before any timer tick.
            Assert.AreEqual("No Network Connection Detected", Status);
            WaitFor("Launch cancelled.");
            Assert.IsNull(Event("Primary window started"));
        }

        [Test]
        public void LaunchOnStartupLaunchesByItself()
        {
            PrimaryApp("/bin/true");
            Check("checkBoxLaunch", true);
            // The launch starts as the form opens, so the button already reads Cancel and the
            // status reads Processing...
            Open();
            Assert.AreEqual("Cancel", Field<Button>("LCButton").Text);
            Assert.AreEqual("Processing...", Status);
            Assert.AreEqual(Color.Green, WaitFor("Attempting to launch windows...").ForeColor);
            WaitFor("Primary window started");
            WaitFor("Finished");
        }

        [Test]
        public void LaunchOnStartupGivesUpAfterSixFailedNetworkChecks()
        {
            settings["GetHostEntrySite"] = "no-such-host.invalid";
            Check("checkBoxCheckNetwork", true);
            Check("checkBoxLaunch", true);
            Open();
            // Shortened right after Open so that the retries run quickly enough to fit inside
            // WaitFor's 15 seconds.
            Field<System.Windows.Forms.Timer>("timer1").Interval = 100;
            Assert.AreEqual(Color.Red, WaitFor("Failed to launch windows 6 times.  Aborting").ForeColor);
            // Exactly six attempts are logged before the launch gives up, and no monitor lookup
            // follows because no check ever passed.
            Assert.AreEqual(6, Field<ListView>("listViewEvents").Items.Cast<ListViewItem>().Count(i => i.Text.Contains("Attempting to launch windows")));
            WaitFor("Launch cancelled.");
            Assert.IsNull(Event("Primary monitor found"));
            Assert.AreEqual("Launch", Field<Button>("LCButton").Text);
        }

        [Test]
        public void EventsAreColouredSeparatedAndCleared()
        {
            ListView events = Field<ListView>("listViewEvents");
            // With the primary disabled and the secondary off by default, nothing is started, so
            // the launch aborts and cancels straight away.
            Check("checkBoxPEnabled", false);
            Launch();
            Assert.AreEqual(Color.Black, WaitFor("Primary monitor found").ForeColor);
            Assert.AreEqual(Color.Black, WaitFor("No Processes launched, aborting.").ForeColor);
            Assert.AreEqual(Color.Red, WaitFor("Launch cancelled.").ForeColor);
            // This cancel leaves the status empty, unlike the network and start-error cases, which
            // set text there.
            Assert.AreEqual("", Status);
            int count = events.Items.Count;
            Launch();
            // A second launch first appends an empty white item at the index where the previous
            // log ended.
            Assert.AreEqual("", events.Items[count].Text, "a blank entry separates two launches");
            Assert.AreEqual(Color.White, events.Items[count].ForeColor);
            // After Clear the next launch adds no separator, so its first item is the monitor
            // line.
            events.ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Clear").PerformClick();
            Assert.AreEqual(0, events.Items.Count);
            Launch();
            StringAssert.Contains("Primary monitor found", events.Items[0].Text);
        }

        [Test]
        public void WindowsStartupWritesAndDeletesTheRunValue()
        {
            Check("checkBoxWinStartup", true);
            // Checking the box writes the executable path under the application's name in the
            // current user's Run key, and a reopened form must show the box checked again.
            Assert.AreEqual(Application.ExecutablePath, Registry.CurrentUser.OpenSubKey(RunKey).GetValue("windowLauncher"));
            Open();
            Assert.IsTrue(Field<CheckBox>("checkBoxWinStartup").Checked);
            Check("checkBoxWinStartup", false);
            Assert.IsNull(Registry.CurrentUser.OpenSubKey(RunKey).GetValue("windowLauncher"));
        }

        [Test]
        public void TrayShowsTheTargetsRestoresLaunchesAndExits()
        {
            NotifyIcon icon = Field<NotifyIcon>("appIcon");
            // The protected OnMouseMove is invoked through reflection to act as the pointer
            // passing over the icon, which refreshes the tooltip.
            MethodInfo raise = typeof(NotifyIcon).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
            raise.Invoke(icon, new object[] { new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0) });
            // With the defaults, the tooltip shows the primary as enabled and the secondary as
            // disabled.
            Assert.AreEqual("Window Launcher\nP:Enabled\nS:Disabled", icon.Text);
            PrimaryApp("/bin/true");
            Check("checkBoxMinOnLaunch", true);
            Func<string, MenuItem> item = text => icon.ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == text);
            item("Launch").PerformClick();
            // With minimize-on-launch set, launching from the tray menu hides the form.
            Assert.IsFalse(form.Visible);
            WaitFor("Finished");
            item("Restore").PerformClick();
            Assert.IsTrue(form.Visible);
            // Restore shows the form in the Normal state, and a double-click on the icon shows it
            // again too.
            Assert.AreEqual(FormWindowState.Normal, form.WindowState);
            form.Hide();
            typeof(NotifyIcon).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(icon, new object[] { EventArgs.Empty });
            Assert.IsTrue(form.Visible);
            item("Exit").PerformClick();
            // Exit disposes the form, so teardown skips its Close.
            Assert.IsTrue(form.IsDisposed);
        }

        [Test]
        public void KioskFollowsTheApplicationCheckBox()
        {
            Type("textBoxPrimary", "http://primary.test/");
            Check("radioButtonP1", true);
            Check("checkBoxPApp", true);
            // Unchecking the program box puts the labels back into URL mode, so option 1 means
            // Kiosk again and the launch adds -k.
            Check("checkBoxPApp", false);
            Launch();
            WaitFor("Primary window started");
            Assert.AreEqual("-k http://primary.test/", Field<Process>("iewin1").StartInfo.Arguments);
        }

        [Test]
        public void FullscreenIsSeenOnlyWhenTheWindowFillsItsMonitor()
        {
            Rectangle secondary = Screen.AllScreens[1].Bounds;
            MethodInfo fullscreen = typeof(Form1).GetMethod("fullscreen", BindingFlags.NonPublic | BindingFlags.Instance);
            using (Form window = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual })
            {
                // A borderless window covering the lower-right quarter of the second monitor, for
                // example 400x300 from its centre on an 800x600 screen, is not full screen. The
                // same window set to the monitor's bounds is.
                window.Bounds = new Rectangle(secondary.X + secondary.Width / 2, secondary.Y + secondary.Height / 2, secondary.Width / 2, secondary.Height / 2);
                window.Show();
                Application.DoEvents();
                // The private fullscreen method is called with the window handle and the monitor
                // rectangle, and it returns a bool.
                Assert.AreEqual(false, fullscreen.Invoke(form, new object[] { window.Handle, secondary }));
                window.Bounds = secondary;
                Application.DoEvents();
                Assert.AreEqual(true, fullscreen.Invoke(form, new object[] { window.Handle, secondary }));
            }
        }

        [Test]
        public void AProgramThatCannotStartCancelsTheLaunch()
        {
            // A path that does not exist makes the start fail, so the form puts Error: in the
            // status and cancels instead of waiting.
            PrimaryApp("/no/such/program");
            Launch();
            WaitFor("Launch cancelled.");
            StringAssert.Contains("Error:", Status);
            Assert.IsNull(Event("Primary window started"));
            Assert.AreEqual("Launch", Field<Button>("LCButton").Text);
        }
    }
}
