/*
 * Backs the Settings dialog, keeping the server address and the two retry counts in the text boxes
 * apart from the stored application settings until Save is confirmed. The check boxes bypass that
 * and write their settings as soon as they are clicked. Every edit of a retry count runs
 * updateCalcs, which turns the counts into intervals with timeFormatStr. A static saveSwitch flag,
 * set by the format routine and by the button and text handlers, feeds checkSaveBtn to decide
 * whether Save is enabled. Saving can first ask the static mainFrm instance to test the address,
 * and it rewrites the user's Windows Run entry from the auto-start setting.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using Properties = SnakedNetCheck.Properties;

namespace WindowsFormsApplication1
{
    public partial class settingsFrm : Form
    {
        
        /// <summary>
        /// Static, so it is shared by every settingsFrm instance; it is one of the conditions
        /// checkSaveBtn reads, and the last writer before that call decides.
        /// </summary>
        private static Boolean saveSwitch = false;
        private static string exc = "";
        /// <summary>
        /// Created once for the class and used only to test an address and to write the save log
        /// line.
        /// </summary>
        private static mainFrm mainForm = new mainFrm();
        //  Settings form
        public settingsFrm()
        {
            InitializeComponent();
        }
        private void settingsFrm_Load(object sender, EventArgs e)
        {
            this.Icon = global::SnakedNetCheck.Properties.Resources.SDicon1;
            // Run at load so the two interval labels describe the counts the boxes hold, not the
            // designer's placeholder text.
            updateCalcs();
            ipBox.Focus();
        }
        /// <summary>
        /// Splits a number of seconds into hours, minutes and seconds and joins only the nonzero
        /// parts. For example, 3661 gives h=1, m=1, s=1 and returns "1 hour 1 minute 1 second".
        /// </summary>
        private string timeFormatStr(int seconds)
        {
            bool hoursFlag = false;
            int s = 0, m = 0, h = 0;
            string calcs = "";

            // Zero matches none of the branches below, so the returned text is only this prompt
            // and saveSwitch is cleared.
            if (seconds == 0)
            {
                calcs = "- Please specify value.";
                saveSwitch = false;
            }
            if (seconds >= 60)
            {
                m = seconds / 60; //convert to minutes
                s = seconds - (m * 60); //get seconds left over
                if (m >= 60)
                {
                    h = m / 60; //convert to hours
                    m = m - (h * 60); //get minutes left over
                }
            }
            else
            {
                s = seconds;
            }
            //Print the formatted time
            if (h > 0)
            {
                calcs += h;
                if (h == 1)
                    calcs += " hour";
                else
                    calcs += " hours";
                hoursFlag = true;
                saveSwitch = true;
            }
            if (m > 0)
            {
                // hoursFlag really means that something was already written, so it is set again
                // here to put a space before the seconds.
                if (hoursFlag)
                    calcs += " ";
                calcs += m;
                if (m == 1)
                    calcs += " minute";
                else
                    calcs += " minutes";
                hoursFlag = true;
                saveSwitch = true;
            }
            if (s > 0)
            {
                if (hoursFlag)
                    calcs += " ";
                calcs += s;
                if (s == 1)
                    calcs += " second";
                else
                    calcs += " seconds";
                saveSwitch = true;
            }
            return calcs;
        }
        /// <summary>
        /// The primary interval is the primary count times 30 seconds, and the secondary interval
        /// is the secondary count times that primary interval. For the defaults of 20 and 6 that is
        /// 600 seconds, shown as "10 minutes", then 3600 seconds, shown as "1 hour".
        /// </summary>
        private void updateCalcs()
        {
            int retries, timer;
            string formatStr;
            //  Primary calculation
            Int32.TryParse(primaryBox.Text, out retries);
            // A failed parse leaves retries at 0, so a blank box gives an interval of 0 and the
            // "Please specify value." text.
            timer = retries * 30;
            formatStr = timeFormatStr(timer);       //   Get formatted time string
            pCalcLbl.Text = "(Executed every " + formatStr + ")";
            //  Secondary calculation
            Int32.TryParse(secondaryBox.Text, out retries);
            // The second timeFormatStr call sets saveSwitch last, so it ends true only when the
            // secondary interval is nonzero. That needs both counts to be positive, because a zero
            // primary makes this product zero too.
            timer = retries * timer;
            formatStr = timeFormatStr(timer);
            sCalcLbl.Text = "(Executed every " + formatStr + ")";
            //  Save Button switches
            checkSaveBtn();
        }
        private void returnBtn_Click(object sender, EventArgs e)
        {
            // The form's AcceptButton is this button, so pressing Enter also discards the text-box
            // edits before closing.
            resetCurrents();
            this.Close();
        } //Close the Settings Form - Return button
        /// <summary>
        /// This and the next two getters return what is typed in the boxes, which can differ from
        /// the saved settings.
        /// </summary>
        public String getP()
        {
            return primaryBox.Text;
        }
        public String getS()
        {
            return secondaryBox.Text;
        }
        public String getAddress()
        {
            return ipBox.Text;
        }
        private void ipBox_TextChanged(object sender, EventArgs e)
        {

        }
        private void resetBtn_Click(object sender, EventArgs e)
        {
        }
        private void primaryBox_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
            updateCalcs();
        }
        private void primaryBox_Click(object sender, EventArgs e)
        {
            primaryBox.SelectAll();
        }
        private void secondaryBox_Click(object sender, EventArgs e)
        {
            secondaryBox.SelectAll();
        }
        private void primaryBox_TextChanged(object sender, EventArgs e)
        {
            updateCalcs();
        }
        private void secondaryBox_TextChanged(object sender, EventArgs e)
        {
            updateCalcs();
        }
        /// <summary>
        /// Adds or removes the "Snaked Net Check" value under the current user's Run key, according
        /// to the stored autoStart setting, not the check box.
        /// </summary>
        public void regStartup()                  //Registry entry - Start up
        {
            RegistryKey rk;
            // The path is built from the program's own folder, whatever folder the process was
            // started from.
            String fileRef = Application.StartupPath;
            fileRef += @"\SnakedNetCheck.exe";
            rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
            if (Properties.Settings.Default.autoStart)
            {
                rk.SetValue("Snaked Net Check", fileRef);
                Properties.Settings.Default.setStartup = true;
            }
            else
            {
                try
                {
                    // DeleteValue throws ArgumentException when the value does not exist; that
                    // case is caught and only its text is kept in exc.
                    rk.DeleteValue("Snaked Net Check");
                }
                catch (ArgumentException ae)
                {
                    exc = ae.ToString();
                }
            }
            rk.Close();
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// If the user chooses to test and the test fails, the user can still keep the retry
        /// changes. In that case the address box is put back to the stored address before
        /// setCurrents saves everything.
        /// </summary>
        private void saveBtn_Click(object sender, EventArgs e)
        {
            bool  saveBool = true;
            DialogResult testAnswer = MessageBox.Show("Would you like to test if the server is currently reachable?\n(This will prevent the server from being saved if it's unreachable)",
                "Optional Server Check :", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (testAnswer == DialogResult.Yes)
            {
                // Only this path can block saving; answering No skips the test, so saveBool stays
                // true.
                saveBool = mainForm.testAddress(this.ipBox.Text);
            }
            if (saveBool)
            {
                setCurrents();
                mainForm.log("Saving settings : IP=" + this.ipBox.Text + " P=" + this.primaryBox.Text
                    + " S=" + this.secondaryBox.Text);
            }
            else
            {
                DialogResult saveRestAnswer = MessageBox.Show("The server name you specified could not be reached.\n\n"
                    + "Resolve :\n\n1. Make sure you typed it correctly.\n    Copy paste it in your browser to check it up.\n"
                    + "2. Make sure you have an active connection to the internet first."
                    + "\n\nThe server change will not be saved.\nDo you still want to save the rest of the changes?",
                    "Caution!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (saveRestAnswer == DialogResult.Yes)
                {
                    this.ipBox.Text = Properties.Settings.Default.serverAddress;
                    setCurrents();
                }
                else
                {
                    resetCurrents();
                }
            }
            ipBox.Focus();
            ipBox.SelectAll();
        }
        /// <summary>
        /// The check boxes are saved here as well, although their click handlers already save them
        /// immediately; the Run entry follows the saved auto-start value.
        /// </summary>
        public void setCurrents()
        {
            Properties.Settings.Default.serverAddress = this.ipBox.Text;
            Properties.Settings.Default.pNum = this.primaryBox.Text;
            Properties.Settings.Default.sNum = this.secondaryBox.Text;
            Properties.Settings.Default.autoStart = this.autoStartCheck.Checked;
            Properties.Settings.Default.startVisible = !this.startMinimizedCheck.Checked;
            Properties.Settings.Default.Save();
            regStartup();
            // After a save the fields match the stored values, so Save is disabled until the next
            // edit.
            saveSwitch = false;
            checkSaveBtn();
        }
        /// <summary>
        /// Unlike resetCurrents, this also reloads all three check boxes and then sets saveSwitch
        /// true. The text assignments raise TextChanged, which runs updateCalcs before that final
        /// assignment.
        /// </summary>
        public void restoreCurrents(){
            this.ipBox.Text = Properties.Settings.Default.serverAddress;
            this.primaryBox.Text = Properties.Settings.Default.pNum;
            this.secondaryBox.Text = Properties.Settings.Default.sNum;
            this.autoStartCheck.Checked = Properties.Settings.Default.autoStart;
            this.startMinimizedCheck.Checked = !Properties.Settings.Default.startVisible;
            this.notificationsCheck.Checked = Properties.Settings.Default.dispNotifications;
            saveSwitch = true;
            checkSaveBtn();
        }
        /// <summary>
        /// Used by Return and by the declined save; it reloads only the three text fields, and
        /// clearing saveSwitch disables Save.
        /// </summary>
        private void resetCurrents()
        {
            this.ipBox.Text = Properties.Settings.Default.serverAddress;
            this.primaryBox.Text = Properties.Settings.Default.pNum;
            this.secondaryBox.Text = Properties.Settings.Default.sNum;
            saveSwitch = false;
            checkSaveBtn();
        }
        /// <summary>
        /// For example, with the address box empty, Save stays disabled even when both counts are
        /// valid and changed.
        /// </summary>
        private void checkSaveBtn()
        {
            // && binds tighter than ||, so Save is disabled when the three text fields all match
            // the stored settings, whenever saveSwitch is false, or while the address is empty.
            if (Properties.Settings.Default.serverAddress == this.ipBox.Text
                && Properties.Settings.Default.pNum == this.primaryBox.Text
                && Properties.Settings.Default.sNum == this.secondaryBox.Text || saveSwitch == false
                || this.ipBox.Text == String.Empty)
            {
                this.saveBtn.Enabled = false;
            }
            else
            {
                this.saveBtn.Enabled = true;
            }
        }
        private void ipBox_TextChanged_1(object sender, EventArgs e)
        {
            // An empty address clears saveSwitch, and checkSaveBtn separately rejects an empty box
            // as well.
            if (this.ipBox.Text != String.Empty)
            {
                saveSwitch = true;
            }
            else
            {
                saveSwitch = false;
            }
            checkSaveBtn();
        }
        private void restoreBtn_Click(object sender, EventArgs e)
        {
            restoreCurrents();
        }
        private void defaultsBtn_Click(object sender, EventArgs e)
        {
            // These are only typed into the boxes; nothing is stored until Save is used.
            this.ipBox.Text = "www.google.com";
            this.primaryBox.Text = "20";
            this.secondaryBox.Text = "3";
            this.autoStartCheck.Checked = true;
            this.startMinimizedCheck.Checked = false;
            saveSwitch = true;
            checkSaveBtn();
        }
        private void autoStartCheck_Click(object sender, EventArgs e)
        {
            startupCheck();
        }
        private void startMinimizedCheck_Click(object sender, EventArgs e)
        {
            minimizeCheck();
        }
        private void notificationsCheck_Click(object sender, EventArgs e)
        {
            notifyCheck();
        }
        /// <summary>
        /// The stored value is flipped, not copied from Checked, and the box is then set from it.
        /// The Run entry is written at once, so this does not wait for Save.
        /// </summary>
        private void startupCheck()
        {
            Properties.Settings.Default.autoStart = !Properties.Settings.Default.autoStart;
            autoStartCheck.Checked = Properties.Settings.Default.autoStart;
            Properties.Settings.Default.Save();
            regStartup();
        }
        private void minimizeCheck()
        {
            Properties.Settings.Default.startVisible = !Properties.Settings.Default.startVisible;
            // The box shows the inverse of startVisible, because it is checked when the window
            // should start hidden.
            startMinimizedCheck.Checked = !Properties.Settings.Default.startVisible;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Dispatches on its own, and setCurrents never writes dispNotifications, so this is the
        /// only place in the file that saves it.
        /// </summary>
        public void notifyCheck()
        {
            Properties.Settings.Default.dispNotifications = !Properties.Settings.Default.dispNotifications;
            notificationsCheck.Checked = Properties.Settings.Default.dispNotifications;
            Properties.Settings.Default.Save();
        }
    }
}
