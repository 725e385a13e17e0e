/*
 * Records alternating work and pause intervals, shows them as tickers and enforces configured
 * limits while living mostly in the system tray. A 250 ms timer drives refreshTimes, which derives
 * active, cumulative and total spans from the *_Start timestamps and the stored spans, updates the
 * labels and tray tooltip, and passes the cumulative seconds to the work and pause threshold
 * handlers. Those handlers fire reminders (balloon, sound, external program) and, past a further
 * limit, a countdown followed by lock, logout, shutdown, hibernate or standby. Every mode switch
 * from the button, tray menu or hotkeys goes through changeStatus, which folds the finished
 * interval into the counters before flipping RecMode and then persists the counters through
 * application settings. Stored counters are restored at launch only when they were saved on the
 * same calendar day and saving on exit is enabled.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using Microsoft.Win32;

namespace de_rentarix_time4breax
{
    public partial class Form_Main : Form
    {
        // precompiled variable naming
        private const int Mode_Work = 1;
        /// <summary>
        /// The mode values 1 and 2 double as the view numbers passed to setTV, so setTV(Mode_Work)
        /// shows the work view and setTV(Mode_Pause) shows the pause view.
        /// </summary>
        private const int Mode_Pause = 2;

        /// <summary>
        /// Always kept in the range 1..3 by toggleTV; any other value makes setTV hide every ticker
        /// group.
        /// </summary>
        private int TVNum = 1;              // selected top view within the timer form: 1 = workingtime, 2 = pausetime, 3 = totaltime
        /// <summary>
        /// Only one of the two modes is active at a time; the consolidate methods and refreshTimes
        /// check it to decide which *_Start timestamp is currently running.
        /// </summary>
        private int RecMode = Mode_Work;    // mode of work/pause recording

        /// <summary>
        /// Written back to settings at launch and on every save; the next launch compares its date
        /// with today to decide whether to restore the stored counters.
        /// </summary>
        private DateTime RT_Start;        // starttime of recording/showing the tickers (program context)
        private TimeSpan RT_Act, RT_Kum, RT_Tot;  // active, cumulative and total recording time (program context)

        /// <summary>
        /// While working, elapsed work is now - WT_Start; WT_Kum holds the work since the last
        /// qualifying pause and WT_Tot the work for the day, and both only grow when
        /// consolidateWorkTimeCounters moves WT_Start forward.
        /// </summary>
        private DateTime WT_Start;        // starttime of work/pause recording
        private TimeSpan WT_Act, WT_Kum, WT_Tot;// active, cumulative and total working/pausing times

        /// <summary>
        /// Same scheme as the work fields: PT_Kum is the pause accumulated since the last reset and
        /// is what refreshTimes compares with the minimum pause length.
        /// </summary>
        private DateTime PT_Start;        // starttime of work/pause recording
        private TimeSpan PT_Act, PT_Kum, PT_Tot;// active, cumulative and total working/pausing times

        private bool doStartMinimized;      // force the program to start minimized (being set within the commandline parameter)
        private bool isWTOpenReminder;      // worktime reminder window (popup) is open
        private bool isPTOpenReminder;      // pausetime reminder window (popup) is open
        /// <summary>
        /// Cleared by process_StartExtProg_Exited; while set, no second external program is started
        /// for the reminder.
        /// </summary>
        private bool isWTProgramRun = false;// worktime program run (pausetime remainder)
        private bool isPTProgramRun = false;// pausetime program run (pausetime remainder)
        private bool isSetupOpen = false;   // setup is open
        /// <summary>
        /// Re-entrancy guard for refreshTimes: dialogs opened from within it run their own message
        /// loop, so timer ticks can arrive before the first call has returned.
        /// </summary>
        private bool isRefreshing = false;  // time data refreshing in progress

        /// <summary>
        /// Set from WndProc when Windows asks to end the session; it lets Form_Main_FormClosing
        /// close the form even when closing is normally turned into hiding.
        /// </summary>
        private bool isShuttingDown = false;// Windows is shutting down

        /// <summary>
        /// Source of the localized log, label and message strings, looked up by key.
        /// </summary>
        private ResourceManager rm = new ResourceManager("de_rentarix_time4breax.SystemMessages", Assembly.GetExecutingAssembly());

        private DateTime UWTAStart;         // starttime of (possible) ultimate worktime action
        private DateTime UPTAStart;         // starttime of (possible) ultimate pausetime action
        /// <summary>
        /// Set when an ultimate action starts and checked by both doUltimate* methods, so at most
        /// one countdown runs until the flags are cleared by a pause reset (or, for the pause flag,
        /// by switchStartPause).
        /// </summary>
        private bool isUWTAInitiated;       // worktime ultimate action initiated
        private bool isUPTAInitiated;       // pausetime ultimate action initiated

        /// <summary>
        /// Each registration is bound to this form's Handle under its own id (100, 101, 102), which
        /// is why they are rebuilt whenever the handle may change.
        /// </summary>
        private HotKeyRegister DefaultHotKeyToRegister;
        private HotKeyRegister UserHotKeyToRegisterPause;
        private HotKeyRegister UserHotKeyToRegisterWork;

        /// <summary>
        /// Startup order matters: the window and its controls must exist before the hotkeys are
        /// bound to Handle and before the timer starts, and the counters must be restored before
        /// the first tick reads them.
        /// </summary>
        public Form_Main(bool startMinimized = false)
        {
            RegisterForSystemEvents();
            doStartMinimized = startMinimized;
            InitializeComponent();
            Form_Settings._log(rm.GetString("logmsg_program_started"));

            // init a first time recording
            remindToUpdatesIfAvailable();
            // Keeps reopening the settings dialog until it reports the first configuration as
            // finished; _RT_Start is set to now so the date check below treats the fresh settings
            // as today's.
            while ( ! Properties.Settings.Default._FirstConfigFinnished)
            {
                Properties.Settings.Default._RT_Start = DateTime.Now;
                MessageBox.Show(rm.GetString("hello_first_run"));
                Form_Settings fs = new Form_Settings();
                isSetupOpen = true;
                fs.ShowDialog();
                isSetupOpen = false;
            }
            // restore previous status
            if (Properties.Settings.Default._RT_Start.Date == DateTime.Now.Date)
            {
                // Counters saved on an earlier day are ignored, so e.g. closing at 23:00 and
                // reopening the next morning starts from zero.
                restorePreviousStatus();
            }
            else
            {
                RT_Start = DateTime.Now;
                RecMode = Mode_Work;
            }
            // The running work or pause interval always starts at launch; time while the program
            // was closed is not counted.
            WT_Start = PT_Start = DateTime.Now;
            // Stored in memory only; it reaches disk on the next saveCurrentStatus call.
            Properties.Settings.Default._RT_Start = RT_Start;
            // Applies the security settings that hide the exit and log-viewer entries.
            HideButtons();

            // register hotkeys
            registerHotKeys();

            // start the timer
            timer1.Start();

            // show initial ballon text
            showStatusBallonText();
        }

        /// <summary>
        /// A failed registration, for example a key combination already taken, is reported in a
        /// message box and leaves that field null, so the other hotkeys still register.
        /// </summary>
        public void registerHotKeys()
        {
            // register default hokkey (start pause)
            try
            {
                // Alt+Pause is always registered and toggles between work and pause through
                // DefaultHotKeyPressed.
                DefaultHotKeyToRegister = new HotKeyRegister(this.Handle, 100, KeyModifiers.Alt, System.Windows.Forms.Keys.Pause);
                DefaultHotKeyToRegister.HotKeyPressed += new EventHandler(DefaultHotKeyPressed);
            }
            catch (Exception exc)
            {
                MessageBox.Show(rm.GetString("err_default_hotkey") + exc.Message);
            }
            // register user defined hotkey
            if (Properties.Settings.Default.useCustomizedHotKeys)
            {
                // pause
                try
                {
                    // Modifier and key codes are stored in settings as integers and cast back to
                    // KeyModifiers and Keys here.
                    UserHotKeyToRegisterPause = new HotKeyRegister(this.Handle, 101, (KeyModifiers)Properties.Settings.Default.HotKey_Pause_ModKeys, (System.Windows.Forms.Keys)Properties.Settings.Default.HotKey_Pause_Key);
                    UserHotKeyToRegisterPause.HotKeyPressed += new EventHandler(UserPauseHotKeyPressed);
                }
                catch (Exception exc)
                {
                    MessageBox.Show(rm.GetString("err_hotkey_pause") + exc.Message);
                }
                // work
                try
                {
                    UserHotKeyToRegisterWork = new HotKeyRegister(this.Handle, 102, (KeyModifiers)Properties.Settings.Default.HotKey_Work_ModKeys, (System.Windows.Forms.Keys)Properties.Settings.Default.HotKey_Work_Key);
                    UserHotKeyToRegisterWork.HotKeyPressed += new EventHandler(UserWorkHotKeyPressed);
                }
                catch (Exception exc)
                {
                    MessageBox.Show(rm.GetString("err_hotkey_work") + exc.Message);
                }
            }
        }
        /// <summary>
        /// Safe to call repeatedly: each registration is disposed only if present and then nulled,
        /// which lets registerHotKeys run again right afterwards.
        /// </summary>
        public void unregisterHotKeys()
        {
            if (DefaultHotKeyToRegister != null)
            {
                DefaultHotKeyToRegister.Dispose();
                DefaultHotKeyToRegister = null;
            }
            // custom hotkeys are released even when the setting was turned off since they were registered
            if (UserHotKeyToRegisterPause != null)
            {
                UserHotKeyToRegisterPause.Dispose();
                UserHotKeyToRegisterPause = null;
            }
            if (UserHotKeyToRegisterWork != null)
            {
                UserHotKeyToRegisterWork.Dispose();
                UserHotKeyToRegisterWork = null;
            }
        }

        /// <summary>
        /// Called after every status change and before exit; when saving is disabled it writes
        /// zeroed counters and the current start time, so the next launch restores nothing useful.
        /// </summary>
        public void saveCurrentStatus()
        {
            if (Properties.Settings.Default.Security_SaveTimesOnExit)
            {
                Properties.Settings.Default._RT_Start = RT_Start;
                Properties.Settings.Default._RT_Cum = RT_Kum;
                Properties.Settings.Default._RT_Tot = RT_Tot;
                Properties.Settings.Default._WT_Cum = WT_Kum;
                Properties.Settings.Default._WT_Tot = WT_Tot;
                Properties.Settings.Default._PT_Cum = PT_Kum;
                Properties.Settings.Default._PT_Tot = PT_Tot;
                Properties.Settings.Default._LastRecMode = RecMode;
            }
            else
            {
                Properties.Settings.Default._RT_Start = DateTime.Now;
                Properties.Settings.Default._RT_Cum = new TimeSpan(0);
                Properties.Settings.Default._RT_Tot = new TimeSpan(0);
                Properties.Settings.Default._WT_Cum = new TimeSpan(0);
                Properties.Settings.Default._WT_Tot = new TimeSpan(0);
                Properties.Settings.Default._PT_Cum = new TimeSpan(0);
                Properties.Settings.Default._PT_Tot = new TimeSpan(0);
                Properties.Settings.Default._LastRecMode = Mode_Work;
            }
            // The only place this form writes settings to disk; values set elsewhere, such as
            // _RT_Start in the constructor, are persisted here.
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Leaves the in-memory counters untouched when saving on exit is disabled; the open
        /// intervals are not restored since the constructor restarts them at launch.
        /// </summary>
        public void restorePreviousStatus()
        {
            if (Properties.Settings.Default.Security_SaveTimesOnExit)
            {
                RT_Start = Properties.Settings.Default._RT_Start;
                RT_Kum = Properties.Settings.Default._RT_Cum;
                RT_Tot = Properties.Settings.Default._RT_Tot;
                WT_Kum = Properties.Settings.Default._WT_Cum;
                WT_Tot = Properties.Settings.Default._WT_Tot;
                PT_Kum = Properties.Settings.Default._PT_Cum;
                PT_Tot = Properties.Settings.Default._PT_Tot;
                RecMode = Properties.Settings.Default._LastRecMode;
            }
        }

        /// <summary>
        /// Lower-cases the input and returns the first bracketed run of letters and underscores,
        /// e.g. "Sleep [STANDBY]" gives "standby"; with no brackets, or with "[]", the result is
        /// empty.
        /// </summary>
        public string extractActionParticleFromString(string uncleanStr)
        {
            string cleanStr = uncleanStr.ToLower();
            System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex(@"\[([a-z_]*)\]");
            System.Text.RegularExpressions.Match m = rgx.Match(cleanStr);
            if (!m.Success)
                return "";

            return m.Groups[1].ToString();
        }

        /// <summary>
        /// Runs when the required pause was not taken in time; the guard on both flags keeps a
        /// work-time action and a pause-time action from overlapping.
        /// </summary>
        public void doUltimatePTAction(string Mode)
        {
            if (!isUPTAInitiated && !isUWTAInitiated)
            {
                string action = extractActionParticleFromString(Mode);
                // Counters are consolidated and saved before the action because lock, logout,
                // shutdown or suspend may end the session right after.
                prepareForExit();
                isUPTAInitiated = true;
                // The countdown length comes from FinalCountdownSecs; ShowDialog blocks here until
                // the dialog closes, and the loop below then waits for the dialog's finished flag.
                Form_CountDown fcd = new Form_CountDown(action + " in ", Properties.Settings.Default.FinalCountdownSecs);
                fcd.ShowDialog();
                do
                {
                } while (!fcd.CountDownFinnished);
                fcd.Dispose();

                // invoke the reboot object
                Reboot rb = new Reboot();

                // perform the action
                Form_Settings._log(action);
                // Only these five action words do something; any other extracted text, including
                // an empty one, is logged and no action follows.
                switch (action)
                {
                    case "lock":
                        rb.lockWorkstationNow();
                        break;
                    case "logout":
                        rb.logoffNow();
                        break;
                    case "shutdown":
                        rb.shutdownNow();
                        break;
                    case "hybernate":
                        // Forces hibernation with wake events disabled.
                        System.Windows.Forms.Application.SetSuspendState(System.Windows.Forms.PowerState.Hibernate, true, false);
                        break;
                    case "standby":
                        System.Windows.Forms.Application.SetSuspendState(System.Windows.Forms.PowerState.Suspend, true, false);
                        break;
                }
            }
        }

        /// <summary>
        /// Same sequence as doUltimatePTAction but marks the work-time flag; it is reached once
        /// work has run past its maximum by the configured extra time.
        /// </summary>
        public void doUltimateWTAction(string Mode)
        {
            if (!isUWTAInitiated && !isUPTAInitiated)
            {
                string action = extractActionParticleFromString(Mode);
                prepareForExit();
                isUWTAInitiated = true;
                Form_CountDown fcd = new Form_CountDown(action + " in ", Properties.Settings.Default.FinalCountdownSecs);
                fcd.ShowDialog();
                do
                {
                } while (!fcd.CountDownFinnished);
                fcd.Dispose();

                // invoke the reboot object
                Reboot rb = new Reboot();

                // perform the action
                Form_Settings._log(action);
                switch (action)
                {
                    case "lock":
                        rb.lockWorkstationNow();
                        break;
                    case "logout":
                        rb.logoffNow();
                        break;
                    case "shutdown":
                        rb.shutdownNow();
                        break;
                    case "hybernate":
                        System.Windows.Forms.Application.SetSuspendState(System.Windows.Forms.PowerState.Hibernate, true, false);
                        break;
                    case "standby":
                        System.Windows.Forms.Application.SetSuspendState(System.Windows.Forms.PowerState.Suspend, true, false);
                        break;
                }
            }
        }

        /// <summary>
        /// Each of the three outputs has its own guard: the balloon waits until the previous one is
        /// shown or closed, the sound is skipped while the player is playing, and the program is
        /// not started again until it exits.
        /// </summary>
        public void doWorkTimeReminderActions(long Seconds)
        {
            // reporting
            Form_Settings._log(rm.GetString("logmsg_reminder_end_of_work"));

            // popup ballon text
            if (!isWTOpenReminder && Properties.Settings.Default.Work_Reminder_showText && Properties.Settings.Default.Work_Reminder_showTextMessage.Length > 0)
            {
                isWTOpenReminder = true;
                
                notifyIcon_TrayIcon.BalloonTipTitle = rm.GetString("lbl_worktime_expired");
                notifyIcon_TrayIcon.BalloonTipText = Properties.Settings.Default.Work_Reminder_showTextMessage;
                // The 200 is only the requested timeout in milliseconds; Windows decides how long
                // the balloon actually stays.
                notifyIcon_TrayIcon.ShowBalloonTip(200);
            }
            // play sound
            try
            {
                if (axWindowsMediaPlayer1.playState != WMPLib.WMPPlayState.wmppsPlaying && Properties.Settings.Default.Work_Reminder_playSound && Properties.Settings.Default.Work_Reminder_playSoundPath.Length > 0)
                {
                    axWindowsMediaPlayer1.Ctlcontrols.stop();
                    axWindowsMediaPlayer1.URL = Properties.Settings.Default.Work_Reminder_playSoundPath;
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(rm.GetString("err_playing_sound") + exc.Message);
            }
            // run program
            try
            {
                if (!isWTProgramRun && Properties.Settings.Default.Work_Reminder_runProgram && Properties.Settings.Default.Work_Reminder_runProgramPath.Length > 0)
                {
                    isWTProgramRun = true;
                    // Shell execution lets the path be a document or link as well as an
                    // executable.
                    process_StartExtProg.StartInfo.UseShellExecute = true;
                    process_StartExtProg.StartInfo.FileName = Properties.Settings.Default.Work_Reminder_runProgramPath;
                    process_StartExtProg.Start();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(rm.GetString("err_starting_process") + exc.Message);
            }
        }

        /// <summary>
        /// Seconds is the rounded cumulative work time, so this method only sees values at or above
        /// Work_MaxSecs.
        /// </summary>
        public void handleWorkTimeExceeding(long Seconds)
        {
            if (Properties.Settings.Default.Work_doRestrict)
            {
                // repetetive reminder actions
                if (Properties.Settings.Default.Work_doReminder && (Seconds - Properties.Settings.Default.Work_MaxSecs) % Properties.Settings.Default.Work_Reminder_EverySecs == 0)
                {
                    // Fires at Work_MaxSecs and then every Work_Reminder_EverySecs, e.g. with 3600
                    // and 300 at 3600, 3900, 4200 seconds; since the timer ticks every 250 ms, the
                    // same second can match on several ticks.
                    doWorkTimeReminderActions(Seconds);
                }

                // ultimate action
                if (Properties.Settings.Default.Work_doUltimateAction && Seconds - Properties.Settings.Default.Work_MaxSecs >= Properties.Settings.Default.Work_doUltimateActionAfterSecs)
                {
                    // With Work_MaxSecs 3600 and Work_doUltimateActionAfterSecs 600 this is
                    // reached from 4200 seconds on, every tick, and the initiated flags keep it to
                    // one countdown.
                    doUltimateWTAction(Properties.Settings.Default.Work_doUltimateActionMode);
                }
            }
        }

        /// <summary>
        /// Mirrors doWorkTimeReminderActions with the pause settings, sharing the same media player
        /// and process object.
        /// </summary>
        public void doPauseTimeReminderActions(long Seconds)
        {
            // reporting
            Form_Settings._log(rm.GetString("logmsg_force_pause"));

            // popup ballon text
            if (!isPTOpenReminder && Properties.Settings.Default.Pause_Reminder_showText && Properties.Settings.Default.Pause_Reminder_showTextMessage.Length > 0)
            {
                isPTOpenReminder = true;
                
                notifyIcon_TrayIcon.BalloonTipTitle = rm.GetString("lbl_pause_required");
                notifyIcon_TrayIcon.BalloonTipText = Properties.Settings.Default.Pause_Reminder_showTextMessage;
                notifyIcon_TrayIcon.ShowBalloonTip(200);
            }
            // play sound
            try
            {
                if (axWindowsMediaPlayer1.playState != WMPLib.WMPPlayState.wmppsPlaying && Properties.Settings.Default.Pause_Reminder_playSound && Properties.Settings.Default.Pause_Reminder_playSoundPath.Length > 0)
                {
                    axWindowsMediaPlayer1.Ctlcontrols.stop();
                    axWindowsMediaPlayer1.URL = Properties.Settings.Default.Pause_Reminder_playSoundPath;
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(rm.GetString("err_playing_sound") + exc.Message);
            }
            // run program
            try
            {
                if (!isPTProgramRun && Properties.Settings.Default.Pause_Reminder_runProgram && Properties.Settings.Default.Pause_Reminder_runProgramPath.Length > 0)
                {
                    isPTProgramRun = true;
                    process_StartExtProg.StartInfo.UseShellExecute = true;
                    process_StartExtProg.StartInfo.FileName = Properties.Settings.Default.Pause_Reminder_runProgramPath;
                    process_StartExtProg.Start();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(rm.GetString("err_starting_process") + exc.Message);
            }
        }

        /// <summary>
        /// SecondsPT is the pause taken since the last reset and SecondsWT the work since then; the
        /// reminder asks for a pause while the taken pause is still shorter than the required
        /// minimum.
        /// </summary>
        public void handlePauseTimeExceeding(long SecondsPT, long SecondsWT)
        {
            if (Properties.Settings.Default.Pause_doRestrict)
            {
                // repetetive reminder actions
                if (Properties.Settings.Default.Pause_doReminder && SecondsPT < Properties.Settings.Default.Pause_MinLenSecs && (SecondsWT - Properties.Settings.Default.Pause_MinFreqSecs) % Properties.Settings.Default.Pause_Reminder_EverySecs == 0)
                {
                    // Fires at Pause_MinFreqSecs of work and then every Pause_Reminder_EverySecs,
                    // e.g. with 3000 and 120 at 3000, 3120, 3240 seconds, but only while the pause
                    // taken is below Pause_MinLenSecs.
                    doPauseTimeReminderActions(SecondsPT);
                }

                // ultimate action
                if ((Properties.Settings.Default.Pause_DoUltimateAction) && SecondsWT >= (Properties.Settings.Default.Pause_DoUltimateActionAfterSecs+Properties.Settings.Default.Pause_MinFreqSecs) && (! isUPTAInitiated))
                {
                    // Measured from the point a pause became due, e.g. Pause_MinFreqSecs 3000 plus
                    // Pause_DoUltimateActionAfterSecs 600 means 3600 seconds of work.
                    doUltimatePTAction(Properties.Settings.Default.Pause_DoUltimateActionMode);
                }
            }
        }


        /// <summary>
        /// Folds the running work interval into WT_Kum and WT_Tot and restarts it at now, so
        /// repeated calls never count the same time twice; it does nothing while pausing.
        /// </summary>
        public void consolidateWorkTimeCounters()
        {
            DateTime now = DateTime.Now;
            if (RecMode == Mode_Work)
            {
                WT_Kum += now - WT_Start;
                WT_Tot += now - WT_Start;
                WT_Start = now;
            }
        }
        /// <summary>
        /// Pause counterpart of consolidateWorkTimeCounters; does nothing while working.
        /// </summary>
        public void consolidatePauseTimeCounters()
        {
            DateTime now = DateTime.Now;
            if (RecMode == Mode_Pause)
            {
                PT_Kum += now - PT_Start;
                PT_Tot += now - PT_Start;
                PT_Start = now;
            }
        }
        /// <summary>
        /// Order matters: the outgoing mode is consolidated while RecMode still names it, and
        /// RecMode is switched afterwards; requesting the current mode changes nothing but still
        /// saves.
        /// </summary>
        public void changeStatus(long NewStatus)
        {
            // start pausing
            if (RecMode != Mode_Pause && NewStatus == Mode_Pause)
            {
                // The new interval starts now, so the pause and the folded work share the same
                // boundary.
                PT_Start = DateTime.Now;
                consolidateWorkTimeCounters();
                Form_Settings._log(rm.GetString("logmsg_started_pausing"));
                RecMode = Mode_Pause;
            }
            // start working
            if (RecMode != Mode_Work && NewStatus == Mode_Work)
            {
                WT_Start = DateTime.Now;
                consolidatePauseTimeCounters();
                Form_Settings._log(rm.GetString("logmsg_started_working"));
                RecMode = Mode_Work;
            }
            // save current status if required
            saveCurrentStatus();
        }
        /// <summary>
        /// Called on every timer tick; it computes the displayed spans in locals without changing
        /// the stored counters, except for the reset at the end.
        /// </summary>
        public void refreshTimes()
        {
            if (isRefreshing == false)
            {
                // keep own window topmost if an action is required
                if (isWTOpenReminder) TopMost = true;

                DateTime now = DateTime.Now;
                isRefreshing = true;
                // These locals hide the fields of the same names; only the locals are used below.
                TimeSpan WT_Act = new TimeSpan(0);
                TimeSpan WT_Kum1 = WT_Kum;
                TimeSpan WT_Tot1 = new TimeSpan(0);
                TimeSpan PT_Act = new TimeSpan(0);
                TimeSpan PT_Kum1 = PT_Kum;
                TimeSpan PT_Tot1 = new TimeSpan(0);

                if (RecMode == Mode_Work)  // Work
                {
                    WT_Act = now - WT_Start;
                    WT_Kum1 = WT_Kum + WT_Act;
                    PT_Act = new TimeSpan(0);
                    PT_Tot1 = PT_Tot;
                }
                if (RecMode == Mode_Pause)     // Pause
                {
                    PT_Act = now - PT_Start;
                    PT_Kum1 = PT_Kum + PT_Act;
                    WT_Act = new TimeSpan(0);
                    WT_Tot1 = WT_Tot;
                }
                // In the inactive mode the active span is zero, so the total shown equals the
                // stored total; in the active mode it adds the running interval.
                WT_Tot1 = WT_Tot + WT_Act;
                PT_Tot1 = PT_Tot + PT_Act;
                // RT_Tot plus the cumulative work and pause since the last reset.
                TimeSpan TT = RT_Tot + (WT_Kum1 + PT_Kum1);

                // update tickers
                label_CurrentWorkTimeExpired.Text = string.Format("{0:00}:{1:00}:{2:00}", WT_Act.Hours, WT_Act.Minutes, WT_Act.Seconds);
                label_TotalWorkTimeExpired.Text = string.Format("{0:00}:{1:00}:{2:00}", WT_Tot1.Hours, WT_Tot1.Minutes, WT_Tot1.Seconds);
                label_CurrentPauseTimeExpired.Text = string.Format("{0:00}:{1:00}:{2:00}", PT_Act.Hours, PT_Act.Minutes, PT_Act.Seconds);
                label_TotalPauseTimeExpired.Text = string.Format("{0:00}:{1:00}:{2:00}", PT_Tot1.Hours, PT_Tot1.Minutes, PT_Tot1.Seconds);
                label_TotalTimeExpired.Text = string.Format("{0:00}:{1:00}:{2:00}", (long)TT.TotalHours, TT.Minutes, TT.Seconds);
                label_KWT.Text = string.Format("{0:00}:{1:00}:{2:00}", WT_Kum1.Hours, WT_Kum1.Minutes, WT_Kum1.Seconds);
                label_KPT.Text = string.Format("{0:00}:{1:00}:{2:00}", PT_Kum1.Hours, PT_Kum1.Minutes, PT_Kum1.Seconds);
                

                if (RecMode == Mode_Pause)
                {
                    // The localized format string receives the current and total span of the
                    // active mode for the tray tooltip.
                    notifyIcon_TrayIcon.Text = String.Format(rm.GetString("lbl_tray_icon_pausing"), label_CurrentPauseTimeExpired.Text, label_TotalPauseTimeExpired.Text);
                }
                if (RecMode == Mode_Work)
                {
                    notifyIcon_TrayIcon.Text = String.Format(rm.GetString("lbl_tray_icon_working"), label_CurrentWorkTimeExpired.Text, label_TotalWorkTimeExpired.Text);
                }

                // check and handle special timevalues
                if (!isSetupOpen)
                {
                    // working time exceeding
                    long SecondsWT = (long)Math.Round(WT_Kum1.TotalSeconds);
                    // Rounding to whole seconds lets the modulo tests in the handlers match exact
                    // multiples.
                    long SecondsPT = (long)Math.Round(PT_Kum1.TotalSeconds);
                    // Threshold checks are skipped while the settings dialog is open, so no
                    // reminder or countdown starts during configuration.
                    if (SecondsWT >= Properties.Settings.Default.Work_MaxSecs)
                    {
                        handleWorkTimeExceeding(SecondsWT);
                    }
                    // pausetime exceeding triggered begin of pause
                    if (SecondsWT >= Properties.Settings.Default.Pause_MinFreqSecs)
                    {
                        handlePauseTimeExceeding(SecondsPT, SecondsWT);
                    }
                }

                // check if required pause length has been exceeded => reset working counters
                // and let the next work block have its own ultimate actions
                if (PT_Kum.TotalSeconds >= Properties.Settings.Default.Pause_MinLenSecs)
                {
                    // Uses the stored PT_Kum, which grows only when a pause is consolidated, so
                    // the reset happens on the first tick after a long enough pause has been
                    // folded in, clearing the cumulative counters and both ultimate-action flags.
                    WT_Tot += WT_Act;
                    PT_Tot += PT_Act;
                    WT_Kum = new TimeSpan(0);
                    PT_Kum = new TimeSpan(0);
                    isUWTAInitiated = false;
                    isUPTAInitiated = false;
                }
                isRefreshing = false;
            }
        }

        /// <summary>
        /// While pausing the balloon states the required pause length, while working the work time
        /// until a pause is due, each converted to its best fitting unit.
        /// </summary>
        private void showStatusBallonText()
        {
            if (RecMode == Mode_Pause)
            {
                notifyIcon_TrayIcon.ShowBalloonTip(1, rm.GetString("lbl_pausing_started"), String.Format(rm.GetString("msg_pausing_started"), (Form_Settings.convertSecondsToTimeVal(Properties.Settings.Default.Pause_MinLenSecs, Form_Settings.getBestFittingUnit(Properties.Settings.Default.Pause_MinLenSecs)) + " " + Form_Settings.getBestFittingUnit(Properties.Settings.Default.Pause_MinLenSecs))), ToolTipIcon.Info);
            }
            if (RecMode == Mode_Work)
            {
                notifyIcon_TrayIcon.ShowBalloonTip(1, rm.GetString("lbl_working_started"), String.Format(rm.GetString("msg_working_started"), (Form_Settings.convertSecondsToTimeVal(Properties.Settings.Default.Pause_MinFreqSecs, Form_Settings.getBestFittingUnit(Properties.Settings.Default.Pause_MinFreqSecs)) + " " + Form_Settings.getBestFittingUnit(Properties.Settings.Default.Pause_MinFreqSecs))), ToolTipIcon.Info);
            }
        }
        /// <summary>
        /// Clears only the pause-time ultimate flag, so taking or ending a pause by hand lets the
        /// pause action arm again.
        /// </summary>
        private void switchStartPause()
        {
            // cancel ultimate action
            isUPTAInitiated = false;

            // toggle status
            if (RecMode == Mode_Work)
            {
                changeStatus(Mode_Pause);
                // Mode_Pause equals view 2, so the pause tickers are shown.
                setTV(Mode_Pause);
                button_StartPause.Text = rm.GetString("lbl_continue_work");
                showStatusBallonText();
            }
            else
            {
                changeStatus(Mode_Work);
                setTV(Mode_Work);
                button_StartPause.Text = rm.GetString("lbl_start_pause");
                showStatusBallonText();
            }
        }
        /// <summary>
        /// Called at startup and after the settings dialog closes, since the dialog can change both
        /// flags.
        /// </summary>
        public void HideButtons()
        {
            // hide exit button and menu
            toolStripButton_ExitProgram.Visible = finnishProgramToolStripMenuItem.Visible = ! Properties.Settings.Default.Security_HideExitButtons;
            // hide log-viewer button and menu
            toolStripButton_LogViewer.Visible = showLogToolStripMenuItem.Visible = ! Properties.Settings.Default.Security_HideViewLogButtons;
        }
        /// <summary>
        /// Skipped in invisible mode so no dialog reveals the program; the dialog is shown only
        /// when the running assembly version is reported as outdated.
        /// </summary>
        public void remindToUpdatesIfAvailable()
        {
            bool isVisible = !Properties.Settings.Default.Security_MakeInvisible;

            // check if program updates are available and warn user if so
            if (Properties.Settings.Default.Security_CheckForUpdates && isVisible)
            {
                Form_CheckForUpdates fupd = new Form_CheckForUpdates();
                if (fupd.NewUpdateAvailable(Assembly.GetExecutingAssembly().GetName().Version.ToString(), false))
                {
                    fupd.ShowDialog();
                }
            }
        }

        /// <summary>
        /// SystemEvents holds static events, so these subscriptions stay attached for the life of
        /// the process.
        /// </summary>
        public static void RegisterForSystemEvents()
        {
            SystemEvents.PowerModeChanged +=
                new PowerModeChangedEventHandler(OnPowerModeChanged);
            SystemEvents.SessionSwitch +=
                    new SessionSwitchEventHandler(OnSessionSwitch);
        }

        public static void OnPowerModeChanged(object sender,
            PowerModeChangedEventArgs e)
        {
            switch (e.Mode)
            {
                case PowerModes.Resume:
                    break;
                case PowerModes.Suspend:
                    break;
            }
        }


        private static void OnSessionSwitch(object sender,
                    SessionSwitchEventArgs e)
        {
            switch (e.Reason)
            {
                case SessionSwitchReason.SessionLock:
                    // I left my desk
                    break;
                case SessionSwitchReason.SessionUnlock:
                    // I returned to my desk
                    break;
            }
        }
        /// <summary>
        /// When a password is required and a hash is stored, a failed validation returns before the
        /// dialog opens; isSetupOpen suspends hotkeys and limit checks while it is open.
        /// </summary>
        private void openSettings()
        {
            if (!isSetupOpen)
            {
                Form_Settings fs = new Form_Settings();
                if (Properties.Settings.Default.Security_isPasswordRequired && Properties.Settings.Default.Security_PasswordSHA1 != "" && !fs.SettingsPasswordValidated())
                {
                    return;
                }
                isSetupOpen = true;
                fs.ShowDialog();
                isSetupOpen = false;
                HideButtons();
            }
        }

        /// <summary>
        /// The cumulative labels label_KWT and label_KPT are not touched here and stay visible in
        /// every view.
        /// </summary>
        private void setTV(int TVNum)
        {
            // hide all labels
            label_CurrentPauseTimeExpired.Visible = label_TotalPauseTimeExpired.Visible = label_hCPT.Visible = label_hTPT.Visible = label_TotalTimeExpired.Visible = label_hTT.Visible = label_hTWT.Visible = label_TotalWorkTimeExpired.Visible = label_hCWT.Visible = label_CurrentWorkTimeExpired.Visible = false;

            // show current view
            if (TVNum == 1)
            {
                label_hTWT.Visible = label_TotalWorkTimeExpired.Visible = label_hCWT.Visible = label_CurrentWorkTimeExpired.Visible = true;
            }
            if (TVNum == 2)
            {
                label_hCPT.Visible = label_CurrentPauseTimeExpired.Visible = label_TotalPauseTimeExpired.Visible = label_hTPT.Visible = true;
            }
            if (TVNum == 3)
            {
                label_hTT.Visible = label_TotalTimeExpired.Visible = true;
            }
        }

        /// <summary>
        /// Steps through the three views with wrap-around, 3 goes to 1 and 1 goes to 3.
        /// </summary>
        private void toggleTV(bool higher)
        {
            if (higher) TVNum++;
            if (!higher) TVNum--;

            if (TVNum > 3) TVNum = 1;
            if (TVNum < 1) TVNum = 3;
            setTV(TVNum);
        }

        /// <summary>
        /// Changing ShowInTaskbar makes WinForms recreate the window handle, so the hotkeys
        /// registered against the old Handle are released and registered again.
        /// </summary>
        private void restoreMainWindowFromSystemTray()
        {
            ShowInTaskbar = !Properties.Settings.Default.Security_MakeInvisible;
            notifyIcon_TrayIcon.Visible = true;
            Visible = true;
            WindowState = FormWindowState.Normal;
            unregisterHotKeys();
            registerHotKeys();
        }
        /// <summary>
        /// In invisible mode the tray icon is hidden too, leaving no visible trace; hotkeys are
        /// rebuilt for the same handle reason as when restoring.
        /// </summary>
        private void shrinkMainWindowToSystemTray()
        {
            ShowInTaskbar = false;
            Visible = false;
            notifyIcon_TrayIcon.Visible = !Properties.Settings.Default.Security_MakeInvisible;
            unregisterHotKeys();
            registerHotKeys();
        }
        /// <summary>
        /// Hotkeys are released before exit since they are bound to this window; Application.Exit
        /// still raises FormClosing, which saves the counters.
        /// </summary>
        private void finnishProgram()
        {
            unregisterHotKeys();
            Application.Exit();
        }
        /// <summary>
        /// Only the active mode's counter actually changes, because each consolidate method checks
        /// RecMode.
        /// </summary>
        private void prepareForExit()
        {
            consolidateWorkTimeCounters();
            consolidatePauseTimeCounters();
            saveCurrentStatus();
        }

        private void openLogViewer()
        {
            Form_LogViewer LogViewer = new Form_LogViewer();
            LogViewer.ShowDialog();
        }

        // intercept system events
        private static int WM_QUERYENDSESSION = 0x11;
        /// <summary>
        /// Marks a pending Windows session end before normal processing so the closing handler lets
        /// the form close.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_QUERYENDSESSION)
            {
                isShuttingDown = true;
            }
            base.WndProc(ref m);
        }

        // handle the startpause button
        private void buttonStartPause_Click(object sender, EventArgs e)
        {
            switchStartPause();
        }

        // handle the timer  ticks (update tickers)
        private void timer_RefreshTickers(object sender, EventArgs e)
        {
            refreshTimes();
        }


        // handle close event for app
        private void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Counters are saved on every close attempt, including one that is then turned into
            // hiding.
            prepareForExit();
            if (Properties.Settings.Default.Security_HideExitButtons)
            {
                // With exit buttons hidden, closing the window only sends it to the tray.
                e.Cancel = true;
                shrinkMainWindowToSystemTray();
            }
            else
            {
                Form_Settings._log(rm.GetString("logmsg_program_terminated"));
            }
            if (isShuttingDown == true)
            {
                e.Cancel = false;
            }
        }

        // ballon tip handling
        private void notifyIcon_TrayIcon_BalloonTipClosed(object sender, EventArgs e)
        {
            // pause half a second to avoid isXXXOpenReminder to reset to false before other threads/methods are aware of the form being closed
            System.Threading.Thread.Sleep(500);
            // Runs for both BalloonTipShown and BalloonTipClosed as wired in InitializeComponent,
            // and the sleep blocks the UI thread for half a second before both reminder flags are
            // cleared.
            isWTOpenReminder = false;
            isPTOpenReminder = false;
        }
        private void notifyIcon_TrayIcon_BalloonTipClicked(object sender, EventArgs e)
        {
            // Clicking a reminder balloon brings the main window back.
            restoreMainWindowFromSystemTray();
        }


        /*
         * called on events
         */
        private void toolStripButton_Settings_Click(object sender, EventArgs e)
        {
            openSettings();
        }

        private void toolStripButton_LogViewer_Click(object sender, EventArgs e)
        {
            openLogViewer();
        }

        private void showLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openLogViewer();
        }

        private void toolStripButton_ExitProgram_Click(object sender, EventArgs e)
        {
            finnishProgram();
        }

        // system tray context menu
        private void pauseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the button, tray menu changes do not update the view, button text or balloon.
            changeStatus(Mode_Pause);   // Pausetime
        }

        private void workToolStripMenuItem_Click(object sender, EventArgs e)
        {
            changeStatus(Mode_Work);   // Worktime
        }

        private void finnishProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            finnishProgram();
        }

        private void showMainWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            restoreMainWindowFromSystemTray();
            if (RecMode == Mode_Work)
            {
                // Relies on the mode values matching view numbers 1 and 2.
                setTV(Mode_Work);
            }
            else
            {
                setTV(Mode_Pause);
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Cycles forward only; toggleTV(false) has no caller here.
            toggleTV(true);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Form_AboutProgram fap = new Form_AboutProgram();
            fap.ShowDialog();
        }

        private void Form_Main_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                // Minimizing hides the window to the tray instead of leaving it on the taskbar.
                shrinkMainWindowToSystemTray();
            }
        }

        private void notifyIcon_TrayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            restoreMainWindowFromSystemTray();
        }

        private void Form_Main_Load(object sender, EventArgs e)
        {
            if (doStartMinimized)
            {
                // Set on Load so the window never appears when started minimized.
                this.WindowState = FormWindowState.Minimized;
                this.Visible = false;
            }
        }

        private void process_StartExtProg_Exited(object sender, EventArgs e)
        {
            // One process object serves both reminders, so its exit clears both run flags;
            // SynchronizingObject raises this event on the UI thread.
            isWTProgramRun = false;
            isPTProgramRun = false;
        }

        private void DefaultHotKeyPressed(object sender, EventArgs e)
        {
            if (!isSetupOpen)
            {
                // Ignored while settings are open so a keypress cannot change the mode during
                // configuration.
                switchStartPause();
            }
        }

        private void UserPauseHotKeyPressed(object sender, EventArgs e)
        {
            // Only switches to pause when not already pausing, so repeated presses are harmless;
            // unlike switchStartPause it leaves the ultimate-action flags as they are.
            if (!isSetupOpen && RecMode != Mode_Pause)
            {
                // toggle status
                changeStatus(Mode_Pause);
                setTV(Mode_Pause);
                button_StartPause.Text = rm.GetString("lbl_continue_work");
                showStatusBallonText();
            }
        }

        private void UserWorkHotKeyPressed(object sender, EventArgs e)
        {
            // Work counterpart of UserPauseHotKeyPressed; ignored when already working or while
            // settings are open.
            if (!isSetupOpen && RecMode != Mode_Work)
            {
                // toggle status
                changeStatus(Mode_Work);
                setTV(Mode_Work);
                button_StartPause.Text = rm.GetString("lbl_start_pause");
                showStatusBallonText();
            }
        }
    }
}
