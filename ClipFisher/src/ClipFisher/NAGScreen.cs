/*
 * Works out the licence state at start-up and shows the matching reminder text. The constructor
 * calls GetRegMode. That method reads a stored key from the user's registry, checks it through the
 * native bashreg function, and counts the remaining demo and trial days from the executable's
 * creation time. It also writes expiry flags back to the registry, fills LabelInfoText and may
 * hide the trial button, so it needs the controls built by InitializeComponent. BtnCheckCode
 * checks an entered key the same way and saves it where GetRegMode reads it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ClipFisher
{
	/// <summary>
	/// Registration reminder shown while the program runs as demo or trial.
	/// </summary>
	public class NAGScreen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button BtnEnterCode;
		private System.Windows.Forms.Button BtnContinue;
		private System.Windows.Forms.Button BtnTrialVersion;
		private System.Windows.Forms.Button BtnBuyNow;
		private System.Windows.Forms.Button BtnCheckCode;
		private System.Windows.Forms.TextBox CodeText;
		private System.Windows.Forms.Label LabelInfoText;

		/// <summary>
		/// Only Init sets these links, and the trial and buy buttons pass them to GoToWebPage, so
		/// they stay null until Init runs.
		/// </summary>
		private String sTestVersionLink;
		private String sBuyNowLink;
		private String sProgramID;
		private String sProgramVersion;

		/// <summary>
		/// Native check that returns true when the key verifies against the secret; GetRegMode and
		/// BtnCheckCode both depend on it.
		/// </summary>
		[DllImport("ash_reg", EntryPoint="?bashreg@@YA_NPBD0@Z")]
		private static extern bool bashreg(string sKey, string sSecretKey);

		private const String sRegSecretKey = "REGISTRATION_SECRET_PLACEHOLDER";

		private System.Resources.ResourceManager NAGresources = new System.Resources.ResourceManager("ClipFisher.WinFormStrings", typeof(NAGScreen).Assembly);

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public NAGScreen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// This is the collapsed height; BtnEnterCode_Click enlarges it to 414.
			ClientSize = new Size(532, 372);

			// A negative mode means the demo or trial period is over, so the continue button is
			// relabelled as quit.
			int RegistrationMode = GetRegMode();
			if (RegistrationMode < 0)
			{
				BtnContinue.Text = NAGresources.GetString("TXT_NAG_QUIT");
			}
		}

		public void Init(String TestVersionLink, String BuyNowLink, String ProgramID, String ProgramVersion)
		{
			sTestVersionLink = TestVersionLink;
			sBuyNowLink = BuyNowLink;
			sProgramID = ProgramID;
			sProgramVersion = ProgramVersion;
		}

		public int GetASRegMode()
		{
			int iRegMode = 0;

			return iRegMode;
		}

		/// <summary>
		/// Returns 2 for a verified type-10 key, 0 for any other verified key, 1 for a missing or
		/// failing key, and -1 or -2 once the demo or trial has run out.
		/// </summary>
		public int GetRegMode()
		{
			int iRegMode = 0;
			RegistryKey RootKey = Registry.CurrentUser;
			String KeyName = "SOFTWARE\\" + Application.CompanyName + "\\" + Application.ProductName;
			RegistryKey appKey = RootKey.OpenSubKey(KeyName);
			String KeyValue=null;
			String sKeyType;

			try
			{
				// A missing application key leaves appKey null, and a missing value makes GetValue
				// return null, so either case throws here and ends in demo mode.
				KeyValue = appKey.GetValue("Key").ToString();
				if (bashreg(KeyValue, sRegSecretKey))
				{
					// The key type is the two characters starting at index 7; a verified key
					// shorter than 9 characters throws and also falls to demo mode.
					sKeyType = KeyValue.Remove(0, 7);
					sKeyType = sKeyType.Remove(2);
					if (sKeyType == "77")
					{
						iRegMode = 0;
					}

					//additional test key
					if (sKeyType == "10")
					{
						iRegMode = 2;
					}
				}
				else
				{
					// stored registration key does not verify: demo mode
					iRegMode = 1;
				}
			}
			catch
			{
				// no registration key stored: demo mode
				iRegMode = 1;
			}

			// the installation date is taken from the creation time of the executable
			String ExePath = Application.ExecutablePath;
			DateTime CreationDate = System.IO.File.GetCreationTime(ExePath);

			DateTime Today = DateTime.Now;
			String sYear = Today.Year.ToString();
			String sMonth = Today.Month.ToString();
			if (sMonth.Length <= 1)
			{
				sMonth = "0" + sMonth;
			}
			String sDay = Today.Day.ToString();
			if (sDay.Length <= 1)
			{
				sDay = "0" + sDay;
			}
			String sToday = sYear + sMonth + sDay;
			// Month 3 and day 5 are padded to 03 and 05 before joining; the number is only written
			// out as the day a period was marked expired.
			int iToday = Convert.ToInt32(sToday, 10);

			int iDaysGone = (int)(Today.Date - CreationDate.Date).TotalDays;

			// demo period
			int iDays = 10 - iDaysGone;
			// After 3 days iDays is 7, and from day 10 on it is 0; a future creation time would
			// push it above 10, which the upper clamp catches.
			if (iDays <= 0)
			{
				iDays = 0;
			}
			if (iDays > 10)
			{
				iDays = 10;
			}

			// trial period
			int iDays2 = iDays + (30 - iDaysGone);
			// After 3 days this is 7 + 27 = 34, after 12 days 0 + 18 = 18, and from day 30 on it
			// clamps to 0.
			if (iDays2 <= 0)
			{
				iDays2 = 0;
			}
			if (iDays2 > 40)
			{
				iDays2 = 40;
			}

			String DaysLeft = null;

			// A missing key leaves ControlKey null, so each GetValue below throws into its empty
			// catch and the flag stays empty.
			RegistryKey ControlKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Controls Folder");

			String DemoExpired = "";
			try
			{
				DemoExpired = ControlKey.GetValue("Group Data ACF0A").ToString();
			}
			catch
			{
			}
			// A flag of 1 stored on an earlier run overrides the computed count, so expiry holds
			// even when iDays would still be positive.
			if (DemoExpired == "1")
			{
				iDays = 0;
			}

			String TrialExpired = "";
			try
			{
				TrialExpired = ControlKey.GetValue("Group Data ACF1E").ToString();
			}
			catch
			{
			}
			if (TrialExpired == "1")
			{
				iDays2 = 0;
			}

			if (iRegMode == 1)
			{
				if (iDays == 0)
				{
					LabelInfoText.Text = NAGresources.GetString("TXT_NAG_DEMO_EXPIRED");
					// remember that the demo period is over
					RegistryKey key1 = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Controls Folder");
					key1.SetValue("Group Data ACF0A", "1");
					key1.SetValue("Group Data Set ACF0A", iToday.ToString());

					//End Of Registration
					iRegMode = -1;
				}
				else
				{
					LabelInfoText.Text = NAGresources.GetString("TXT_NAG_DEMO");
				}

				// Adding an int to a null string yields just the number, for example 7, which
				// replaces the DEMO_DAYS placeholder in the resource text.
				DaysLeft = DaysLeft + iDays;
				LabelInfoText.Text = LabelInfoText.Text.Replace("DEMO_DAYS", DaysLeft);
			}

			if (iRegMode == 2)
			{
				if (iDays2 == 0)
				{
					LabelInfoText.Text = NAGresources.GetString("TXT_NAG_TRIAL_EXPIRED");
					// remember that the trial period is over
					RegistryKey key2 = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Controls Folder");
					key2.SetValue("Group Data ACF1E", "1");
					key2.SetValue("Group Data Set ACF1E", iToday.ToString());

					//End Of Registration
					iRegMode = -2;
				}
				else
				{
					LabelInfoText.Text = NAGresources.GetString("TXT_NAG_TRIAL");
				}
				BtnTrialVersion.Hide();

				DaysLeft = DaysLeft + iDays2;
				LabelInfoText.Text = LabelInfoText.Text.Replace("DEMO_DAYS", DaysLeft);
			}

			return iRegMode;
		}


		private void BtnEnterCode_Click(object sender, System.EventArgs e)
		{
			BtnEnterCode.Hide();
			// The button hides itself, so the form can only grow once.
			ClientSize = new Size(532, 414);
		}

		private void BtnContinue_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void BtnCheckCode_Click(object sender, System.EventArgs e)
		{
			String KeyEntered = CodeText.Text;
			String sSecretKey = sRegSecretKey;
			bool bRegistered = bashreg(KeyEntered, sSecretKey);
			// A key with a type other than 77 or 10 shows no message but is still saved, and
			// GetRegMode then reports it as 0.
			if (bRegistered)
			{
				String sKeyType = KeyEntered.Remove(0, 7);
				sKeyType = sKeyType.Remove(2);
				if (sKeyType == "77")
				{
					MessageBox.Show(NAGresources.GetString("TXT_NAG_VALID_FULLCODE"));
				}
				//additional test key
				else if (sKeyType == "10")
				{
					MessageBox.Show(NAGresources.GetString("TXT_NAG_VALID_TRIALCODE"));
				}

				RegistryKey RootKey = Registry.CurrentUser;
				String KeyName = "SOFTWARE\\" + Application.CompanyName + "\\" + Application.ProductName;
				// CreateSubKey creates the key if it is missing, unlike the OpenSubKey read in
				// GetRegMode.
				RegistryKey appKey = RootKey.CreateSubKey(KeyName);
				appKey.SetValue("Key", KeyEntered);

				Close();
			}
			else
			{
				MessageBox.Show(NAGresources.GetString("TXT_NAG_INVALID_CODE"));				
			}
		}

		private void BtnTrialVersion_Click(object sender, System.EventArgs e)
		{
			GoToWebPage(sTestVersionLink);
		}

		private void BtnBuyNow_Click(object sender, System.EventArgs e)
		{
			GoToWebPage(sBuyNowLink);
		}

		private void GoToWebPage(String WebUrl)
		{
			// opens the URL in the default browser
			System.Diagnostics.Process proc = new System.Diagnostics.Process();
			proc.StartInfo.FileName = WebUrl;
			// Any failure to start, including a null link when Init was never called, is ignored.
			try
			{
			proc.Start();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NAGScreen));
			this.BtnEnterCode = new System.Windows.Forms.Button();
			this.BtnContinue = new System.Windows.Forms.Button();
			this.BtnTrialVersion = new System.Windows.Forms.Button();
			this.BtnBuyNow = new System.Windows.Forms.Button();
			this.BtnCheckCode = new System.Windows.Forms.Button();
			this.CodeText = new System.Windows.Forms.TextBox();
			this.LabelInfoText = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// BtnEnterCode
			// 
			resources.ApplyResources(this.BtnEnterCode, "BtnEnterCode");
			this.BtnEnterCode.Name = "BtnEnterCode";
			this.BtnEnterCode.TabStop = false;
			this.BtnEnterCode.UseVisualStyleBackColor = true;
			this.BtnEnterCode.Click += new System.EventHandler(this.BtnEnterCode_Click);
			// 
			// BtnContinue
			// 
			resources.ApplyResources(this.BtnContinue, "BtnContinue");
			this.BtnContinue.Name = "BtnContinue";
			this.BtnContinue.TabStop = false;
			this.BtnContinue.UseVisualStyleBackColor = true;
			this.BtnContinue.Click += new System.EventHandler(this.BtnContinue_Click);
			// 
			// BtnTrialVersion
			// 
			resources.ApplyResources(this.BtnTrialVersion, "BtnTrialVersion");
			this.BtnTrialVersion.Name = "BtnTrialVersion";
			this.BtnTrialVersion.TabStop = false;
			this.BtnTrialVersion.UseVisualStyleBackColor = true;
			this.BtnTrialVersion.Click += new System.EventHandler(this.BtnTrialVersion_Click);
			// 
			// BtnBuyNow
			// 
			resources.ApplyResources(this.BtnBuyNow, "BtnBuyNow");
			this.BtnBuyNow.Name = "BtnBuyNow";
			this.BtnBuyNow.TabStop = false;
			this.BtnBuyNow.UseVisualStyleBackColor = true;
			this.BtnBuyNow.Click += new System.EventHandler(this.BtnBuyNow_Click);
			// 
			// BtnCheckCode
			// 
			resources.ApplyResources(this.BtnCheckCode, "BtnCheckCode");
			this.BtnCheckCode.Name = "BtnCheckCode";
			this.BtnCheckCode.TabStop = false;
			this.BtnCheckCode.UseVisualStyleBackColor = true;
			this.BtnCheckCode.Click += new System.EventHandler(this.BtnCheckCode_Click);
			// 
			// CodeText
			// 
			resources.ApplyResources(this.CodeText, "CodeText");
			this.CodeText.Name = "CodeText";
			this.CodeText.TabStop = false;
			// 
			// LabelInfoText
			// 
			this.LabelInfoText.BackColor = System.Drawing.Color.Transparent;
			this.LabelInfoText.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.LabelInfoText, "LabelInfoText");
			this.LabelInfoText.Name = "LabelInfoText";
			// 
			// NAGScreen
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::ClipFisher.Properties.Resources.NAGScreen;
			this.Controls.Add(this.LabelInfoText);
			this.Controls.Add(this.CodeText);
			this.Controls.Add(this.BtnCheckCode);
			this.Controls.Add(this.BtnBuyNow);
			this.Controls.Add(this.BtnTrialVersion);
			this.Controls.Add(this.BtnContinue);
			this.Controls.Add(this.BtnEnterCode);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "NAGScreen";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
