using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SnakedNetCheck.Properties;
using System.Drawing.Drawing2D;
using System.IO;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Net;
using System.Net.Sockets;

namespace WindowsFormsApplication1
{
    public partial class mainFrm : Form
    {
        // Global variables
        private static int epicFailCounter_=0;
        private static int p = 1;
        private static int s = 1;
        private static int secondaryCounter_ = 0;
        private static string previouslogs = "";
        private static string address = "";
        private static string errorCase = "ok";
        private static string tempStr = "";
        private static string exc = "";
        private static readonly object logLock = new object();
        private static multiFrm logger = new multiFrm();
        private static settingsFrm settings = new settingsFrm();
        private static NotifyIcon trayIcon = new NotifyIcon();
        private bool settingsOpen = false;
        private bool initialized = false;
        private System.Threading.Thread thread;


        public mainFrm()
        {
            InitializeComponent();

        }

        #region "main"

        private void mainFrm_Load(object sender, EventArgs e)
        {
            // Under Mono a change of ShowInTaskbar makes the window anew and raises Load again;
            // on Windows it comes once, so the start runs once.
            if (initialized) return;
            initialized = true;
            initializeApplication();
        }

        #endregion

        #region "MISC"
        //Creates a new log.
        private void emptyLog()
        {
            //Empties the log.
            System.IO.TextWriter logFile = new System.IO.StreamWriter("Log.txt");
            logFile.WriteLine(DateTime.Now + " Log cleared!");
            logFile.Close();
        }
        //writes to log function; one call at a time, as ticks log from their own thread.
        public void log(string text)
        {
            lock (logLock)
            {
                System.IO.TextReader logFile;
                try
                {
                    //reads past logs and dumps them on a new string-
                    logFile = new System.IO.StreamReader("Log.txt");
                    // The whole file is read and written back on every call, so each log entry
                    // costs time in proportion to the log's size.
                    previouslogs = logFile.ReadToEnd();
                    logFile.Close();


                }
                catch(FileNotFoundException e1)
                {
                    exc = e1.ToString();                
                }

                System.IO.TextWriter logFile2 = new System.IO.StreamWriter("Log.txt");
                //writes the events
                logFile2.WriteLine(previouslogs + "\n" + DateTime.Now + " " + text);
                logFile2.Close();
            }
        }
        //Manually check connection btn, calls the funct-
        private void manuallyBtn_Click(object sender, EventArgs e)
        {
            manualCheck();
        }

        //executes the 1st slider's selection.
        private void executePrimaryAction()
        {
            if (conRadio.Checked)
            {
                log("Restarting Connection. (Primary Action)");
                repairConnection();
            }
            else
                if (pcRadio.Checked)
            {
                log("Restarting Computer. (Primary Action)");
                restartPC();
            }
            else
                log("No action taken. (No Action)");
        }
        //executes the 2nd slider's selection.
        private void executeSecondaryAction()
        {
            if (conRadio2.Checked)
            {
                log ("Restarting Connection. (Secondary Action)");
                repairConnection();
            }
            else
                if (pcRadio2.Checked)
            {
                log ("Restarting Computer. (Secondary Action)");
                restartPC();
            }
            else
                log("No action taken. (No Action)");
        }
        //restarts PC
        private void restartPC()
        {
            // Windows waits 60 seconds before restarting, which leaves time for "shutdown /a"
            // below.
            Process.Start("shutdown", "/r /t 60");
            // The timer is stopped while the dialog is open so that ticks cannot start more
            // actions.
            snakedTimer.Enabled = false;
            if (MessageBox.Show("Would you like to cancel the restart?", "Caution : PC is about to restart.", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Process.Start("shutdown", "/a");
                onFormThread(() => snakedTimer.Enabled = true);
            }
        }
        //runs a change of a control or of the timer on the form's thread: ticks run on another,
        //where a timer never fires and a control must not be changed.
        private void onFormThread(Action change)
        {
            if (InvokeRequired)
                Invoke(change);
            else
                change();
        }
        //repairs connection.
        private void repairConnection()
        {
            //launches system troubleshooter for network service.
            Process.Start(@"C:\Windows\System32\msdt.exe", "-skip TRUE -path C:\\Windows\\diagnostics\\system\\networking -ep NetworkDiagnosticsPNI");
        }
        //Perfoms the connectivity test.
        private bool checkNet()
        {
            var ping = new Ping();
            try
            {
                address = settings.getAddress();

                IPAddress myIp;
                // A literal IP skips DNS; any other text goes to Dns.GetHostEntry.
                if (!IPAddress.TryParse(address, out myIp))
                {
                    IPHostEntry host;
                    host = Dns.GetHostEntry(address);
                    // First() throws InvalidOperationException on an empty address list, and
                    // neither catch below handles it.
                    myIp = host.AddressList.First();
                }
                address = myIp.ToString();

                // Ping.Send uses its default timeout here, so an unreachable host can block the
                // calling thread for several seconds.
                var reply = ping.Send(IPAddress.Parse(address));
                
                //if server responds positive
                if (reply.Status == IPStatus.Success)
                {
                    // Holds "Ok" with a capital O, unlike the initial "ok"; testAddress compares
                    // against "Ok" exactly.
                    errorCase = "Ok";
                    return true;
                }
                //if not
                errorCase = "Server did not reply.";
                return false;
                         
            }
            catch (PingException e1)
            {
                exc = e1.ToString();
                errorCase = "Ping failed.";
                return false;
            }
            catch (SocketException e2)
            {
                exc = e2.ToString();
                errorCase="Unknown host.";
                return false;
            }
            finally
            {
                ping.Dispose();
            }
        }
        #endregion

        #region "buttons functions"
        //Gets called when the app terminates
        private void exitBtn_Click(object sender, EventArgs e)
        {
            checkUnsavedActions();
        }

        private void aboutBtn_Click(object sender, EventArgs e)
        {
            log("About clicked..");
            logger.formType("About");
            logger.ShowDialog();
        }

        private void cLogBtn_Click(object sender, EventArgs e)
        {
            //Empties the log and outputs a msgbox.
            emptyLog();
            MessageBox.Show("Log cleared!", "GalraBex", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void sLogBtn_Click(object sender, EventArgs e)
        {
            logger.formType("Log");
            logger.ShowDialog();
        }

        private void settingsBtn_Click(object sender, EventArgs e)
        {
            // Auto-check is switched off while settings are edited, and settingsOpen makes the
            // tray toggle refuse to turn it back on. It is forced on again afterwards, whatever
            // its state was before.
            autoCheckSet(false);
            settingsOpen = true;

            changeSettings();

            settingsOpen = false;
            autoCheckSet(true);
        }
        //Changes settings. (Silent Function)
        private void changeSettings()
        {
            settings.restoreCurrents();
            // ShowDialog blocks, so the two lines after changeSettings run only once the settings
            // window closes.
            settings.ShowDialog();
        }
        //TestBtn. (settings Btn wrapper)
        public bool testAddress(string addressToTest)
        {
            //Checks connection using user inputs.
            address = settings.getAddress();
            checkNet();
            if (errorCase == "Ok") return true;
            else return false;
        }
        //Gets called when user clicks on licence text
        private void licenceBox_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://www.gnu.org/licenses/");
            }
            catch 
            {
                //do nothing.
            }
        }
        //feedback button
        private void feedbackBtn_Click(object sender, EventArgs e)
        {
            log("Leave Feedback clicked..");
            logger.formType("Feedback");
            logger.ShowDialog();
        }
        #endregion

        #region "Menu Functions"
        //Auto-check button (it's here because of thread mangement and overall.)
        private void autoCheck_Click(object sender, EventArgs e)
        {
            autoCheckAction();
        }
        //Tray>>Exit
        private void menuExit_Click(object sender, EventArgs e)
        {
            checkUnsavedActions();
        }
        //Tray>>Manual check
        private void menuManualCheck_Click(object sender, EventArgs e)
        {
            //Simply calls the manualCheck().
            manualCheck();
        }
        //Manual check connection left me with no choice than to do this...

        //Silent Stuff.
        private void manualCheck()
        {
            bool stat;
            DialogResult answer;

            //Stop the timer to avoid exceptions.
            autoCheckSet(false);
            //check connection.
            stat = checkNet();

            ////Connection is active!
            if (stat == true)
            {
                //Informs user, reactivates auto-check and manual check return to normal.
                MessageBox.Show("Connection is Active!" + "\n\n" + "Press Ok to reactivate \"Auto-Check\"...", "Success!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                //Luckly here we perform the same action, again!
                autoCheckAction();
            }

            // Connection failed.
            if (stat != true)
            {
                    //Inform the user that the connection is unactive.
                    answer = MessageBox.Show("There was an error connecting to the server." + "\n\n" + 
                        "Press:" + "\n" + 
                        "Yes .......... to repair connection," + "\n"+
                        "No ........... to change settings," + "\n" + 
                        "Cancel .... to reactivate \"Auto-Check\".", "Caution!", 
                        MessageBoxButtons.YesNoCancel , MessageBoxIcon.Question);
                //if user select yes we call the repair connection. -
                    if (answer == DialogResult.Yes)
                    {
                        log("Manually repairing connection.");
                        repairConnection();

                    }
                    //otherwise we check if he clicks No to change the settings.
                    else if (answer == DialogResult.No)
                        changeSettings();
                    else
                    {
                        // Cancel and closing the dialog both land here and re-enable auto-check.
                        // Yes and No leave it off.
                        autoCheckAction();
                    }
               } 
        }
        //Tray>>Hide/Restore window
        private void hideRestoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                mainWindowStatus(false);
            }
            else
            {
                mainWindowStatus(true);
            }
        }

        //Setup tray
        private void setTray()
        {
            trayIcon.Icon = Resources.SDicon1;
            trayIcon.Text = "GalraBex";
            trayIcon.Visible = true;
            trayIcon.ContextMenuStrip = trayMenu;

            menuBalloonSet();
        }
        //function that sets window are visible or not.
        //Good for start not visivble
        private void mainWindowStatus(bool status)
        {
            if(status)
            {
                this.ShowInTaskbar=true;
                this.Show();
                this.WindowState = FormWindowState.Normal;
                this.BringToFront();
            }
            else
            {
                // Minimized before ShowInTaskbar recreates the handle: under Mono a window still
                // in its normal state is mapped again after Hide.
                this.WindowState = FormWindowState.Minimized;
                this.ShowInTaskbar=false;
                this.Hide();                
            }
        }
        //Donation Window
        private void donateBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=YOUR_PAYPAL_BUTTON_ID&lc=GR&item_name=Night%20Owl&item_number=Snaked%20Net%20Check&currency_code=EUR&bn=PP%2dDonationsBF%3abtn_donate_SM%2egif%3aNonHostedGuest");
            }catch
            {
                //do nothing
            }
        }

        private void mainFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A window closed by applicationExit's Application.Exit has been through the question.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                checkUnsavedActions();
        }

        #endregion

        #region "auto-check"
        /// <summary>
        /// Sets auto-check to an explicit state and saves it. autoCheckAction inverts it instead,
        /// so it is only correct when the current state is known.
        /// </summary>
        private void autoCheckSet(bool state)//end it with save
        {
            Settings.Default.autoCheck = state;
            snakedTimer.Enabled = Settings.Default.autoCheck;
            autoCheck.Checked = Settings.Default.autoCheck;
            menuAutoCheck.Checked = Settings.Default.autoCheck;
            Settings.Default.Save();
        }

        private void autoCheckAction()
        {
            // Toggles the setting rather than setting it. Callers that expect "enable" rely on
            // auto-check being off at that moment.
            Settings.Default.autoCheck = !Settings.Default.autoCheck;
            autoCheck.Checked = Settings.Default.autoCheck;

            menuAutoCheck.Checked = Settings.Default.autoCheck;
            snakedTimer.Enabled = Settings.Default.autoCheck;

            Settings.Default.Save();
        }
        #endregion

        #region "silent state"
        //Silent state button.
        private void silentStateBtn_Click(object sender, EventArgs e)
        {
            mainWindowStatus(false);
        }
        #endregion

        #region "Initialize and LOAD"
        //On Load function.
        private void initializeApplication()
        {
            log("Application Executed.");
             
            //Setup Icons.
            Icon = Resources.SDicon1;
            donateBtn.Image = Resources.btn_donate_SM;
            licenceBox.Image = Resources.lgplv3_147x51;
             
            //Check visibity on tray
            mainWindowStatus(Settings.Default.startVisible);

            //Setup tray.
            setTray();

            //Sets the ticker tape
            autoCheckSet(true);
            menuBalloonSet();
            loadActions();
            settings.restoreCurrents();

            // The tip and startup registration appear only while setStartup is false, so this
            // depends on regStartup setting that flag.
            if (!Settings.Default.setStartup)
            {
                //Info balloon
                MessageBox.Show("\"GalraBex\" will be set to start with windows."
                + "\n\n" + "In order to disable it please click \"Change Settings\" "
                + "\n" + "and disable \"Auto-Start application with windows.\"",
                "Tip",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);

                //Register it's start process.
                settings.regStartup();
            }                       
        }

        #endregion

        #region "Cross-window communication"
        //menu Show log btn.
        private void menuShowLog_Click(object sender, EventArgs e)
        {
            logger.formType("Log");
            logger.ShowDialog();
        }

        public void menuBalloonSet()
        {
            menuBalloonCheck.Checked = Settings.Default.dispNotifications;
        }

        private void menuAutoCheck_Click(object sender, EventArgs e)
        {
            // While the settings dialog is open, auto-check must stay off until settingsBtn_Click
            // turns it on again.
            if (settingsOpen)
                MessageBox.Show("You can't enable \"Auto-Check\" while Changing Settings." + "\n\nClose the \"Settings\" window and the \"Auto-Check\" feature will be automatically re-enabled.", "Caution!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
                autoCheckAction();
        }

        private void menuBalloonCheck_Click(object sender, EventArgs e)
        {
            settings.notifyCheck();
        }
        //A refresh function for the state of the menu Ballon check box.
        private void menuNotifications_MouseHover(object sender, EventArgs e)
        {
            menuBalloonSet();
        }

        #endregion

        #region "Timer action"
        //Updated Timer action (threaded with caution)
        private void tickActions()
        {           
            //makes out of int
            int.TryParse(settings.getP(), out p);

            // Same parsing as for p; an unparsable value makes s zero, so the first failure runs
            // the secondary action.
            int.TryParse(settings.getS(), out s);

            // Makes the tray icon visible again on each tick if it has been hidden.
            if (trayIcon.Visible == false)
                trayIcon.Visible = true;

            //if connection is positive
            if (checkNet() == true)
            {
                //reset the fail counter 
                epicFailCounter_ = 0;
                onFormThread(() => failuresLbl.Text = epicFailCounter_.ToString());
                secondaryCounter_ = 0;
            }
            //if no connection is found
            else
                //If the secondary counter exceeds his predefined fail-counter
                if (secondaryCounter_ >= s)
                {
                    //execute secondary action

                    //reset the counters
                    epicFailCounter_ = 0;
                    onFormThread(() => failuresLbl.Text = epicFailCounter_.ToString());
                    secondaryCounter_ = 0;

                    //execute the secondary action
                    executeSecondaryAction();
                }
                else
                    //Check if the primary counter exceeds his predefined value
                        if ((epicFailCounter_ >= p) && (secondaryCounter_ < s))
                    {
                        //execute optional action

                        //reset the counters
                        epicFailCounter_ = 0;
                        // The label is cleared here but nothing is logged for this failure; only
                        // the action message is written.
                        onFormThread(() => failuresLbl.Text = epicFailCounter_.ToString());
                        // Only a primary action raises this counter, so s counts primary actions,
                        // not single failures.
                        secondaryCounter_++;

                        //execute the primary action
                        executePrimaryAction();
                    }
                    //else increment the fail counter 
                    else
                    {
                        //and display the new number
                        epicFailCounter_++;
                        onFormThread(() => failuresLbl.Text = epicFailCounter_.ToString());

                        //register failure to the log...
                        tempStr = ("Connection failed: " + epicFailCounter_.ToString() + " times. Reason : " + errorCase);
                        log(tempStr);

                        //balloon check
                        if (Settings.Default.dispNotifications)
                        {
                            trayIcon.BalloonTipIcon = ToolTipIcon.Warning;
                            trayIcon.BalloonTipTitle = "GalraBex";
                            trayIcon.BalloonTipText = tempStr;
                            // The timeout is in milliseconds; Windows may hold the balloon for
                            // longer or shorter than this.
                            trayIcon.ShowBalloonTip(2000);
                        }

                    }
        }

        //starts the check and fires the event
        private void snakedTimer_Tick(object sender, EventArgs e)
        {
            // Runs on a new thread each tick, so a slow ping or DNS lookup does not freeze the UI.
            // A tick that comes while the last check still runs is skipped, so only one thread at
            // a time changes the static counters.
            if (thread != null && thread.IsAlive) return;
            thread = new System.Threading.Thread(tickActions);
            // Turns off the cross-thread check for all controls, because tickActions reads the
            // settings' boxes from the worker thread.
            Control.CheckForIllegalCrossThreadCalls = false; 
            thread.Start();
        }
        #endregion

        #region "misc gui"
        //Save actions btn
        private void saveBtn_Click(object sender, EventArgs e)
        {
            saveActions();
        }
        //Loads actions.
        private void loadActions()
        {
            // Two-digit code: the tens digit is the primary action and the units digit the
            // secondary, with 1 for repair, 2 for restart and 3 for no action. For example, 21
            // means restart the PC first, then repair the connection. Any unknown value falls back
            // to 12.
            switch (Settings.Default.actions)
            {
                case 11:
                    conRadio.Checked = true;
                    conRadio2.Checked = true;
                    break;
                case 12:
                    conRadio.Checked = true;
                    pcRadio2.Checked = true;
                    break;
                case 13:
                    conRadio.Checked = true;
                    noRadio2.Checked = true;
                    break;
                case 21:
                    pcRadio.Checked = true;
                    conRadio2.Checked = true;
                    break;

                case 22:
                    pcRadio.Checked = true;
                    pcRadio2.Checked = true;
                    break;
                case 23:
                    pcRadio.Checked = true;
                    noRadio2.Checked = true;
                    break;
                case 31:
                    noRadio.Checked = true;
                    conRadio2.Checked = true;
                    break;
                case 32:
                    noRadio.Checked = true;
                    pcRadio2.Checked = true;
                    break;
                case 33:
                    noRadio.Checked = true;
                    noRadio2.Checked = true;
                    break;
                default:
                    conRadio.Checked = true;
                    pcRadio2.Checked = true;
                    break;
            }
        }
        
        //Saves actions
        private void saveActions()
        {
            Settings.Default.actions = int.Parse(getActions());
            Settings.Default.Save();
        }

        /// <summary>
        /// Builds the same two-digit code that loadActions reads. The string is always two of the
        /// digits 1-3, so int.Parse in saveActions cannot fail.
        /// </summary>
        private string getActions()
        {
            string tempReturn;

            if (conRadio.Checked)
            {
                tempReturn = "1";

            }
            else
                if (pcRadio.Checked)
                {
                    tempReturn = "2";

                }
                else
                {
                    tempReturn = "3";

                }

            if (conRadio2.Checked)
            {
                tempReturn += "1";
            }
            else
                if (pcRadio2.Checked)
                {
                    tempReturn += "2";
                }
                else
                {
                    tempReturn += "3";
                }

            return tempReturn;
        }

        private void checkUnsavedActions()
        {
            string actChangeTracker = getActions();
            DialogResult answer;

                // Compares the radio selection against the saved code to find unsaved choices
                // before exiting.
                if (actChangeTracker != Settings.Default.actions.ToString())
                {
                    answer = MessageBox.Show("Actions selection has not been saved yet." +
                        "\n" + "Would you like to save them now?", "Application is being terminated...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (answer == DialogResult.Yes)
                   
                    {
                       saveActions();
                    }
                }

            // Exits whatever the answer, since the dialog only offers Yes or No.
            applicationExit();
        }

        private void applicationExit()
        {
            log("Application Terminated.");

            // The tray icon is disposed before exit; otherwise it can stay in the notification
            // area until the mouse passes over it.
            trayIcon.Dispose();

            Application.Exit();
        }

        #endregion
    }
}
