/*
 * Shows an about dialog: a list of caller-supplied lines, license fields taken from the second
 * array (indices 1–4, 6 and 7), the passed-in unlock code, and this machine's name, user name and
 * MAC address. Clicking the unlock-code label acts on the unlock-key box: "1" enables the code
 * box, and "2", "3" or "P" then overwrite the key with six digits hashed from the code. The OK
 * button hands the trimmed key back to the caller.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.NetworkInformation;

public class YAM_AboutGUI : System.Windows.Forms.Form
{
	private YAM_GUI myCaller;
	private System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
	internal System.Windows.Forms.ListBox AboutListBox;
    internal System.Windows.Forms.Button HelpAboutButton;
	private System.Windows.Forms.Label labelLicenseInfo;
	private System.Windows.Forms.Label labelSerial;
	private System.Windows.Forms.Label labelInstallDate;
	private System.Windows.Forms.Label labelLicenseDate;
	private System.Windows.Forms.Label labelUnlockCode;
	private System.Windows.Forms.Label labelUnlockKey;
	private System.Windows.Forms.Label labelFolder;
	private System.Windows.Forms.Label labelMachineName;
	private System.Windows.Forms.Label labelUserName;
	private System.Windows.Forms.Label labelMACAddress;
	private System.Windows.Forms.TextBox textBoxLicenseInfo;
	private System.Windows.Forms.TextBox textBoxSerial;
	private System.Windows.Forms.TextBox textBoxInstallDate;
	private System.Windows.Forms.TextBox textBoxLicenseDate;
	private System.Windows.Forms.TextBox textBoxUnlockCode;
	private System.Windows.Forms.TextBox textBoxUnlockKey;
	private System.Windows.Forms.TextBox textBoxFolder;
	private System.Windows.Forms.TextBox textBoxMachineName;
	private System.Windows.Forms.TextBox textBoxUserName;
	private System.Windows.Forms.TextBox textBoxMACAddress;
	internal System.Windows.Forms.PictureBox pictureBox1;
    internal System.ComponentModel.Container components = new System.ComponentModel.Container();

	public YAM_AboutGUI(Object[] inStrings, Object[] inStrings2, String RandomString, YAM_GUI caller)
	{
		InitializeComponent();
		myCaller = caller;

		AboutListBox.Items.Clear();
		AboutListBox.Items.AddRange(inStrings);

		textBoxLicenseInfo.Text = (String) inStrings2[1];
		textBoxSerial.Text = (String) inStrings2[2];
		textBoxInstallDate.Text = (String) inStrings2[3];
		textBoxLicenseDate.Text = (String) inStrings2[4];
		textBoxUnlockCode.Text = (String) RandomString;
		textBoxUnlockKey.Text = (String) inStrings2[6];
		textBoxFolder.Text = (String) inStrings2[7];

		textBoxMachineName.Text = System.Environment.MachineName;
		textBoxUserName.Text = System.Environment.UserName;
		textBoxMACAddress.Text = GetMACAddress();
	}

	/// <summary>
	/// Picks the interface with the highest Speed whose dashed address string is at least 17
	/// characters, the length of six bytes as "XX-XX-XX-XX-XX-XX". Strict &gt; keeps the first of
	/// equal speeds; returns empty when none qualify.
	/// </summary>
	private String GetMACAddress()
	{
		string macAddresses = string.Empty;
		long maxSpeed = -1;

		foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
		{
			string currMacAddress = BitConverter.ToString(nic.GetPhysicalAddress().GetAddressBytes());

			if (nic.Speed > maxSpeed && !string.IsNullOrEmpty(currMacAddress) && currMacAddress.Length >= 17)
			{
				maxSpeed = nic.Speed;
				macAddresses = currMacAddress;
			}
		}
		return macAddresses;
	}

	/// <summary>
	/// Multiplies by 37 and adds each ASCII byte, wrapping on int overflow; "AB" gives 37*65+66 =
	/// 2471.
	/// </summary>
	int myHash(String inStr) 
	{
		byte[] copiedChars = ascii.GetBytes(inStr);
		int h = 0;

		for (int i = 0; i < inStr.Length; i++)
			h = 37*h + copiedChars[i];
		return h;
	}

	/// <summary>
	/// The "1" check must come first, because "2" and "3"/"P" act only while the code box is
	/// enabled.
	/// </summary>
	private void labelUnlockCode_Click(Object sender, EventArgs e) 
	{
		if (textBoxUnlockKey.Text.Equals("1")) {
			textBoxUnlockCode.Enabled = true;
		}
		if (textBoxUnlockKey.Text.Equals("2") && 
			textBoxUnlockCode.Enabled) {
			textBoxUnlockKey.Text = Convert.ToString(Math.Abs(myHash(textBoxUnlockCode.Text.Trim()))).Substring(0,6);
		}
		if ((textBoxUnlockKey.Text.Equals("3") || 
			textBoxUnlockKey.Text.Equals("P")) && 
			textBoxUnlockCode.Enabled) {
			// Appending "P" before hashing gives a different key from the same code.
			textBoxUnlockKey.Text = Convert.ToString(Math.Abs(myHash(textBoxUnlockCode.Text.Trim() + "P"))).Substring(0,6);
		}
	}


	protected override void Dispose( bool disposing )
	{
		base.Dispose(disposing);
		if (disposing && components != null)
		{
			components.Dispose();
		}
	}

	/// <summary>
	/// The callback runs before Dispose so the key box can still be read.
	/// </summary>
	private void HelpAboutButton_click(System.Object source, System.EventArgs e) 
	{
		myCaller.HelpAboutCallBack(textBoxUnlockKey.Text.Trim());
		Dispose();
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YAM_AboutGUI));
		this.AboutListBox = new System.Windows.Forms.ListBox();
		this.HelpAboutButton = new System.Windows.Forms.Button();
		this.pictureBox1 = new System.Windows.Forms.PictureBox();
		this.labelLicenseInfo = new System.Windows.Forms.Label();
		this.labelSerial = new System.Windows.Forms.Label();
		this.labelInstallDate = new System.Windows.Forms.Label();
		this.labelLicenseDate = new System.Windows.Forms.Label();
		this.labelUnlockCode = new System.Windows.Forms.Label();
		this.labelUnlockKey = new System.Windows.Forms.Label();
		this.labelFolder = new System.Windows.Forms.Label();
		this.labelMachineName = new System.Windows.Forms.Label();
		this.labelUserName = new System.Windows.Forms.Label();
		this.labelMACAddress = new System.Windows.Forms.Label();
		this.textBoxLicenseInfo = new System.Windows.Forms.TextBox();
		this.textBoxSerial = new System.Windows.Forms.TextBox();
		this.textBoxInstallDate = new System.Windows.Forms.TextBox();
		this.textBoxLicenseDate = new System.Windows.Forms.TextBox();
		this.textBoxUnlockCode = new System.Windows.Forms.TextBox();
		this.textBoxUnlockKey = new System.Windows.Forms.TextBox();
		this.textBoxFolder = new System.Windows.Forms.TextBox();
		this.textBoxMachineName = new System.Windows.Forms.TextBox();
		this.textBoxUserName = new System.Windows.Forms.TextBox();
		this.textBoxMACAddress = new System.Windows.Forms.TextBox();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
		this.SuspendLayout();
		// 
		// AboutListBox
		// 
		this.AboutListBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
		this.AboutListBox.BackColor = System.Drawing.Color.White;
		this.AboutListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.AboutListBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.AboutListBox.ItemHeight = 14;
		this.AboutListBox.Location = new System.Drawing.Point(8, 144);
		this.AboutListBox.Name = "AboutListBox";
		this.AboutListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
		this.AboutListBox.Size = new System.Drawing.Size(432, 98);
		this.AboutListBox.TabIndex = 0;
		this.AboutListBox.TabStop = false;
		// 
		// HelpAboutButton
		// 
		this.HelpAboutButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
		this.HelpAboutButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.HelpAboutButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.HelpAboutButton.Location = new System.Drawing.Point(174, 527);
		this.HelpAboutButton.Name = "HelpAboutButton";
		this.HelpAboutButton.Size = new System.Drawing.Size(75, 23);
		this.HelpAboutButton.TabIndex = 1;
		this.HelpAboutButton.Text = "OK";
		this.HelpAboutButton.Click += new System.EventHandler(this.HelpAboutButton_click);
		// 
		// pictureBox1
		// 
		this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
		this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
		this.pictureBox1.Location = new System.Drawing.Point(8, 8);
		this.pictureBox1.Name = "pictureBox1";
		this.pictureBox1.Size = new System.Drawing.Size(432, 130);
		this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		this.pictureBox1.TabIndex = 2;
		this.pictureBox1.TabStop = false;
		// 
		// labelLicenseInfo
		// 
		this.labelLicenseInfo.AutoSize = true;
		this.labelLicenseInfo.Location = new System.Drawing.Point(38, 251);
		this.labelLicenseInfo.Name = "labelLicenseInfo";
		this.labelLicenseInfo.Size = new System.Drawing.Size(83, 13);
		this.labelLicenseInfo.TabIndex = 3;
		this.labelLicenseInfo.Text = "1.  License Info:";
		// 
		// labelSerial
		// 
		this.labelSerial.AutoSize = true;
		this.labelSerial.Location = new System.Drawing.Point(38, 278);
		this.labelSerial.Name = "labelSerial";
		this.labelSerial.Size = new System.Drawing.Size(51, 13);
		this.labelSerial.TabIndex = 4;
		this.labelSerial.Text = "2.  Serial:";
		// 
		// labelInstallDate
		// 
		this.labelInstallDate.AutoSize = true;
		this.labelInstallDate.Location = new System.Drawing.Point(38, 305);
		this.labelInstallDate.Name = "labelInstallDate";
		this.labelInstallDate.Size = new System.Drawing.Size(78, 13);
		this.labelInstallDate.TabIndex = 5;
		this.labelInstallDate.Text = "3.  Install Date:";
		// 
		// labelLicenseDate
		// 
		this.labelLicenseDate.AutoSize = true;
		this.labelLicenseDate.Location = new System.Drawing.Point(38, 332);
		this.labelLicenseDate.Name = "labelLicenseDate";
		this.labelLicenseDate.Size = new System.Drawing.Size(88, 13);
		this.labelLicenseDate.TabIndex = 6;
		this.labelLicenseDate.Text = "4.  License Date:";
		// 
		// labelUnlockCode
		// 
		this.labelUnlockCode.AutoSize = true;
		this.labelUnlockCode.Location = new System.Drawing.Point(38, 359);
		this.labelUnlockCode.Name = "labelUnlockCode";
		this.labelUnlockCode.Size = new System.Drawing.Size(87, 13);
		this.labelUnlockCode.TabIndex = 7;
		this.labelUnlockCode.Text = "5.  Unlock Code:";
		this.labelUnlockCode.Click += new System.EventHandler(this.labelUnlockCode_Click);
		// 
		// labelUnlockKey
		// 
		this.labelUnlockKey.AutoSize = true;
		this.labelUnlockKey.Location = new System.Drawing.Point(38, 386);
		this.labelUnlockKey.Name = "labelUnlockKey";
		this.labelUnlockKey.Size = new System.Drawing.Size(80, 13);
		this.labelUnlockKey.TabIndex = 8;
		this.labelUnlockKey.Text = "6.  Unlock Key:";
		// 
		// labelFolder
		// 
		this.labelFolder.AutoSize = true;
		this.labelFolder.Location = new System.Drawing.Point(38, 413);
		this.labelFolder.Name = "labelFolder";
		this.labelFolder.Size = new System.Drawing.Size(54, 13);
		this.labelFolder.TabIndex = 9;
		this.labelFolder.Text = "7.  Folder:";
		// 
		// labelMachineName
		// 
		this.labelMachineName.AutoSize = true;
		this.labelMachineName.Location = new System.Drawing.Point(38, 440);
		this.labelMachineName.Name = "labelMachineName";
		this.labelMachineName.Size = new System.Drawing.Size(97, 13);
		this.labelMachineName.TabIndex = 10;
		this.labelMachineName.Text = "8.  Machine Name:";
		// 
		// labelUserName
		// 
		this.labelUserName.AutoSize = true;
		this.labelUserName.Location = new System.Drawing.Point(38, 467);
		this.labelUserName.Name = "labelUserName";
		this.labelUserName.Size = new System.Drawing.Size(78, 13);
		this.labelUserName.TabIndex = 11;
		this.labelUserName.Text = "9.  User Name:";
		// 
		// labelMACAddress
		// 
		this.labelMACAddress.AutoSize = true;
		this.labelMACAddress.Location = new System.Drawing.Point(38, 494);
		this.labelMACAddress.Name = "labelMACAddress";
		this.labelMACAddress.Size = new System.Drawing.Size(92, 13);
		this.labelMACAddress.TabIndex = 12;
		this.labelMACAddress.Text = "10. MAC Address:";
		// 
		// textBoxLicenseInfo
		// 
		this.textBoxLicenseInfo.Enabled = false;
		this.textBoxLicenseInfo.Location = new System.Drawing.Point(136, 248);
		this.textBoxLicenseInfo.Name = "textBoxLicenseInfo";
		this.textBoxLicenseInfo.Size = new System.Drawing.Size(267, 20);
		this.textBoxLicenseInfo.TabIndex = 13;
		// 
		// textBoxSerial
		// 
		this.textBoxSerial.Enabled = false;
		this.textBoxSerial.Location = new System.Drawing.Point(136, 275);
		this.textBoxSerial.Name = "textBoxSerial";
		this.textBoxSerial.Size = new System.Drawing.Size(267, 20);
		this.textBoxSerial.TabIndex = 14;
		// 
		// textBoxInstallDate
		// 
		this.textBoxInstallDate.Enabled = false;
		this.textBoxInstallDate.Location = new System.Drawing.Point(136, 302);
		this.textBoxInstallDate.Name = "textBoxInstallDate";
		this.textBoxInstallDate.Size = new System.Drawing.Size(267, 20);
		this.textBoxInstallDate.TabIndex = 15;
		// 
		// textBoxLicenseDate
		// 
		this.textBoxLicenseDate.Enabled = false;
		this.textBoxLicenseDate.Location = new System.Drawing.Point(136, 329);
		this.textBoxLicenseDate.Name = "textBoxLicenseDate";
		this.textBoxLicenseDate.Size = new System.Drawing.Size(267, 20);
		this.textBoxLicenseDate.TabIndex = 16;
		// 
		// textBoxUnlockCode
		// 
		this.textBoxUnlockCode.Enabled = false;
		this.textBoxUnlockCode.Location = new System.Drawing.Point(136, 356);
		this.textBoxUnlockCode.Name = "textBoxUnlockCode";
		this.textBoxUnlockCode.Size = new System.Drawing.Size(267, 20);
		this.textBoxUnlockCode.TabIndex = 17;
		// 
		// textBoxUnlockKey
		// 
		this.textBoxUnlockKey.Location = new System.Drawing.Point(136, 383);
		this.textBoxUnlockKey.Name = "textBoxUnlockKey";
		this.textBoxUnlockKey.Size = new System.Drawing.Size(267, 20);
		this.textBoxUnlockKey.TabIndex = 18;
		// 
		// textBoxFolder
		// 
		this.textBoxFolder.Enabled = false;
		this.textBoxFolder.Location = new System.Drawing.Point(136, 410);
		this.textBoxFolder.Name = "textBoxFolder";
		this.textBoxFolder.Size = new System.Drawing.Size(267, 20);
		this.textBoxFolder.TabIndex = 19;
		// 
		// textBoxMachineName
		// 
		this.textBoxMachineName.Enabled = false;
		this.textBoxMachineName.Location = new System.Drawing.Point(136, 437);
		this.textBoxMachineName.Name = "textBoxMachineName";
		this.textBoxMachineName.Size = new System.Drawing.Size(267, 20);
		this.textBoxMachineName.TabIndex = 20;
		// 
		// textBoxUserName
		// 
		this.textBoxUserName.Enabled = false;
		this.textBoxUserName.Location = new System.Drawing.Point(136, 464);
		this.textBoxUserName.Name = "textBoxUserName";
		this.textBoxUserName.Size = new System.Drawing.Size(267, 20);
		this.textBoxUserName.TabIndex = 21;
		// 
		// textBoxMACAddress
		// 
		this.textBoxMACAddress.Enabled = false;
		this.textBoxMACAddress.Location = new System.Drawing.Point(136, 491);
		this.textBoxMACAddress.Name = "textBoxMACAddress";
		this.textBoxMACAddress.Size = new System.Drawing.Size(267, 20);
		this.textBoxMACAddress.TabIndex = 22;
		// 
		// YAM_AboutGUI
		// 
		this.AcceptButton = this.HelpAboutButton;
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.BackColor = System.Drawing.Color.White;
		this.CancelButton = this.HelpAboutButton;
		this.ClientSize = new System.Drawing.Size(448, 562);
		this.Controls.Add(this.textBoxMACAddress);
		this.Controls.Add(this.textBoxUserName);
		this.Controls.Add(this.textBoxMachineName);
		this.Controls.Add(this.textBoxFolder);
		this.Controls.Add(this.textBoxUnlockKey);
		this.Controls.Add(this.textBoxUnlockCode);
		this.Controls.Add(this.textBoxLicenseDate);
		this.Controls.Add(this.textBoxInstallDate);
		this.Controls.Add(this.textBoxSerial);
		this.Controls.Add(this.textBoxLicenseInfo);
		this.Controls.Add(this.labelMACAddress);
		this.Controls.Add(this.labelUserName);
		this.Controls.Add(this.labelMachineName);
		this.Controls.Add(this.labelFolder);
		this.Controls.Add(this.labelUnlockKey);
		this.Controls.Add(this.labelUnlockCode);
		this.Controls.Add(this.labelLicenseDate);
		this.Controls.Add(this.labelInstallDate);
		this.Controls.Add(this.labelSerial);
		this.Controls.Add(this.labelLicenseInfo);
		this.Controls.Add(this.AboutListBox);
		this.Controls.Add(this.HelpAboutButton);
		this.Controls.Add(this.pictureBox1);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "YAM_AboutGUI";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "About Yamaha Inventory Program";
		((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
}
