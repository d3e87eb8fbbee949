/*
 * Starts up to two programs and places one on the primary monitor and one on the first non-primary
 * monitor. Each target is either Internet Explorer opened on a URL (Normal, Kiosk with "-k", or
 * F11 fullscreen) or any executable (Min, Normal or Max). A launch begins from the Launch button,
 * the tray menu, or the auto-launch timer1 loop, and goes through LaunchFunction into startief11,
 * which starts the processes. timerHandleFinder then polls until each process has a main window
 * handle. After that, timer2 polls once a second to move and size each window, minimize or
 * maximize apps, or send F11, until both sides are done or the retry budget runs out. Every
 * control change is written to Settings1.Default at once. The bool flags are shared by the timers
 * and are cleared by resetDefaults, and the LCButton text "Cancel" marks a run in progress.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Configuration.Install;
using System.Threading;
using System.Net;
using System.Configuration;
using System.Runtime.InteropServices;
using System.Drawing;
using Microsoft.Win32;
namespace windowLauncher
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Tray icon owned by the form; setupTrayIcon attaches the designer's sysTrayMenu to it and
        /// Dispose releases it so it leaves the notification area.
        /// </summary>
        NotifyIcon appIcon = new NotifyIcon();
        /// <summary>
        /// Context menu for the events list; setupEventsMenu gives it the single Clear item below
        /// and hooks that item to clearEvents.
        /// </summary>
        ContextMenu eventsMenu = new ContextMenu();
        MenuItem clear = new MenuItem("Clear");
        //general variables
        bool firstRun = true;
        IntPtr myId = IntPtr.Zero, curId = IntPtr.Zero;
        /// <summary>
        /// Set true by startief11 once processes have started; timer1_Tick only tries a launch
        /// while this is false, and resetDefaults clears it before each new launch.
        /// </summary>
        bool windowsLaunched;
        //process variables
        Process iewin1, iewin2;
        //operations variables
        bool win1Moved, win2Moved, win1full, win2full;
        /// <summary>
        /// Derived, not loaded: the radio and app checkbox handlers set these true only when Kiosk
        /// is selected and the target is not an application. When true, startief11 adds the "-k"
        /// argument and timer2_Tick sizes the window to the full monitor bounds instead of the
        /// working area.
        /// </summary>
        bool kioskmode1, kioskmode2;
        /// <summary>
        /// autoStartCount counts timer1 attempts against the limit of six. resizeMoveCount counts
        /// timer2 retries against the limit of ten and is zeroed by resetDefaults.
        /// </summary>
        int autoStartCount = 0, resizeMoveCount = 0;
        //status variables
        bool ie1HasExited = false, ie2HasExited = false;
        //handle finder variables
        bool handle1found = false, handle2found = false;
        //resize/move attempted
        bool win1resizeattempted, win2resizeattempted;
        //monitor variables
        bool monpFound, monsFound;
        /// <summary>
        /// pbounds and sbounds hold the full screen rectangles, and pedges and sedges hold the
        /// working areas (screen minus taskbar), all filled by getMonitors for the primary and
        /// secondary targets.
        /// </summary>
        Rectangle pbounds = new Rectangle(), pedges = new Rectangle(), sbounds = new Rectangle(), sedges = new Rectangle();
        //registry
        RegistryKey rkApp = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
        RegexStringValidator urlValidator = new System.Configuration.RegexStringValidator(@"(([a-zA-Z][0-9a-zA-Z+\-\.]*:)?/{0,2}[0-9a-zA-Z;/?:@&=+$\.\-_!~*'()%]+)?(#[0-9a-zA-Z;/?:@&=+$\.\-_!~*'()%]+)?");
        /// <summary>
        /// InitializeComponent must run before setupTrayIcon, because the tray icon is given
        /// sysTrayMenu, which only exists after the designer code has built it.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            setupTrayIcon();
        }
        /// <summary>
        /// Makes the tray icon visible at construction time, so it is present even while the form
        /// itself is hidden by the minimize options.
        /// </summary>
        private void setupTrayIcon()
        {
            appIcon.Icon = Resource1.iac;
            appIcon.Text = "Window Launcher";
            appIcon.MouseMove += new System.Windows.Forms.MouseEventHandler(appIcon_MouseMove);
            appIcon.Visible = true;
            appIcon.ContextMenu = sysTrayMenu;
            appIcon.DoubleClick += new EventHandler(appIcon_DoubleClick);
        }
        /// <summary>
        /// Rebuilds the tray tooltip on each hover to show whether each target is enabled. The text
        /// is kept under 60 characters because NotifyIcon tooltips have a short length limit. The
        /// longest string produced is "Window Launcher\nP:Disabled\nS:Disabled", which is 15 + 11 +
        /// 11 = 37 characters, so it takes the first branch.
        /// </summary>
        private void appIcon_MouseMove(object sender, MouseEventArgs e)
        {
            //must be <64 chars
            String str = String.Format("Window Launcher\nP:{0}\nS:{1}",checkBoxPEnabled.Checked?"Enabled":"Disabled",checkBoxSEnabled.Checked?"Enabled":"Disabled");
            if(str.Length<60)
            appIcon.Text = str;
            else
            appIcon.Text = "Window Launcher";
        }
        /// <summary>
        /// Show must come before restoring WindowState, because Form1_SizeChanged hides the form
        /// whenever it is minimized; the foreground call then brings the restored form in front of
        /// other windows.
        /// </summary>
        private void appIcon_DoubleClick(object sender, EventArgs e)
        {
            //restore form
            this.Show();
            this.WindowState = FormWindowState.Normal;
            win32.SetForegroundWindow(this.Handle);
        }
        /// <summary>
        /// Reloading the text box from the saved setting fires textBoxSecondary_TextChanged, which
        /// writes the same value straight back to the settings.
        /// </summary>
        private void enableS()
        {
            this.groupBoxS.Enabled = true;
            textBoxSecondary.Text = Settings1.Default.secondaryUrl;
        }
        /// <summary>
        /// Disabling the group box also disables every control inside it, so the URL, browse
        /// button, mode radios and app checkbox cannot be edited while the secondary target is off.
        /// </summary>
        private void disableS()
        {
            this.groupBoxS.Enabled = false;
        }
        /// <summary>
        /// Mirrors whether a "windowLauncher" value exists under the current user's Run key.
        /// Setting Checked to true fires checkBoxWinStartup_CheckedChanged, which rewrites the
        /// value with the current executable path. As a result, the stored path follows the program
        /// if it has been moved since it was registered.
        /// </summary>
        private void checkWinStartupOption()
        {
            //This subroutine will check the startup existence of the setting in the registry
            try
            {
                
                // rkApp is opened writable in its field initializer and stays null if the Run key
                // was missing at that time; the else branch creates the key and opens it again.
                if (rkApp != null)
                {
                    if (rkApp.GetValue("windowLauncher") == null)
                    {
                        checkBoxWinStartup.Checked = false;
                    }
                    else
                    {
                        checkBoxWinStartup.Checked = true;
                    }
                }
                else
                {
                    //write startup registry key
                    Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
                    // Opened again with write access, because CreateSubKey's result is discarded
                    // and later SetValue and DeleteValue calls need a writable handle.
                    rkApp = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                    if (rkApp.GetValue("windowLauncher") == null)
                    {
                        checkBoxWinStartup.Checked = false;
                    }
                    else
                    {
                        checkBoxWinStartup.Checked = true;
                    }
                }
            }
            catch (Exception errors)
            {
                // Any registry failure disables the startup checkbox, so its handler is not
                // reached with a key it cannot use.
                MessageBox.Show("Unable to access registry (" + errors.Message + ")", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                checkBoxWinStartup.Enabled = false;
            }
        }
        /// <summary>
        /// Must run only once: each call would add the same Clear item again and hook clearEvents a
        /// second time.
        /// </summary>
        private void setupEventsMenu()
        {
            eventsMenu.MenuItems.Add(clear);
            listViewEvents.ContextMenu = eventsMenu;
            clear.Click += new EventHandler(clearEvents);
        }
        /// <summary>
        /// Restores every control from Settings1.Default, and the order of steps matters. Most
        /// assignments fire the control's change handler, which saves the same value back and
        /// recomputes derived state such as the kiosk flags. If auto-launch is on, it finally arms
        /// timer1 and puts the UI into its running state.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            setupEventsMenu();
            checkWinStartupOption();
            //settings for P and S pages
            if (Settings1.Default.primaryLOpt == 2)
            {
                // The stored option 0, 1 or 2 maps to radio P0, P1 or P2; any other stored number
                // falls through to P0.
                this.radioButtonP2.Checked = true;
            }
            else if (Settings1.Default.primaryLOpt == 1)
            {
                // At this point checkBoxPApp still holds its designer default (unchecked), so
                // radioButtonP1_CheckedChanged sets kioskmode1 true; the app checkbox assignment
                // below turns it off again if the target is an application.
                this.radioButtonP1.Checked = true;
            }
            else
            {
                this.radioButtonP0.Checked = true;
            }
            if (Settings1.Default.secondaryLOpt == 2)
            {
                this.radioButtonS2.Checked = true;
            }
            else if (Settings1.Default.secondaryLOpt == 1)
            {
                this.radioButtonS1.Checked = true;
            }
            else
            {
                this.radioButtonS0.Checked = true;
            }
            // changeRadioNames is called explicitly because CheckedChanged fires only when the
            // value actually changes. If the checkbox already holds the stored value, its handler
            // would not relabel the radios.
            if (Settings1.Default.primaryIsApp)
            {
                this.checkBoxPApp.Checked = true;
                changeRadioNames(true, true);
            }
            else
            {
                this.checkBoxPApp.Checked = false;
                changeRadioNames(true, false);
            }
            if (Settings1.Default.secondaryIsApp)
            {
                this.checkBoxSApp.Checked = true;
                changeRadioNames(false, true);
            }
            else
            {
                this.checkBoxSApp.Checked = false;
                changeRadioNames(false, false);
            }
            //startup check network checkbox option
            if (Settings1.Default.checkNetwork)
            {
                this.checkBoxCheckNetwork.Checked = true;
            }
            else
            {
                this.checkBoxCheckNetwork.Checked = false;
            }
            // checkBoxPEnabled starts checked in the designer, so assigning true raises no event;
            // enableP or disableP is therefore called directly to sync the group box.
            this.checkBoxPEnabled.Checked = Settings1.Default.PEnabled;
            if (this.checkBoxPEnabled.Checked)
            {
                enableP();
            }
            else
            {
                disableP();
            }
            // checkBoxSEnabled still has its designer default (unchecked) here, so this takes the
            // disableS branch. The stored value assigned just below fires
            // checkBoxSEnabled_CheckedChanged, which calls enableS when it is true.
            if (this.checkBoxSEnabled.Checked)
            {
                enableS();
            }
            else
            {
                disableS();
            }
            this.checkBoxSEnabled.Checked = Settings1.Default.SEnabled;
            this.checkBoxLaunch.Checked = Settings1.Default.autoLaunch;
            this.checkBoxMinimize.Checked = Settings1.Default.minimize;
            this.checkBoxMinOnLaunch.Checked = Settings1.Default.minimizeOnLaunch;
            // Assigned after enableP has already loaded the same text, so it may fire TextChanged
            // once more with an unchanged value.
            this.textBoxPrimary.Text = Settings1.Default.primaryUrl;
            // Auto-launch: timer1 has a 5000 ms interval, so the first attempt comes five seconds
            // after load. The button and tray item switch to "Cancel", so a click during the wait
            // goes to cancelEverything, and the configuration tab is locked until the run ends.
            if (checkBoxLaunch.Checked)
            {
                timer1.Enabled = true;
                LCButton.Text = "Cancel";
                launch.Text = "Cancel";
                toolStripStatusLabel1.Text = "Processing...";
                tabPage1.Enabled = false;
            }
        }
        /// <summary>
        /// Shared launch step for the button and the auto-launch timer. It optionally hides the
        /// form, clears all per-run flags, and then starts the processes with no delay.
        /// </summary>
        private void LaunchFunction()
        {
            if (checkBoxMinOnLaunch.Checked)
            {
                WindowState = FormWindowState.Minimized;
                this.Hide();
            }
            resetDefaults();
            startief11(0);
        }
        /// <summary>
        /// Auto-launch retry loop. The timer is switched off first, so a slow network check cannot
        /// let a second tick in during the blocking call. The counter allows attempts while
        /// autoStartCount is 0 through 5. Example: with no network, attempts run at about 5, 10,
        /// 15, 20, 25 and 30 seconds, and the tick at 35 seconds, with the count at 6, aborts.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            firstRun = false;
            //loop for 6 tries
            if (autoStartCount < 6)
            {
                // Logged on every attempt, including the ones that the network check then rejects.
                insertEvent(DateTime.Now.ToLongTimeString() + " - Attempting to launch windows...", Color.Green);
                // A successful launch returns without re-enabling timer1, which ends the loop. If
                // windowsLaunched is already true, the tick only counts and reschedules.
                if (!windowsLaunched)
                {
                    if (checkBoxCheckNetwork.Checked)
                    {
                        if (checkNetwork())
                        {
                            LaunchFunction();
                            return;
                        }    
                    }
                    else
                    {
                        LaunchFunction();
                        return;
                    }     
                }
            }
            else
            {
                // Reached only once the counter reaches 6; cancelEverything then resets the UI so
                // the user can launch by hand.
                insertEvent(DateTime.Now.ToLongTimeString() + " - Failed to launch windows " + autoStartCount +" times.  Aborting", Color.Red);
                //call notification icon
                try
                {
                    if (WindowState == FormWindowState.Minimized)
                    {
                        // The balloon is shown only while minimized, because the form is then
                        // hidden and the events list cannot be seen; any failure to show it is
                        // swallowed.
                        appIcon.ShowBalloonTip(5000, "Message", "Unable To Detect A Network Connection, Application Launch Aborted", ToolTipIcon.Warning);
                    }
                }
                catch
                {
                }
                cancelEverything();
                return;
            }
            autoStartCount++;
            timer1.Enabled = true;
        }
        /// <summary>
        /// Clears the per-run move, fullscreen and handle flags and stops timer2. The exited flags
        /// are left alone, because startief11 resets those only for the processes it actually
        /// starts.
        /// </summary>
        private void resetDefaults()
        {
            windowsLaunched = false;
            timer2.Enabled = false;
            resizeMoveCount = 0;
            win1Moved = win2Moved = win1full = win2full = handle1found = handle2found = false;
            win1resizeattempted = win2resizeattempted = false;
        }
        /// <summary>
        /// Treats a successful DNS lookup of the configured host as proof of a network. Any
        /// exception counts as no network and returns false. The lookup runs on the UI thread, so
        /// the form does not respond until it finishes or fails.
        /// </summary>
        private bool checkNetwork()
        {
            // Try Site
            try
            {
                toolStripStatusLabel1.Text = "Checking Network...";
                
                System.Net.Dns.GetHostEntry(Settings1.Default.GetHostEntrySite);
                toolStripStatusLabel1.Text = "Processing...";
                return true;
            }
            catch
            {
                toolStripStatusLabel1.Text = "No Network Connection Detected";
                //try annoying popup
                try
                {
                    if (WindowState == FormWindowState.Minimized)
                    {
                        // Balloon only when the form is minimized, for the same reason as in
                        // timer1_Tick; a failure to show it is ignored.
                        appIcon.ShowBalloonTip(1000, "Message", "No Network Connection Detected", ToolTipIcon.Info);
                    }
                }
                catch
                {
                }
                return false;
            }
        }
        /// <summary>
        /// Single abort path used by the Cancel click, the retry limit, a failed network check and
        /// process errors. It stops all three timers, restores the Launch labels and unlocks
        /// configuration; the status label is left for callers to set.
        /// </summary>
        private void cancelEverything()
        {
            //all timers off
            timer1.Enabled = false;
            timerHandleFinder.Enabled = false;
            timer2.Enabled = false;
            resetDefaults();
            tabPage1.Enabled = true;
            insertEvent(DateTime.Now.ToLongTimeString() + " - Launch cancelled.", Color.Red);
            LCButton.Text = "Launch";
            launch.Text = "Launch";
            // Set false so the next manual launch writes a blank separator line before its events.
            firstRun = false;
        }
        /// <summary>
        /// Builds both Process objects first and starts them afterwards; a target that is disabled
        /// or has no monitor is left null. The seconds argument blocks the UI thread before
        /// launching, and LaunchFunction passes 0. Any exception, such as a missing executable when
        /// Start runs, is caught and ends the run through cancelEverything.
        /// </summary>
        private void startief11(int seconds)
        {
            // The found flags must be cleared before getMonitors, because it records only the
            // first primary and the first non-primary screen whose flag is still false.
            monpFound = false;
            monsFound = false;
            getMonitors();
            try
            {
                Thread.Sleep(seconds * 1000);
                //primary
                if (checkBoxPEnabled.Checked&&monpFound)
                {
                    iewin1 = new System.Diagnostics.Process();
                    iewin1.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    // Application mode runs the text box value itself and uses its folder as the
                    // working directory. Example: "C:\Tools\app.exe" runs with working directory
                    // "C:\Tools", while a bare "app.exe" gives an empty directory and keeps the
                    // default.
                    if (this.checkBoxPApp.Checked)
                    {
                        iewin1.StartInfo.FileName = this.textBoxPrimary.Text;
                        string workingDir = Path.GetDirectoryName(this.textBoxPrimary.Text);
                        if (!String.IsNullOrEmpty(workingDir))
                        {
                            iewin1.StartInfo.WorkingDirectory = workingDir;
                        }
                    }
                    else
                    {
                        // Browser mode opens the text box value as the argument to iexplore.exe,
                        // with "-k" in front when kiosk mode is active.
                        iewin1.StartInfo.FileName = "iexplore.exe";
                        if (kioskmode1)
                        {
                            iewin1.StartInfo.Arguments = "-k " + this.textBoxPrimary.Text;
                        }
                        else
                        {
                            iewin1.StartInfo.Arguments = this.textBoxPrimary.Text;
                        }
                            
                    }     
                }
                else
                {
                    if (checkBoxPEnabled.Checked&&!monpFound)
                    insertEvent(DateTime.Now.ToLongTimeString() + " - Primary monitor not found, window 1 not launched", Color.Red);
                    // Null here is what timerHandleFinder and the completion logic read as "no
                    // window 1 to wait for".
                    iewin1 = null;
                }
                //secondary
                if (checkBoxSEnabled.Checked&&monsFound)
                {
                    iewin2 = new System.Diagnostics.Process();
                    iewin2.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    if (this.checkBoxSApp.Checked)
                    {
                        iewin2.StartInfo.FileName = this.textBoxSecondary.Text;
                        string workingDir = Path.GetDirectoryName(this.textBoxSecondary.Text);
                        if (!String.IsNullOrEmpty(workingDir))
                        {
                            iewin2.StartInfo.WorkingDirectory = workingDir;
                        }
                    }
                    else
                    {
                        iewin2.StartInfo.FileName = "iexplore.exe";
                        if (kioskmode2)
                        {
                            iewin2.StartInfo.Arguments = "-k " + this.textBoxSecondary.Text;
                        }
                        else
                        {
                            iewin2.StartInfo.Arguments = this.textBoxSecondary.Text;
                        }
                    }
                }
                else
                {
                    if (checkBoxSEnabled.Checked&&!monsFound)
                    insertEvent(DateTime.Now.ToLongTimeString() + " - Secondary monitor not found, window 2 not launched", Color.Red);
                    iewin2 = null;
                }
                //start process when process isn't null
                if (checkBoxPEnabled.Checked&&monpFound)
                {
                    ie1HasExited = false;
                    // Process.Start returns false when no new process resource was started; that
                    // is only logged and does not stop the run.
                    if (iewin1.Start())
                    {
                        insertEvent(DateTime.Now.ToLongTimeString() + " - Primary window started", Color.Black);
                    }
                    else
                    {
                        insertEvent(DateTime.Now.ToLongTimeString() + " - Error:  Failed to start primary window", Color.Black);
                    }
                }
                //secondary
                if (checkBoxSEnabled.Checked&&monsFound)
                {
                    ie2HasExited = false;
                    if (iewin2.Start())
                    {
                        insertEvent(DateTime.Now.ToLongTimeString() + " - Secondary window started", Color.Black);
                    }
                    else
                    {
                        insertEvent(DateTime.Now.ToLongTimeString() + " - Error:  Failed to start secondary window", Color.Black);
                    }
                }
                //stop looking for windows
                timer1.Enabled = false;
                // Both targets skipped (disabled or no monitor), so there is nothing to wait for
                // and the run is cancelled immediately.
                if (iewin1 == null && iewin2 == null)
                {
                    insertEvent(DateTime.Now.ToLongTimeString() + " - No Processes launched, aborting.", Color.Black);
                    cancelEverything();
                    toolStripStatusLabel1.Text = "";
                    return;
                }
                //resize/move
                //processing is handled by a timer and repeats until a fullscreen scenario is set
                insertEvent(DateTime.Now.ToLongTimeString() + " - Waiting for process handles", Color.Black);
                // timerHandleFinder ticks every 1000 ms and hands over to timer2 once both handles
                // are settled; windowsLaunched stops timer1_Tick from launching again.
                timerHandleFinder.Enabled = true;
                windowsLaunched = true;
            }//normal exception (Primary IE window closed before timer could pass)
            catch (Exception err)
            {
                toolStripStatusLabel1.Text = DateTime.Now.ToLongTimeString() + " - Error:  " + err.Message;
                cancelEverything();
            }
        }
        /// <summary>
        /// Walks Screen.AllScreens in order and keeps the first primary and the first non-primary
        /// screen. With three monitors, only the first non-primary one in that order is used.
        /// Bounds is the whole screen and WorkingArea excludes the taskbar, which is why both are
        /// stored.
        /// </summary>
        private void getMonitors()
        {
            foreach (var screen in Screen.AllScreens)
            {
                if (screen.Primary && !monpFound)
                {
                    pbounds = screen.Bounds;
                    pedges = screen.WorkingArea;
                    monpFound = true;
                    insertEvent(DateTime.Now.ToLongTimeString() + " - Primary monitor found (" + screen.Bounds.Width + "x" + screen.Bounds.Height + ")", Color.Black);
                }
                if (!screen.Primary && !monsFound)
                {
                    sbounds = screen.Bounds;
                    sedges = screen.WorkingArea;
                    monsFound = true;
                    insertEvent(DateTime.Now.ToLongTimeString() + " - Secondary monitor found (" + screen.Bounds.Width + "x" + screen.Bounds.Height + ")", Color.Black);
                }
            }
        }
        /// <summary>
        /// Runs once a second after the handles are found. Each target goes through two phases:
        /// first move it to its monitor's top-left corner, then, for browsers in F11 mode, send F11
        /// until the window covers the monitor. The tick then either reports success, gives up with
        /// "Finished", or reschedules itself. The timer is stopped at entry and re-armed only in
        /// the final else branch.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            timer2.Enabled = false;
            if (checkBoxPEnabled.Checked)
            {
                //window 1 manual resize/move
                if (!win1Moved || !win1full)
                {
                    // A window is moved only once; an exited process or a missing monitor skips
                    // this phase.
                    if (checkBoxPEnabled.Checked&&monpFound&&!win1Moved && !ie1HasExited)
                    {
                        if (!win1Moved) insertEvent(DateTime.Now.ToLongTimeString() + " - Attempting to move window 1", Color.Black); 
                        if (!iewin1.HasExited)
                        {
                            int width, height;
                            //setup window size to monitor size in kiosk mode, otherwise to working area
                            if (kioskmode1)
                            {
                                // Kiosk mode covers the whole monitor. Otherwise the window takes
                                // the working area minus 5 px of height. Example: a 1920x1080
                                // screen with a 40 px taskbar has a 1920x1040 working area, giving
                                // a 1920x1035 window.
                                width = pbounds.Width;
                                height = pbounds.Height;
                            }
                            else
                            {
                                width = pedges.Width;
                                height = pedges.Height - 5; //adjust for window edges
                            }
                            bool res = false;
                            // Applications are placed with SetWindowPos and browsers with
                            // MoveWindow (which also repaints); both are placed at the monitor's
                            // full-bounds origin.
                            if (checkBoxPApp.Checked)
                            {
                               
                                res = win32.SetWindowPos(
                                (int)iewin1.MainWindowHandle,
                                0,
                                pbounds.X,
                                pbounds.Y,
                                width,
                                height,
                                33u);
                            }
                            else
                            {
                                
                                res = win32.MoveWindow(
                                iewin1.MainWindowHandle,
                                pbounds.X,
                                pbounds.Y,
                                width,
                                height,
                                true);
                            
                            }
                            // After a successful move, app targets follow their relabelled radios:
                            // P0 ("Min") is minimized with CloseWindow, P2 ("Max") is maximized,
                            // and P1 ("Normal") stays as placed.
                            if (res)
                            {
                                win1Moved = true;
                                insertEvent(DateTime.Now.ToLongTimeString() + " - Window 1 moved", Color.Black);
                                //minimized option if app
                                if (checkBoxPApp.Checked && radioButtonP0.Checked)
                                {
                                    if (win32.CloseWindow(iewin1.MainWindowHandle))
                                    {
                                        insertEvent(DateTime.Now.ToLongTimeString() + " - Window 1 minimized", Color.Black);
                        
                                    }
                                }
                                else if (checkBoxPApp.Checked && radioButtonP2.Checked)
                                {
                                    if (win32.ShowWindow(iewin1.MainWindowHandle, win32.SW_MAXIMIZE))
                                    {
                                        insertEvent(DateTime.Now.ToLongTimeString() + " - Window 1 maximized", Color.Black);

                                    }

                                }
                            }
                            else
                            {
                                // win1Moved stays false, so the move is tried again on the next
                                // tick until the retry count runs out.
                                insertEvent(DateTime.Now.ToLongTimeString() + " - Failed to move window 1", Color.Red);
                            }
                        }
                        else
                        {
                            // An exited process counts as moved so this phase stops retrying;
                            // ie1HasExited feeds the "Finished" checks below.
                            win1Moved = true;
                            ie1HasExited = true;
                            insertEvent(DateTime.Now.ToLongTimeString() + " - Error:  Process for Window 1 has already exited", Color.Red);
                        }
                    }
                    // Applications have no F11 phase, so a moved application is complete right
                    // away.
                    if (checkBoxPApp.Checked && win1Moved)
                        win1full = true;
                    //window 1 F11 mode press
                    if (checkBoxPEnabled.Checked&&win1Moved && !win1full||(checkBoxPEnabled.Checked&&!monpFound)) //already moved and not fullscreen or monitor isn't there - attempt to send F11
                    {
                        // F11 is sent only to a browser in F11 mode whose monitor exists. Every
                        // other case that reaches this test is marked fullscreen at once by the
                        // else branch, so it no longer holds up completion.
                        if (!win1full && radioButtonP2.Checked && iewin1 != null && monpFound)
                        {
                            if (!ie1HasExited)
                            {
                                if (!iewin1.HasExited)
                                {
                                    // F11 toggles fullscreen, so it is sent only while the window
                                    // is still smaller than the monitor; the next tick measures
                                    // again and sets win1full once the size matches.
                                    if (!fullscreen(iewin1.MainWindowHandle, pbounds))
                                    {
                                        insertEvent(DateTime.Now.ToLongTimeString() + " - Attempting to resize window 1", Color.Black);
                                        SendKey(win32.VK_F11, iewin1.MainWindowHandle);//f11
                                        insertEvent(DateTime.Now.ToLongTimeString() + "- F11 sent to Window 1", Color.Black);
                                        win1resizeattempted = true;
                                    }
                                    else
                                    {
                                        win1full = true;
                                        if(win1resizeattempted)
                                            insertEvent(DateTime.Now.ToLongTimeString()+"- Window 1 is now fullscreen",Color.Black);
                                        else
                                            insertEvent(DateTime.Now.ToLongTimeString() + "- Window 1 not resized, already fullscreen", Color.Black);
                                    }
                                }
                                else
                                {
                                    win1full = true;
                                    ie1HasExited = true;
                                    insertEvent(DateTime.Now.ToLongTimeString() + " - Error:  Process for Window 1 has already exited", Color.Red);
                                }
                            }


                        }
                        else
                        {
                            win1full = true;
                        }
                    }
                }
            }
            // Same two phases for window 2. The F11 block below has no else branch marking
            // win2full, so for non-F11 browser modes, completion relies on the moved-and-not-F11
            // term in the final checks.
            if (checkBoxSEnabled.Checked)
            {
                //window 2 manual resize/move
                if (!win2Moved || !win2full)
                {
                    // Unlike window 1, this branch does not reach the F11 step when the monitor is
                    // missing; monsFound false skips window 2 entirely.
                    if (checkBoxSEnabled.Checked&&!win2Moved && monsFound && !ie2HasExited)
                    {
                        if (!win2Moved)
                            insertEvent(DateTime.Now.ToLongTimeString() + " - Attempting to move window 2", Color.Black);
                        if (!iewin2.HasExited)
                        {
                            int width, height;
                            //setup window size to monitor size in kiosk mode, otherwise to working area
                            if (kioskmode2)
                            {
                                width = sbounds.Width;
                                height = sbounds.Height;
                            }
                            else
                            {
                                width = sedges.Width;
                                height = sedges.Height - 5; //adjust for window edges
                            }
                            bool res = false;
                            if (checkBoxSApp.Checked)
                            {
                                
                                // Same placement rule as window 1: SetWindowPos for an
                                // application, MoveWindow for a browser, both at the secondary
                                // monitor's origin.
                                res = win32.SetWindowPos(
                                (int)iewin2.MainWindowHandle,
                                0,
                                sbounds.X,
                                sbounds.Y,
                                width,
                                height,
                                33u);
                            }
                            else
                            {
                                
                                res = win32.MoveWindow(
                                iewin2.MainWindowHandle,
                                sbounds.X,
                                sbounds.Y,
                                width,
                                height,
                                true);
                            }
                            if (res)
                            {
                                // Radio S0 minimizes and S2 maximizes an app target, the same as
                                // for window 1.
                                win2Moved = true;
                                insertEvent(DateTime.Now.ToLongTimeString() + " - Window 2 moved", Color.Black);
                                //minimized option if app
                                if (checkBoxSApp.Checked && radioButtonS0.Checked)
                                {
                                    if (win32.CloseWindow(iewin2.MainWindowHandle))
                                    {
                                        insertEvent(DateTime.Now.ToLongTimeString() + " - Window 2 minimized", Color.Black);

                                    }
                                }
                                else if (checkBoxSApp.Checked && radioButtonS2.Checked)
                                {
                                    if (win32.ShowWindow(iewin2.MainWindowHandle, win32.SW_MAXIMIZE))
                                    {
                                        insertEvent(DateTime.Now.ToLongTimeString() + " - Window 2 maximized", Color.Black);

                                    }

                                }
                            }
                            else
                            {
                                insertEvent(DateTime.Now.ToLongTimeString() + " - Failed to move window 2", Color.Red);
                            }
                        }
                        else
                        {
                            // Marks an exited process as moved so the move phase stops; the exit
                            // flag lets the completion checks finish without this window.
                            win2Moved = true;
                            ie2HasExited = true;
                            insertEvent(DateTime.Now.ToLongTimeString() + " - Error:  Process for Window 2 has already exited", Color.Red);
                        }
                    }
                    if (checkBoxSApp.Checked && win2Moved)
                        win2full = true;
                    //window 2 F11 mode press
                    if (win2Moved && !win2full && iewin2 != null && radioButtonS2.Checked && !ie2HasExited)  //window 2 not already in fullscreen mode
                    {
                        // HasExited is checked again because the process can close between the
                        // move and the F11 step.
                        if (!iewin2.HasExited)
                        {
                            
                            if (!fullscreen(iewin2.MainWindowHandle, sbounds))
                            {
                                insertEvent(DateTime.Now.ToLongTimeString() + " - Attempting to resize window 2", Color.Black);
                                SendKey(win32.VK_F11, iewin2.MainWindowHandle);//f11
                                insertEvent(DateTime.Now.ToLongTimeString() + "- F11 sent to Window 2", Color.Black);
                                win2resizeattempted = true;
                            }
                            else
                            {
                                win2full = true;
                                if(win2resizeattempted)
                                    insertEvent(DateTime.Now.ToLongTimeString() + "- Window 2 is now fullscreen", Color.Black);
                                else
                                    insertEvent(DateTime.Now.ToLongTimeString() + "- Window 2 not resized, already fullscreen", Color.Black);
                            }
                        }
                        else
                        {
                            ie2HasExited = true;
                            insertEvent(DateTime.Now.ToLongTimeString() + " - Error:  Process for Window 2 has already exited", Color.Red);
                        }
                    }
                }
            }
            // Success needs both sides done. Primary counts as done when it is fullscreen, or
            // moved and not a browser in F11 mode, or disabled; secondary counts the same way.
            // Example: primary browser in Normal mode, moved, with secondary disabled, succeeds on
            // that same tick.
            if((win1full || (((this.radioButtonP2.Checked && !this.checkBoxPApp.Checked) == false) && win1Moved) || !checkBoxPEnabled.Checked) &&//primary
                  (checkBoxSEnabled.Checked && win2full && monsFound || !checkBoxSEnabled.Checked || (((this.radioButtonS2.Checked && !this.checkBoxSApp.Checked) == false) && win2Moved))) //secondary (and only if it should be used)
            {
                insertEvent(DateTime.Now.ToLongTimeString() + " - Finished Successfully", Color.Green);
                // Only window 1 is brought to the front when the run ends.
                setFocusWin1();
                tabPage1.Enabled = true;
                LCButton.Text = "Launch";
                launch.Text = "Launch";
                toolStripStatusLabel1.Text = "";
            }
            //reached 10 - max time to wait for windows to move and resize
            //or one window completed and the other had problems
            else if (resizeMoveCount >= 10 ||
                    ((win1full||((this.radioButtonP2.Checked && !this.checkBoxPApp.Checked) == false) && win1Moved) && ((!checkBoxSEnabled.Checked||!monsFound) || ie2HasExited))  ||//window 1 completed, window 2 had problems
                    (((win2full||((this.radioButtonS2.Checked && !this.checkBoxSApp.Checked) == false) && win2Moved) && ((!checkBoxPEnabled.Checked || !monpFound) || ie1HasExited))) ||//window 2 completed, window 1 had problems
                    ((ie1HasExited && !checkBoxSEnabled.Checked))||
                    ((ie2HasExited && !checkBoxPEnabled.Checked)) ||
                    (ie1HasExited && ie2HasExited)
                    )
            {
                // Partial end: ten retries used, one side finished while the other is disabled,
                // missing or exited, or the processes have exited. The count starts at 0 and is
                // checked before incrementing, so timer2 runs 11 ticks (about 11 s) before giving
                // up.
                insertEvent(DateTime.Now.ToLongTimeString() + " - Finished", Color.Green);
                setFocusWin1();
                tabPage1.Enabled = true;
                LCButton.Text = "Launch";
                launch.Text = "Launch";
                toolStripStatusLabel1.Text = "";
            }
            else
            {
                // Neither end condition holds, so the timer is re-armed and the retry counter goes
                // up.
                timer2.Enabled = true;
                resizeMoveCount++;
            }
        }
        /// <summary>
        /// Skipped when window 1 was never launched or has closed, so no handle of a finished
        /// process is used.
        /// </summary>
        private void setFocusWin1()
        {
            if (iewin1 != null)
            {
                if (!iewin1.HasExited)
                {
                    win32.SetForegroundWindow(this.iewin1.MainWindowHandle);
                }
            }
        }
        /// <summary>
        /// Compares only width and height with the monitor, not position. Example: a 1920x1035
        /// window on a 1920x1080 monitor returns false, so F11 is sent; after F11 gives 1920x1080,
        /// it returns true.
        /// </summary>
        private bool fullscreen(IntPtr handle, Rectangle reso)
        {
            Rectangle r;
            win32.GetWindowRect(handle, out r);
            if (r.Width >= reso.Width && r.Height >= reso.Height)
                return true;
            return false;

        }
        /// <summary>
        /// Brings the window to the front, then sends a matching key-down and key-up pair straight
        /// to the window handle with SendMessage, so the keystroke reaches that window without
        /// going through the input queue.
        /// </summary>
        public void SendKey(IntPtr key, IntPtr hWnd)
        {
            win32.SetForegroundWindow(hWnd);
            win32.SendMessage(hWnd, win32.WM_KEYDOWN, key, IntPtr.Zero);
            win32.SendMessage(hWnd, win32.WM_KEYUP, key, IntPtr.Zero);
        }
        /// <summary>
        /// Saves the auto-launch choice for the next start; unchecking it also stops timer1, so no
        /// further automatic attempt fires from it.
        /// </summary>
        private void checkBoxLaunch_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxLaunch.Checked)
            {
                Settings1.Default.autoLaunch = true;
                Settings1.Default.Save();
            }
            else
            {
                Settings1.Default.autoLaunch = false;
                Settings1.Default.Save();
                this.timer1.Enabled = false;
            }
        }
        /// <summary>
        /// Only saved here; it is read in Form1_Shown at the next start.
        /// </summary>
        private void checkBoxMinimize_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxMinimize.Checked)
            {
                Settings1.Default.minimize = true;
                Settings1.Default.Save();
            }
            else
            {
                Settings1.Default.minimize = false;
                Settings1.Default.Save();
            }
        }
        /// <summary>
        /// CheckedChanged fires both for the radio losing its check and for the one gaining it, so
        /// each handler acts only for the newly checked button. The stored number 2 matches the
        /// radio index that Form1_Load maps back.
        /// </summary>
        private void radioButtonP2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonP2.Checked)
            {
                Settings1.Default.primaryLOpt = 2;
                Settings1.Default.Save();
                kioskmode1 = false;
            }
        }
        private void radioButtonP1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonP1.Checked)
            {
                Settings1.Default.primaryLOpt = 1;
                Settings1.Default.Save();
                // Kiosk applies only to browsers; for an application this radio is labelled
                // "Normal", so kiosk mode is cleared.
                if (!checkBoxPApp.Checked) kioskmode1 = true; else kioskmode1 = false;
            }
        }
        private void radioButtonP0_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonP0.Checked)
            {
                Settings1.Default.primaryLOpt = 0;
                Settings1.Default.Save();
                kioskmode1 = false;
            }
        }
        private void radioButtonS2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonS2.Checked)
            {
                Settings1.Default.secondaryLOpt = 2;
                Settings1.Default.Save();
                kioskmode2 = false;
            }
        }
        private void radioButtonS1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonS1.Checked)
            {
                Settings1.Default.secondaryLOpt = 1;
                Settings1.Default.Save();
                if (!checkBoxSApp.Checked) kioskmode2 = true; else kioskmode2 = false;
            }
        }
        private void radioButtonS0_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonS0.Checked)
            {
                Settings1.Default.secondaryLOpt = 0;
                Settings1.Default.Save();
                kioskmode2 = false;
            }
        }
        /// <summary>
        /// Saved on every keystroke; enableS also writes the saved value back into this box, which
        /// fires this handler again.
        /// </summary>
        private void textBoxSecondary_TextChanged(object sender, EventArgs e)
        {
            Settings1.Default.secondaryUrl = this.textBoxSecondary.Text;
            Settings1.Default.Save();
        }
        /// <summary>
        /// Resetting firstRun means the next manual launch does not begin with a blank separator
        /// line in the now empty list.
        /// </summary>
        private void clearEvents(object sender, EventArgs e)
        {
            this.listViewEvents.Items.Clear();
            firstRun = true;
        }
        /// <summary>
        /// Appends a coloured line and scrolls so the newest event is visible.
        /// </summary>
        private void insertEvent(string desc, Color color)
        {
            ListViewItem lvi = new ListViewItem(desc);
            lvi.ForeColor = color;
            listViewEvents.Items.Add(lvi);
            listViewEvents.EnsureVisible(listViewEvents.Items.Count - 1);
        }
        /// <summary>
        /// Setting a column width of -2 tells the ListView to size its last column to fill the
        /// remaining space. Reading Width back then gives real pixels, not -2, so the branch runs
        /// and trims two pixels from that fitted width.
        /// </summary>
        private void listViewEvents_Layout(object sender, LayoutEventArgs e)
        {
            this.listViewEvents.Columns[this.listViewEvents.Columns.Count - 1].Width = -2;
            if (this.listViewEvents.Columns[this.listViewEvents.Columns.Count - 1].Width != -2)
            {
                this.listViewEvents.Columns[this.listViewEvents.Columns.Count - 1].Width = this.listViewEvents.Columns[this.listViewEvents.Columns.Count - 1].Width - 2;
            }
        }
        private void Form1_Load_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Minimizing hides the form completely, leaving only the tray icon; the tray Restore item
        /// or a double-click brings it back.
        /// </summary>
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                this.Hide();
            }
        }
        /// <summary>
        /// Handled in Shown rather than Load because the form has already been displayed by then,
        /// so the initial show does not undo the hide.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            if (this.checkBoxMinimize.Checked)
            {
                WindowState = FormWindowState.Minimized;
                this.Hide();
            }
        }
        /// <summary>
        /// Polls once a second until each launched process has a main window handle. A process that
        /// is null or has exited counts as found, so the wait can still end. Refresh discards the
        /// cached process data so the next tick reads MainWindowHandle again. There is no attempt
        /// limit here; polling goes on until both flags are set or cancelEverything stops the
        /// timer.
        /// </summary>
        private void timerHandleFinder_Tick(object sender, EventArgs e)
        {
            //find handles
            timerHandleFinder.Enabled = false;
            try
            {
                if (iewin1 != null)
                {
                    if (!iewin1.HasExited)
                    {
                        if (iewin1.MainWindowHandle != IntPtr.Zero)
                        {
                            handle1found = true;
                        }
                        else
                        {
                            iewin1.Refresh();
                        }
                    }
                    else
                    {
                        insertEvent(DateTime.Now.ToLongTimeString() + " - Error:  Process for Window 1 has already exited", Color.Red);
                        ie1HasExited = true;
                        handle1found = true;
                    }
                }
                else
                {
                    handle1found = true;
                }
                if (iewin2 != null)
                {
                    if (!iewin2.HasExited)
                    {
                        if (iewin2.MainWindowHandle != IntPtr.Zero)
                        {
                            handle2found = true;
                        }
                        else
                        {
                            iewin2.Refresh();
                        }
                    }
                    else
                    {
                        insertEvent(DateTime.Now.ToLongTimeString() + " - Error:  Process for Window 2 has already exited", Color.Red);
                        ie2HasExited = true;
                        handle2found = true;
                    }
                }
                else
                {
                    handle2found = true;
                }
            }
            //just in case both process objects get messed up (window closed really quickly)
            catch (InvalidOperationException err)
            {
                toolStripStatusLabel1.Text = DateTime.Now.ToLongTimeString() + " - Error:  " + err.Message;
                cancelEverything();
                return;
            }
            catch (Exception err)
            {
                toolStripStatusLabel1.Text = DateTime.Now.ToLongTimeString() + " - Error:  " + err.Message;
                cancelEverything();
                return;
            }
            // Hands over to timer2, whose first tick comes one interval later.
            if (handle1found && handle2found)
            {
                timer2.Enabled = true;
            }
            else
            {
                timerHandleFinder.Enabled = true;
            }
        }
        /// <summary>
        /// Writes the current executable path under the "windowLauncher" name, or removes it;
        /// DeleteValue with false does not throw when the value is already gone.
        /// </summary>
        private void checkBoxWinStartup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxWinStartup.Checked)
                {
                    rkApp.SetValue("windowLauncher", Application.ExecutablePath);
                }
                else
                {
                    rkApp.DeleteValue("windowLauncher", false);
                }
            }
            catch (Exception errors)
            {
                MessageBox.Show("Unable to access registry (" + errors.Message + ")", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }//primary checkbox change
        /// <summary>
        /// Saves the enabled state and enables or disables the primary group box to match.
        /// </summary>
        private void checkBoxPEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxPEnabled.Checked)
            {
                Settings1.Default.PEnabled = true;
                Settings1.Default.Save();
                enableP();
            }
            else
            {
                Settings1.Default.PEnabled = false;
                Settings1.Default.Save();
                disableP();
            }
        }
        /// <summary>
        /// Reloads the saved path or URL, which fires textBoxPrimary_TextChanged and saves the same
        /// text back.
        /// </summary>
        private void enableP()
        {
            this.textBoxPrimary.Text = Settings1.Default.primaryUrl;
            groupBoxP.Enabled = true;
        }
        private void disableP()
        {
            groupBoxP.Enabled = false;
        }//secondary checkbox change
        /// <summary>
        /// Same pattern as the primary checkbox; enableS also reloads the secondary text.
        /// </summary>
        private void checkBoxSEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxSEnabled.Checked)
            {
                Settings1.Default.SEnabled = true;
                Settings1.Default.Save();
                enableS();
            }
            else
            {
                Settings1.Default.SEnabled = false;
                Settings1.Default.Save();
                disableS();
            }
        }//min on launch box changed
        /// <summary>
        /// Read by LaunchFunction, which hides the form at the start of each launch when this is
        /// set.
        /// </summary>
        private void checkBoxMinOnLaunch_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxMinOnLaunch.Checked)
            {
                Settings1.Default.minimizeOnLaunch = true;
                Settings1.Default.Save();
            }
            else
            {
                Settings1.Default.minimizeOnLaunch = false;
                Settings1.Default.Save();
            }
        }//primary file location change
        /// <summary>
        /// Saved on every keystroke, so the setting always matches the box.
        /// </summary>
        private void textBoxPrimary_TextChanged(object sender, EventArgs e)
        {
            Settings1.Default.primaryUrl = textBoxPrimary.Text;
            Settings1.Default.Save();
        }//primary browse button
        /// <summary>
        /// openFileDialogP is shared by both browse buttons, and only an OK result replaces the
        /// text, which then saves through TextChanged.
        /// </summary>
        private void buttonPBrowse_Click(object sender, EventArgs e)
        {
            DialogResult result = openFileDialogP.ShowDialog();
            if (result == DialogResult.OK)
            {
                textBoxPrimary.Text = openFileDialogP.FileName;
            }
        }//primary app checkbox changed
        /// <summary>
        /// Switching to application mode relabels the radios, enables Browse and turns kiosk off.
        /// Switching back restores kiosk only if the middle radio (Kiosk again after relabelling)
        /// is checked.
        /// </summary>
        private void checkBoxPApp_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxPApp.Checked)
            {
                Settings1.Default.primaryIsApp = true;
                Settings1.Default.Save();
                changeRadioNames(true, true);
                buttonPBrowse.Enabled = true;
                kioskmode1 = false;
            }
            else
            {
                Settings1.Default.primaryIsApp = false;
                Settings1.Default.Save();
                changeRadioNames(true, false);
                buttonPBrowse.Enabled = false;
                if (radioButtonP1.Checked)
                {
                    kioskmode1 = true;
                }
            }
        }
        /// <summary>
        /// Only the labels change; the stored option numbers stay 0, 1 and 2. Index 0 reads Normal
        /// or Min, index 1 reads Kiosk or Normal, and index 2 reads F11 or Max, so the same saved
        /// value means a different action for browsers and applications.
        /// </summary>
        private void changeRadioNames(bool primary, bool app)
        {
            if (primary)
            {
                if (app)
                {
                    this.radioButtonP0.Text = "Min";
                    this.radioButtonP1.Text = "Normal";
                    this.radioButtonP2.Text = "Max";
                }
                else
                {
                    this.radioButtonP0.Text = "Normal";
                    this.radioButtonP1.Text = "Kiosk";
                    this.radioButtonP2.Text = "F11";
                }
            }
            else
            {
                if (app)
                {
                    this.radioButtonS0.Text = "Min";
                    this.radioButtonS1.Text = "Normal";
                    this.radioButtonS2.Text = "Max";
                }
                else
                {
                    this.radioButtonS0.Text = "Normal";
                    this.radioButtonS1.Text = "Kiosk";
                    this.radioButtonS2.Text = "F11";
                }
            }
        }//secondary app checkbox changed
        /// <summary>
        /// Mirror of checkBoxPApp_CheckedChanged for the secondary target, including the kiosk
        /// restore when radio S1 is checked.
        /// </summary>
        private void checkBoxSApp_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSApp.Checked)
            {
                Settings1.Default.secondaryIsApp = true;
                Settings1.Default.Save();
                changeRadioNames(false, true);
                buttonSBrowse.Enabled = true;
                kioskmode2 = false;
            }
            else
            {
                Settings1.Default.secondaryIsApp = false;
                Settings1.Default.Save();
                changeRadioNames(false, false);
                buttonSBrowse.Enabled = false;
                if (radioButtonS1.Checked)
                {
                    kioskmode2 = true;
                }
            }
        }//sec browse click
        /// <summary>
        /// Uses the same dialog as the primary browse button and writes the chosen file into the
        /// secondary box.
        /// </summary>
        private void buttonSBrowse_Click(object sender, EventArgs e)
        {
            DialogResult result = openFileDialogP.ShowDialog();
            if (result == DialogResult.OK)
            {
                textBoxSecondary.Text = openFileDialogP.FileName;
            }
        }//check network on launch
        /// <summary>
        /// Read both by launch_Click and by each timer1 auto-launch attempt.
        /// </summary>
        private void checkBoxCheckNetwork_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxCheckNetwork.Checked)
            {
                Settings1.Default.checkNetwork = true;
                Settings1.Default.Save();
            }
            else
            {
                Settings1.Default.checkNetwork = false;
                Settings1.Default.Save();
            }
        }
        /// <summary>
        /// Same restore sequence as the tray double-click: show first, then restore the window
        /// state.
        /// </summary>
        private void restore_Click(object sender, EventArgs e)
        {
            //restore form
            this.Show();
            this.WindowState = FormWindowState.Normal;
            win32.SetForegroundWindow(this.Handle);
        }

        /// <summary>
        /// Shared by LCButton and the tray "Launch" item, and the button text doubles as the run
        /// state. When it reads "Cancel", the click cancels. Otherwise a manual launch checks the
        /// network once with no retries, switches both labels to "Cancel" and starts the launch.
        /// </summary>
        private void launch_Click(object sender, EventArgs e)
        {
            //launch action
            toolStripStatusLabel1.Text = "Processing...";
            if (LCButton.Text == "Cancel")
            {
                toolStripStatusLabel1.Text = "";
                cancelEverything();
            }
            else
            {
                if (checkBoxCheckNetwork.Checked)
                {
                    if (!checkNetwork())
                    {
                        cancelEverything();
                        return;
                    }
                }
                LCButton.Text = "Cancel";
                launch.Text = "Cancel";
                tabPage1.Enabled = false;
                // A white, empty item separates this run's events from the previous run's in the
                // list.
                if (!firstRun) insertEvent("", Color.White);
                firstRun = false;
                LaunchFunction();
            }
        }

        /// <summary>
        /// Closes the Run key handle before closing the form; Dispose also closes it.
        /// </summary>
        private void exitApp_Click(object sender, EventArgs e)
        {
            //exit app
            if (rkApp != null)
                rkApp.Close();
            Close();
        }

        private void sysTrayMenu_Popup_1(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Besides the designer components, disposes the tray icon so it is removed from the
        /// notification area, and closes the registry key opened in the field initializer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            appIcon.Dispose();//remove trayicon
            rkApp.Close();//close registry
        }
    }
}
