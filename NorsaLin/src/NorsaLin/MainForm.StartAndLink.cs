/*
 * Runs the program as a single instance, lays out the main window and keeps a serial Modbus link
 * to one drive alive, uploading the drive's data once it answers. Main runs the form only if it
 * gets both a named mutex and a lock on a temp file. After that, the status timer reopens the port
 * and pings the drive on each tick. A successful ping arms the start timer, which shows the upload
 * dialog and may then launch the setup wizard chosen in the startup wizard. RefreshOnlineDrive is
 * a small state machine that adds or removes the online tree node as the link comes and goes, and
 * a lost link is reset through CleanHouse_OnlineCase.
 */
namespace NorsaLin
{
    using COMM4000COMLib;
    using System;
    using System.Threading;

    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Runtime;

    using LanraBex;

    public partial class MainForm : System.Windows.Forms.Form
    {
        public static event EventHandler ApplicationExit;

        /// <summary>
        /// STAThread is required for Windows Forms dialogs and the COM communication library used
        /// through commclc.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The handler is attached before Application.Run, so every exception that reaches the
            // message loop is shown to the user.
            MainForm.CustomExceptionHandler ceh = new MainForm.CustomExceptionHandler();

            // Add the event handler for handling UI thread exceptions to the event.
            Application.ThreadException += new ThreadExceptionEventHandler (ceh.OnThreadException);

            // Both the mutex and the lock file take their name from this one GUID, so every
            // instance checks the same names.
            Guid appguid = new System.Guid("dddddddd-dddd-dddd-dddd-dddddddddddd");

            // Passing true asks for initial ownership, which is granted only if no other process
            // holds the mutex.
            s_Mutex = new Mutex(true, appguid.ToString());
            // A zero timeout tests without blocking. The first instance already owns the mutex,
            // and a mutex is reentrant, so it passes; a second instance gets false.
            bool mutex = s_Mutex.WaitOne(0, false);
            // Mono's named mutex is not seen by other processes; a lock on a file named by the
            // same GUID is.
            System.IO.FileStream lockfile = new System.IO.FileStream(System.IO.Path.Combine(System.IO.Path.GetTempPath(), appguid.ToString()), System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
            // FileShare.ReadWrite lets a second instance open the file, so the clash shows up
            // here: locking byte 0 throws IOException while another process holds it.
            try { lockfile.Lock(0, 1); } catch (System.IO.IOException) { mutex = false; }

            if (mutex == true)
            {
                // The form is built first: its constructor fills applicationExitHandlers.
                MainForm mainform = new MainForm(args);
                // Attached only after the constructor has run, because the constructor fills
                // applicationExitHandlers.
                Application.ApplicationExit += applicationExitHandlers;
                Application.Run(mainform);
            }
            else
            {
                MessageBox.Show("Another instance of S200 OC Tools is running", "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Keeps the file stream reachable until Application.Run returns, so a garbage
            // collection cannot finalize it and drop the lock while the program runs.
            GC.KeepAlive(lockfile);
        }

        /// <summary>
        /// Shows an exception that reached the message loop. Abort ends the program; Retry and
        /// Ignore go back to the loop.
        /// </summary>
        internal class CustomExceptionHandler
        {
            public void OnThreadException(object sender, ThreadExceptionEventArgs t)
            {
                // Only the Abort result is tested, so Retry, Ignore or closing the box all let the
                // message loop continue.
                if (MessageBox.Show("An application error occurred:\n\n" + t.Exception.Message + "\n\n" + t.Exception.StackTrace,
                    "S200 OC Tools", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Stop) == DialogResult.Abort)
                {
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Logs the shutdown. If the first log call throws, a marked message is logged instead.
        /// </summary>
        private void OnApplicationExit(object sender, EventArgs e)
        {
            try
            {
                MainformLog.logmsg(MAINFORM, "OnApplicationExit");
            }
            catch
            {
                MainformLog.logmsg(MAINFORM, "OnApplicationExit (CATCH)");
            }
        }

        /// <summary>
        /// The logger is started before anything else because BuildDrvTree and the timers log
        /// through it.
        /// </summary>
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            MainformLog.init_logger();

            saveFileDlg.Filter = "Configuration files (*.cns)|*.cns|All files (*.*)|*.*";
            saveFileDlg.FilterIndex = 0;
            saveFileDlg.RestoreDirectory = true;

            openFileDlg.Filter = "Configuration files (*.cns)|*.cns|All files (*.*)|*.*";
            openFileDlg.FilterIndex = 0;
            openFileDlg.RestoreDirectory = true;

            // The wait screen stays up until the status timer first reaches the drive or shows the
            // startup wizard, where it is closed.
            ObjWaitScreen.Show();

            // Status polling is kept off while the window is being laid out.
            tmStatus.Enabled = false;

            if (inhouse)
            {
                mnuMfgUtilities.Visible = true;
                pnlStatusTest.Visible = true;
            }

            // The 10-pixel width margin and the 100-pixel height margin reserve room for the tree
            // view, borders and status bar. The same sizes are recomputed on resize.
            pnlMain.Width = this.Width - tvwDrives.Width - 10;
            // Example: an 800-by-600 form with a 200-pixel tree gives a main panel of 590 by 500,
            // and the status panel inside it 586 by 496.
            pnlMain.Height = this.Height - 100;

            pnlStatus.Top = 0;
            pnlStatus.Left = 0;
            pnlStatus.Width = pnlMain.Width - 4;
            pnlStatus.Height = pnlMain.Height - 4;

            statusBar1.Width = this.Width - 10;
            // Panel 0 holds the connection text written by killTreeView and RefreshOnlineDrive.
            // Panels 0 to 2 share the spare width, and panel 3 fits its text.
            statusBar1.Panels.Add("");
            statusBar1.Panels.Add("");
            statusBar1.Panels.Add("");
            statusBar1.Panels.Add("");
            statusBar1.Panels[0].AutoSize = StatusBarPanelAutoSize.Spring;
            statusBar1.Panels[1].AutoSize = StatusBarPanelAutoSize.Spring;
            statusBar1.Panels[2].AutoSize = StatusBarPanelAutoSize.Spring;
            statusBar1.Panels[3].AutoSize = StatusBarPanelAutoSize.Contents;

            pnlStatus.Visible = false;

            ReadRegistry();
            BuildDrvTree();

            UpdateScreens(" ", " ");
        }

        /// <summary>
        /// Uses the same margins as MainForm_Load, so the two must change together.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            pnlMain.Width = this.Width - tvwDrives.Width - 10;
            pnlMain.Height = this.Height - 100;
            pnlStatus.Width = pnlMain.Width - 4;
            pnlStatus.Height = pnlMain.Height - 4;
        }

        /// <summary>
        /// One-shot: it turns itself off, and stops status polling so no status tick can run while
        /// the modal upload dialog is open.
        /// </summary>
        private void tmStart_Tick(object sender, EventArgs e)
        {
            tmStart.Enabled = false;
            tmStatus.Stop();

            MainformLog.logmsg(MAINFORM, "Start Timer Off");
            MainformLog.logparamBool(MAINFORM, "Connected = ", Connected);

            if (Connected == true)
            {
                // Marks that an upload has begun. tmStatus_Tick checks this so that a drive that
                // is connected and uploaded does not rearm this timer.
                bStartVarPara = true;
                try
                {
                    // The form is closed (disposed) after every upload, so each upload gets a new one.
                    frmvarloading = new frmVarLoading();
                    frmvarloading.ShowDialog();
                    frmvarloading.Close();
                    // The result is read after Close. If anything above throws, data_uploaded_ok
                    // keeps its earlier value.
                    data_uploaded_ok = frmvarloading.all_data_uploaded;
                }
                catch
                {
                    MainformLog.logmsg(MAINFORM, "Varloading Form (CATCH)");
                }
                // After a failed upload, polling restarts and the next status tick sees Connected
                // with no upload, so it tears the link down through killTreeView.
                if (data_uploaded_ok == false)
                {
                    tmStatus.Start();
                    return;
                }

                MainformLog.logparamBool(MAINFORM, "data_uploaded_ok = ", data_uploaded_ok);
            }
            tmStatus.Start();

            // The Startup Wizard's Quick/Full choice is kept until a drive is connected and
            // uploaded, and then acted on once.
            if ((Connected == true) && (frmstartup.WhereToStart == 1))
            {
                // Cleared first so that the chosen wizard runs only once.
                frmstartup.WhereToStart = 0;
                if (frmstartup.QuickStart == 1)
                    mnuQuickSetupWizard_Click(sender, e);
                else
                    mnuSetupWizard_Click(sender, e);
            }
        }

        /// <summary>
        /// Handles a link lost during polling. The online node may already be gone, so a failed
        /// removal is ignored and the rest of the reset still runs.
        /// </summary>
        private void killTreeView()
        {
            try
            {
                tvwDrives.Nodes[0].Nodes[0].Remove();
            }
            catch { ;}

            onnode = false;
            Connected = false;
            statusBar1.Panels[0].Text = "No Communication";
            statusBar1.Panels[1].Text = "";
            statusBar1.Panels[2].Text = "";
            statusBar1.Panels[3].Text = "";

            MessageBox.Show("Communications have been lost!  Please verify your communications cable is OK and that your drive is powered OK.",
                "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);

            CleanHouse_OnlineCase();

            // tmStatus_Tick, the caller, also re-enables the timer when it ends.
            tmStatus.Enabled = true;
        }

        /// <summary>
        /// Leaves the window clean after the online drive is lost (its tree node is already
        /// removed): the online pages are hidden, the online commands turned off and the state
        /// reset so that the next connection uploads the drive again.
        /// </summary>
        private void CleanHouse_OnlineCase()
        {
            CfgOnline.Visible = false;
            JOGSTATE = false;
            bStartVarPara = false;
            check_coldstart = true;
            check_drive_fault_status = true;
            tmColdstart.Enabled = false;
            // -1 is the value for which RefreshOnlineDrive refreshes the online status page.
            // Moving it to 7 and redrawing takes the window off that page.
            if (CurrentObject == -1)
            {
                CurrentObject = 7;
                UpdateScreens(" ", " ");
            }
        }

        /// <summary>
        /// Status poll. It turns itself off for the whole tick, so the modal wizard and message
        /// boxes cannot let another tick in, and every path turns it back on at the end.
        /// </summary>
        private void tmStatus_Tick(object sender, EventArgs e)
        {
            int connect = 0;
            tmStatus.Enabled = false;

            // A drive that answers but whose upload failed is treated as lost.
            if (Connected && (data_uploaded_ok == false))
            {
                MainformLog.logmsg(MAINFORM, "Set Connection Off");
                killTreeView();
                Connected = false;
            }
            else
            {
                MainformLog.logparamBool(MAINFORM, "Status Timer Enabled = ", tmStatus.Enabled);
                // After the first tick, polling runs every 2000 ms.
                tmStatus.Interval = 2000;
            }

            String strmsg = "";
            try
            {
                MainformLog.logmsg(MAINFORM, "Finished reading registry");
                // The startup wizard is shown on the first tick only, unless Start is 1. The flag
                // is set before ShowDialog so that it cannot be shown twice.
                if ((bStartupWizard == false) && (Start != 1))
                {
                    bStartupWizard = true;
                    MainformLog.logmsg(MAINFORM, "Display Startup Wizard");
                    ObjWaitScreen.Close();
                    frmstartup.ShowDialog();
                    // Mono re-enables this window only when a modal dialog closes, not when it hides (Quick Setup).
                    this.Enabled = true;
                    MainformLog.logmsg(MAINFORM, "End Display Startup Wizard");
                    // If the drive is already connected and uploaded, the chosen wizard runs here.
                    // If not, WhereToStart stays 1 and tmStart_Tick acts on it after the upload.
                    if ((Connected == true) && (data_uploaded_ok == true))
                    {
                        if ((frmstartup.WhereToStart == 1) && (frmstartup.QuickStart == 0))
                        {
                            mnuSetupWizard_Click(sender, e);
                        }
                        else if ((frmstartup.WhereToStart == 1) && (frmstartup.QuickStart == 1))
                        {
                            mnuQuickSetupWizard_Click(sender, e);
                        }
                        MainformLog.logmsg(MAINFORM, "Cleanup Startup Wizard");
                    }
                }
                // The port is closed and set up again on every tick. Init, port settings and ping
                // each return 1 on success, and any failure skips the steps after it.
                commclc.ClosePort();
                connect = commclc.Init(nModbusAddr);
                if (connect == 1)
                {
                    connect = commclc.UseComPortSettings(Port, Baud, cReceiptionTimeoutDefault, cCommunicationTimeoutDefault, cModbusPauseTimeoutDefault);
                    if (connect == 1)
                    {
                        connect = commclc.pingDrive4000(ref strmsg);
                        if (connect == 1)
                        {
                            Connected = true;
                            // The start timer is armed only if no upload has begun or the last one
                            // failed, so a working drive is not uploaded again on each tick.
                            if ((bStartVarPara == false) || (data_uploaded_ok == false))
                            {
                                tmStart.Enabled = true;
                            }
                        }
                        // The wait screen may already be closed, so any error from closing it is
                        // ignored.
                        try
                        { 
                            ObjWaitScreen.Close();
                        }
                        catch
                        {
                        }

                        // The online page and all six offline pages must allow a status update
                        // before the drive is refreshed.
                        bool allhavestatusupdate = CfgOnline.perform_status_update;
                        for (int i = 0; i < 6; i++)
                        {
                            allhavestatusupdate = allhavestatusupdate && CfgOffline[i].perform_status_update;
                        }
                        MainformLog.logparamBool(MAINFORM, "allhavestatusupdate =", allhavestatusupdate);

                        if (allhavestatusupdate == true)
                        {
                            RefreshOnlineDrive();
                        }
                    }
                }
            }
            catch
            {
            }
            // Any error above is swallowed, so the tick always gets here, processes pending
            // messages and turns polling back on.
            Application.DoEvents();
            ObjWaitScreen.Close();
            tmStatus.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the tree with Online at index 0 and Offline at index 1. RefreshOnlineDrive adds
        /// the port node under index 0.
        /// </summary>
        private void BuildDrvTree()
        {
            MainformLog.logmsg(MAINFORM, "Building TreeView");
            picDM.Visible = false;

            // Reset the tree view
            tvwDrives.Nodes.Clear();
            tvwDrives.Nodes.Add("Online");
            tvwDrives.Nodes.Add("Offline");

            MainformLog.logparamBool(MAINFORM, "TreeView Connection State = ", Connected);
            MainformLog.logparam(MAINFORM, "TreeView CurrentObject = ", CurrentObject);

            //
            // Now get the drive information - note that here we only call this function
            // when the connection is active.
            //
            if (Connected == true)
            {
                RefreshOnlineDrive();
            }
            else
            {
                //
                // Otherwise, we clear the indicator to prevent clicks on 
                // the offline objects from reporting the (previously reported)
                // drive
                //
                if (CurrentObject <= 6)
                    commclc.SetOnoff4000(CurrentObject + 1, 0, 0, 0);
            }
            MainformLog.logmsg(MAINFORM, "Finished Building TreeView");
        }

        /// <summary>
        /// State machine that runs until it reaches state 9. Example: connected with no node gives
        /// 0, 2, 1, 5 (tree built), then 9. With a node present and a failed ping it gives 0, 2, 1,
        /// 6, 8 (message and reset), then 9. Neither connected nor on a node gives 0, 4, 9.
        /// </summary>
        private void RefreshOnlineDrive()
        {
            string comM;
            comM = "COM";
            String strmsg = "";
            int refresh4000 = 0;

            do
            {
                switch (refresh4000)
                {
                    case 0:
                        if ((Connected == true) || (onnode == true))
                            refresh4000 = 2;
                        else
                            refresh4000 = 4;
                        break;
                    case 1:
                        if ((Connected == true) && (onnode == false))
                            refresh4000 = 5;
                        else if ((Connected == true) && (onnode == true))
                            refresh4000 = 7;
                        else if ((Connected == false) && (onnode == true))
                            refresh4000 = 6;
                        else
                            refresh4000 = 9;
                        break;
                    case 2:
                        if (commclc.pingDrive4000(ref strmsg) == 1)
                        {
                            Connected = true;
                            refresh4000 = 1;
                        }
                        else
                        {
                            Connected = false;
                            refresh4000 = 1;
                        }
                        break;
                    case 4:
                        commclc.ClosePort();
                        // Probes the drive using a communication timeout of 800. If it answers,
                        // the port is set up again with the default timeouts. Connected is not set
                        // here, so the tree is built on a later call.
                        commclc.UseComPortSettings(Port, Baud, cReceiptionTimeoutDefault, 800, cModbusPauseTimeoutDefault);
                        if (commclc.pingDrive4000(ref strmsg) == 1)
                        {
                            commclc.ClosePort();
                            commclc.UseComPortSettings(Port, Baud, cReceiptionTimeoutDefault, cCommunicationTimeoutDefault, cModbusPauseTimeoutDefault);
                        }
                        else
                            Connected = false;

                        refresh4000 = 9;
                        break;
                    case 5:
                        // For example, Port 3 gives the node text COM3.
                        comM += Port.ToString("G");
                        // Tree View
                        tvwDrives.Nodes[0].Nodes.Add(comM);
                        // The paths assume the port node is the only child of Online, which holds
                        // because case 5 runs only when onnode is false.
                        tvwDrives.Nodes[0].Nodes[0].Nodes.Add("S200 OC-Axis 1");
                        tvwDrives.Nodes[0].Nodes[0].Nodes[0].Nodes.Add("Status");
                        tvwDrives.Nodes[0].Nodes[0].Nodes[0].Nodes.Add("Configuration");
                        tvwDrives.Nodes[0].Nodes[0].Nodes[0].Nodes[1].Nodes.Add("Motor and Mechanical Setup");
                        tvwDrives.Nodes[0].Nodes[0].Nodes[0].Nodes[1].Nodes.Add("Drive Setup");
                        tvwDrives.Nodes[0].Nodes[0].Nodes[0].Nodes[1].Nodes.Add("I/O Setup");
                        tvwDrives.Nodes[0].Nodes[0].Nodes[0].Nodes[1].Nodes.Add("Profile Setup");
                        tvwDrives.Nodes[0].Nodes[0].Nodes[0].Nodes[1].Nodes.Add("Configuration Summary");

                        tvwDrives.ExpandAll();          // Expand the tree now.

                        onnode = true;
                        refresh4000 = 9;

                        UpdateScreens(" ", " ");
                        break;
                    case 6:
                        tvwDrives.Nodes[0].Nodes[0].Remove();

                        onnode = false;
                        Connected = false;
                        refresh4000 = 8;
                        break;
                    case 7:
                        // When already online, only the status page is refreshed, and only if it
                        // is the current page.
                        if (CurrentObject == -1)
                        {                            
                            UpdateStatusInfo();
                        }
                        refresh4000 = 9;
                        break;
                    case 8:
                        statusBar1.Panels[0].Text = "No Communication";
                        statusBar1.Panels[1].Text = "";
                        statusBar1.Panels[2].Text = "";
                        statusBar1.Panels[3].Text = "";

                        // Polling is paused while the modal message box is open.
                        tmStatus.Enabled = false;

                        MessageBox.Show("Communications have been lost!  Please verify your communications cable is OK and that your drive is powered OK.",
                            "S200 OC Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        CleanHouse_OnlineCase();

                        tmStatus.Enabled = true;
                        refresh4000 = 9;
                        break;
                    case 9:
                        break;
                }
            } while (refresh4000 != 9);
        }
    }
}
