/*
 * One window shows different content depending on a static state string that formType sets. About,
 * Licence and Log load text files into a read-only box, while Feedback lets the user type a note
 * and a sender address to mail. The state button switches between About and Licence or sends
 * feedback, and Back resets the window to About before closing it. Mail goes through an SMTP
 * client on port 587 with SSL, using a host from the application settings; send failures keep
 * their text in exc and return false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CryptographerSpace;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;
using System.Net.Mail;

namespace WindowsFormsApplication1
{
	public class multiFrm : Form
	{
		private Label infoLbl;
		private TextBox multiBox;
		private Button clearBtn;
		private Button backBtn;
		private Button stateBtn;
		private System.ComponentModel.IContainer components = null;
		private TextBox mailBox;
		private LinkLabel siteLink;
		/// <summary>
		/// Static, so the state is shared by every instance of this form and outlives closing it;
		/// the button handlers branch on it.
		/// </summary>
		private static string state="About";
		private static string previouslogs;
		/// <summary>
		/// Holds the text of the last caught exception; nothing in this form displays it.
		/// </summary>
		private static string exc="";
		/// <summary>
		/// Created once per class; sendMail and bugReport record successful sends through its log
		/// method.
		/// </summary>
		private static mainFrm mainForm=new mainFrm();
		private static CryptMachine mach=new CryptMachine();
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.infoLbl = new System.Windows.Forms.Label();
			this.multiBox = new System.Windows.Forms.TextBox();
			this.clearBtn = new System.Windows.Forms.Button();
			this.backBtn = new System.Windows.Forms.Button();
			this.stateBtn = new System.Windows.Forms.Button();
			this.mailBox = new System.Windows.Forms.TextBox();
			this.siteLink = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();

			this.infoLbl.AutoSize = true;
			this.infoLbl.Location = new System.Drawing.Point(12, 9);
			this.infoLbl.Name = "infoLbl";
			this.infoLbl.Size = new System.Drawing.Size(81, 17);
			this.infoLbl.TabIndex = 0;
			this.infoLbl.Text = "Description :";
			// 
			// multiBox
			// 
			this.multiBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)|AnchorStyles.Left)|AnchorStyles.Right));
			this.multiBox.Font = new System.Drawing.Font("Segoe UI",12f,FontStyle.Regular,GraphicsUnit.Point,((byte) (161)));
			this.multiBox.Location = new System.Drawing.Point(12,29);
			this.multiBox.Multiline=true;
			this.multiBox.Name="multiBox";
			this.multiBox.ReadOnly=true;
			this.multiBox.ScrollBars=ScrollBars.Vertical;
			this.multiBox.Size = new System.Drawing.Size(622, 414);
			this.multiBox.TabIndex = 1;
			// 
			// clearBtn
			// 
			this.clearBtn.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
			this.clearBtn.Location = new System.Drawing.Point(396, 449);
			this.clearBtn.Name="clearBtn";
			this.clearBtn.Size = new System.Drawing.Size(115, 32);
			this.clearBtn.TabIndex = 2;
			this.clearBtn.Text = "C&lear";
			this.clearBtn.UseVisualStyleBackColor = true;
			this.clearBtn.Click += new System.EventHandler(this.clearBtn_Click);
			// 
			// backBtn
			// 
			this.backBtn.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
			this.backBtn.Location = new System.Drawing.Point(517, 449);
			this.backBtn.Name="backBtn";
			this.backBtn.Size = new System.Drawing.Size(115, 32);
			this.backBtn.TabIndex = 3;
			this.backBtn.Text = "&Back";
			this.backBtn.UseVisualStyleBackColor = true;
			this.backBtn.Click += new System.EventHandler(this.backBtn_Click);
			// 
			// stateBtn
			// 
			this.stateBtn.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
			this.stateBtn.Location = new System.Drawing.Point(12,449);
			this.stateBtn.Name="stateBtn";
			this.stateBtn.Size = new System.Drawing.Size(115,32);
			this.stateBtn.TabIndex=4;
			this.stateBtn.Text="Type";
			this.stateBtn.UseVisualStyleBackColor=true;
			this.stateBtn.Click += new System.EventHandler(this.stateBtn_Click);
			// 
			//mailBox
			//
			this.mailBox.Location=new System.Drawing.Point(133, 454);
			this.mailBox.Name="mailBox";
			this.mailBox.Size=new System.Drawing.Size(257,25);
			this.mailBox.TabIndex=5;
			this.mailBox.Visible=false;
			//
			//siteLink
			//
			this.siteLink.Anchor=((AnchorStyles)(AnchorStyles.Top|AnchorStyles.Right));
			this.siteLink.AutoSize=true;
			this.siteLink.Location = new System.Drawing.Point(525, 9);
			this.siteLink.Name="siteLink";
			this.siteLink.Size=new System.Drawing.Size(109,17);
			this.siteLink.TabIndex=6;
			this.siteLink.TabStop=true;
			this.siteLink.Text="Visit Our Website";
			this.siteLink.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			this.siteLink.LinkClicked+=new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.siteLink_LinkClicked);
			//
			// multiFrm
			//
			this.AcceptButton=backBtn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 17f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.ClientSize = new System.Drawing.Size(646, 493);
			this.ControlBox = false;
			this.Controls.Add(this.siteLink);
			this.Controls.Add(this.mailBox);
			this.Controls.Add(this.stateBtn);
			this.Controls.Add(this.backBtn);
			this.Controls.Add(this.clearBtn);
			this.Controls.Add(this.multiBox);
			this.Controls.Add(this.infoLbl);
			this.Font = new System.Drawing.Font("Segoe UI",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte) (161)));
			this.Margin = new Padding(3, 4, 3, 4);
			this.MaximizeBox=false;
			this.MinimizeBox=false;
			this.Name="multiFrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Type";
			this.Load+=new System.EventHandler(this.multiFrm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		public multiFrm()
		{
			InitializeComponent();
		}
		
		void backBtn_Click(object sender, System.EventArgs e)
		{
			// Only the Feedback branch shows the address box, and no other branch of formType
			// hides it, so it is hidden here.
			mailBox.Visible=false;
			this.WindowState=FormWindowState.Normal;
			formType("About");
			this.Close();
		}
		
		void clearBtn_Click(object sender, System.EventArgs e)
		{
			// In Log state, clearing rewrites the log file; in any other state it only empties the
			// box, such as the Feedback note.
			if(state=="Log")
			{
				emptyLog();
			}
			else
			{
				multiBox.Clear();
			}
		}
		
		private void loadFile(string filename)
		{
			// Reset first, so a failed read leaves the box empty instead of showing the previous
			// file.
			previouslogs="";
			try
			{
				System.IO.TextReader myFile=new System.IO.StreamReader(filename);
				previouslogs=myFile.ReadToEnd();
				myFile.Close();
			}
			catch (System.IO.FileNotFoundException ex)
			{
				exc=ex.ToString();
			}
			catch(System.IO.IOException ex)
			{
				exc=ex.ToString();
			}
			
			multiBox.Text=previouslogs;
		}
		
		private void emptyLog()
		{
			// Opening a StreamWriter on the path overwrites Log.txt, leaving one time-stamped
			// line, which loadFile then shows.
			System.IO.TextWriter myFile=new System.IO.StreamWriter("Log.txt");
			myFile.WriteLine(DateTime.Now+" Log cleared!");
			myFile.Close();
			loadFile("Log.txt");
		}
		
		/// <summary>
		/// Each known type sets state, caption, label, button visibility and box contents. Any
		/// other string asks the user whether to mail a bug report built from the current values.
		/// </summary>
		public void formType(string type)
		{
			if(type=="About")
			{
				state="About";
				this.Text="About Snaked Net Check";
				infoLbl.Text="Some notes about the application :";
				clearBtn.Visible=false;
				stateBtn.Visible=true;
				stateBtn.Text="Licence";
				multiBox.Clear();
				multiBox.ReadOnly=true;
				loadFile("ReadMe.txt");
				multiBox.Focus();
				multiBox.Select(0,0);
			}
			else if(type=="Log")
			{
				state="Log";
				this.Text="Log";
				infoLbl.Text="Logged data :";
				clearBtn.Visible=true;
				stateBtn.Visible=false;
				multiBox.Clear();
				multiBox.ReadOnly=true;
				loadFile("Log.txt");
				multiBox.Focus();
				// Selecting everything puts the caret at the end, so ScrollToCaret shows the
				// newest log lines.
				multiBox.SelectAll();
				multiBox.ScrollToCaret();
				multiBox.Refresh();
			}
			else if(type=="Licence")
			{
				state="Licence";
				this.Text="Copyright Disclaimer";
				infoLbl.Text="GNU Lesser General Public Licence :";
				stateBtn.Text="Return";
				clearBtn.Visible=false;
				stateBtn.Visible=true;
				multiBox.Clear();
				multiBox.ReadOnly=true;
				this.WindowState=FormWindowState.Normal;
				loadFile("Licence.txt");
				multiBox.Focus();
				multiBox.Select(0,0);
			}
			else if(type=="Feedback")
			{
				state="Feedback";
				this.Text="Feedback";
				infoLbl.Text="Notes :";
				stateBtn.Text="Send";
				// sendMail uses whatever is in this box as the sender, so it must parse as a
				// MailAddress.
				mailBox.Text="youremail@domain.com";
				mailBox.Visible=true;
				multiBox.ReadOnly=false;
				clearBtn.Visible=true;
				stateBtn.Visible=true;
				multiBox.Clear();
				multiBox.Text="What I'd like to state about Snaked Net Check is ...";
				multiBox.Focus();
			}
			else if(MessageBox.Show("Error on state variable!\n\nThis should not have happend.\n"+
			                        "Please press Yes to send an automatic bug report of this file to the developer.","Caution",MessageBoxButtons.YesNo,MessageBoxIcon.Error)==DialogResult.Yes)
			{
				if(bugReport("Bug happend on "+DateTime.Now+" with the following variable set : Type = "+type+" State = "+state+" Caption = "+this.Text+
				             " infoLbl = "+infoLbl.Text+"stateBtn = "+stateBtn.Text+" Thanks!"))
				{
					MessageBox.Show("Bug happend on "+DateTime.Now+" with the following variable set : \n\nType = "+type+"\nState = "+state+"\nCaption = "+this.Text+
				             "\ninfoLbl = "+infoLbl.Text+"\nstateBtn = "+stateBtn.Text+"\n\nThanks!","Bug Report Sent:");
				}
				else
				{
					MessageBox.Show("Bug reporting failed. Connection failure.","Bad luck...");
				}
			}
		}
		
		void stateBtn_Click(object sender, System.EventArgs e)
		{
			// Log has no branch here; stateBtn is hidden in that state.
			if(state=="About")
				formType("Licence");
			else if(state=="Licence")
				formType("About");
			else if(state=="Feedback")
			{
				if(sendMail())
				{
					MessageBox.Show("Message sent successfully!","Thank you for your feedback!",MessageBoxButtons.OK,MessageBoxIcon.Information);
					// Calling formType with Feedback again restores the default note and address
					// after a send succeeds.
					formType("Feedback");
				}
				else
				{
					MessageBox.Show("Failure sending mail.","Caution");
				}
			}
		}
		
		private bool sendMail()
		{
			SmtpClient client=new SmtpClient();
			client.Credentials=new System.Net.NetworkCredential("SMTP_USERNAME","SMTP_PASSWORD");
			client.Port=587;
			client.Host=SnakedNetCheck.Properties.Settings.Default.smtpHost;
			client.EnableSsl=true;
			
			MailMessage mail=new MailMessage();
			try
			{
				// An empty or badly formed address throws here and returns false before any
				// connection is made.
				mail.From=new MailAddress(mailBox.Text,"Snaked Net Check");
			}
			catch(ArgumentException ex)
			{
				exc=ex.ToString();
				return false;
			}
			catch(FormatException ex)
			{
				exc=ex.ToString();
				return false;
			}
			mail.To.Add("feedback@developer.example");
			mail.Subject="Feedback left from Snaked Net Check";
			mail.Body="From : "+mailBox.Text+"\n\n"+multiBox.Text;
			mail.DeliveryNotificationOptions=DeliveryNotificationOptions.OnFailure;
			try
			{
				client.Send(mail);
			}
			catch(SmtpException ex)
			{
				exc=ex.ToString();
				return false;
			}
			// Reached only when Send returns without an SmtpException.
			mainForm.log("Feedback sent successfully.");
			
			return true;
		}
		
		private bool bugReport(string info)
		{
			SmtpClient client=new SmtpClient();
			client.Credentials=new System.Net.NetworkCredential("SMTP_USERNAME","SMTP_PASSWORD");
			client.Port=587;
			client.Host=SnakedNetCheck.Properties.Settings.Default.smtpHost;
			client.EnableSsl=true;
			
			MailMessage mail=new MailMessage();
			mail.From=new MailAddress(mailBox.Text,"Snaked Net Check");
			mail.To.Add("feedback@developer.example");
			mail.Subject="Bug report from Snaked Net Check";
			mail.Body="From : "+mailBox.Text+"\n\n"+info;
			mail.DeliveryNotificationOptions=DeliveryNotificationOptions.OnFailure;
			// Only an SmtpException becomes false; the caller then shows the connection-failure
			// message.
			try
			{
				client.Send(mail);
			}
			catch(SmtpException ex)
			{
				exc=ex.ToString();
				return false;
			}
			mainForm.log("Bug report sent successfully.");
			
			return true;
		}
		
		void siteLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Any failure to open the site is silently ignored.
				Process.Start("http://www.developer-site.example");
			}
			catch
			{
				
			}
		}
		
		void multiFrm_Load(object sender, System.EventArgs e)
		{
		}
	}
}
