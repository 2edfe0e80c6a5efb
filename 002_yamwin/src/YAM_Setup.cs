/*
 * Shows a two-tab settings dialog for file locations, display options and a ten-row price markup
 * table. The constructor copies values from the static YAM_Files settings into the controls, and
 * nothing is written back until Save is clicked. Most inputs start disabled, and a password that
 * matches YAM_Files.Password, ignoring case, unlocks them when the password box loses focus or
 * Enter is pressed in it. Each edit box has a Leave handler that trims and length-checks its text,
 * or reformats it as a two-decimal number, and offers to restore the stored value when the input
 * is rejected. Save pushes every box into YAM_Files, re-points the record file classes at folder
 * plus file name, persists through writeSetup and disposes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

/// <summary>
/// Form whose controls mirror the static YAM_Files settings; every change stays in the controls
/// until buttonSave_click copies it out.
/// </summary>
public class YAM_Setup : System.Windows.Forms.Form
{
	/// <summary>
	/// Settings instance handed to the two-argument constructor. Values are read and written
	/// through YAM_Files' static members, and this reference is used only as the argument to
	/// writeSetup on save; it stays null after the parameterless constructor.
	/// </summary>
	internal YAM_Files myYAM_Files;
	internal System.Windows.Forms.TabControl tabControl1;
	internal System.Windows.Forms.TabPage tabPage1;
	internal System.Windows.Forms.TabPage tabPage2;
	internal System.Windows.Forms.Label labelPassword;
	/// <summary>
	/// Masked with '*', and the only text box enabled at start. Its text is trimmed and uppercased
	/// on leave and is saved unchanged as the new password.
	/// </summary>
	internal System.Windows.Forms.TextBox editPassword;
	internal System.Windows.Forms.Label labelPricefile;
	internal System.Windows.Forms.Label labelSuperfile;
	internal System.Windows.Forms.Label labelAfterfile;
	internal System.Windows.Forms.Label labelInver;
	internal System.Windows.Forms.Label labelStockfile;
	internal System.Windows.Forms.Label labelPrintername;
	internal System.Windows.Forms.Label labelCompanyname;
	internal System.Windows.Forms.Label labelSounds;
	internal System.Windows.Forms.Label labelSoundticks;
	internal System.Windows.Forms.Label  labelSoundHertz;
	internal System.Windows.Forms.Label labelShowdetails;
	internal System.Windows.Forms.Label  labelBackground;
	internal System.Windows.Forms.Label  labelText;
	internal System.Windows.Forms.Label labelAccent;
	internal System.Windows.Forms.Label  labelSecurity;
	internal System.Windows.Forms.TextBox editPricefile;
	internal System.Windows.Forms.TextBox editSuperfile;
	internal System.Windows.Forms.TextBox editAfterfile;
	internal System.Windows.Forms.TextBox editInverfile;
	internal System.Windows.Forms.TextBox editStockfile;
	internal System.Windows.Forms.TextBox editPrintername;
	internal System.Windows.Forms.TextBox editCompanyname;
	internal System.Windows.Forms.CheckBox checkBoxSound;
	internal System.Windows.Forms.CheckBox checkBoxSoundticks;
	internal System.Windows.Forms.TextBox editSoundhertz;
	internal System.Windows.Forms.CheckBox checkBoxShowdetails;
	internal System.Windows.Forms.TextBox editBackground;
	internal System.Windows.Forms.TextBox editTextcolor;
	internal System.Windows.Forms.TextBox editAccentcolor;
	internal System.Windows.Forms.CheckBox checkBoxSecurity;
	internal System.Windows.Forms.Label labelCustom1;
	internal System.Windows.Forms.Label  labelCustom2;
	/// <summary>
	/// Cost and List share tabPage2, so checking one clears the other; their CheckedChanged
	/// handlers reword the ten Multiply labels and List is saved as ListBased.
	/// </summary>
	internal System.Windows.Forms.RadioButton radioButtonCost;
	internal System.Windows.Forms.RadioButton radioButtonList;
	internal System.Windows.Forms.Label labelCustom3;
	internal System.Windows.Forms.Label  labelCustom4;
	internal System.Windows.Forms.Label labelRange1;
	internal System.Windows.Forms.Label  labelRange2;
	internal System.Windows.Forms.Label labelRange3;
	internal System.Windows.Forms.Label  labelRange4;
	internal System.Windows.Forms.Label labelRange5;
	internal System.Windows.Forms.Label  labelRange6;
	internal System.Windows.Forms.Label labelRange7;
	internal System.Windows.Forms.Label  labelRange8;
	internal System.Windows.Forms.Label  labelRange9;
	internal System.Windows.Forms.Label  labelRange10;
	internal System.Windows.Forms.Label  labelMinimum;
	internal System.Windows.Forms.Label labelRounding;
	/// <summary>
	/// Lower bound of each range row; row N maps to index N-1 of the YAM_Files custom tables. In
	/// rows 1 to 9, leaving this box also fills the next row's upper-bound box.
	/// </summary>
	internal System.Windows.Forms.TextBox edit1r;
	internal System.Windows.Forms.TextBox edit2r;
	internal System.Windows.Forms.TextBox edit3r;
	internal System.Windows.Forms.TextBox edit4r;
	internal System.Windows.Forms.TextBox edit5r;
	internal System.Windows.Forms.TextBox edit6r;
	internal System.Windows.Forms.TextBox edit7r;
	internal System.Windows.Forms.TextBox edit8r;
	internal System.Windows.Forms.TextBox edit9r;
	internal System.Windows.Forms.TextBox edit10r;
	internal System.Windows.Forms.TextBox  editMinimum;
	internal System.Windows.Forms.TextBox  editRounding;
	/// <summary>
	/// Quit is also the form's CancelButton, so Esc closes the dialog without saving.
	/// </summary>
	internal System.Windows.Forms.Button buttonQuit;
	internal System.Windows.Forms.Label labelRange1to;
	internal System.Windows.Forms.Label labelRange2to;
	internal System.Windows.Forms.Label labelRange3to;
	internal System.Windows.Forms.Label labelRange4to;
	internal System.Windows.Forms.Label labelRange5to;
	internal System.Windows.Forms.Label labelRange6to;
	internal System.Windows.Forms.Label labelRange7to;
	internal System.Windows.Forms.Label labelRange8to;
	internal System.Windows.Forms.Label  labelRange9to;
	internal System.Windows.Forms.Label labelRange10to;
	internal System.Windows.Forms.Label labelRange1Multiply;
	/// <summary>
	/// Upper bounds for rows 2 to 10, filled only by code as the previous row's lower bound minus
	/// 0.01. They stay disabled and out of the tab order, are never unlocked and are never saved;
	/// row 1 has none, and its label reads "and up".
	/// </summary>
	internal System.Windows.Forms.TextBox edit2t;
	internal System.Windows.Forms.TextBox edit3t;
	internal System.Windows.Forms.TextBox edit4t;
	internal System.Windows.Forms.TextBox edit5t;
	internal System.Windows.Forms.TextBox edit6t;
	internal System.Windows.Forms.TextBox edit7t;
	internal System.Windows.Forms.TextBox edit8t;
	internal System.Windows.Forms.TextBox edit9t;
	internal System.Windows.Forms.TextBox edit10t;
	/// <summary>
	/// Save starts disabled and is enabled only by a password match; editPassword_leave also checks
	/// its Enabled state to tell whether the form is unlocked.
	/// </summary>
	internal System.Windows.Forms.Button buttonSave;
	internal System.Windows.Forms.Label labelRange2Multiply;
	internal System.Windows.Forms.Label labelRange3Multiply;
	internal System.Windows.Forms.Label labelRange4Multiply;
	internal System.Windows.Forms.Label labelRange5Multiply;
	internal System.Windows.Forms.Label labelRange6Multiply;
	internal System.Windows.Forms.Label labelRange7Multiply;
	internal System.Windows.Forms.Label labelRange8Multiply;
	internal System.Windows.Forms.Label labelRange9Multiply;
	internal System.Windows.Forms.Label labelRange10Multiply;
	/// <summary>
	/// Multipliers shown after the "multiply ... times" label; saved through setCustomPercent.
	/// </summary>
	internal System.Windows.Forms.TextBox edit1n;
	internal System.Windows.Forms.TextBox edit2n;
	internal System.Windows.Forms.TextBox edit3n;
	internal System.Windows.Forms.TextBox edit4n;
	internal System.Windows.Forms.TextBox edit5n;
	internal System.Windows.Forms.TextBox edit6n;
	internal System.Windows.Forms.TextBox edit7n;
	internal System.Windows.Forms.TextBox edit8n;
	internal System.Windows.Forms.TextBox edit9n;
	internal System.Windows.Forms.TextBox edit10n;
	internal System.Windows.Forms.Label label1d;
	internal System.Windows.Forms.Label label2d;
	internal System.Windows.Forms.Label label3d;
	internal System.Windows.Forms.Label label4d;
	internal System.Windows.Forms.Label label5d;
	internal System.Windows.Forms.Label label6d;
	internal System.Windows.Forms.Label label7d;
	internal System.Windows.Forms.Label label8d;
	internal System.Windows.Forms.Label label9d;
	internal System.Windows.Forms.Label label10d;
	internal System.Windows.Forms.Label labelCustom6;
	internal System.Windows.Forms.Label labelCustom7;
	/// <summary>
	/// Preset button that applies the Retail values and then overrides a few rows; enabled only
	/// after unlock.
	/// </summary>
	internal System.Windows.Forms.Button buttonIxvovo;
	/// <summary>
	/// Divisors shown after a "/" label; saved through setCustomDivisor.
	/// </summary>
	internal System.Windows.Forms.TextBox edit1d;
	internal System.Windows.Forms.TextBox edit2d;
	internal System.Windows.Forms.TextBox edit3d;
	internal System.Windows.Forms.TextBox edit4d;
	internal System.Windows.Forms.TextBox edit5d;
	internal System.Windows.Forms.TextBox edit6d;
	internal System.Windows.Forms.TextBox edit7d;
	internal System.Windows.Forms.TextBox edit8d;
	internal System.Windows.Forms.TextBox edit9d;
	internal System.Windows.Forms.TextBox edit10d;
	/// <summary>
	/// Preset button that fills every row with values that leave the list price unchanged; enabled
	/// only after unlock.
	/// </summary>
	internal System.Windows.Forms.Button buttonRetail;
	internal System.Windows.Forms.Label label1p;
	internal System.Windows.Forms.Label label2p;
	internal System.Windows.Forms.Label label3p;
	internal System.Windows.Forms.Label label4p;
	internal System.Windows.Forms.Label label5p;
	internal System.Windows.Forms.Label label6p;
	internal System.Windows.Forms.Label label7p;
	internal System.Windows.Forms.Label label8p;
	internal System.Windows.Forms.Label label9p;
	internal System.Windows.Forms.Label label10p;
	internal System.Windows.Forms.Label labelCustom5;
	/// <summary>
	/// Amounts shown after the ", plus" label; saved through setCustomFlat.
	/// </summary>
	internal System.Windows.Forms.TextBox edit1p;
	internal System.Windows.Forms.TextBox edit2p;
	internal System.Windows.Forms.TextBox edit3p;
	internal System.Windows.Forms.TextBox edit4p;
	internal System.Windows.Forms.TextBox edit5p;
	internal System.Windows.Forms.TextBox edit6p;
	internal System.Windows.Forms.TextBox edit7p;
	internal System.Windows.Forms.TextBox edit8p;
	internal System.Windows.Forms.TextBox edit9p;
	internal System.Windows.Forms.TextBox edit10p;
	/// <summary>
	/// Zero-size button set as the form's AcceptButton, so Enter anywhere runs buttonDefault_click,
	/// which moves focus one field along.
	/// </summary>
	internal System.Windows.Forms.Button buttonDefault;
	internal System.Windows.Forms.Label labelFolder;
	/// <summary>
	/// Hidden, disabled plain-text copy of the password box. It is filled after a failed match or a
	/// label click, and only a click on the Password label makes it visible.
	/// </summary>
	internal System.Windows.Forms.TextBox editPassword2;
	internal System.Windows.Forms.Label labelYCSpath;
	/// <summary>
	/// Import path shown under its own label; limited to 60 characters and saved as YcsFile.
	/// </summary>
	internal System.Windows.Forms.TextBox editycspath;
	/// <summary>
	/// Data folder. Leaving it checks that the directory exists, and on save it becomes the prefix
	/// of every record file path.
	/// </summary>
	internal System.Windows.Forms.TextBox editFolder;
	/// <summary>
	/// Released in Dispose together with the form.
	/// </summary>
	internal System.ComponentModel.Container components = new System.ComponentModel.Container();


	/// <summary>
	/// Builds the controls without loading settings, so each box keeps its designer value (edit10r
	/// shows 0.01, the rest are empty) and myYAM_Files stays null.
	/// </summary>
	public YAM_Setup()
	{
		InitializeComponent();
	}


	/// <summary>
	/// Loads every setting into the controls, then shows the form itself and focuses the password
	/// box, so callers need not call Show.
	/// </summary>
	public YAM_Setup(YAM_Files inYAM_Files)
	{
		// Must run first because it creates every control the assignments below touch.
		InitializeComponent();

		myYAM_Files = inYAM_Files;

		// The file name boxes take the stored strings as they are; they are trimmed only when the
		// user leaves a box.
		editFolder.Text = YAM_Files.Directory;
		editPricefile.Text = YAM_Files.PriceName;
		editSuperfile.Text = YAM_Files.SuperName;
		editAfterfile.Text = YAM_Files.AfterName;
		editInverfile.Text = YAM_Files.InverName;
		editStockfile.Text = YAM_Files.StockName;
		editycspath.Text = YAM_Files.YcsFile;
		editPrintername.Text = YAM_Files.PrintName;
		// Trimmed on load, matching the trim applied on leave and when the old value is restored.
		editCompanyname.Text = YAM_Files.CompanyName.Trim();
		checkBoxSound.Checked = YAM_Files.Sounds;
		checkBoxSoundticks.Checked = YAM_Files.SoundTicks;
		// Hertz and the three colors are shown through Convert.ToString of their getters and saved
		// back as raw text; none of these boxes has a Leave handler.
		editSoundhertz.Text = Convert.ToString(YAM_Files.getHertz());
		checkBoxShowdetails.Checked = YAM_Files.Details;
		editTextcolor.Text = Convert.ToString(YAM_Files.getColor());
		editBackground.Text = Convert.ToString(YAM_Files.getBackg());
		editAccentcolor.Text = Convert.ToString(YAM_Files.getAccentColor());
		// Security is stored as a character, and only 'Y' ticks the box; any other value leaves it
		// clear.
		checkBoxSecurity.Checked = YAM_Files.getSecurity() == 'Y';
		// Setting Cost and then List fires the CheckedChanged handler of whichever button becomes
		// checked, so the Multiply labels read cost or list to match ListBased.
		radioButtonCost.Checked = !YAM_Files.ListBased;
		radioButtonList.Checked = YAM_Files.ListBased;

		// Row 1 loads from index 0. Calling edit1r_leave right after reformats the box and fills
		// edit2t with the bound minus 0.01, so a stored 100.01 gives edit2t 100.00. The n, d and p
		// boxes need no call because nothing derives from them.
		edit1r.Text = FloatWtoString(2, YAM_Files.getCustomR(0));
		edit1r_leave();
		edit1n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(0));
		edit1d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(0));
		edit1p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(0));

		// Row 2 loads from index 1, and its leave helper fills edit3t; a stored 10.01 gives 10.00.
		edit2r.Text = FloatWtoString(2, YAM_Files.getCustomR(1));
		edit2r_leave();
		edit2n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(1));
		edit2d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(1));
		edit2p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(1));

		// Row 3 loads from index 2 and fills edit4t.
		edit3r.Text = FloatWtoString(2, YAM_Files.getCustomR(2));
		edit3r_leave();
		edit3n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(2));
		edit3d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(2));
		edit3p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(2));

		// Row 4 fills edit5t; rows 5 to 9 below follow the same pattern, each filling the next
		// row's upper bound.
		edit4r.Text = FloatWtoString(2, YAM_Files.getCustomR(3));
		edit4r_leave();
		edit4n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(3));
		edit4d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(3));
		edit4p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(3));

		edit5r.Text = FloatWtoString(2, YAM_Files.getCustomR(4));
		edit5r_leave();
		edit5n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(4));
		edit5d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(4));
		edit5p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(4));

		edit6r.Text = FloatWtoString(2, YAM_Files.getCustomR(5));
		edit6r_leave();
		edit6n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(5));
		edit6d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(5));
		edit6p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(5));

		edit7r.Text = FloatWtoString(2, YAM_Files.getCustomR(6));
		edit7r_leave();
		edit7n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(6));
		edit7d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(6));
		edit7p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(6));

		edit8r.Text = FloatWtoString(2, YAM_Files.getCustomR(7));
		edit8r_leave();
		edit8n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(7));
		edit8d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(7));
		edit8p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(7));

		edit9r.Text = FloatWtoString(2, YAM_Files.getCustomR(8));
		edit9r_leave();
		edit9n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(8));
		edit9d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(8));
		edit9p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(8));

		// Row 10 has no following row, so there is no upper-bound box to fill and no leave call;
		// FloatWtoString has already formatted the text.
		edit10r.Text = FloatWtoString(2, YAM_Files.getCustomR(9));
		edit10n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(9));
		edit10d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(9));
		edit10p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(9));

		// Minimum and rounding come from their own getters, not from the row tables.
		editMinimum.Text = FloatWtoString(2, YAM_Files.getMinimumPrice());
		editRounding.Text = FloatWtoString(2, YAM_Files.getRoundCents());

		// The form is shown before Focus because a control on a hidden form cannot take focus.
		Show();
		editPassword.Focus();
	}


	/// <summary>
	/// Both Save and Quit call this to close the dialog; when disposing, it also releases
	/// components.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
	  base.Dispose(disposing);
	  if (disposing)
	  {
	    if (components != null)
	    {
	      components.Dispose();
	    }
	  }
	}


	/// <summary>
	/// Formats any value with exactly two decimals in the current culture, so 12.5 gives "12.50"
	/// and 3 gives "3.00"; the width of 1 never pads. Every numeric box goes through it, including
	/// the n and d boxes.
	/// </summary>
	public virtual string FloatWtoString(int inDig, float inFloat)
	{
		return string.Format("{0,1:F2}",inFloat);
	}


	/// <summary>
	/// Uppercases both sides before comparing, so "abc" matches a stored "ABC". On a match it
	/// enables every editable setting, both preset buttons and Save, but leaves the upper-bound
	/// boxes disabled. Nothing here disables controls again, so an unlocked form stays unlocked.
	/// </summary>
	public virtual void passwordEntered()
	{
		if (editPassword.Text.ToUpper().Equals(YAM_Files.Password.ToUpper()))
		{
			editFolder.Enabled = true;
			editPricefile.Enabled = true;
			editSuperfile.Enabled = true;
			editAfterfile.Enabled = true;
			editInverfile.Enabled = true;
			editStockfile.Enabled = true;
			editycspath.Enabled = true;
			editPrintername.Enabled = true;
			editCompanyname.Enabled = true;
			checkBoxSound.Enabled = true;
			checkBoxSoundticks.Enabled = true;
			editSoundhertz.Enabled = true;
			checkBoxShowdetails.Enabled = true;
			editTextcolor.Enabled = true;
			editBackground.Enabled = true;
			editAccentcolor.Enabled = true;
			checkBoxSecurity.Enabled = true;
			radioButtonCost.Enabled = true;
			radioButtonList.Enabled = true;
			edit1r.Enabled = true;
			edit1n.Enabled = true;
			edit1d.Enabled = true;
			edit1p.Enabled = true;
			edit2r.Enabled = true;
			edit2n.Enabled = true;
			edit2d.Enabled = true;
			edit2p.Enabled = true;
			edit3r.Enabled = true;
			edit3n.Enabled = true;
			edit3d.Enabled = true;
			edit3p.Enabled = true;
			edit4r.Enabled = true;
			edit4n.Enabled = true;
			edit4d.Enabled = true;
			edit4p.Enabled = true;
			edit5r.Enabled = true;
			edit5n.Enabled = true;
			edit5d.Enabled = true;
			edit5p.Enabled = true;
			edit6r.Enabled = true;
			edit6n.Enabled = true;
			edit6d.Enabled = true;
			edit6p.Enabled = true;
			edit7r.Enabled = true;
			edit7n.Enabled = true;
			edit7d.Enabled = true;
			edit7p.Enabled = true;
			edit8r.Enabled = true;
			edit8n.Enabled = true;
			edit8d.Enabled = true;
			edit8p.Enabled = true;
			edit9r.Enabled = true;
			edit9n.Enabled = true;
			edit9d.Enabled = true;
			edit9p.Enabled = true;
			edit10r.Enabled = true;
			edit10n.Enabled = true;
			edit10d.Enabled = true;
			edit10p.Enabled = true;
			editMinimum.Enabled = true;
			editRounding.Enabled = true;
			buttonSave.Enabled = true;

			buttonRetail.Enabled = true;
			buttonIxvovo.Enabled = true;
		}
		else
		{
			// On a mismatch the typed text is copied to the hidden plain-text box, which a click
			// on the Password label reveals.
			editPassword2.Text = editPassword.Text;
		}
	}


	/// <summary>
	/// Rejects text over 60 characters. Shorter text is trimmed and uppercased before it is
	/// checked, so whatever Save stores as the password is trimmed uppercase text.
	/// </summary>
	private void editPassword_leave(System.Object source, System.EventArgs e)
	{
		if (editPassword.Text.Length > 60)
		{
			int response;
			response = (int)MessageBox.Show("The password you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				// Yes restores the stored password only when Save is already enabled, meaning the
				// form was unlocked; before unlock the box is cleared instead.
				editPassword.Text = buttonSave.Enabled ? YAM_Files.Password : "";
			}
			else
			{
				// No keeps focus in the box so the text can be shortened; the check runs again on
				// the next leave.
				editPassword.Focus();
			}
		}
		else
		{
			editPassword.Text = editPassword.Text.Trim().ToUpper();
			// Runs only for text within the limit, after the uppercase step, so the comparison
			// sees the cleaned text.
			passwordEntered();
		}
	}


	/// <summary>
	/// Checks only that the trimmed path exists as a directory; there is no length limit on this
	/// box.
	/// </summary>
	private void editFolder_leave(System.Object source, System.EventArgs e)
	{
		int response;

		if (!Directory.Exists(editFolder.Text.Trim()))
		{
			response = (int)MessageBox.Show("The folder name you typed does not exist. \n\nIf you are trying access a backup folder, please create the backup folder first and then change your folder setting second.  \n\nIf you are trying to access a folder on a network drive,please map the network drive first and then change your folder setting second.  \n\nDo you want your folder setting changed back to the previous value?", "Folder does not exist", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				// Yes restores YAM_Files.Directory; No returns focus so the path can be corrected.
				editFolder.Text = YAM_Files.Directory;
			}
			else
			{
				editFolder.Focus();
			}
		}
		else
		{
			// An existing folder that differs from the stored one, ignoring surrounding spaces,
			// triggers the warning and is trimmed. The new folder takes effect only when Save
			// runs.
			if (editFolder.Text.Trim() != YAM_Files.Directory.Trim())
			{
				MessageBox.Show("Any windows you currently have open have data from the old folder. \n\nAny work you do after you save your setup changes will use the new folder.\n\nPlease close any open windows before you save these setup changes.", "Please close any open windows", MessageBoxButtons.OK);
				editFolder.Text = editFolder.Text.Trim();
			}
		}
	}


	/// <summary>
	/// The limit is 60 characters counted before trimming, so 59 characters plus two trailing
	/// spaces (61) still prompt. Text within the limit is trimmed.
	/// </summary>
	private void editPricefile_leave(System.Object source, System.EventArgs e)
	{
		if (editPricefile.Text.Length > 60)
		{
			int response;
			response = (int)MessageBox.Show("The price file name you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				editPricefile.Text = YAM_Files.PriceName;
			}
			else
			{
				editPricefile.Focus();
			}
		}
		else
		{
			editPricefile.Text = editPricefile.Text.Trim();
		}
	}


	/// <summary>
	/// Same 60-character rule as the price file; Yes restores SuperName.
	/// </summary>
	private void editSuperfile_leave(System.Object source, System.EventArgs e)
	{
		if (editSuperfile.Text.Length > 60)
		{
			int response;
			response = (int)MessageBox.Show("The Super file name you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				editSuperfile.Text = YAM_Files.SuperName;
			}
			else
			{
				editSuperfile.Focus();
			}
		}
		else
		{
			editSuperfile.Text = editSuperfile.Text.Trim();
		}
	}


	/// <summary>
	/// Same rule; Yes restores AfterName.
	/// </summary>
	private void editAfterfile_leave(System.Object source, System.EventArgs e)
	{
		if (editAfterfile.Text.Length > 60)
		{
			int response;
			response = (int)MessageBox.Show("The After file name you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				editAfterfile.Text = YAM_Files.AfterName;
			}
			else
			{
				editAfterfile.Focus();
			}
		}
		else
		{
			editAfterfile.Text = editAfterfile.Text.Trim();
		}
	}


	/// <summary>
	/// Same rule; Yes restores InverName.
	/// </summary>
	private void editInverfile_leave(System.Object source, System.EventArgs e)
	{
		if (editInverfile.Text.Length > 60)
		{
			int response;
			response = (int)MessageBox.Show("The Inver file name you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				editInverfile.Text = YAM_Files.InverName;
			}
			else
			{
				editInverfile.Focus();
			}
		}
		else
		{
			editInverfile.Text = editInverfile.Text.Trim();
		}
	}


	/// <summary>
	/// Same rule; Yes restores StockName.
	/// </summary>
	private void editStockfile_leave(System.Object source, System.EventArgs e)
	{
		if (editStockfile.Text.Length > 60)
		{
			int response;
			response = (int)MessageBox.Show("The Stock file name you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				editStockfile.Text = YAM_Files.StockName;
			}
			else
			{
				editStockfile.Focus();
			}
		}
		else
		{
			editStockfile.Text = editStockfile.Text.Trim();
		}
	}


	/// <summary>
	/// Same rule applied to the import path; Yes restores YcsFile.
	/// </summary>
	private void editycspath_leave(System.Object source, System.EventArgs e)
	{
		if (editycspath.Text.Length > 60)
		{
			int response;
			response = (int)MessageBox.Show("The ycs path you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				editycspath.Text = YAM_Files.YcsFile;
			}
			else
			{
				editycspath.Focus();
			}
		}
		else
		{
			editycspath.Text = editycspath.Text.Trim();
		}
	}


	/// <summary>
	/// Same rule; Yes restores PrintName.
	/// </summary>
	private void editPrintername_leave(System.Object source, System.EventArgs e)
	{
		if (editPrintername.Text.Length > 60)
		{
			int response;
			response = (int)MessageBox.Show("The Printer name you typed is longer than 60 characters.  Do you want it changed to the previous value?", "Too Long", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				editPrintername.Text = YAM_Files.PrintName;
			}
			else
			{
				editPrintername.Focus();
			}
		}
		else
		{
			editPrintername.Text = editPrintername.Text.Trim();
		}
	}


	/// <summary>
	/// The company name allows 80 characters rather than 60, again counted before trimming.
	/// </summary>
	private void editCompanyname_leave(System.Object source, System.EventArgs e)
	{
		if (editCompanyname.Text.Length > 80)
		{
			int response;
			response = (int)MessageBox.Show("The Company name you typed is longer than 80 characters.  Do you want it changed to the previous value?", "Company Name Too Long", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				// The restored value is trimmed, as on load.
				editCompanyname.Text = YAM_Files.CompanyName.Trim();
			}
			else
			{
				editCompanyname.Focus();
			}
		}
		else
		{
			editCompanyname.Text = editCompanyname.Text.Trim();
		}
	}



	/// <summary>
	/// Shared by the Leave event and the constructor. It parses the box, writes it back with two
	/// decimals, then parses the formatted text again and subtracts 0.01 for edit2t. For example,
	/// "7.129" shows 7.13 and edit2t shows 7.12.
	/// </summary>
	private void edit1r_leave()
	{
		try
		{

			// Empty or non-numeric text throws FormatException here, before either box changes, so
			// edit2t keeps its old value.
			edit1r.Text = FloatWtoString(2, System.Convert.ToSingle(edit1r.Text));
			// Parsing the formatted text rather than the raw input makes the bound follow the
			// two-decimal value the user sees.
			edit2t.Text = FloatWtoString(2, System.Convert.ToSingle(edit1r.Text) - 0.01f);

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				// Yes restores row 1's stored bound (index 0); edit2t is left as it was.
				edit1r.Text = FloatWtoString(2, YAM_Files.getCustomR(0));
			}
			else
			{
				edit1r.Focus();
			}
		}
	}


	/// <summary>
	/// Leave event wrapper; the logic sits in the parameterless overload so the constructor can run
	/// it without event arguments.
	/// </summary>
	private void edit1r_leave(System.Object source, System.EventArgs e)
	{
		edit1r_leave();
	}



	/// <summary>
	/// Reformats the multiplier to two decimals, so "110" becomes "110.00". No range is enforced,
	/// and zero or negative values pass.
	/// </summary>
	private void edit1n_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit1n.Text = FloatWtoString(1, System.Convert.ToSingle(edit1n.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit1n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(0));
			}
			else
			{
				edit1n.Focus();
			}
		}
	}



	/// <summary>
	/// Reformats the divisor; "0" is accepted here and shown as 0.00.
	/// </summary>
	private void edit1d_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit1d.Text = FloatWtoString(1, System.Convert.ToSingle(edit1d.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit1d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(0));
			}
			else
			{
				edit1d.Focus();
			}
		}
	}



	/// <summary>
	/// Reformats the flat amount; on a failed parse, Yes restores getCustomFlat(0).
	/// </summary>
	private void edit1p_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit1p.Text = FloatWtoString(2, System.Convert.ToSingle(edit1p.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit1p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(0));
			}
			else
			{
				edit1p.Focus();
			}
		}
	}



	/// <summary>
	/// Row 2 version: "10.01" stays 10.01, and edit3t becomes 10.00.
	/// </summary>
	private void edit2r_leave()
	{
		try
		{

			edit2r.Text = FloatWtoString(2, System.Convert.ToSingle(edit2r.Text));
			edit3t.Text = FloatWtoString(2, System.Convert.ToSingle(edit2r.Text) - 0.01f);

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				// Restores index 1 only; edit3t keeps its previous text.
				edit2r.Text = FloatWtoString(2, YAM_Files.getCustomR(1));
			}
			else
			{
				edit2r.Focus();
			}
		}
	}


	/// <summary>
	/// Leave event wrapper for row 2.
	/// </summary>
	private void edit2r_leave(System.Object source, System.EventArgs e)
	{
		edit2r_leave();
	}



	/// <summary>
	/// Row 2 multiplier; a failed parse offers getCustomPercent(1).
	/// </summary>
	private void edit2n_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit2n.Text = FloatWtoString(1, System.Convert.ToSingle(edit2n.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit2n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(1));
			}
			else
			{
				edit2n.Focus();
			}
		}
	}



	/// <summary>
	/// Row 2 divisor; a failed parse offers getCustomDivisor(1).
	/// </summary>
	private void edit2d_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit2d.Text = FloatWtoString(1, System.Convert.ToSingle(edit2d.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit2d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(1));
			}
			else
			{
				edit2d.Focus();
			}
		}
	}



	/// <summary>
	/// Row 2 flat amount; a failed parse offers getCustomFlat(1).
	/// </summary>
	private void edit2p_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit2p.Text = FloatWtoString(2, System.Convert.ToSingle(edit2p.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit2p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(1));
			}
			else
			{
				edit2p.Focus();
			}
		}
	}



	/// <summary>
	/// Row 3 version, filling edit4t; "1" shows 1.00 and edit4t 0.99.
	/// </summary>
	private void edit3r_leave()
	{
		try
		{

			edit3r.Text = FloatWtoString(2, System.Convert.ToSingle(edit3r.Text));
			edit4t.Text = FloatWtoString(2, System.Convert.ToSingle(edit3r.Text) - 0.01f);

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit3r.Text = FloatWtoString(2, YAM_Files.getCustomR(2));
			}
			else
			{
				edit3r.Focus();
			}
		}
	}


	/// <summary>
	/// Leave event wrapper for row 3.
	/// </summary>
	private void edit3r_leave(System.Object source, System.EventArgs e)
	{
		edit3r_leave();
	}



	/// <summary>
	/// Row 3 multiplier, restoring index 2 on Yes.
	/// </summary>
	private void edit3n_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit3n.Text = FloatWtoString(1, System.Convert.ToSingle(edit3n.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit3n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(2));
			}
			else
			{
				edit3n.Focus();
			}
		}
	}



	/// <summary>
	/// Row 3 divisor, restoring index 2 on Yes.
	/// </summary>
	private void edit3d_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit3d.Text = FloatWtoString(1, System.Convert.ToSingle(edit3d.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit3d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(2));
			}
			else
			{
				edit3d.Focus();
			}
		}
	}



	/// <summary>
	/// Row 3 flat amount, restoring index 2 on Yes.
	/// </summary>
	private void edit3p_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit3p.Text = FloatWtoString(2, System.Convert.ToSingle(edit3p.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit3p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(2));
			}
			else
			{
				edit3p.Focus();
			}
		}
	}



	/// <summary>
	/// Row 4 version, filling edit5t; "0.5" shows 0.50 and edit5t 0.49.
	/// </summary>
	private void edit4r_leave()
	{
		try
		{

			edit4r.Text = FloatWtoString(2, System.Convert.ToSingle(edit4r.Text));
			edit5t.Text = FloatWtoString(2, System.Convert.ToSingle(edit4r.Text) - 0.01f);

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit4r.Text = FloatWtoString(2, YAM_Files.getCustomR(3));
			}
			else
			{
				edit4r.Focus();
			}
		}
	}


	/// <summary>
	/// Leave event wrapper for row 4.
	/// </summary>
	private void edit4r_leave(System.Object source, System.EventArgs e)
	{
		edit4r_leave();
	}



	/// <summary>
	/// Row 4 multiplier, restoring index 3 on Yes.
	/// </summary>
	private void edit4n_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit4n.Text = FloatWtoString(1, System.Convert.ToSingle(edit4n.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit4n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(3));
			}
			else
			{
				edit4n.Focus();
			}
		}
	}



	/// <summary>
	/// Row 4 divisor, restoring index 3 on Yes.
	/// </summary>
	private void edit4d_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit4d.Text = FloatWtoString(1, System.Convert.ToSingle(edit4d.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit4d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(3));
			}
			else
			{
				edit4d.Focus();
			}
		}
	}



	/// <summary>
	/// Row 4 flat amount, restoring index 3 on Yes.
	/// </summary>
	private void edit4p_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit4p.Text = FloatWtoString(2, System.Convert.ToSingle(edit4p.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit4p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(3));
			}
			else
			{
				edit4p.Focus();
			}
		}
	}



	/// <summary>
	/// Row 5 version, filling edit6t; "0.01" leaves edit6t at 0.00.
	/// </summary>
	private void edit5r_leave()
	{
		try
		{

			edit5r.Text = FloatWtoString(2, System.Convert.ToSingle(edit5r.Text));
			edit6t.Text = FloatWtoString(2, System.Convert.ToSingle(edit5r.Text) - 0.01f);

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit5r.Text = FloatWtoString(2, YAM_Files.getCustomR(4));
			}
			else
			{
				edit5r.Focus();
			}
		}
	}


	/// <summary>
	/// Leave event wrapper for row 5.
	/// </summary>
	private void edit5r_leave(System.Object source, System.EventArgs e)
	{
		edit5r_leave();
	}



	/// <summary>
	/// Row 5 multiplier, restoring index 4 on Yes.
	/// </summary>
	private void edit5n_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit5n.Text = FloatWtoString(1, System.Convert.ToSingle(edit5n.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit5n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(4));
			}
			else
			{
				edit5n.Focus();
			}
		}
	}



	/// <summary>
	/// Row 5 divisor, restoring index 4 on Yes.
	/// </summary>
	private void edit5d_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit5d.Text = FloatWtoString(1, System.Convert.ToSingle(edit5d.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit5d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(4));
			}
			else
			{
				edit5d.Focus();
			}
		}
	}



	/// <summary>
	/// Row 5 flat amount, restoring index 4 on Yes.
	/// </summary>
	private void edit5p_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit5p.Text = FloatWtoString(2, System.Convert.ToSingle(edit5p.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit5p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(4));
			}
			else
			{
				edit5p.Focus();
			}
		}
	}



	/// <summary>
	/// Row 6 version, filling edit7t.
	/// </summary>
	private void edit6r_leave()
	{
		try
		{

			edit6r.Text = FloatWtoString(2, System.Convert.ToSingle(edit6r.Text));
			edit7t.Text = FloatWtoString(2, System.Convert.ToSingle(edit6r.Text) - 0.01f);

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit6r.Text = FloatWtoString(2, YAM_Files.getCustomR(5));
			}
			else
			{
				edit6r.Focus();
			}
		}
	}


	/// <summary>
	/// Leave event wrapper for row 6.
	/// </summary>
	private void edit6r_leave(System.Object source, System.EventArgs e)
	{
		edit6r_leave();
	}



	/// <summary>
	/// Row 6 multiplier, restoring index 5 on Yes.
	/// </summary>
	private void edit6n_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit6n.Text = FloatWtoString(1, System.Convert.ToSingle(edit6n.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit6n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(5));
			}
			else
			{
				edit6n.Focus();
			}
		}
	}



	/// <summary>
	/// Row 6 divisor, restoring index 5 on Yes.
	/// </summary>
	private void edit6d_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit6d.Text = FloatWtoString(1, System.Convert.ToSingle(edit6d.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit6d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(5));
			}
			else
			{
				edit6d.Focus();
			}
		}
	}



	/// <summary>
	/// Row 6 flat amount, restoring index 5 on Yes.
	/// </summary>
	private void edit6p_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit6p.Text = FloatWtoString(2, System.Convert.ToSingle(edit6p.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit6p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(5));
			}
			else
			{
				edit6p.Focus();
			}
		}
	}



	/// <summary>
	/// Row 7 version, filling edit8t.
	/// </summary>
	private void edit7r_leave()
	{
		try
		{

			edit7r.Text = FloatWtoString(2, System.Convert.ToSingle(edit7r.Text));
			edit8t.Text = FloatWtoString(2, System.Convert.ToSingle(edit7r.Text) - 0.01f);

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit7r.Text = FloatWtoString(2, YAM_Files.getCustomR(6));
			}
			else
			{
				edit7r.Focus();
			}
		}
	}


	/// <summary>
	/// Leave event wrapper for row 7.
	/// </summary>
	private void edit7r_leave(System.Object source, System.EventArgs e)
	{
		edit7r_leave();
	}



	/// <summary>
	/// Row 7 multiplier, restoring index 6 on Yes.
	/// </summary>
	private void edit7n_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit7n.Text = FloatWtoString(1, System.Convert.ToSingle(edit7n.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit7n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(6));
			}
			else
			{
				edit7n.Focus();
			}
		}
	}



	/// <summary>
	/// Row 7 divisor, restoring index 6 on Yes.
	/// </summary>
	private void edit7d_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit7d.Text = FloatWtoString(1, System.Convert.ToSingle(edit7d.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit7d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(6));
			}
			else
			{
				edit7d.Focus();
			}
		}
	}



	/// <summary>
	/// Row 7 flat amount, restoring index 6 on Yes.
	/// </summary>
	private void edit7p_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit7p.Text = FloatWtoString(2, System.Convert.ToSingle(edit7p.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit7p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(6));
			}
			else
			{
				edit7p.Focus();
			}
		}
	}



	/// <summary>
	/// Row 8 version, filling edit9t.
	/// </summary>
	private void edit8r_leave()
	{
		try
		{

			edit8r.Text = FloatWtoString(2, System.Convert.ToSingle(edit8r.Text));
			edit9t.Text = FloatWtoString(2, System.Convert.ToSingle(edit8r.Text) - 0.01f);

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit8r.Text = FloatWtoString(2, YAM_Files.getCustomR(7));
			}
			else
			{
				edit8r.Focus();
			}
		}
	}


	/// <summary>
	/// Leave event wrapper for row 8.
	/// </summary>
	private void edit8r_leave(System.Object source, System.EventArgs e)
	{
		edit8r_leave();
	}



	/// <summary>
	/// Row 8 multiplier, restoring index 7 on Yes.
	/// </summary>
	private void edit8n_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit8n.Text = FloatWtoString(1, System.Convert.ToSingle(edit8n.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit8n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(7));
			}
			else
			{
				edit8n.Focus();
			}
		}
	}



	/// <summary>
	/// Row 8 divisor, restoring index 7 on Yes.
	/// </summary>
	private void edit8d_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit8d.Text = FloatWtoString(1, System.Convert.ToSingle(edit8d.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit8d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(7));
			}
			else
			{
				edit8d.Focus();
			}
		}
	}



	/// <summary>
	/// Row 8 flat amount, restoring index 7 on Yes.
	/// </summary>
	private void edit8p_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit8p.Text = FloatWtoString(2, System.Convert.ToSingle(edit8p.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit8p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(7));
			}
			else
			{
				edit8p.Focus();
			}
		}
	}



	/// <summary>
	/// Row 9 version and the last one that derives a bound, filling edit10t.
	/// </summary>
	private void edit9r_leave()
	{
		try
		{

			edit9r.Text = FloatWtoString(2, System.Convert.ToSingle(edit9r.Text));
			edit10t.Text = FloatWtoString(2, System.Convert.ToSingle(edit9r.Text) - 0.01f);

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit9r.Text = FloatWtoString(2, YAM_Files.getCustomR(8));
			}
			else
			{
				edit9r.Focus();
			}
		}
	}


	/// <summary>
	/// Leave event wrapper for row 9.
	/// </summary>
	private void edit9r_leave(System.Object source, System.EventArgs e)
	{
		edit9r_leave();
	}



	/// <summary>
	/// Row 9 multiplier, restoring index 8 on Yes.
	/// </summary>
	private void edit9n_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit9n.Text = FloatWtoString(1, System.Convert.ToSingle(edit9n.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit9n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(8));
			}
			else
			{
				edit9n.Focus();
			}
		}
	}



	/// <summary>
	/// Row 9 divisor, restoring index 8 on Yes.
	/// </summary>
	private void edit9d_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit9d.Text = FloatWtoString(1, System.Convert.ToSingle(edit9d.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit9d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(8));
			}
			else
			{
				edit9d.Focus();
			}
		}
	}



	/// <summary>
	/// Row 9 flat amount, restoring index 8 on Yes.
	/// </summary>
	private void edit9p_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit9p.Text = FloatWtoString(2, System.Convert.ToSingle(edit9p.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit9p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(8));
			}
			else
			{
				edit9p.Focus();
			}
		}
	}



	/// <summary>
	/// Unlike rows 1 to 9, this only reformats, because row 10 has no following upper-bound box.
	/// </summary>
	private void edit10r_leave()
	{
		try
		{

			edit10r.Text = FloatWtoString(2, System.Convert.ToSingle(edit10r.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				// Restores index 9, the last entry in the row tables.
				edit10r.Text = FloatWtoString(2, YAM_Files.getCustomR(9));
			}
			else
			{
				edit10r.Focus();
			}
		}
	}


	/// <summary>
	/// Leave event wrapper for row 10.
	/// </summary>
	private void edit10r_leave(System.Object source, System.EventArgs e)
	{
		edit10r_leave();
	}



	/// <summary>
	/// Row 10 multiplier, restoring index 9 on Yes.
	/// </summary>
	private void edit10n_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit10n.Text = FloatWtoString(1, System.Convert.ToSingle(edit10n.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit10n.Text = FloatWtoString(1, YAM_Files.getCustomPercent(9));
			}
			else
			{
				edit10n.Focus();
			}
		}
	}



	/// <summary>
	/// Row 10 divisor, restoring index 9 on Yes.
	/// </summary>
	private void edit10d_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit10d.Text = FloatWtoString(1, System.Convert.ToSingle(edit10d.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Number Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit10d.Text = FloatWtoString(1, YAM_Files.getCustomDivisor(9));
			}
			else
			{
				edit10d.Focus();
			}
		}
	}



	/// <summary>
	/// Row 10 flat amount, restoring index 9 on Yes.
	/// </summary>
	private void edit10p_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			edit10p.Text = FloatWtoString(2, System.Convert.ToSingle(edit10p.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				edit10p.Text = FloatWtoString(2, YAM_Files.getCustomFlat(9));
			}
			else
			{
				edit10p.Focus();
			}
		}
	}



	/// <summary>
	/// Reformats the minimum price to two decimals; Yes on a failed parse restores getMinimumPrice.
	/// </summary>
	private void editMinimum_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			editMinimum.Text = FloatWtoString(2, System.Convert.ToSingle(editMinimum.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				editMinimum.Text = FloatWtoString(2, YAM_Files.getMinimumPrice());
			}
			else
			{
				editMinimum.Focus();
			}
		}
	}



	/// <summary>
	/// Reformats the rounding step, so "0.1" shows 0.10; Yes on a failed parse restores
	/// getRoundCents.
	/// </summary>
	private void editRounding_leave(System.Object source, System.EventArgs e)
	{
		try
		{

			editRounding.Text = FloatWtoString(2, System.Convert.ToSingle(editRounding.Text));

		}

		catch (FormatException )
		{
			int response;
			response = (int)MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Price Invalid", MessageBoxButtons.YesNo);
			if (response == (int)(DialogResult.Yes))
			{
				editRounding.Text = FloatWtoString(2, YAM_Files.getRoundCents());
			}
			else
			{
				editRounding.Focus();
			}
		}
	}



	//
	// This is here to give us the same Tab order as Delphi.
	//

	private void buttonDefault_click(System.Object source, System.EventArgs e)
	{
		// Runs on Enter through AcceptButton. The checks go from the last field back to the first,
		// so a field focused by one branch has already been tested and is not advanced again by a
		// later branch; each Enter moves exactly one step. Both tab chains end at Save.
		if (checkBoxSecurity.Focused)
		{
			buttonSave.Focus();
		}

		if (editAccentcolor.Focused)
		{
			checkBoxSecurity.Focus();
		}

		if (editTextcolor.Focused)
		{
			editAccentcolor.Focus();
		}

		if (editBackground.Focused)
		{
			editTextcolor.Focus();
		}

		if (checkBoxShowdetails.Focused)
		{
			editBackground.Focus();
		}

		if (editSoundhertz.Focused)
		{
			checkBoxShowdetails.Focus();
		}

		if (checkBoxSoundticks.Focused)
		{
			editSoundhertz.Focus();
		}

		if (checkBoxSound.Focused)
		{
			checkBoxSoundticks.Focus();
		}

		if (editCompanyname.Focused)
		{
			checkBoxSound.Focus();
		}

		if (editPrintername.Focused)
		{
			editCompanyname.Focus();
		}

		if (editycspath.Focused)
		{
			editPrintername.Focus();
		}

		if (editStockfile.Focused)
		{
			editycspath.Focus();
		}

		if (editInverfile.Focused)
		{
			editStockfile.Focus();
		}

		if (editAfterfile.Focused)
		{
			editInverfile.Focus();
		}

		if (editSuperfile.Focused)
		{
			editAfterfile.Focus();
		}

		if (editPricefile.Focused)
		{
			editSuperfile.Focus();
		}

		if (editFolder.Focused)
		{
			editPricefile.Focus();
		}

		// Enter in the password box runs the match first because editFolder can take focus only
		// once enabled. After a wrong password the Focus call has no effect and focus stays put.
		if (editPassword.Focused)
		{
			passwordEntered();
			editFolder.Focus();
		}

		// The price tab chain starts here and walks back from rounding to row 1.
		if (editRounding.Focused)
		{
			buttonSave.Focus();
		}

		if (editMinimum.Focused)
		{
			editRounding.Focus();
		}

		// Row 10's last box leads to the minimum price and then to rounding.
		if (edit10p.Focused)
		{
			editMinimum.Focus();
		}

		if (edit10d.Focused)
		{
			edit10p.Focus();
		}

		if (edit10n.Focused)
		{
			edit10d.Focus();
		}

		if (edit10r.Focused)
		{
			edit10n.Focus();
		}

		if (edit9p.Focused)
		{
			edit10r.Focus();
		}

		if (edit9d.Focused)
		{
			edit9p.Focus();
		}

		if (edit9n.Focused)
		{
			edit9d.Focus();
		}

		if (edit9r.Focused)
		{
			edit9n.Focus();
		}

		if (edit8p.Focused)
		{
			edit9r.Focus();
		}

		if (edit8d.Focused)
		{
			edit8p.Focus();
		}

		if (edit8n.Focused)
		{
			edit8d.Focus();
		}

		if (edit8r.Focused)
		{
			edit8n.Focus();
		}

		if (edit7p.Focused)
		{
			edit8r.Focus();
		}

		if (edit7d.Focused)
		{
			edit7p.Focus();
		}

		if (edit7n.Focused)
		{
			edit7d.Focus();
		}

		if (edit7r.Focused)
		{
			edit7n.Focus();
		}

		if (edit6p.Focused)
		{
			edit7r.Focus();
		}

		if (edit6d.Focused)
		{
			edit6p.Focus();
		}

		if (edit6n.Focused)
		{
			edit6d.Focus();
		}

		if (edit6r.Focused)
		{
			edit6n.Focus();
		}

		if (edit5p.Focused)
		{
			edit6r.Focus();
		}

		if (edit5d.Focused)
		{
			edit5p.Focus();
		}

		if (edit5n.Focused)
		{
			edit5d.Focus();
		}

		if (edit5r.Focused)
		{
			edit5n.Focus();
		}

		if (edit4p.Focused)
		{
			edit5r.Focus();
		}

		if (edit4d.Focused)
		{
			edit4p.Focus();
		}

		if (edit4n.Focused)
		{
			edit4d.Focus();
		}

		if (edit4r.Focused)
		{
			edit4n.Focus();
		}

		if (edit3p.Focused)
		{
			edit4r.Focus();
		}

		if (edit3d.Focused)
		{
			edit3p.Focus();
		}

		if (edit3n.Focused)
		{
			edit3d.Focus();
		}

		if (edit3r.Focused)
		{
			edit3n.Focus();
		}

		if (edit2p.Focused)
		{
			edit3r.Focus();
		}

		if (edit2d.Focused)
		{
			edit2p.Focus();
		}

		if (edit2n.Focused)
		{
			edit2d.Focus();
		}

		if (edit2r.Focused)
		{
			edit2n.Focus();
		}

		// Each row steps r, n, d, p, then on to the next row's r box.
		if (edit1p.Focused)
		{
			edit2r.Focus();
		}

		if (edit1d.Focused)
		{
			edit1p.Focus();
		}

		if (edit1n.Focused)
		{
			edit1d.Focus();
		}

		if (edit1r.Focused)
		{
			edit1n.Focus();
		}

		// radioButtonList is the entry point of the price chain. radioButtonCost has no branch, so
		// Enter while it is focused moves nothing.
		if (radioButtonList.Focused)
		{
			edit1r.Focus();
		}
	}



	/// <summary>
	/// Fills every row with lower bound 0.01, multiplier 100, divisor 100 and plus 0.00, which the
	/// row labels read as list times 100/100 plus 0, and selects List. Rows 1 to 9 call their leave
	/// handlers, so each upper-bound box becomes 0.01 - 0.01 = 0.00.
	/// </summary>
	private void buttonRetail_click(System.Object source, System.EventArgs e)
	{
		radioButtonList.Checked = true;

		// The leave handlers are called directly because setting Text does not fire Leave; the n,
		// d and p strings are already in final format and need no call.
		edit1r.Text = "0.01";
		edit1r_leave(source, e);
		edit1n.Text = "100.00";
		edit1d.Text = "100.00";
		edit1p.Text = "0.00";

		edit2r.Text = "0.01";
		edit2r_leave(source, e);
		edit2n.Text = "100.00";
		edit2d.Text = "100.00";
		edit2p.Text = "0.00";

		edit3r.Text = "0.01";
		edit3r_leave(source, e);
		edit3n.Text = "100.00";
		edit3d.Text = "100.00";
		edit3p.Text = "0.00";

		edit4r.Text = "0.01";
		edit4r_leave(source, e);
		edit4n.Text = "100.00";
		edit4d.Text = "100.00";
		edit4p.Text = "0.00";

		edit5r.Text = "0.01";
		edit5r_leave(source, e);
		edit5n.Text = "100.00";
		edit5d.Text = "100.00";
		edit5p.Text = "0.00";

		edit6r.Text = "0.01";
		edit6r_leave(source, e);
		edit6n.Text = "100.00";
		edit6d.Text = "100.00";
		edit6p.Text = "0.00";

		edit7r.Text = "0.01";
		edit7r_leave(source, e);
		edit7n.Text = "100.00";
		edit7d.Text = "100.00";
		edit7p.Text = "0.00";

		edit8r.Text = "0.01";
		edit8r_leave(source, e);
		edit8n.Text = "100.00";
		edit8d.Text = "100.00";
		edit8p.Text = "0.00";

		edit9r.Text = "0.01";
		edit9r_leave(source, e);
		edit9n.Text = "100.00";
		edit9d.Text = "100.00";
		edit9p.Text = "0.00";

		// Row 10 gets the same values without a leave call, since it derives no bound.
		edit10r.Text = "0.01";
		edit10n.Text = "100.00";
		edit10d.Text = "100.00";
		edit10p.Text = "0.00";

		// Minimum 0.00 and rounding 0.01; their leave calls only reformat these valid values.
		editMinimum.Text = "0.00";
		editMinimum_leave(source, e);
		editRounding.Text = "0.01";
		editRounding_leave(source, e);
	}



	/// <summary>
	/// Applies Retail first, then overrides a few values. The result: row 1 is 100.01 and up plus
	/// 10.00; row 2 runs from 10.01 to 100.00 with multiplier 110; row 3 runs from 0.01 to 10.00
	/// plus 1.00; rounding is 0.05. Rows 4 to 10 keep the Retail values.
	/// </summary>
	private void buttonIxvovo_click(System.Object source, System.EventArgs e)
	{
		buttonRetail_click(source, e);

		edit1r.Text = "100.01";
		// Re-running the leave helper refreshes edit2t to 100.00; row 2's call below sets edit3t
		// to 10.00.
		edit1r_leave(source, e);
		edit1p.Text = "10.00";

		edit2r.Text = "10.01";
		edit2r_leave(source, e);
		edit2n.Text = "110.00";

		edit3p.Text = "1.00";

		editRounding.Text = "0.05";
		editRounding_leave(source, e);
	}



	/// <summary>
	/// Fires both when Cost is checked and when it is cleared; the guard lets only the newly
	/// checked button rewrite the labels.
	/// </summary>
	private void radioButtonCost_checkedChanged(System.Object source, System.EventArgs e)
	{
		if (radioButtonCost.Checked) {
			labelRange1Multiply.Text = "multiply cost times";
			labelRange2Multiply.Text = "multiply cost times";
			labelRange3Multiply.Text = "multiply cost times";
			labelRange4Multiply.Text = "multiply cost times";
			labelRange5Multiply.Text = "multiply cost times";
			labelRange6Multiply.Text = "multiply cost times";
			labelRange7Multiply.Text = "multiply cost times";
			labelRange8Multiply.Text = "multiply cost times";
			labelRange9Multiply.Text = "multiply cost times";
			labelRange10Multiply.Text = "multiply cost times";
		}
	}



	/// <summary>
	/// Same guard for List, which also covers the designer's default label text.
	/// </summary>
	private void radioButtonList_checkedChanged(System.Object source, System.EventArgs e)
	{
		if (radioButtonList.Checked) {
			labelRange1Multiply.Text = "multiply list times";
			labelRange2Multiply.Text = "multiply list times";
			labelRange3Multiply.Text = "multiply list times";
			labelRange4Multiply.Text = "multiply list times";
			labelRange5Multiply.Text = "multiply list times";
			labelRange6Multiply.Text = "multiply list times";
			labelRange7Multiply.Text = "multiply list times";
			labelRange8Multiply.Text = "multiply list times";
			labelRange9Multiply.Text = "multiply list times";
			labelRange10Multiply.Text = "multiply list times";
		}
	}



	/// <summary>
	/// Copies every control into YAM_Files, then persists and closes. Numeric boxes are passed as
	/// text, so the setters do their own parsing. Reachable only after a password match enables the
	/// button.
	/// </summary>
	private void buttonSave_click(System.Object source, System.EventArgs e)
	{
		// The password was trimmed and uppercased on leave, so it is stored that way.
		YAM_Files.Password = editPassword.Text;
		YAM_Files.Directory = editFolder.Text;
		YAM_Files.PriceName = editPricefile.Text;
		YAM_Files.SuperName = editSuperfile.Text;
		YAM_Files.AfterName = editAfterfile.Text;
		YAM_Files.InverName = editInverfile.Text;
		YAM_Files.StockName = editStockfile.Text;
		// Each record path is folder text plus file name joined with no separator, so the folder
		// value needs its own trailing separator. The MGF name is not editable here but is
		// re-joined to the new folder too.
		YAM_Part.setFileName(YAM_Files.Directory + YAM_Files.PriceName);
		YAM_Bin.setFileName(YAM_Files.Directory + YAM_Files.StockName);
		YAM_After.setFileName(YAM_Files.Directory + YAM_Files.AfterName);
		YAM_Inver.setFileName(YAM_Files.Directory + YAM_Files.InverName);
		YAM_Super.setFileName(YAM_Files.Directory + YAM_Files.SuperName);
		Xref_MGF.setMGFName(YAM_Files.Directory + YAM_Files.MgfName);
		YAM_Files.YcsFile = editycspath.Text;
		YAM_Files.PrintName = editPrintername.Text;
		YAM_Files.CompanyName = editCompanyname.Text;
		YAM_Files.Sounds = checkBoxSound.Checked;
		YAM_Files.SoundTicks = checkBoxSoundticks.Checked;
		// Hertz and the three colors pass through as raw text, unchecked by this form.
		YAM_Files.setHertz(editSoundhertz.Text);
		YAM_Files.Details = checkBoxShowdetails.Checked;
		YAM_Files.setColor(editTextcolor.Text);
		YAM_Files.setBackg(editBackground.Text);
		YAM_Files.setAccentColor(editAccentcolor.Text);
		YAM_Files.setSecurity(checkBoxSecurity.Checked);
		YAM_Files.ListBased = radioButtonList.Checked;

		// Row N is saved at index N-1. The upper-bound boxes are not saved because they derive
		// from the previous row's lower bound.
		YAM_Files.setCustomR(0, edit1r.Text);
		YAM_Files.setCustomPercent(0, edit1n.Text);
		YAM_Files.setCustomDivisor(0, edit1d.Text);
		YAM_Files.setCustomFlat(0, edit1p.Text);

		YAM_Files.setCustomR(1, edit2r.Text);
		YAM_Files.setCustomPercent(1, edit2n.Text);
		YAM_Files.setCustomDivisor(1, edit2d.Text);
		YAM_Files.setCustomFlat(1, edit2p.Text);

		YAM_Files.setCustomR(2, edit3r.Text);
		YAM_Files.setCustomPercent(2, edit3n.Text);
		YAM_Files.setCustomDivisor(2, edit3d.Text);
		YAM_Files.setCustomFlat(2, edit3p.Text);

		YAM_Files.setCustomR(3, edit4r.Text);
		YAM_Files.setCustomPercent(3, edit4n.Text);
		YAM_Files.setCustomDivisor(3, edit4d.Text);
		YAM_Files.setCustomFlat(3, edit4p.Text);

		YAM_Files.setCustomR(4, edit5r.Text);
		YAM_Files.setCustomPercent(4, edit5n.Text);
		YAM_Files.setCustomDivisor(4, edit5d.Text);
		YAM_Files.setCustomFlat(4, edit5p.Text);

		YAM_Files.setCustomR(5, edit6r.Text);
		YAM_Files.setCustomPercent(5, edit6n.Text);
		YAM_Files.setCustomDivisor(5, edit6d.Text);
		YAM_Files.setCustomFlat(5, edit6p.Text);

		YAM_Files.setCustomR(6, edit7r.Text);
		YAM_Files.setCustomPercent(6, edit7n.Text);
		YAM_Files.setCustomDivisor(6, edit7d.Text);
		YAM_Files.setCustomFlat(6, edit7p.Text);

		YAM_Files.setCustomR(7, edit8r.Text);
		YAM_Files.setCustomPercent(7, edit8n.Text);
		YAM_Files.setCustomDivisor(7, edit8d.Text);
		YAM_Files.setCustomFlat(7, edit8p.Text);

		YAM_Files.setCustomR(8, edit9r.Text);
		YAM_Files.setCustomPercent(8, edit9n.Text);
		YAM_Files.setCustomDivisor(8, edit9d.Text);
		YAM_Files.setCustomFlat(8, edit9p.Text);

		YAM_Files.setCustomR(9, edit10r.Text);
		YAM_Files.setCustomPercent(9, edit10n.Text);
		YAM_Files.setCustomDivisor(9, edit10d.Text);
		YAM_Files.setCustomFlat(9, edit10p.Text);

		YAM_Files.setMinimumPrice(editMinimum.Text);
		YAM_Files.setRoundCents(editRounding.Text);

		// Passes the instance given to the constructor.
		YAM_Files.writeSetup(myYAM_Files);

		// Closes the dialog once the settings are written.
		Dispose();
	}



	/// <summary>
	/// Discards every edit by closing without writing anything to YAM_Files.
	/// </summary>
	private void buttonQuit_click(System.Object source, System.EventArgs e)
	{
		Dispose();
	}



	/// <summary>
	/// Each click refreshes the plain copy and toggles its visibility, so a second click hides it
	/// again.
	/// </summary>
	private void labelPassword_click(System.Object source, System.EventArgs e)
	{
		editPassword2.Text = editPassword.Text;
		editPassword2.Visible = !editPassword2.Visible;
	}





	/// <summary>
	/// Builds both tabs and wires every Leave and Click handler. Most inputs start with Enabled
	/// false, leaving the password box, Quit and the hidden Enter button usable until
	/// passwordEntered unlocks the rest; the upper-bound boxes also get TabStop false.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YAM_Setup));

		this.tabControl1 = new System.Windows.Forms.TabControl();
		this.tabPage1 = new System.Windows.Forms.TabPage();
		this.editFolder = new System.Windows.Forms.TextBox();
		this.labelFolder = new System.Windows.Forms.Label();
		this.editPassword2 = new System.Windows.Forms.TextBox();
		this.checkBoxSecurity = new System.Windows.Forms.CheckBox();
		this.editAccentcolor = new System.Windows.Forms.TextBox();
		this.editTextcolor = new System.Windows.Forms.TextBox();
		this.editBackground = new System.Windows.Forms.TextBox();
		this.checkBoxShowdetails = new System.Windows.Forms.CheckBox();
		this.editSoundhertz = new System.Windows.Forms.TextBox();
		this.checkBoxSoundticks = new System.Windows.Forms.CheckBox();
		this.checkBoxSound = new System.Windows.Forms.CheckBox();
		this.editCompanyname = new System.Windows.Forms.TextBox();
		this.editPrintername = new System.Windows.Forms.TextBox();
		this.editycspath = new System.Windows.Forms.TextBox();
		this.editStockfile = new System.Windows.Forms.TextBox();
		this.editInverfile = new System.Windows.Forms.TextBox();
		this.editAfterfile = new System.Windows.Forms.TextBox();
		this.editSuperfile = new System.Windows.Forms.TextBox();
		this.editPricefile = new System.Windows.Forms.TextBox();
		this.labelSecurity = new System.Windows.Forms.Label();
		this.labelAccent = new System.Windows.Forms.Label();
		this.labelText = new System.Windows.Forms.Label();
		this.labelBackground = new System.Windows.Forms.Label();
		this.labelShowdetails = new System.Windows.Forms.Label();
		this.labelSoundHertz = new System.Windows.Forms.Label();
		this.labelSoundticks = new System.Windows.Forms.Label();
		this.labelSounds = new System.Windows.Forms.Label();
		this.labelCompanyname = new System.Windows.Forms.Label();
		this.labelPrintername = new System.Windows.Forms.Label();
		this.labelYCSpath = new System.Windows.Forms.Label();
		this.labelStockfile = new System.Windows.Forms.Label();
		this.labelInver = new System.Windows.Forms.Label();
		this.labelAfterfile = new System.Windows.Forms.Label();
		this.labelSuperfile = new System.Windows.Forms.Label();
		this.labelPricefile = new System.Windows.Forms.Label();
		this.editPassword = new System.Windows.Forms.TextBox();
		this.labelPassword = new System.Windows.Forms.Label();
		this.tabPage2 = new System.Windows.Forms.TabPage();
		this.labelCustom6 = new System.Windows.Forms.Label();
		this.labelCustom7 = new System.Windows.Forms.Label();
		this.buttonIxvovo = new System.Windows.Forms.Button();
		this.buttonRetail = new System.Windows.Forms.Button();
		this.labelCustom5 = new System.Windows.Forms.Label();
		this.edit10p = new System.Windows.Forms.TextBox();
		this.edit9p = new System.Windows.Forms.TextBox();
		this.edit8p = new System.Windows.Forms.TextBox();
		this.edit7p = new System.Windows.Forms.TextBox();
		this.edit6p = new System.Windows.Forms.TextBox();
		this.edit5p = new System.Windows.Forms.TextBox();
		this.edit4p = new System.Windows.Forms.TextBox();
		this.edit3p = new System.Windows.Forms.TextBox();
		this.edit2p = new System.Windows.Forms.TextBox();
		this.edit1p = new System.Windows.Forms.TextBox();
		this.label10p = new System.Windows.Forms.Label();
		this.label9p = new System.Windows.Forms.Label();
		this.label8p = new System.Windows.Forms.Label();
		this.label7p = new System.Windows.Forms.Label();
		this.label6p = new System.Windows.Forms.Label();
		this.label5p = new System.Windows.Forms.Label();
		this.label4p = new System.Windows.Forms.Label();
		this.label3p = new System.Windows.Forms.Label();
		this.label2p = new System.Windows.Forms.Label();
		this.label1p = new System.Windows.Forms.Label();
		this.edit10d = new System.Windows.Forms.TextBox();
		this.edit9d = new System.Windows.Forms.TextBox();
		this.edit8d = new System.Windows.Forms.TextBox();
		this.edit7d = new System.Windows.Forms.TextBox();
		this.edit6d = new System.Windows.Forms.TextBox();
		this.edit5d = new System.Windows.Forms.TextBox();
		this.edit4d = new System.Windows.Forms.TextBox();
		this.edit3d = new System.Windows.Forms.TextBox();
		this.edit2d = new System.Windows.Forms.TextBox();
		this.edit1d = new System.Windows.Forms.TextBox();
		this.label10d = new System.Windows.Forms.Label();
		this.label9d = new System.Windows.Forms.Label();
		this.label8d = new System.Windows.Forms.Label();
		this.label7d = new System.Windows.Forms.Label();
		this.label6d = new System.Windows.Forms.Label();
		this.label5d = new System.Windows.Forms.Label();
		this.label4d = new System.Windows.Forms.Label();
		this.label3d = new System.Windows.Forms.Label();
		this.label2d = new System.Windows.Forms.Label();
		this.label1d = new System.Windows.Forms.Label();
		this.edit10n = new System.Windows.Forms.TextBox();
		this.edit9n = new System.Windows.Forms.TextBox();
		this.edit8n = new System.Windows.Forms.TextBox();
		this.edit7n = new System.Windows.Forms.TextBox();
		this.edit6n = new System.Windows.Forms.TextBox();
		this.edit5n = new System.Windows.Forms.TextBox();
		this.edit4n = new System.Windows.Forms.TextBox();
		this.edit3n = new System.Windows.Forms.TextBox();
		this.edit2n = new System.Windows.Forms.TextBox();
		this.edit1n = new System.Windows.Forms.TextBox();
		this.labelRange10Multiply = new System.Windows.Forms.Label();
		this.labelRange9Multiply = new System.Windows.Forms.Label();
		this.labelRange8Multiply = new System.Windows.Forms.Label();
		this.labelRange7Multiply = new System.Windows.Forms.Label();
		this.labelRange6Multiply = new System.Windows.Forms.Label();
		this.labelRange5Multiply = new System.Windows.Forms.Label();
		this.labelRange4Multiply = new System.Windows.Forms.Label();
		this.labelRange3Multiply = new System.Windows.Forms.Label();
		this.labelRange2Multiply = new System.Windows.Forms.Label();
		this.edit10t = new System.Windows.Forms.TextBox();
		this.edit9t = new System.Windows.Forms.TextBox();
		this.edit8t = new System.Windows.Forms.TextBox();
		this.edit7t = new System.Windows.Forms.TextBox();
		this.edit6t = new System.Windows.Forms.TextBox();
		this.edit5t = new System.Windows.Forms.TextBox();
		this.edit4t = new System.Windows.Forms.TextBox();
		this.edit3t = new System.Windows.Forms.TextBox();
		this.edit2t = new System.Windows.Forms.TextBox();
		this.labelRange1Multiply = new System.Windows.Forms.Label();
		this.labelRange10to = new System.Windows.Forms.Label();
		this.labelRange9to = new System.Windows.Forms.Label();
		this.labelRange8to = new System.Windows.Forms.Label();
		this.labelRange7to = new System.Windows.Forms.Label();
		this.labelRange6to = new System.Windows.Forms.Label();
		this.labelRange5to = new System.Windows.Forms.Label();
		this.labelRange4to = new System.Windows.Forms.Label();
		this.labelRange3to = new System.Windows.Forms.Label();
		this.labelRange2to = new System.Windows.Forms.Label();
		this.labelRange1to = new System.Windows.Forms.Label();
		this.editRounding = new System.Windows.Forms.TextBox();
		this.editMinimum = new System.Windows.Forms.TextBox();
		this.edit10r = new System.Windows.Forms.TextBox();
		this.edit9r = new System.Windows.Forms.TextBox();
		this.edit8r = new System.Windows.Forms.TextBox();
		this.edit7r = new System.Windows.Forms.TextBox();
		this.edit6r = new System.Windows.Forms.TextBox();
		this.edit5r = new System.Windows.Forms.TextBox();
		this.edit4r = new System.Windows.Forms.TextBox();
		this.edit3r = new System.Windows.Forms.TextBox();
		this.edit2r = new System.Windows.Forms.TextBox();
		this.edit1r = new System.Windows.Forms.TextBox();
		this.labelRounding = new System.Windows.Forms.Label();
		this.labelMinimum = new System.Windows.Forms.Label();
		this.labelRange10 = new System.Windows.Forms.Label();
		this.labelRange9 = new System.Windows.Forms.Label();
		this.labelRange8 = new System.Windows.Forms.Label();
		this.labelRange7 = new System.Windows.Forms.Label();
		this.labelRange6 = new System.Windows.Forms.Label();
		this.labelRange5 = new System.Windows.Forms.Label();
		this.labelRange4 = new System.Windows.Forms.Label();
		this.labelRange3 = new System.Windows.Forms.Label();
		this.labelRange2 = new System.Windows.Forms.Label();
		this.labelRange1 = new System.Windows.Forms.Label();
		this.labelCustom4 = new System.Windows.Forms.Label();
		this.labelCustom3 = new System.Windows.Forms.Label();
		this.radioButtonList = new System.Windows.Forms.RadioButton();
		this.radioButtonCost = new System.Windows.Forms.RadioButton();
		this.labelCustom2 = new System.Windows.Forms.Label();
		this.labelCustom1 = new System.Windows.Forms.Label();
		this.buttonQuit = new System.Windows.Forms.Button();
		this.buttonSave = new System.Windows.Forms.Button();
		this.buttonDefault = new System.Windows.Forms.Button();
		this.tabControl1.SuspendLayout();
		this.tabPage1.SuspendLayout();
		this.tabPage2.SuspendLayout();
		this.SuspendLayout();
		//
		// tabControl1
		//
		this.tabControl1.Controls.Add(this.tabPage1);
		this.tabControl1.Controls.Add(this.tabPage2);
		this.tabControl1.ItemSize = new System.Drawing.Size(0, 18);
		this.tabControl1.Location = new System.Drawing.Point(4, 8);
		this.tabControl1.Name = "tabControl1";
		this.tabControl1.SelectedIndex = 0;
		this.tabControl1.Size = new System.Drawing.Size(528, 412);
		this.tabControl1.TabIndex = 0;
		this.tabControl1.Text = "tabControl1";
		//
		// tabPage1
		//
		this.tabPage1.Controls.Add(this.editFolder);
		this.tabPage1.Controls.Add(this.labelFolder);
		this.tabPage1.Controls.Add(this.editPassword2);
		this.tabPage1.Controls.Add(this.checkBoxSecurity);
		this.tabPage1.Controls.Add(this.editAccentcolor);
		this.tabPage1.Controls.Add(this.editTextcolor);
		this.tabPage1.Controls.Add(this.editBackground);
		this.tabPage1.Controls.Add(this.checkBoxShowdetails);
		this.tabPage1.Controls.Add(this.editSoundhertz);
		this.tabPage1.Controls.Add(this.checkBoxSoundticks);
		this.tabPage1.Controls.Add(this.checkBoxSound);
		this.tabPage1.Controls.Add(this.editCompanyname);
		this.tabPage1.Controls.Add(this.editPrintername);
		this.tabPage1.Controls.Add(this.editycspath);
		this.tabPage1.Controls.Add(this.editStockfile);
		this.tabPage1.Controls.Add(this.editInverfile);
		this.tabPage1.Controls.Add(this.editAfterfile);
		this.tabPage1.Controls.Add(this.editSuperfile);
		this.tabPage1.Controls.Add(this.editPricefile);
		this.tabPage1.Controls.Add(this.labelSecurity);
		this.tabPage1.Controls.Add(this.labelAccent);
		this.tabPage1.Controls.Add(this.labelText);
		this.tabPage1.Controls.Add(this.labelBackground);
		this.tabPage1.Controls.Add(this.labelShowdetails);
		this.tabPage1.Controls.Add(this.labelSoundHertz);
		this.tabPage1.Controls.Add(this.labelSoundticks);
		this.tabPage1.Controls.Add(this.labelSounds);
		this.tabPage1.Controls.Add(this.labelCompanyname);
		this.tabPage1.Controls.Add(this.labelPrintername);
		this.tabPage1.Controls.Add(this.labelYCSpath);
		this.tabPage1.Controls.Add(this.labelStockfile);
		this.tabPage1.Controls.Add(this.labelInver);
		this.tabPage1.Controls.Add(this.labelAfterfile);
		this.tabPage1.Controls.Add(this.labelSuperfile);
		this.tabPage1.Controls.Add(this.labelPricefile);
		this.tabPage1.Controls.Add(this.editPassword);
		this.tabPage1.Controls.Add(this.labelPassword);
		this.tabPage1.Location = new System.Drawing.Point(4, 22);
		this.tabPage1.Name = "tabPage1";
		this.tabPage1.Size = new System.Drawing.Size(520, 386);
		this.tabPage1.TabIndex = 0;
		this.tabPage1.Text = "File Setup";
		//
		// editFolder
		//
		this.editFolder.Enabled = false;
		this.editFolder.Location = new System.Drawing.Point(112, 24);
		this.editFolder.MaxLength = 0;
		this.editFolder.Name = "editFolder";
		this.editFolder.Size = new System.Drawing.Size(344, 20);
		this.editFolder.TabIndex = 2;
		this.editFolder.Leave += new System.EventHandler(this.editFolder_leave);
		//
		// labelFolder
		//
		this.labelFolder.Location = new System.Drawing.Point(12, 28);
		this.labelFolder.Name = "labelFolder";
		this.labelFolder.Size = new System.Drawing.Size(96, 16);
		this.labelFolder.TabIndex = 38;
		this.labelFolder.Text = "Folder:";
		//
		// editPassword2
		//
		this.editPassword2.Enabled = false;
		this.editPassword2.Location = new System.Drawing.Point(336, 4);
		this.editPassword2.MaxLength = 0;
		this.editPassword2.Name = "editPassword2";
		this.editPassword2.Size = new System.Drawing.Size(120, 20);
		this.editPassword2.TabIndex = 0;
		this.editPassword2.TabStop = false;
		this.editPassword2.Visible = false;
		//
		// checkBoxSecurity
		//
		this.checkBoxSecurity.Enabled = false;
		this.checkBoxSecurity.Location = new System.Drawing.Point(112, 348);
		this.checkBoxSecurity.Name = "checkBoxSecurity";
		this.checkBoxSecurity.Size = new System.Drawing.Size(344, 16);
		this.checkBoxSecurity.TabIndex = 19;
		this.checkBoxSecurity.Text = "Prompt for password before making changes?";
		//
		// editAccentcolor
		//
		this.editAccentcolor.Enabled = false;
		this.editAccentcolor.Location = new System.Drawing.Point(112, 324);
		this.editAccentcolor.MaxLength = 0;
		this.editAccentcolor.Name = "editAccentcolor";
		this.editAccentcolor.Size = new System.Drawing.Size(124, 20);
		this.editAccentcolor.TabIndex = 18;
		//
		// editTextcolor
		//
		this.editTextcolor.Enabled = false;
		this.editTextcolor.Location = new System.Drawing.Point(112, 304);
		this.editTextcolor.MaxLength = 0;
		this.editTextcolor.Name = "editTextcolor";
		this.editTextcolor.Size = new System.Drawing.Size(124, 20);
		this.editTextcolor.TabIndex = 17;
		//
		// editBackground
		//
		this.editBackground.Enabled = false;
		this.editBackground.Location = new System.Drawing.Point(112, 284);
		this.editBackground.MaxLength = 0;
		this.editBackground.Name = "editBackground";
		this.editBackground.Size = new System.Drawing.Size(124, 20);
		this.editBackground.TabIndex = 16;
		//
		// checkBoxShowdetails
		//
		this.checkBoxShowdetails.Enabled = false;
		this.checkBoxShowdetails.Location = new System.Drawing.Point(112, 264);
		this.checkBoxShowdetails.Name = "checkBoxShowdetails";
		this.checkBoxShowdetails.Size = new System.Drawing.Size(392, 20);
		this.checkBoxShowdetails.TabIndex = 15;
		this.checkBoxShowdetails.Text = "Show the detail lines (including cost) when you run this program?";
		//
		// editSoundhertz
		//
		this.editSoundhertz.Enabled = false;
		this.editSoundhertz.Location = new System.Drawing.Point(112, 244);
		this.editSoundhertz.MaxLength = 0;
		this.editSoundhertz.Name = "editSoundhertz";
		this.editSoundhertz.Size = new System.Drawing.Size(124, 20);
		this.editSoundhertz.TabIndex = 14;
		//
		// checkBoxSoundticks
		//
		this.checkBoxSoundticks.Enabled = false;
		this.checkBoxSoundticks.Location = new System.Drawing.Point(112, 224);
		this.checkBoxSoundticks.Name = "checkBoxSoundticks";
		this.checkBoxSoundticks.Size = new System.Drawing.Size(344, 20);
		this.checkBoxSoundticks.TabIndex = 13;
		this.checkBoxSoundticks.Text = "Make ticking sound while pulling part?";
		//
		// checkBoxSound
		//
		this.checkBoxSound.Enabled = false;
		this.checkBoxSound.Location = new System.Drawing.Point(112, 204);
		this.checkBoxSound.Name = "checkBoxSound";
		this.checkBoxSound.Size = new System.Drawing.Size(344, 20);
		this.checkBoxSound.TabIndex = 12;
		this.checkBoxSound.Text = "Beep when F5 or F6 are pressed?";
		//
		// editCompanyname
		//
		this.editCompanyname.Enabled = false;
		this.editCompanyname.Location = new System.Drawing.Point(112, 184);
		this.editCompanyname.MaxLength = 0;
		this.editCompanyname.Name = "editCompanyname";
		this.editCompanyname.Size = new System.Drawing.Size(344, 20);
		this.editCompanyname.TabIndex = 10;
		this.editCompanyname.Leave += new System.EventHandler(this.editCompanyname_leave);
		//
		// editPrintername
		//
		this.editPrintername.Enabled = false;
		this.editPrintername.Location = new System.Drawing.Point(112, 164);
		this.editPrintername.MaxLength = 0;
		this.editPrintername.Name = "editPrintername";
		this.editPrintername.Size = new System.Drawing.Size(344, 20);
		this.editPrintername.TabIndex = 9;
		this.editPrintername.Leave += new System.EventHandler(this.editPrintername_leave);
		//
		// editycspath
		//
		this.editycspath.Enabled = false;
		this.editycspath.Location = new System.Drawing.Point(112, 144);
		this.editycspath.MaxLength = 0;
		this.editycspath.Name = "editycspath";
		this.editycspath.Size = new System.Drawing.Size(344, 20);
		this.editycspath.TabIndex = 8;
		this.editycspath.Leave += new System.EventHandler(this.editycspath_leave);
		//
		// editStockfile
		//
		this.editStockfile.Enabled = false;
		this.editStockfile.Location = new System.Drawing.Point(112, 124);
		this.editStockfile.MaxLength = 0;
		this.editStockfile.Name = "editStockfile";
		this.editStockfile.Size = new System.Drawing.Size(344, 20);
		this.editStockfile.TabIndex = 7;
		this.editStockfile.Leave += new System.EventHandler(this.editStockfile_leave);
		//
		// editInverfile
		//
		this.editInverfile.Enabled = false;
		this.editInverfile.Location = new System.Drawing.Point(112, 104);
		this.editInverfile.MaxLength = 0;
		this.editInverfile.Name = "editInverfile";
		this.editInverfile.Size = new System.Drawing.Size(344, 20);
		this.editInverfile.TabIndex = 6;
		this.editInverfile.Leave += new System.EventHandler(this.editInverfile_leave);
		//
		// editAfterfile
		//
		this.editAfterfile.Enabled = false;
		this.editAfterfile.Location = new System.Drawing.Point(112, 84);
		this.editAfterfile.MaxLength = 0;
		this.editAfterfile.Name = "editAfterfile";
		this.editAfterfile.Size = new System.Drawing.Size(344, 20);
		this.editAfterfile.TabIndex = 5;
		this.editAfterfile.Leave += new System.EventHandler(this.editAfterfile_leave);
		//
		// editSuperfile
		//
		this.editSuperfile.Enabled = false;
		this.editSuperfile.Location = new System.Drawing.Point(112, 64);
		this.editSuperfile.MaxLength = 0;
		this.editSuperfile.Name = "editSuperfile";
		this.editSuperfile.Size = new System.Drawing.Size(344, 20);
		this.editSuperfile.TabIndex = 4;
		this.editSuperfile.Leave += new System.EventHandler(this.editSuperfile_leave);
		//
		// editPricefile
		//
		this.editPricefile.Enabled = false;
		this.editPricefile.Location = new System.Drawing.Point(112, 44);
		this.editPricefile.MaxLength = 0;
		this.editPricefile.Name = "editPricefile";
		this.editPricefile.Size = new System.Drawing.Size(344, 20);
		this.editPricefile.TabIndex = 3;
		this.editPricefile.Leave += new System.EventHandler(this.editPricefile_leave);
		//
		// labelSecurity
		//
		this.labelSecurity.Location = new System.Drawing.Point(12, 348);
		this.labelSecurity.Name = "labelSecurity";
		this.labelSecurity.Size = new System.Drawing.Size(96, 16);
		this.labelSecurity.TabIndex = 20;
		this.labelSecurity.Text = "Security:";
		//
		// labelAccent
		//
		this.labelAccent.Location = new System.Drawing.Point(12, 328);
		this.labelAccent.Name = "labelAccent";
		this.labelAccent.Size = new System.Drawing.Size(96, 16);
		this.labelAccent.TabIndex = 21;
		this.labelAccent.Text = "Accent color:";
		//
		// labelText
		//
		this.labelText.Location = new System.Drawing.Point(12, 308);
		this.labelText.Name = "labelText";
		this.labelText.Size = new System.Drawing.Size(96, 16);
		this.labelText.TabIndex = 22;
		this.labelText.Text = "Text color:";
		//
		// labelBackground
		//
		this.labelBackground.Location = new System.Drawing.Point(12, 288);
		this.labelBackground.Name = "labelBackground";
		this.labelBackground.Size = new System.Drawing.Size(96, 16);
		this.labelBackground.TabIndex = 23;
		this.labelBackground.Text = "Background:";
		//
		// labelShowdetails
		//
		this.labelShowdetails.Location = new System.Drawing.Point(12, 268);
		this.labelShowdetails.Name = "labelShowdetails";
		this.labelShowdetails.Size = new System.Drawing.Size(96, 16);
		this.labelShowdetails.TabIndex = 24;
		this.labelShowdetails.Text = "Show Details:";
		//
		// labelSoundHertz
		//
		this.labelSoundHertz.Location = new System.Drawing.Point(12, 248);
		this.labelSoundHertz.Name = "labelSoundHertz";
		this.labelSoundHertz.Size = new System.Drawing.Size(96, 16);
		this.labelSoundHertz.TabIndex = 25;
		this.labelSoundHertz.Text = "Sound Hertz:";
		//
		// labelSoundticks
		//
		this.labelSoundticks.Location = new System.Drawing.Point(12, 228);
		this.labelSoundticks.Name = "labelSoundticks";
		this.labelSoundticks.Size = new System.Drawing.Size(96, 16);
		this.labelSoundticks.TabIndex = 26;
		this.labelSoundticks.Text = "Sound ticks:";
		//
		// labelSounds
		//
		this.labelSounds.Location = new System.Drawing.Point(12, 208);
		this.labelSounds.Name = "labelSounds";
		this.labelSounds.Size = new System.Drawing.Size(96, 16);
		this.labelSounds.TabIndex = 27;
		this.labelSounds.Text = "F5 + F6 Sounds:";
		//
		// labelCompanyname
		//
		this.labelCompanyname.Location = new System.Drawing.Point(12, 188);
		this.labelCompanyname.Name = "labelCompanyname";
		this.labelCompanyname.Size = new System.Drawing.Size(96, 16);
		this.labelCompanyname.TabIndex = 30;
		this.labelCompanyname.Text = "Company name:";
		//
		// labelPrintername
		//
		this.labelPrintername.Location = new System.Drawing.Point(12, 168);
		this.labelPrintername.Name = "labelPrintername";
		this.labelPrintername.Size = new System.Drawing.Size(96, 16);
		this.labelPrintername.TabIndex = 31;
		this.labelPrintername.Text = "Printer name:";
		//
		// labelYCSpath
		//
		this.labelYCSpath.Location = new System.Drawing.Point(12, 148);
		this.labelYCSpath.Name = "labelYCSpath";
		this.labelYCSpath.Size = new System.Drawing.Size(96, 16);
		this.labelYCSpath.TabIndex = 32;
		this.labelYCSpath.Text = "YMBS import file:";
		//
		// labelStockfile
		//
		this.labelStockfile.Location = new System.Drawing.Point(12, 128);
		this.labelStockfile.Name = "labelStockfile";
		this.labelStockfile.Size = new System.Drawing.Size(96, 16);
		this.labelStockfile.TabIndex = 33;
		this.labelStockfile.Text = "Stock file:";
		//
		// labelInver
		//
		this.labelInver.Location = new System.Drawing.Point(12, 108);
		this.labelInver.Name = "labelInver";
		this.labelInver.Size = new System.Drawing.Size(96, 16);
		this.labelInver.TabIndex = 34;
		this.labelInver.Text = "Inver file:";
		//
		// labelAfterfile
		//
		this.labelAfterfile.Location = new System.Drawing.Point(12, 88);
		this.labelAfterfile.Name = "labelAfterfile";
		this.labelAfterfile.Size = new System.Drawing.Size(96, 16);
		this.labelAfterfile.TabIndex = 35;
		this.labelAfterfile.Text = "After file:";
		//
		// labelSuperfile
		//
		this.labelSuperfile.Location = new System.Drawing.Point(12, 68);
		this.labelSuperfile.Name = "labelSuperfile";
		this.labelSuperfile.Size = new System.Drawing.Size(96, 16);
		this.labelSuperfile.TabIndex = 36;
		this.labelSuperfile.Text = "Super file:";
		//
		// labelPricefile
		//
		this.labelPricefile.Location = new System.Drawing.Point(12, 48);
		this.labelPricefile.Name = "labelPricefile";
		this.labelPricefile.Size = new System.Drawing.Size(96, 16);
		this.labelPricefile.TabIndex = 37;
		this.labelPricefile.Text = "Price file:";
		//
		// editPassword
		//
		this.editPassword.Location = new System.Drawing.Point(112, 4);
		this.editPassword.MaxLength = 0;
		this.editPassword.Name = "editPassword";
		this.editPassword.PasswordChar = '*';
		this.editPassword.Size = new System.Drawing.Size(120, 20);
		this.editPassword.TabIndex = 1;
		this.editPassword.Leave += new System.EventHandler(this.editPassword_leave);
		//
		// labelPassword
		//
		this.labelPassword.Location = new System.Drawing.Point(12, 8);
		this.labelPassword.Name = "labelPassword";
		this.labelPassword.Size = new System.Drawing.Size(96, 16);
		this.labelPassword.TabIndex = 0;
		this.labelPassword.Text = "Password:";
		this.labelPassword.Click += new System.EventHandler(this.labelPassword_click);
		//
		// tabPage2
		//
		this.tabPage2.Controls.Add(this.labelCustom6);
		this.tabPage2.Controls.Add(this.labelCustom7);
		this.tabPage2.Controls.Add(this.buttonIxvovo);
		this.tabPage2.Controls.Add(this.buttonRetail);
		this.tabPage2.Controls.Add(this.labelCustom5);
		this.tabPage2.Controls.Add(this.edit10p);
		this.tabPage2.Controls.Add(this.edit9p);
		this.tabPage2.Controls.Add(this.edit8p);
		this.tabPage2.Controls.Add(this.edit7p);
		this.tabPage2.Controls.Add(this.edit6p);
		this.tabPage2.Controls.Add(this.edit5p);
		this.tabPage2.Controls.Add(this.edit4p);
		this.tabPage2.Controls.Add(this.edit3p);
		this.tabPage2.Controls.Add(this.edit2p);
		this.tabPage2.Controls.Add(this.edit1p);
		this.tabPage2.Controls.Add(this.label10p);
		this.tabPage2.Controls.Add(this.label9p);
		this.tabPage2.Controls.Add(this.label8p);
		this.tabPage2.Controls.Add(this.label7p);
		this.tabPage2.Controls.Add(this.label6p);
		this.tabPage2.Controls.Add(this.label5p);
		this.tabPage2.Controls.Add(this.label4p);
		this.tabPage2.Controls.Add(this.label3p);
		this.tabPage2.Controls.Add(this.label2p);
		this.tabPage2.Controls.Add(this.label1p);
		this.tabPage2.Controls.Add(this.edit10d);
		this.tabPage2.Controls.Add(this.edit9d);
		this.tabPage2.Controls.Add(this.edit8d);
		this.tabPage2.Controls.Add(this.edit7d);
		this.tabPage2.Controls.Add(this.edit6d);
		this.tabPage2.Controls.Add(this.edit5d);
		this.tabPage2.Controls.Add(this.edit4d);
		this.tabPage2.Controls.Add(this.edit3d);
		this.tabPage2.Controls.Add(this.edit2d);
		this.tabPage2.Controls.Add(this.edit1d);
		this.tabPage2.Controls.Add(this.label10d);
		this.tabPage2.Controls.Add(this.label9d);
		this.tabPage2.Controls.Add(this.label8d);
		this.tabPage2.Controls.Add(this.label7d);
		this.tabPage2.Controls.Add(this.label6d);
		this.tabPage2.Controls.Add(this.label5d);
		this.tabPage2.Controls.Add(this.label4d);
		this.tabPage2.Controls.Add(this.label3d);
		this.tabPage2.Controls.Add(this.label2d);
		this.tabPage2.Controls.Add(this.label1d);
		this.tabPage2.Controls.Add(this.edit10n);
		this.tabPage2.Controls.Add(this.edit9n);
		this.tabPage2.Controls.Add(this.edit8n);
		this.tabPage2.Controls.Add(this.edit7n);
		this.tabPage2.Controls.Add(this.edit6n);
		this.tabPage2.Controls.Add(this.edit5n);
		this.tabPage2.Controls.Add(this.edit4n);
		this.tabPage2.Controls.Add(this.edit3n);
		this.tabPage2.Controls.Add(this.edit2n);
		this.tabPage2.Controls.Add(this.edit1n);
		this.tabPage2.Controls.Add(this.labelRange10Multiply);
		this.tabPage2.Controls.Add(this.labelRange9Multiply);
		this.tabPage2.Controls.Add(this.labelRange8Multiply);
		this.tabPage2.Controls.Add(this.labelRange7Multiply);
		this.tabPage2.Controls.Add(this.labelRange6Multiply);
		this.tabPage2.Controls.Add(this.labelRange5Multiply);
		this.tabPage2.Controls.Add(this.labelRange4Multiply);
		this.tabPage2.Controls.Add(this.labelRange3Multiply);
		this.tabPage2.Controls.Add(this.labelRange2Multiply);
		this.tabPage2.Controls.Add(this.edit10t);
		this.tabPage2.Controls.Add(this.edit9t);
		this.tabPage2.Controls.Add(this.edit8t);
		this.tabPage2.Controls.Add(this.edit7t);
		this.tabPage2.Controls.Add(this.edit6t);
		this.tabPage2.Controls.Add(this.edit5t);
		this.tabPage2.Controls.Add(this.edit4t);
		this.tabPage2.Controls.Add(this.edit3t);
		this.tabPage2.Controls.Add(this.edit2t);
		this.tabPage2.Controls.Add(this.labelRange1Multiply);
		this.tabPage2.Controls.Add(this.labelRange10to);
		this.tabPage2.Controls.Add(this.labelRange9to);
		this.tabPage2.Controls.Add(this.labelRange8to);
		this.tabPage2.Controls.Add(this.labelRange7to);
		this.tabPage2.Controls.Add(this.labelRange6to);
		this.tabPage2.Controls.Add(this.labelRange5to);
		this.tabPage2.Controls.Add(this.labelRange4to);
		this.tabPage2.Controls.Add(this.labelRange3to);
		this.tabPage2.Controls.Add(this.labelRange2to);
		this.tabPage2.Controls.Add(this.labelRange1to);
		this.tabPage2.Controls.Add(this.editRounding);
		this.tabPage2.Controls.Add(this.editMinimum);
		this.tabPage2.Controls.Add(this.edit10r);
		this.tabPage2.Controls.Add(this.edit9r);
		this.tabPage2.Controls.Add(this.edit8r);
		this.tabPage2.Controls.Add(this.edit7r);
		this.tabPage2.Controls.Add(this.edit6r);
		this.tabPage2.Controls.Add(this.edit5r);
		this.tabPage2.Controls.Add(this.edit4r);
		this.tabPage2.Controls.Add(this.edit3r);
		this.tabPage2.Controls.Add(this.edit2r);
		this.tabPage2.Controls.Add(this.edit1r);
		this.tabPage2.Controls.Add(this.labelRounding);
		this.tabPage2.Controls.Add(this.labelMinimum);
		this.tabPage2.Controls.Add(this.labelRange10);
		this.tabPage2.Controls.Add(this.labelRange9);
		this.tabPage2.Controls.Add(this.labelRange8);
		this.tabPage2.Controls.Add(this.labelRange7);
		this.tabPage2.Controls.Add(this.labelRange6);
		this.tabPage2.Controls.Add(this.labelRange5);
		this.tabPage2.Controls.Add(this.labelRange4);
		this.tabPage2.Controls.Add(this.labelRange3);
		this.tabPage2.Controls.Add(this.labelRange2);
		this.tabPage2.Controls.Add(this.labelRange1);
		this.tabPage2.Controls.Add(this.labelCustom4);
		this.tabPage2.Controls.Add(this.labelCustom3);
		this.tabPage2.Controls.Add(this.radioButtonList);
		this.tabPage2.Controls.Add(this.radioButtonCost);
		this.tabPage2.Controls.Add(this.labelCustom2);
		this.tabPage2.Controls.Add(this.labelCustom1);
		this.tabPage2.Location = new System.Drawing.Point(4, 22);
		this.tabPage2.Name = "tabPage2";
		this.tabPage2.Size = new System.Drawing.Size(520, 386);
		this.tabPage2.TabIndex = 1;
		this.tabPage2.Text = "Custom Price Setup";
		//
		// labelCustom6
		//
		this.labelCustom6.Location = new System.Drawing.Point(136, 344);
		this.labelCustom6.Name = "labelCustom6";
		this.labelCustom6.Size = new System.Drawing.Size(380, 16);
		this.labelCustom6.TabIndex = 111;
		this.labelCustom6.Text = "Example:  1.00 to raise all prices under 1.00 up to 1.00.";
		//
		// labelCustom7
		//
		this.labelCustom7.Location = new System.Drawing.Point(136, 364);
		this.labelCustom7.Name = "labelCustom7";
		this.labelCustom7.Size = new System.Drawing.Size(380, 16);
		this.labelCustom7.TabIndex = 112;
		this.labelCustom7.Text = "Example:  0.05 to round up to the nickel, 0.10 to round up to the next dime.";
		//
		// buttonIxvovo
		//
		this.buttonIxvovo.Enabled = false;
		this.buttonIxvovo.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonIxvovo.Location = new System.Drawing.Point(396, 104);
		this.buttonIxvovo.Name = "buttonIxvovo";
		this.buttonIxvovo.Size = new System.Drawing.Size(116, 24);
		this.buttonIxvovo.TabIndex = 53;
		this.buttonIxvovo.Text = "Ixvovo";
		this.buttonIxvovo.Click += new System.EventHandler(this.buttonIxvovo_click);
		//
		// buttonRetail
		//
		this.buttonRetail.Enabled = false;
		this.buttonRetail.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonRetail.Location = new System.Drawing.Point(396, 76);
		this.buttonRetail.Name = "buttonRetail";
		this.buttonRetail.Size = new System.Drawing.Size(116, 24);
		this.buttonRetail.TabIndex = 52;
		this.buttonRetail.Text = "Retail";
		this.buttonRetail.Click += new System.EventHandler(this.buttonRetail_click);
		//
		// labelCustom5
		//
		this.labelCustom5.Location = new System.Drawing.Point(16, 108);
		this.labelCustom5.Name = "labelCustom5";
		this.labelCustom5.Size = new System.Drawing.Size(376, 16);
		this.labelCustom5.TabIndex = 13;
		this.labelCustom5.Text = "To sell parts at the custom price we suggest, click the \"Ixvovo\" button:";
		//
		// edit10p
		//
		this.edit10p.Enabled = false;
		this.edit10p.Location = new System.Drawing.Point(460, 320);
		this.edit10p.MaxLength = 0;
		this.edit10p.Name = "edit10p";
		this.edit10p.Size = new System.Drawing.Size(52, 20);
		this.edit10p.TabIndex = 102;
		this.edit10p.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit10p.Leave += new System.EventHandler(this.edit10p_leave);
		//
		// edit9p
		//
		this.edit9p.Enabled = false;
		this.edit9p.Location = new System.Drawing.Point(460, 300);
		this.edit9p.MaxLength = 0;
		this.edit9p.Name = "edit9p";
		this.edit9p.Size = new System.Drawing.Size(52, 20);
		this.edit9p.TabIndex = 97;
		this.edit9p.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit9p.Leave += new System.EventHandler(this.edit9p_leave);
		//
		// edit8p
		//
		this.edit8p.Enabled = false;
		this.edit8p.Location = new System.Drawing.Point(460, 280);
		this.edit8p.MaxLength = 0;
		this.edit8p.Name = "edit8p";
		this.edit8p.Size = new System.Drawing.Size(52, 20);
		this.edit8p.TabIndex = 92;
		this.edit8p.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit8p.Leave += new System.EventHandler(this.edit8p_leave);
		//
		// edit7p
		//
		this.edit7p.Enabled = false;
		this.edit7p.Location = new System.Drawing.Point(460, 260);
		this.edit7p.MaxLength = 0;
		this.edit7p.Name = "edit7p";
		this.edit7p.Size = new System.Drawing.Size(52, 20);
		this.edit7p.TabIndex = 87;
		this.edit7p.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit7p.Leave += new System.EventHandler(this.edit7p_leave);
		//
		// edit6p
		//
		this.edit6p.Enabled = false;
		this.edit6p.Location = new System.Drawing.Point(460, 240);
		this.edit6p.MaxLength = 0;
		this.edit6p.Name = "edit6p";
		this.edit6p.Size = new System.Drawing.Size(52, 20);
		this.edit6p.TabIndex = 82;
		this.edit6p.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit6p.Leave += new System.EventHandler(this.edit6p_leave);
		//
		// edit5p
		//
		this.edit5p.Enabled = false;
		this.edit5p.Location = new System.Drawing.Point(460, 220);
		this.edit5p.MaxLength = 0;
		this.edit5p.Name = "edit5p";
		this.edit5p.Size = new System.Drawing.Size(52, 20);
		this.edit5p.TabIndex = 77;
		this.edit5p.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit5p.Leave += new System.EventHandler(this.edit5p_leave);
		//
		// edit4p
		//
		this.edit4p.Enabled = false;
		this.edit4p.Location = new System.Drawing.Point(460, 200);
		this.edit4p.MaxLength = 0;
		this.edit4p.Name = "edit4p";
		this.edit4p.Size = new System.Drawing.Size(52, 20);
		this.edit4p.TabIndex = 72;
		this.edit4p.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit4p.Leave += new System.EventHandler(this.edit4p_leave);
		//
		// edit3p
		//
		this.edit3p.Enabled = false;
		this.edit3p.Location = new System.Drawing.Point(460, 180);
		this.edit3p.MaxLength = 0;
		this.edit3p.Name = "edit3p";
		this.edit3p.Size = new System.Drawing.Size(52, 20);
		this.edit3p.TabIndex = 67;
		this.edit3p.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit3p.Leave += new System.EventHandler(this.edit3p_leave);
		//
		// edit2p
		//
		this.edit2p.Enabled = false;
		this.edit2p.Location = new System.Drawing.Point(460, 160);
		this.edit2p.MaxLength = 0;
		this.edit2p.Name = "edit2p";
		this.edit2p.Size = new System.Drawing.Size(52, 20);
		this.edit2p.TabIndex = 62;
		this.edit2p.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit2p.Leave += new System.EventHandler(this.edit2p_leave);
		//
		// edit1p
		//
		this.edit1p.Enabled = false;
		this.edit1p.Location = new System.Drawing.Point(460, 140);
		this.edit1p.MaxLength = 0;
		this.edit1p.Name = "edit1p";
		this.edit1p.Size = new System.Drawing.Size(52, 20);
		this.edit1p.TabIndex = 57;
		this.edit1p.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit1p.Leave += new System.EventHandler(this.edit1p_leave);
		//
		// label10p
		//
		this.label10p.Location = new System.Drawing.Point(428, 324);
		this.label10p.Name = "label10p";
		this.label10p.Size = new System.Drawing.Size(32, 16);
		this.label10p.TabIndex = 16;
		this.label10p.Text = ", plus";
		//
		// label9p
		//
		this.label9p.Location = new System.Drawing.Point(428, 304);
		this.label9p.Name = "label9p";
		this.label9p.Size = new System.Drawing.Size(32, 16);
		this.label9p.TabIndex = 17;
		this.label9p.Text = ", plus";
		//
		// label8p
		//
		this.label8p.Location = new System.Drawing.Point(428, 284);
		this.label8p.Name = "label8p";
		this.label8p.Size = new System.Drawing.Size(32, 16);
		this.label8p.TabIndex = 18;
		this.label8p.Text = ", plus";
		//
		// label7p
		//
		this.label7p.Location = new System.Drawing.Point(428, 264);
		this.label7p.Name = "label7p";
		this.label7p.Size = new System.Drawing.Size(32, 16);
		this.label7p.TabIndex = 19;
		this.label7p.Text = ", plus";
		//
		// label6p
		//
		this.label6p.Location = new System.Drawing.Point(428, 244);
		this.label6p.Name = "label6p";
		this.label6p.Size = new System.Drawing.Size(32, 16);
		this.label6p.TabIndex = 20;
		this.label6p.Text = ", plus";
		//
		// label5p
		//
		this.label5p.Location = new System.Drawing.Point(428, 224);
		this.label5p.Name = "label5p";
		this.label5p.Size = new System.Drawing.Size(32, 16);
		this.label5p.TabIndex = 21;
		this.label5p.Text = ", plus";
		//
		// label4p
		//
		this.label4p.Location = new System.Drawing.Point(428, 204);
		this.label4p.Name = "label4p";
		this.label4p.Size = new System.Drawing.Size(32, 16);
		this.label4p.TabIndex = 22;
		this.label4p.Text = ", plus";
		//
		// label3p
		//
		this.label3p.Location = new System.Drawing.Point(428, 184);
		this.label3p.Name = "label3p";
		this.label3p.Size = new System.Drawing.Size(32, 16);
		this.label3p.TabIndex = 23;
		this.label3p.Text = ", plus";
		//
		// label2p
		//
		this.label2p.Location = new System.Drawing.Point(428, 164);
		this.label2p.Name = "label2p";
		this.label2p.Size = new System.Drawing.Size(32, 16);
		this.label2p.TabIndex = 24;
		this.label2p.Text = ", plus";
		//
		// label1p
		//
		this.label1p.Location = new System.Drawing.Point(428, 144);
		this.label1p.Name = "label1p";
		this.label1p.Size = new System.Drawing.Size(32, 16);
		this.label1p.TabIndex = 25;
		this.label1p.Text = ", plus";
		//
		// edit10d
		//
		this.edit10d.Enabled = false;
		this.edit10d.Location = new System.Drawing.Point(372, 320);
		this.edit10d.MaxLength = 0;
		this.edit10d.Name = "edit10d";
		this.edit10d.Size = new System.Drawing.Size(52, 20);
		this.edit10d.TabIndex = 101;
		this.edit10d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit10d.Leave += new System.EventHandler(this.edit10d_leave);
		//
		// edit9d
		//
		this.edit9d.Enabled = false;
		this.edit9d.Location = new System.Drawing.Point(372, 300);
		this.edit9d.MaxLength = 0;
		this.edit9d.Name = "edit9d";
		this.edit9d.Size = new System.Drawing.Size(52, 20);
		this.edit9d.TabIndex = 96;
		this.edit9d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit9d.Leave += new System.EventHandler(this.edit9d_leave);
		//
		// edit8d
		//
		this.edit8d.Enabled = false;
		this.edit8d.Location = new System.Drawing.Point(372, 280);
		this.edit8d.MaxLength = 0;
		this.edit8d.Name = "edit8d";
		this.edit8d.Size = new System.Drawing.Size(52, 20);
		this.edit8d.TabIndex = 91;
		this.edit8d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit8d.Leave += new System.EventHandler(this.edit8d_leave);
		//
		// edit7d
		//
		this.edit7d.Enabled = false;
		this.edit7d.Location = new System.Drawing.Point(372, 260);
		this.edit7d.MaxLength = 0;
		this.edit7d.Name = "edit7d";
		this.edit7d.Size = new System.Drawing.Size(52, 20);
		this.edit7d.TabIndex = 86;
		this.edit7d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit7d.Leave += new System.EventHandler(this.edit7d_leave);
		//
		// edit6d
		//
		this.edit6d.Enabled = false;
		this.edit6d.Location = new System.Drawing.Point(372, 240);
		this.edit6d.MaxLength = 0;
		this.edit6d.Name = "edit6d";
		this.edit6d.Size = new System.Drawing.Size(52, 20);
		this.edit6d.TabIndex = 81;
		this.edit6d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit6d.Leave += new System.EventHandler(this.edit6d_leave);
		//
		// edit5d
		//
		this.edit5d.Enabled = false;
		this.edit5d.Location = new System.Drawing.Point(372, 220);
		this.edit5d.MaxLength = 0;
		this.edit5d.Name = "edit5d";
		this.edit5d.Size = new System.Drawing.Size(52, 20);
		this.edit5d.TabIndex = 76;
		this.edit5d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit5d.Leave += new System.EventHandler(this.edit5d_leave);
		//
		// edit4d
		//
		this.edit4d.Enabled = false;
		this.edit4d.Location = new System.Drawing.Point(372, 200);
		this.edit4d.MaxLength = 0;
		this.edit4d.Name = "edit4d";
		this.edit4d.Size = new System.Drawing.Size(52, 20);
		this.edit4d.TabIndex = 71;
		this.edit4d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit4d.Leave += new System.EventHandler(this.edit4d_leave);
		//
		// edit3d
		//
		this.edit3d.Enabled = false;
		this.edit3d.Location = new System.Drawing.Point(372, 180);
		this.edit3d.MaxLength = 0;
		this.edit3d.Name = "edit3d";
		this.edit3d.Size = new System.Drawing.Size(52, 20);
		this.edit3d.TabIndex = 66;
		this.edit3d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit3d.Leave += new System.EventHandler(this.edit3d_leave);
		//
		// edit2d
		//
		this.edit2d.Enabled = false;
		this.edit2d.Location = new System.Drawing.Point(372, 160);
		this.edit2d.MaxLength = 0;
		this.edit2d.Name = "edit2d";
		this.edit2d.Size = new System.Drawing.Size(52, 20);
		this.edit2d.TabIndex = 61;
		this.edit2d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit2d.Leave += new System.EventHandler(this.edit2d_leave);
		//
		// edit1d
		//
		this.edit1d.Enabled = false;
		this.edit1d.Location = new System.Drawing.Point(372, 140);
		this.edit1d.MaxLength = 0;
		this.edit1d.Name = "edit1d";
		this.edit1d.Size = new System.Drawing.Size(52, 20);
		this.edit1d.TabIndex = 56;
		this.edit1d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit1d.Leave += new System.EventHandler(this.edit1d_leave);
		//
		// label10d
		//
		this.label10d.Location = new System.Drawing.Point(360, 324);
		this.label10d.Name = "label10d";
		this.label10d.Size = new System.Drawing.Size(12, 16);
		this.label10d.TabIndex = 44;
		this.label10d.Text = "/";
		//
		// label9d
		//
		this.label9d.Location = new System.Drawing.Point(360, 304);
		this.label9d.Name = "label9d";
		this.label9d.Size = new System.Drawing.Size(12, 16);
		this.label9d.TabIndex = 45;
		this.label9d.Text = "/";
		//
		// label8d
		//
		this.label8d.Location = new System.Drawing.Point(360, 284);
		this.label8d.Name = "label8d";
		this.label8d.Size = new System.Drawing.Size(12, 16);
		this.label8d.TabIndex = 46;
		this.label8d.Text = "/";
		//
		// label7d
		//
		this.label7d.Location = new System.Drawing.Point(360, 264);
		this.label7d.Name = "label7d";
		this.label7d.Size = new System.Drawing.Size(12, 16);
		this.label7d.TabIndex = 47;
		this.label7d.Text = "/";
		//
		// label6d
		//
		this.label6d.Location = new System.Drawing.Point(360, 244);
		this.label6d.Name = "label6d";
		this.label6d.Size = new System.Drawing.Size(12, 16);
		this.label6d.TabIndex = 48;
		this.label6d.Text = "/";
		//
		// label5d
		//
		this.label5d.Location = new System.Drawing.Point(360, 224);
		this.label5d.Name = "label5d";
		this.label5d.Size = new System.Drawing.Size(12, 16);
		this.label5d.TabIndex = 49;
		this.label5d.Text = "/";
		//
		// label4d
		//
		this.label4d.Location = new System.Drawing.Point(360, 204);
		this.label4d.Name = "label4d";
		this.label4d.Size = new System.Drawing.Size(12, 16);
		this.label4d.TabIndex = 105;
		this.label4d.Text = "/";
		//
		// label3d
		//
		this.label3d.Location = new System.Drawing.Point(360, 184);
		this.label3d.Name = "label3d";
		this.label3d.Size = new System.Drawing.Size(12, 16);
		this.label3d.TabIndex = 106;
		this.label3d.Text = "/";
		//
		// label2d
		//
		this.label2d.Location = new System.Drawing.Point(360, 164);
		this.label2d.Name = "label2d";
		this.label2d.Size = new System.Drawing.Size(12, 16);
		this.label2d.TabIndex = 107;
		this.label2d.Text = "/";
		//
		// label1d
		//
		this.label1d.Location = new System.Drawing.Point(360, 144);
		this.label1d.Name = "label1d";
		this.label1d.Size = new System.Drawing.Size(12, 16);
		this.label1d.TabIndex = 108;
		this.label1d.Text = "/";
		//
		// edit10n
		//
		this.edit10n.Enabled = false;
		this.edit10n.Location = new System.Drawing.Point(304, 320);
		this.edit10n.MaxLength = 0;
		this.edit10n.Name = "edit10n";
		this.edit10n.Size = new System.Drawing.Size(52, 20);
		this.edit10n.TabIndex = 100;
		this.edit10n.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit10n.Leave += new System.EventHandler(this.edit10n_leave);
		//
		// edit9n
		//
		this.edit9n.Enabled = false;
		this.edit9n.Location = new System.Drawing.Point(304, 300);
		this.edit9n.MaxLength = 0;
		this.edit9n.Name = "edit9n";
		this.edit9n.Size = new System.Drawing.Size(52, 20);
		this.edit9n.TabIndex = 95;
		this.edit9n.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit9n.Leave += new System.EventHandler(this.edit9n_leave);
		//
		// edit8n
		//
		this.edit8n.Enabled = false;
		this.edit8n.Location = new System.Drawing.Point(304, 280);
		this.edit8n.MaxLength = 0;
		this.edit8n.Name = "edit8n";
		this.edit8n.Size = new System.Drawing.Size(52, 20);
		this.edit8n.TabIndex = 90;
		this.edit8n.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit8n.Leave += new System.EventHandler(this.edit8n_leave);
		//
		// edit7n
		//
		this.edit7n.Enabled = false;
		this.edit7n.Location = new System.Drawing.Point(304, 260);
		this.edit7n.MaxLength = 0;
		this.edit7n.Name = "edit7n";
		this.edit7n.Size = new System.Drawing.Size(52, 20);
		this.edit7n.TabIndex = 85;
		this.edit7n.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit7n.Leave += new System.EventHandler(this.edit7n_leave);
		//
		// edit6n
		//
		this.edit6n.Enabled = false;
		this.edit6n.Location = new System.Drawing.Point(304, 240);
		this.edit6n.MaxLength = 0;
		this.edit6n.Name = "edit6n";
		this.edit6n.Size = new System.Drawing.Size(52, 20);
		this.edit6n.TabIndex = 80;
		this.edit6n.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit6n.Leave += new System.EventHandler(this.edit6n_leave);
		//
		// edit5n
		//
		this.edit5n.Enabled = false;
		this.edit5n.Location = new System.Drawing.Point(304, 220);
		this.edit5n.MaxLength = 0;
		this.edit5n.Name = "edit5n";
		this.edit5n.Size = new System.Drawing.Size(52, 20);
		this.edit5n.TabIndex = 75;
		this.edit5n.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit5n.Leave += new System.EventHandler(this.edit5n_leave);
		//
		// edit4n
		//
		this.edit4n.Enabled = false;
		this.edit4n.Location = new System.Drawing.Point(304, 200);
		this.edit4n.MaxLength = 0;
		this.edit4n.Name = "edit4n";
		this.edit4n.Size = new System.Drawing.Size(52, 20);
		this.edit4n.TabIndex = 70;
		this.edit4n.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit4n.Leave += new System.EventHandler(this.edit4n_leave);
		//
		// edit3n
		//
		this.edit3n.Enabled = false;
		this.edit3n.Location = new System.Drawing.Point(304, 180);
		this.edit3n.MaxLength = 0;
		this.edit3n.Name = "edit3n";
		this.edit3n.Size = new System.Drawing.Size(52, 20);
		this.edit3n.TabIndex = 65;
		this.edit3n.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit3n.Leave += new System.EventHandler(this.edit3n_leave);
		//
		// edit2n
		//
		this.edit2n.Enabled = false;
		this.edit2n.Location = new System.Drawing.Point(304, 160);
		this.edit2n.MaxLength = 0;
		this.edit2n.Name = "edit2n";
		this.edit2n.Size = new System.Drawing.Size(52, 20);
		this.edit2n.TabIndex = 60;
		this.edit2n.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit2n.Leave += new System.EventHandler(this.edit2n_leave);
		//
		// edit1n
		//
		this.edit1n.Enabled = false;
		this.edit1n.Location = new System.Drawing.Point(304, 140);
		this.edit1n.MaxLength = 0;
		this.edit1n.Name = "edit1n";
		this.edit1n.Size = new System.Drawing.Size(52, 20);
		this.edit1n.TabIndex = 55;
		this.edit1n.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit1n.Leave += new System.EventHandler(this.edit1n_leave);
		//
		// labelRange10Multiply
		//
		this.labelRange10Multiply.Location = new System.Drawing.Point(212, 324);
		this.labelRange10Multiply.Name = "labelRange10Multiply";
		this.labelRange10Multiply.Size = new System.Drawing.Size(92, 16);
		this.labelRange10Multiply.TabIndex = 26;
		this.labelRange10Multiply.Text = "multiply list times";
		//
		// labelRange9Multiply
		//
		this.labelRange9Multiply.Location = new System.Drawing.Point(212, 304);
		this.labelRange9Multiply.Name = "labelRange9Multiply";
		this.labelRange9Multiply.Size = new System.Drawing.Size(92, 16);
		this.labelRange9Multiply.TabIndex = 27;
		this.labelRange9Multiply.Text = "multiply list times";
		//
		// labelRange8Multiply
		//
		this.labelRange8Multiply.Location = new System.Drawing.Point(212, 284);
		this.labelRange8Multiply.Name = "labelRange8Multiply";
		this.labelRange8Multiply.Size = new System.Drawing.Size(92, 16);
		this.labelRange8Multiply.TabIndex = 28;
		this.labelRange8Multiply.Text = "multiply list times";
		//
		// labelRange7Multiply
		//
		this.labelRange7Multiply.Location = new System.Drawing.Point(212, 264);
		this.labelRange7Multiply.Name = "labelRange7Multiply";
		this.labelRange7Multiply.Size = new System.Drawing.Size(92, 16);
		this.labelRange7Multiply.TabIndex = 29;
		this.labelRange7Multiply.Text = "multiply list times";
		//
		// labelRange6Multiply
		//
		this.labelRange6Multiply.Location = new System.Drawing.Point(212, 244);
		this.labelRange6Multiply.Name = "labelRange6Multiply";
		this.labelRange6Multiply.Size = new System.Drawing.Size(92, 16);
		this.labelRange6Multiply.TabIndex = 30;
		this.labelRange6Multiply.Text = "multiply list times";
		//
		// labelRange5Multiply
		//
		this.labelRange5Multiply.Location = new System.Drawing.Point(212, 224);
		this.labelRange5Multiply.Name = "labelRange5Multiply";
		this.labelRange5Multiply.Size = new System.Drawing.Size(92, 16);
		this.labelRange5Multiply.TabIndex = 31;
		this.labelRange5Multiply.Text = "multiply list times";
		//
		// labelRange4Multiply
		//
		this.labelRange4Multiply.Location = new System.Drawing.Point(212, 204);
		this.labelRange4Multiply.Name = "labelRange4Multiply";
		this.labelRange4Multiply.Size = new System.Drawing.Size(92, 16);
		this.labelRange4Multiply.TabIndex = 32;
		this.labelRange4Multiply.Text = "multiply list times";
		//
		// labelRange3Multiply
		//
		this.labelRange3Multiply.Location = new System.Drawing.Point(212, 184);
		this.labelRange3Multiply.Name = "labelRange3Multiply";
		this.labelRange3Multiply.Size = new System.Drawing.Size(92, 16);
		this.labelRange3Multiply.TabIndex = 33;
		this.labelRange3Multiply.Text = "multiply list times";
		//
		// labelRange2Multiply
		//
		this.labelRange2Multiply.Location = new System.Drawing.Point(212, 164);
		this.labelRange2Multiply.Name = "labelRange2Multiply";
		this.labelRange2Multiply.Size = new System.Drawing.Size(92, 16);
		this.labelRange2Multiply.TabIndex = 34;
		this.labelRange2Multiply.Text = "multiply list times";
		//
		// edit10t
		//
		this.edit10t.Enabled = false;
		this.edit10t.Location = new System.Drawing.Point(160, 320);
		this.edit10t.MaxLength = 0;
		this.edit10t.Name = "edit10t";
		this.edit10t.Size = new System.Drawing.Size(52, 20);
		this.edit10t.TabIndex = 99;
		this.edit10t.TabStop = false;
		this.edit10t.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		//
		// edit9t
		//
		this.edit9t.Enabled = false;
		this.edit9t.Location = new System.Drawing.Point(160, 300);
		this.edit9t.MaxLength = 0;
		this.edit9t.Name = "edit9t";
		this.edit9t.Size = new System.Drawing.Size(52, 20);
		this.edit9t.TabIndex = 94;
		this.edit9t.TabStop = false;
		this.edit9t.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		//
		// edit8t
		//
		this.edit8t.Enabled = false;
		this.edit8t.Location = new System.Drawing.Point(160, 280);
		this.edit8t.MaxLength = 0;
		this.edit8t.Name = "edit8t";
		this.edit8t.Size = new System.Drawing.Size(52, 20);
		this.edit8t.TabIndex = 89;
		this.edit8t.TabStop = false;
		this.edit8t.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		//
		// edit7t
		//
		this.edit7t.Enabled = false;
		this.edit7t.Location = new System.Drawing.Point(160, 260);
		this.edit7t.MaxLength = 0;
		this.edit7t.Name = "edit7t";
		this.edit7t.Size = new System.Drawing.Size(52, 20);
		this.edit7t.TabIndex = 84;
		this.edit7t.TabStop = false;
		this.edit7t.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		//
		// edit6t
		//
		this.edit6t.Enabled = false;
		this.edit6t.Location = new System.Drawing.Point(160, 240);
		this.edit6t.MaxLength = 0;
		this.edit6t.Name = "edit6t";
		this.edit6t.Size = new System.Drawing.Size(52, 20);
		this.edit6t.TabIndex = 79;
		this.edit6t.TabStop = false;
		this.edit6t.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		//
		// edit5t
		//
		this.edit5t.Enabled = false;
		this.edit5t.Location = new System.Drawing.Point(160, 220);
		this.edit5t.MaxLength = 0;
		this.edit5t.Name = "edit5t";
		this.edit5t.Size = new System.Drawing.Size(52, 20);
		this.edit5t.TabIndex = 74;
		this.edit5t.TabStop = false;
		this.edit5t.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		//
		// edit4t
		//
		this.edit4t.Enabled = false;
		this.edit4t.Location = new System.Drawing.Point(160, 200);
		this.edit4t.MaxLength = 0;
		this.edit4t.Name = "edit4t";
		this.edit4t.Size = new System.Drawing.Size(52, 20);
		this.edit4t.TabIndex = 69;
		this.edit4t.TabStop = false;
		this.edit4t.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		//
		// edit3t
		//
		this.edit3t.Enabled = false;
		this.edit3t.Location = new System.Drawing.Point(160, 180);
		this.edit3t.MaxLength = 0;
		this.edit3t.Name = "edit3t";
		this.edit3t.Size = new System.Drawing.Size(52, 20);
		this.edit3t.TabIndex = 64;
		this.edit3t.TabStop = false;
		this.edit3t.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		//
		// edit2t
		//
		this.edit2t.Enabled = false;
		this.edit2t.Location = new System.Drawing.Point(160, 160);
		this.edit2t.MaxLength = 0;
		this.edit2t.Name = "edit2t";
		this.edit2t.Size = new System.Drawing.Size(52, 20);
		this.edit2t.TabIndex = 59;
		this.edit2t.TabStop = false;
		this.edit2t.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		//
		// labelRange1Multiply
		//
		this.labelRange1Multiply.Location = new System.Drawing.Point(212, 144);
		this.labelRange1Multiply.Name = "labelRange1Multiply";
		this.labelRange1Multiply.Size = new System.Drawing.Size(92, 16);
		this.labelRange1Multiply.TabIndex = 35;
		this.labelRange1Multiply.Text = "multiply list times";
		//
		// labelRange10to
		//
		this.labelRange10to.Location = new System.Drawing.Point(140, 324);
		this.labelRange10to.Name = "labelRange10to";
		this.labelRange10to.Size = new System.Drawing.Size(20, 16);
		this.labelRange10to.TabIndex = 36;
		this.labelRange10to.Text = "to";
		//
		// labelRange9to
		//
		this.labelRange9to.Location = new System.Drawing.Point(140, 304);
		this.labelRange9to.Name = "labelRange9to";
		this.labelRange9to.Size = new System.Drawing.Size(20, 16);
		this.labelRange9to.TabIndex = 37;
		this.labelRange9to.Text = "to";
		//
		// labelRange8to
		//
		this.labelRange8to.Location = new System.Drawing.Point(140, 284);
		this.labelRange8to.Name = "labelRange8to";
		this.labelRange8to.Size = new System.Drawing.Size(20, 16);
		this.labelRange8to.TabIndex = 38;
		this.labelRange8to.Text = "to";
		//
		// labelRange7to
		//
		this.labelRange7to.Location = new System.Drawing.Point(140, 264);
		this.labelRange7to.Name = "labelRange7to";
		this.labelRange7to.Size = new System.Drawing.Size(20, 16);
		this.labelRange7to.TabIndex = 39;
		this.labelRange7to.Text = "to";
		//
		// labelRange6to
		//
		this.labelRange6to.Location = new System.Drawing.Point(140, 244);
		this.labelRange6to.Name = "labelRange6to";
		this.labelRange6to.Size = new System.Drawing.Size(20, 16);
		this.labelRange6to.TabIndex = 40;
		this.labelRange6to.Text = "to";
		//
		// labelRange5to
		//
		this.labelRange5to.Location = new System.Drawing.Point(140, 224);
		this.labelRange5to.Name = "labelRange5to";
		this.labelRange5to.Size = new System.Drawing.Size(20, 16);
		this.labelRange5to.TabIndex = 41;
		this.labelRange5to.Text = "to";
		//
		// labelRange4to
		//
		this.labelRange4to.Location = new System.Drawing.Point(140, 204);
		this.labelRange4to.Name = "labelRange4to";
		this.labelRange4to.Size = new System.Drawing.Size(20, 16);
		this.labelRange4to.TabIndex = 42;
		this.labelRange4to.Text = "to";
		//
		// labelRange3to
		//
		this.labelRange3to.Location = new System.Drawing.Point(140, 184);
		this.labelRange3to.Name = "labelRange3to";
		this.labelRange3to.Size = new System.Drawing.Size(20, 16);
		this.labelRange3to.TabIndex = 43;
		this.labelRange3to.Text = "to";
		//
		// labelRange2to
		//
		this.labelRange2to.Location = new System.Drawing.Point(140, 164);
		this.labelRange2to.Name = "labelRange2to";
		this.labelRange2to.Size = new System.Drawing.Size(20, 16);
		this.labelRange2to.TabIndex = 109;
		this.labelRange2to.Text = "to";
		//
		// labelRange1to
		//
		this.labelRange1to.Location = new System.Drawing.Point(140, 144);
		this.labelRange1to.Name = "labelRange1to";
		this.labelRange1to.Size = new System.Drawing.Size(64, 16);
		this.labelRange1to.TabIndex = 110;
		this.labelRange1to.Text = "and up";
		//
		// editRounding
		//
		this.editRounding.Enabled = false;
		this.editRounding.Location = new System.Drawing.Point(84, 360);
		this.editRounding.MaxLength = 0;
		this.editRounding.Name = "editRounding";
		this.editRounding.Size = new System.Drawing.Size(52, 20);
		this.editRounding.TabIndex = 104;
		this.editRounding.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.editRounding.Leave += new System.EventHandler(this.editRounding_leave);
		//
		// editMinimum
		//
		this.editMinimum.Enabled = false;
		this.editMinimum.Location = new System.Drawing.Point(84, 340);
		this.editMinimum.MaxLength = 0;
		this.editMinimum.Name = "editMinimum";
		this.editMinimum.Size = new System.Drawing.Size(52, 20);
		this.editMinimum.TabIndex = 103;
		this.editMinimum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.editMinimum.Leave += new System.EventHandler(this.editMinimum_leave);
		//
		// edit10r
		//
		this.edit10r.Enabled = false;
		this.edit10r.Location = new System.Drawing.Point(84, 320);
		this.edit10r.MaxLength = 0;
		this.edit10r.Name = "edit10r";
		this.edit10r.Size = new System.Drawing.Size(52, 20);
		this.edit10r.TabIndex = 98;
		this.edit10r.Text = "0.01";
		this.edit10r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit10r.Leave += new System.EventHandler(this.edit10r_leave);
		//
		// edit9r
		//
		this.edit9r.Enabled = false;
		this.edit9r.Location = new System.Drawing.Point(84, 300);
		this.edit9r.MaxLength = 0;
		this.edit9r.Name = "edit9r";
		this.edit9r.Size = new System.Drawing.Size(52, 20);
		this.edit9r.TabIndex = 93;
		this.edit9r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit9r.Leave += new System.EventHandler(this.edit9r_leave);
		//
		// edit8r
		//
		this.edit8r.Enabled = false;
		this.edit8r.Location = new System.Drawing.Point(84, 280);
		this.edit8r.MaxLength = 0;
		this.edit8r.Name = "edit8r";
		this.edit8r.Size = new System.Drawing.Size(52, 20);
		this.edit8r.TabIndex = 88;
		this.edit8r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit8r.Leave += new System.EventHandler(this.edit8r_leave);
		//
		// edit7r
		//
		this.edit7r.Enabled = false;
		this.edit7r.Location = new System.Drawing.Point(84, 260);
		this.edit7r.MaxLength = 0;
		this.edit7r.Name = "edit7r";
		this.edit7r.Size = new System.Drawing.Size(52, 20);
		this.edit7r.TabIndex = 83;
		this.edit7r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit7r.Leave += new System.EventHandler(this.edit7r_leave);
		//
		// edit6r
		//
		this.edit6r.Enabled = false;
		this.edit6r.Location = new System.Drawing.Point(84, 240);
		this.edit6r.MaxLength = 0;
		this.edit6r.Name = "edit6r";
		this.edit6r.Size = new System.Drawing.Size(52, 20);
		this.edit6r.TabIndex = 78;
		this.edit6r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit6r.Leave += new System.EventHandler(this.edit6r_leave);
		//
		// edit5r
		//
		this.edit5r.Enabled = false;
		this.edit5r.Location = new System.Drawing.Point(84, 220);
		this.edit5r.MaxLength = 0;
		this.edit5r.Name = "edit5r";
		this.edit5r.Size = new System.Drawing.Size(52, 20);
		this.edit5r.TabIndex = 73;
		this.edit5r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit5r.Leave += new System.EventHandler(this.edit5r_leave);
		//
		// edit4r
		//
		this.edit4r.Enabled = false;
		this.edit4r.Location = new System.Drawing.Point(84, 200);
		this.edit4r.MaxLength = 0;
		this.edit4r.Name = "edit4r";
		this.edit4r.Size = new System.Drawing.Size(52, 20);
		this.edit4r.TabIndex = 68;
		this.edit4r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit4r.Leave += new System.EventHandler(this.edit4r_leave);
		//
		// edit3r
		//
		this.edit3r.Enabled = false;
		this.edit3r.Location = new System.Drawing.Point(84, 180);
		this.edit3r.MaxLength = 0;
		this.edit3r.Name = "edit3r";
		this.edit3r.Size = new System.Drawing.Size(52, 20);
		this.edit3r.TabIndex = 63;
		this.edit3r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit3r.Leave += new System.EventHandler(this.edit3r_leave);
		//
		// edit2r
		//
		this.edit2r.Enabled = false;
		this.edit2r.Location = new System.Drawing.Point(84, 160);
		this.edit2r.MaxLength = 0;
		this.edit2r.Name = "edit2r";
		this.edit2r.Size = new System.Drawing.Size(52, 20);
		this.edit2r.TabIndex = 58;
		this.edit2r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit2r.Leave += new System.EventHandler(this.edit2r_leave);
		//
		// edit1r
		//
		this.edit1r.Enabled = false;
		this.edit1r.Location = new System.Drawing.Point(84, 140);
		this.edit1r.MaxLength = 0;
		this.edit1r.Name = "edit1r";
		this.edit1r.Size = new System.Drawing.Size(52, 20);
		this.edit1r.TabIndex = 54;
		this.edit1r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.edit1r.Leave += new System.EventHandler(this.edit1r_leave);
		//
		// labelRounding
		//
		this.labelRounding.Location = new System.Drawing.Point(16, 364);
		this.labelRounding.Name = "labelRounding";
		this.labelRounding.Size = new System.Drawing.Size(60, 16);
		this.labelRounding.TabIndex = 1;
		this.labelRounding.Text = "Rounding:";
		//
		// labelMinimum
		//
		this.labelMinimum.Location = new System.Drawing.Point(16, 344);
		this.labelMinimum.Name = "labelMinimum";
		this.labelMinimum.Size = new System.Drawing.Size(60, 16);
		this.labelMinimum.TabIndex = 2;
		this.labelMinimum.Text = "Minimum:";
		//
		// labelRange10
		//
		this.labelRange10.Location = new System.Drawing.Point(16, 324);
		this.labelRange10.Name = "labelRange10";
		this.labelRange10.Size = new System.Drawing.Size(60, 16);
		this.labelRange10.TabIndex = 3;
		this.labelRange10.Text = "Range 10:";
		//
		// labelRange9
		//
		this.labelRange9.Location = new System.Drawing.Point(16, 304);
		this.labelRange9.Name = "labelRange9";
		this.labelRange9.Size = new System.Drawing.Size(60, 16);
		this.labelRange9.TabIndex = 4;
		this.labelRange9.Text = "Range 9:";
		//
		// labelRange8
		//
		this.labelRange8.Location = new System.Drawing.Point(16, 284);
		this.labelRange8.Name = "labelRange8";
		this.labelRange8.Size = new System.Drawing.Size(60, 16);
		this.labelRange8.TabIndex = 5;
		this.labelRange8.Text = "Range 8:";
		//
		// labelRange7
		//
		this.labelRange7.Location = new System.Drawing.Point(16, 264);
		this.labelRange7.Name = "labelRange7";
		this.labelRange7.Size = new System.Drawing.Size(60, 16);
		this.labelRange7.TabIndex = 6;
		this.labelRange7.Text = "Range 7:";
		//
		// labelRange6
		//
		this.labelRange6.Location = new System.Drawing.Point(16, 244);
		this.labelRange6.Name = "labelRange6";
		this.labelRange6.Size = new System.Drawing.Size(60, 16);
		this.labelRange6.TabIndex = 7;
		this.labelRange6.Text = "Range 6:";
		//
		// labelRange5
		//
		this.labelRange5.Location = new System.Drawing.Point(16, 224);
		this.labelRange5.Name = "labelRange5";
		this.labelRange5.Size = new System.Drawing.Size(60, 16);
		this.labelRange5.TabIndex = 8;
		this.labelRange5.Text = "Range 5:";
		//
		// labelRange4
		//
		this.labelRange4.Location = new System.Drawing.Point(16, 204);
		this.labelRange4.Name = "labelRange4";
		this.labelRange4.Size = new System.Drawing.Size(60, 16);
		this.labelRange4.TabIndex = 9;
		this.labelRange4.Text = "Range 4:";
		//
		// labelRange3
		//
		this.labelRange3.Location = new System.Drawing.Point(16, 184);
		this.labelRange3.Name = "labelRange3";
		this.labelRange3.Size = new System.Drawing.Size(60, 16);
		this.labelRange3.TabIndex = 10;
		this.labelRange3.Text = "Range 3:";
		//
		// labelRange2
		//
		this.labelRange2.Location = new System.Drawing.Point(16, 164);
		this.labelRange2.Name = "labelRange2";
		this.labelRange2.Size = new System.Drawing.Size(60, 16);
		this.labelRange2.TabIndex = 11;
		this.labelRange2.Text = "Range 2:";
		//
		// labelRange1
		//
		this.labelRange1.Location = new System.Drawing.Point(16, 144);
		this.labelRange1.Name = "labelRange1";
		this.labelRange1.Size = new System.Drawing.Size(60, 16);
		this.labelRange1.TabIndex = 12;
		this.labelRange1.Text = "Range 1:";
		//
		// labelCustom4
		//
		this.labelCustom4.Location = new System.Drawing.Point(16, 80);
		this.labelCustom4.Name = "labelCustom4";
		this.labelCustom4.Size = new System.Drawing.Size(376, 16);
		this.labelCustom4.TabIndex = 14;
		this.labelCustom4.Text = "To sell parts at the factory suggested retail price, click the \"Retail\" button:" +"";
		//
		// labelCustom3
		//
		this.labelCustom3.Location = new System.Drawing.Point(16, 56);
		this.labelCustom3.Name = "labelCustom3";
		this.labelCustom3.Size = new System.Drawing.Size(496, 16);
		this.labelCustom3.TabIndex = 15;
		this.labelCustom3.Text = "The following formula will be used to determine how much (if any) your prices will be marked up.";
		//
		// radioButtonList
		//
		this.radioButtonList.Enabled = false;
		this.radioButtonList.Location = new System.Drawing.Point(456, 28);
		this.radioButtonList.Name = "radioButtonList";
		this.radioButtonList.Size = new System.Drawing.Size(56, 23);
		this.radioButtonList.TabIndex = 51;
		this.radioButtonList.Text = "List";
		this.radioButtonList.CheckedChanged += new System.EventHandler(this.radioButtonList_checkedChanged);
		//
		// radioButtonCost
		//
		this.radioButtonCost.Enabled = false;
		this.radioButtonCost.Location = new System.Drawing.Point(396, 28);
		this.radioButtonCost.Name = "radioButtonCost";
		this.radioButtonCost.Size = new System.Drawing.Size(56, 23);
		this.radioButtonCost.TabIndex = 50;
		this.radioButtonCost.Text = "Cost";
		this.radioButtonCost.CheckedChanged += new System.EventHandler(this.radioButtonCost_checkedChanged);
		//
		// labelCustom2
		//
		this.labelCustom2.Location = new System.Drawing.Point(16, 32);
		this.labelCustom2.Name = "labelCustom2";
		this.labelCustom2.Size = new System.Drawing.Size(372, 16);
		this.labelCustom2.TabIndex = 0;
		this.labelCustom2.Text = "Do you want your selling price based on your COST or LIST?";
		//
		// labelCustom1
		//
		this.labelCustom1.Location = new System.Drawing.Point(16, 8);
		this.labelCustom1.Name = "labelCustom1";
		this.labelCustom1.Size = new System.Drawing.Size(496, 16);
		this.labelCustom1.TabIndex = 113;
		this.labelCustom1.Text = "This screen allows you to change the prices that you sell parts for.";
		//
		// buttonQuit
		//
		this.buttonQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.buttonQuit.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonQuit.Location = new System.Drawing.Point(280, 428);
		this.buttonQuit.Name = "buttonQuit";
		this.buttonQuit.Size = new System.Drawing.Size(176, 24);
		this.buttonQuit.TabIndex = 2;
		this.buttonQuit.Text = "Quit without saving changes";
		this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_click);
		//
		// buttonSave
		//
		this.buttonSave.Enabled = false;
		this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonSave.Location = new System.Drawing.Point(76, 428);
		this.buttonSave.Name = "buttonSave";
		this.buttonSave.Size = new System.Drawing.Size(176, 24);
		this.buttonSave.TabIndex = 1;
		this.buttonSave.Text = "Save changes";
		this.buttonSave.Click += new System.EventHandler(this.buttonSave_click);
		//
		// buttonDefault
		//
		this.buttonDefault.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.buttonDefault.Location = new System.Drawing.Point(468, 428);
		this.buttonDefault.Name = "buttonDefault";
		this.buttonDefault.Size = new System.Drawing.Size(0, 0);
		this.buttonDefault.TabIndex = 3;
		this.buttonDefault.TabStop = false;
		this.buttonDefault.Text = "button1";
		this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_click);
		//
		// YAM_Setup
		//
		this.AcceptButton = this.buttonDefault;
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.CancelButton = this.buttonQuit;
		this.ClientSize = new System.Drawing.Size(534, 453);
		this.Controls.Add(this.buttonDefault);
		this.Controls.Add(this.buttonQuit);
		this.Controls.Add(this.buttonSave);
		this.Controls.Add(this.tabControl1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "YAM_Setup";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Yamaha Inventory Setup";
		this.tabControl1.ResumeLayout(false);
		this.tabPage1.ResumeLayout(false);
		this.tabPage1.PerformLayout();
		this.tabPage2.ResumeLayout(false);
		this.tabPage2.PerformLayout();
		this.ResumeLayout(false);
	}

	/// <summary>
	/// Runs the form built by the parameterless constructor in a message loop, so the boxes show
	/// designer defaults rather than stored settings.
	/// </summary>
	public static void main(string[] args)
	{
		Application.Run(new YAM_Setup());
	}
}
