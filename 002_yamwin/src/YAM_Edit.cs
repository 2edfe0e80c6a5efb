/*
 * Edits one part's price-file record and its bin record in a single window. The constructor takes
 * the live part and bin objects, stores copies as snapshots and fills the text boxes from both. As
 * focus leaves each field, a handler trims, upper-cases, truncates or parses it; the quantity
 * handler also changes the live bin at once. Save copies the boxes back into the live objects,
 * writes only a record that differs from its snapshot, then calls F1EditCallback on the YAM owner.
 * Delete asks for confirmation (and a password when security is on) and removes the bin record, or
 * else the price-file record.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
public class YAM_Edit : System.Windows.Forms.Form
{
	internal YAM_Files myYAM_Files;
	internal YAM myYAM;
	internal YAM_Bin myYAM_Bin;
	/// <summary>
	/// Copy of the bin taken in the constructor; Save compares the edited bin against it with
	/// Equals and skips the file write when they match.
	/// </summary>
	internal YAM_Bin myYAM_BinSave;
	internal YAM_Part myYAM_Part;
	/// <summary>
	/// Copy of the part taken in the constructor; used the same way as myYAM_BinSave, but for the
	/// price-file record.
	/// </summary>
	internal YAM_Part myYAM_PartSave;
	internal System.Windows.Forms.Label labelPkgQuantity;
	/// <summary>
	/// Stays false until location() runs, so Move events raised while the form is built and first
	/// placed do not overwrite the stored window position.
	/// </summary>
	internal bool rememberChanges = false;
	/// <summary>
	///    Required designer variable.
	/// </summary>
	
	internal System.ComponentModel.Container components = null;
	internal System.Windows.Forms.Label labelEditTitle;
	internal System.Windows.Forms.TextBox editPkgQty;
	internal System.Windows.Forms.TextBox editClassCode;
	internal System.Windows.Forms.TextBox editProductCode;
	internal System.Windows.Forms.Label labelClassCode;
	internal System.Windows.Forms.Label labelProductCode;
	internal System.Windows.Forms.Label labelStatus;
	internal System.Windows.Forms.Label labelPartNumber;
	internal System.Windows.Forms.Label labelDescription;
	internal System.Windows.Forms.Label labelSellingPrice;
	internal System.Windows.Forms.Label labelBin;
	internal System.Windows.Forms.Label labelQty;
	internal System.Windows.Forms.Label labelYtd;
	internal System.Windows.Forms.TextBox editDescription;
	internal System.Windows.Forms.TextBox editPartNumber;
	internal System.Windows.Forms.TextBox editStatus;
	internal System.Windows.Forms.TextBox editSellingPrice;
	internal System.Windows.Forms.TextBox editBin;
	internal System.Windows.Forms.TextBox editQuantity;
	internal System.Windows.Forms.TextBox editYtd;
	internal System.Windows.Forms.Label labelInfo;
	internal System.Windows.Forms.TextBox editInfo;
	internal System.Windows.Forms.Label labelSalesHistory;
	internal System.Windows.Forms.TextBox editY1;
	internal System.Windows.Forms.Label labelY1;
	internal System.Windows.Forms.TextBox editY2;
	internal System.Windows.Forms.Label labelY2;
	internal System.Windows.Forms.TextBox editY3;
	internal System.Windows.Forms.Label labelY3;
	internal System.Windows.Forms.TextBox editY4;
	internal System.Windows.Forms.Label labelY4;
	internal System.Windows.Forms.TextBox editY5;
	internal System.Windows.Forms.Label labelY5;
	internal System.Windows.Forms.TextBox editY6;
	internal System.Windows.Forms.Label labelY6;
	internal System.Windows.Forms.TextBox editY7;
	internal System.Windows.Forms.Label labelY7;
	internal System.Windows.Forms.TextBox editY8;
	internal System.Windows.Forms.Label labelY8;
	internal System.Windows.Forms.TextBox editY9;
	internal System.Windows.Forms.Label labelY9;
	internal System.Windows.Forms.Label labelYAMList;
	internal System.Windows.Forms.TextBox editYAMList;
	internal System.Windows.Forms.TextBox editYAMCost;
	internal System.Windows.Forms.Label labelYAMCost;
	internal System.Windows.Forms.Label labelAvgCost;
	internal System.Windows.Forms.TextBox editAvgCost;
	internal System.Windows.Forms.Label labelLastChange;
	internal System.Windows.Forms.TextBox editLastChange;
	internal System.Windows.Forms.Label labelMin;
	internal System.Windows.Forms.TextBox editMin;
	internal System.Windows.Forms.TextBox editMax;
	internal System.Windows.Forms.Label labelMax;
	internal System.Windows.Forms.Label labelOrderQty;
	internal System.Windows.Forms.TextBox editOrderQty;
	internal System.Windows.Forms.Label labelPurchaseOrder;
	internal System.Windows.Forms.TextBox editPO;
	internal System.Windows.Forms.Label labelOrderDate;
	internal System.Windows.Forms.TextBox editOrderDate;
	internal System.Windows.Forms.Button buttonSave;
	internal System.Windows.Forms.Button buttonQuit;
	internal System.Windows.Forms.Button buttonDefault;
	internal System.Windows.Forms.Button buttonDelete;
	/// <summary>
	/// Creates the container that Dispose releases; both constructors call it before
	/// InitializeComponent.
	/// </summary>
	private void InitBlock()
	{
		components = new System.ComponentModel.Container();
	}
	/// <summary>
	/// Leaves every model field null; main uses it to show the bare form.
	/// </summary>
	public YAM_Edit()
	{
		InitBlock();
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
	}
    /// <summary>
    /// Each snapshot is copied before its object is shown, so the snapshot holds the values as
    /// loaded. Labels Y1 to Y9 are then set to the nine years before the current one: if the
    /// current year is N, labelY1 reads N-1 and labelY9 reads N-9, each followed by a space,
    /// replacing the designer text.
    /// </summary>
    public YAM_Edit(YAM_Files inYAM_Files, YAM inYAM, YAM_Bin inYAM_Bin, YAM_Part inYAM_Part)
	{
		InitBlock();
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();

        myYAM_Files = inYAM_Files;
        myYAM = inYAM;
		myYAM_Bin = inYAM_Bin;
		myYAM_BinSave = new YAM_Bin(inYAM_Bin);
		populateGUIFromBin(inYAM_Bin);
		myYAM_Part = inYAM_Part;
		myYAM_PartSave = new YAM_Part(inYAM_Part);
		populateGUIFromPart(inYAM_Part);
		DateTime now = DateTime.Now;
		int year = now.Year;
		labelY1.Text = (year - 1) + " ";
		labelY2.Text = (year - 2) + " ";
		labelY3.Text = (year - 3) + " ";
		labelY4.Text = (year - 4) + " ";
		labelY5.Text = (year - 5) + " ";
		labelY6.Text = (year - 6) + " ";
		labelY7.Text = (year - 7) + " ";
		labelY8.Text = (year - 8) + " ";
		labelY9.Text = (year - 9) + " ";
	}
	/// <summary>
	/// Moves the form to the stored edit-window position, which the designer otherwise leaves at
	/// (2000, 2000) with a manual start position. Only after that move is rememberChanges turned
	/// on, so the move made here is not written back and later moves are.
	/// </summary>
	public virtual void location()
	{
		SetDesktopLocation(YAM_Files.getRegLocationXEdit(), YAM_Files.getRegLocationYEdit());
		rememberChanges = true;
	}
	/// <summary>
	/// Stores the new upper-left corner only when rememberChanges is set and the window is neither
	/// maximized nor minimized, so positions from those states are never saved.
	/// </summary>
	private void YAM_Edit_move(object source, EventArgs e)
	{
		if (rememberChanges == true)
		{
			if ((WindowState != System.Windows.Forms.FormWindowState.Maximized) & (WindowState != System.Windows.Forms.FormWindowState.Minimized))
			{
				Point upperLeftCorner = DesktopLocation;
				YAM_Files.setRegLocationXYEdit(upperLeftCorner.X, DesktopLocation.Y);
			}
		}
	}
	/// <summary>
	/// Fills the part fields; most values are trimmed, but the part number is shown as returned.
	/// The read-only selling price is derived from the list price through
	/// YAM_Files.get8CustomPriceString, not read from a stored field.
	/// </summary>
	public virtual void populateGUIFromPart(YAM_Part inPart)
	{
		editProductCode.Text = inPart.getProductCode().Trim();
		editStatus.Text = inPart.getStatus().Trim();
		editPartNumber.Text = inPart.getPartNumber();
		editDescription.Text = inPart.getDescription().Trim();
		editSellingPrice.Text = (YAM_Files.get8CustomPriceString((inPart.getListPrice())));
		editClassCode.Text = inPart.getClassCode().Trim();
		editYAMList.Text = inPart.ShortListPriceString;
		editYAMCost.Text = inPart.ShortCostPriceString;
		editPkgQty.Text = inPart.getPkgQtyString().Trim();
	}
	/// <summary>
	/// Writes the part fields back through the Short* setters. The selling price box is not read
	/// because it is only derived from the list price.
	/// </summary>
	public virtual void populatePartFromGUI(YAM_Part inPart)
	{
		inPart.ShortProductCode = editProductCode.Text;
		inPart.ShortStatus = editStatus.Text;
		inPart.setPartNumber(editPartNumber.Text);
		inPart.ShortDescription = editDescription.Text;
		inPart.ShortClassCode = editClassCode.Text;
		inPart.ShortListPrice = editYAMList.Text;
		inPart.ShortCostPrice = editYAMCost.Text;
		inPart.ShortPkgQty = editPkgQty.Text;
	}
	/// <summary>
	/// History slots 1 to 9 fill editY1 to editY9, and YTD fills its own box. The last-change box
	/// is display only and is not written back by populateBinFromGUI.
	/// </summary>
	public virtual void populateGUIFromBin(YAM_Bin inBin)
	{
		editBin.Text = inBin.getBin().Trim();
		editQuantity.Text = inBin.QtyString;
		editInfo.Text = inBin.getInfo().Trim();
		editYtd.Text = inBin.YTDString;
		editY1.Text = inBin.getYearString(1);
		editY2.Text = inBin.getYearString(2);
		editY3.Text = inBin.getYearString(3);
		editY4.Text = inBin.getYearString(4);
		editY5.Text = inBin.getYearString(5);
		editY6.Text = inBin.getYearString(6);
		editY7.Text = inBin.getYearString(7);
		editY8.Text = inBin.getYearString(8);
		editY9.Text = inBin.getYearString(9);
		editAvgCost.Text = inBin.AvgCostString;
		editLastChange.Text = inBin.LastUpdateString;
		editMin.Text = inBin.MinString;
		editMax.Text = inBin.MaxString;
		editOrderQty.Text = inBin.OrderQtyString;
		editPO.Text = inBin.getPO().Trim();
		editOrderDate.Text = inBin.getOrderDate().Trim();
	}
	/// <summary>
	/// Index 0 of setYearString receives the YTD text, and 1 to 9 receive the history boxes. The
	/// bin also takes the part number from the disabled part-number box, which editPartNumber_leave
	/// keeps equal to the part's own number.
	/// </summary>
	public virtual void populateBinFromGUI(YAM_Bin inBin)
	{
		inBin.setPartNumber(editPartNumber.Text);
		inBin.ShortBin = editBin.Text;
		inBin.QtyString = editQuantity.Text;
		inBin.ShortInfo = editInfo.Text;
		inBin.setYearString(0, editYtd.Text);
		inBin.setYearString(1, editY1.Text);
		inBin.setYearString(2, editY2.Text);
		inBin.setYearString(3, editY3.Text);
		inBin.setYearString(4, editY4.Text);
		inBin.setYearString(5, editY5.Text);
		inBin.setYearString(6, editY6.Text);
		inBin.setYearString(7, editY7.Text);
		inBin.setYearString(8, editY8.Text);
		inBin.setYearString(9, editY9.Text);
		inBin.AvgCostString = editAvgCost.Text;
		inBin.MinString = editMin.Text;
		inBin.MaxString = editMax.Text;
		inBin.OrderQtyString = editOrderQty.Text;
		inBin.ShortPO = editPO.Text;
		inBin.ShortOrderDate = editOrderDate.Text;
	}
	/// <summary>
	/// The base form is disposed first; the component container is released only on an explicit
	/// dispose, not from a finalizer.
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
	/// Closes the form without writing anything. Changes the quantity handler already made to the
	/// live bin object (quantity, YTD, average cost) stay in that object.
	/// </summary>
	private void buttonQuit_click(object source, EventArgs e)
	{
		//Shoot ourselves...
		this.Dispose();
	}
	/// <summary>
	/// The two records are handled independently: each is refreshed from the boxes and then
	/// compared with its snapshot, and each changed file is opened, written and closed on its own.
	/// The owner callback runs even when neither record changed, and the form then disposes itself.
	/// </summary>
	private void buttonSave_click(object source, EventArgs e)
	{
		populateBinFromGUI(myYAM_Bin);
		if (!(myYAM_Bin.Equals(myYAM_BinSave)))
		{
			YAM_Bin.openFile();
			YAM_Bin.savePart(myYAM_Bin);
			YAM_Bin.closeFile();
		}
		populatePartFromGUI(myYAM_Part);
		if (!(myYAM_Part.Equals(myYAM_PartSave)))
		{
			YAM_Part.openFile();
			YAM_Part.savePart(myYAM_Part);
			YAM_Part.closeFile();
		}
        myYAM.F1EditCallback(myYAM_Part, myYAM_Bin);
		this.Dispose();
	}
	/// <summary>
	/// When security is enabled, the password dialog must return OK or nothing happens. After a Yes
	/// answer, a progress form ranged 1 to 3 is shown at its middle value. The bin delete is tried
	/// first; only if it reports false is the user offered a delete from the price file. The
	/// progress form is disposed on every path that created it.
	/// </summary>
	private void buttonDelete_click(object source, EventArgs e)
	{
		if (YAM_Files.getSecurityBool() == true)
		{
			YAM_Security securityPrompt = new YAM_Security(YAM_Files.Password);
			if (securityPrompt.ShowDialog() != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
		}
		DialogResult yesOrNo = MessageBox.Show("If there are any numbers in the YTD or history fields, deleting this part will impact some of your reports.\n\n" + "Are you sure you want to delete this part from your inventory?", "Delete this part", MessageBoxButtons.YesNo);
		if (yesOrNo == System.Windows.Forms.DialogResult.Yes)
		{
			YAM_ProgressBarGUI delMessage;
			delMessage = new YAM_ProgressBarGUI();
			delMessage.Minimum = 1;
			delMessage.Maximum = 3;
			delMessage.Value = 2;
			delMessage.Show();
			//Sleeping inside the open/close is inefficient.  The user doesn't need to see
			//all three steps of the progress bar.
			delMessage.Value = 2;
			// A successful bin delete leaves the price-file record in place and ends the edit
			// through the owner callback.
			if (YAM_Bin.openDeletePartClose(myYAM_Bin, delMessage))
			{
				delMessage.Dispose();
				MessageBox.Show("Delete successful.", "Delete successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                myYAM.F1EditCallback(myYAM_Part, myYAM_Bin);
				this.Dispose();
			}
			else
			{
				yesOrNo = MessageBox.Show("Are you sure you want to delete this part from the Yamaha price file?"
					, "Delete this part from the Yamaha price file", MessageBoxButtons.YesNo);
				if (yesOrNo == System.Windows.Forms.DialogResult.Yes)
				{
					if (YAM_Part.openDeletePartClose(myYAM_Part, delMessage))
					{
						delMessage.Dispose();
						MessageBox.Show("The part was deleted from Yamaha's price file successfully.", "Price File Delete Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        myYAM.F1EditCallback(myYAM_Part, myYAM_Bin);
						this.Dispose();
					}
					else
					{
						delMessage.Dispose();
						MessageBox.Show("There is nothing to delete.", "Delete Unsuccesful", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
				else
				{
					delMessage.Dispose();
				}
			}
		}
	}
	/// <summary>
	/// buttonDefault is the form's AcceptButton with zero size, so Enter clicks it. The checks run
	/// from the last field back to the first so each Enter moves only one step. For example, with
	/// editBin focused, every earlier check fails and the last one moves focus to editQuantity; had
	/// the checks run forward, the editQuantity check would then fire in the same click and jump
	/// again. Enter in a part field changes no focus.
	/// </summary>
	private void buttonDefault_click(object source, EventArgs e)
	{
		//This button and the default button property are supposed to make the enter
		//key function like the tab key.  My not-too-elegant method to allow the
		//tab chain behavior after an enter key.
		if (editOrderDate.Focused)
		{
			buttonSave.Focus();
		}
		if (editPO.Focused)
		{
			editOrderDate.Focus();
		}
		if (editOrderQty.Focused)
		{
			editPO.Focus();
		}
		if (editMax.Focused)
		{
			editOrderQty.Focus();
		}
		if (editMin.Focused)
		{
			editMax.Focus();
		}
		if (editAvgCost.Focused)
		{
			editMin.Focus();
		}
		if (editY9.Focused)
		{
			editAvgCost.Focus();
		}
		if (editY8.Focused)
		{
			editY9.Focus();
		}
		if (editY7.Focused)
		{
			editY8.Focus();
		}
		if (editY6.Focused)
		{
			editY7.Focus();
		}
		if (editY5.Focused)
		{
			editY6.Focus();
		}
		if (editY4.Focused)
		{
			editY5.Focus();
		}
		if (editY3.Focused)
		{
			editY4.Focus();
		}
		if (editY2.Focused)
		{
			editY3.Focus();
		}
		if (editY1.Focused)
		{
			editY2.Focus();
		}
		if (editInfo.Focused)
		{
			editY1.Focus();
		}
		if (editYtd.Focused)
		{
			editInfo.Focus();
		}
		if (editQuantity.Focused)
		{
			editYtd.Focus();
		}
		if (editBin.Focused)
		{
			editQuantity.Focus();
		}
	}
	/// <summary>
	/// Also wired to the YTD label, so clicking either label shows the same note.
	/// </summary>
	private void labelY1_click(object source, EventArgs e)
	{
		MessageBox.Show("Run the end of year report to move the YTD count to the first history field", "Year History", MessageBoxButtons.OK, MessageBoxIcon.Information);
	}

	/// <summary>
	/// Cuts the string to its first inMax characters and returns shorter strings unchanged. For
	/// example, "ABCDEFGH" with 6 gives "ABCDEF". Callers pass trimmed text, so it is never null
	/// here.
	/// </summary>
	private string maxLength(string inStr, int inMax)
	{
		if (inStr.Length > inMax)
		{
			inStr = inStr.Substring(0, inMax);
		}
		return inStr;
	}
	/// <summary>
	/// Bin codes are upper-cased, trimmed and kept to 6 characters.
	/// </summary>
	private void editBin_leave(object source, EventArgs e)
	{
		editBin.Text = maxLength(editBin.Text.Trim().ToUpper(), 6);
	}
	private void editInfo_leave(object source, EventArgs e)
	{
		editInfo.Text = maxLength(editInfo.Text.Trim().ToUpper(), 75);
	}
	/// <summary>
	/// Int16.Parse limits the quantity to -32768..32767; text outside that range, or not a number,
	/// goes to the catch. getQty() still holds the old quantity in both branches because setQty
	/// runs last. For example, a drop from 10 to 7 adds 3 to YTD, while a rise from 10 to 15 passes
	/// 5 and the part's loaded cost price to recalculateAverageCost. No change passes 0. Because
	/// the bin is updated on every leave, 10 to 7 and then 7 to 9 adds 3 to YTD and then averages
	/// in 2 more.
	/// </summary>
	private void editQuantity_leave(object source, EventArgs e)
	{
		try
		{
			int val = Int16.Parse(editQuantity.Text.Trim());
			editQuantity.Text = val.ToString();
			if (val < myYAM_Bin.getQty())
			{
				//They subtracted from total, add it to the YTD sale count
				myYAM_Bin.YTD = (short)(myYAM_Bin.YTD + (myYAM_Bin.getQty() - val));
				editYtd.Text = myYAM_Bin.YTDString;
			}
			else
			{
				//Just an addition, otherwise, recalculate the average cost
				myYAM_Bin.recalculateAverageCost((short)(val - myYAM_Bin.getQty()), myYAM_Part.getCostPrice());
				editAvgCost.Text = myYAM_Bin.AvgCostString;
			}
			myYAM_Bin.setQty((short)val);
		}
		catch (Exception ex)
		{
			// Whatever the answer, focus goes back to the field so the user stays on it. Yes
			// restores the stored quantity, and No keeps the bad text.
			DialogResult whatToDo = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
			if (whatToDo == System.Windows.Forms.DialogResult.Yes)
			{
				editQuantity.Text = myYAM_Bin.QtyString;
			}
			editQuantity.Focus();
		}
	}
	/// <summary>
	/// Only checks and normalises the text (for example " 007" becomes "7"); the value reaches the
	/// bin on Save through setYearString(0). The restore uses the bin's current YTD, which may
	/// already include quantity drops made in this form.
	/// </summary>
	private void editYtd_leave(object source, EventArgs e)
	{
		try
		{
			int val = Int16.Parse(editYtd.Text.Trim());
			editYtd.Text = val.ToString();
		}
		catch (Exception ex)
		{
			DialogResult whatToDo = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
			if (whatToDo == System.Windows.Forms.DialogResult.Yes)
			{
				editYtd.Text = myYAM_Bin.YTDString;
			}
			editYtd.Focus();
		}
	}
	/// <summary>
	/// The nine history handlers share one pattern: parse as Int16, write back the normalised
	/// number, and on failure offer to restore the stored value for that slot and return focus.
	/// </summary>
	private void editY1_leave(object source, EventArgs e)
	{
		try
		{
			int val = Int16.Parse(editY1.Text.Trim());
			editY1.Text = val.ToString();
		}
		catch (Exception ex)
		{
			DialogResult whatToDo = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
			if (whatToDo == System.Windows.Forms.DialogResult.Yes)
			{
				editY1.Text = myYAM_Bin.getYearString(1);
			}
			editY1.Focus();
		}
	}
	private void editY2_leave(object source, EventArgs e)
	{
		try
		{
			int val = Int16.Parse(editY2.Text.Trim());
			editY2.Text = val.ToString();
		}
		catch (Exception ex)
		{
			DialogResult whatToDo = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
			if (whatToDo == System.Windows.Forms.DialogResult.Yes)
			{
				editY2.Text = myYAM_Bin.getYearString(2);
			}
			editY2.Focus();
		}
	}
	private void editY3_leave(object source, EventArgs e)
	{
		try
		{
			int val = Int16.Parse(editY3.Text.Trim());
			editY3.Text = val.ToString();
		}
		catch (Exception ex)
		{
			DialogResult whatToDo = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
			if (whatToDo == System.Windows.Forms.DialogResult.Yes)
			{
				editY3.Text = myYAM_Bin.getYearString(3);
			}
			editY3.Focus();
		}
	}
	private void editY4_leave(object source, EventArgs e)
	{
		try
		{
			int val = Int16.Parse(editY4.Text.Trim());
			editY4.Text = val.ToString();
		}
		catch (Exception ex)
		{
			DialogResult whatToDo = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
			if (whatToDo == System.Windows.Forms.DialogResult.Yes)
			{
				editY4.Text = myYAM_Bin.getYearString(4);
			}
			editY4.Focus();
		}
	}
	private void editY5_leave(object source, EventArgs e)
	{
		try
		{
			int val = Int16.Parse(editY5.Text.Trim());
			editY5.Text = val.ToString();
		}
		catch (Exception ex)
		{
			DialogResult whatToDo = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
			if (whatToDo == System.Windows.Forms.DialogResult.Yes)
			{
				editY5.Text = myYAM_Bin.getYearString(5);
			}
			editY5.Focus();
		}
	}
	private void editY6_leave(object source, EventArgs e)
	{
		try
		{
			int val = Int16.Parse(editY6.Text.Trim());
			editY6.Text = val.ToString();
		}
		catch (Exception ex)
		{
			DialogResult whatToDo = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
			if (whatToDo == System.Windows.Forms.DialogResult.Yes)
			{
				editY6.Text = myYAM_Bin.getYearString(6);
			}
			editY6.Focus();
		}
	}
	private void editY7_leave(object source, EventArgs e)
	{
		try
		{
			int val = Int16.Parse(editY7.Text.Trim());
			editY7.Text = val.ToString();
		}
		catch (Exception ex)
		{
			DialogResult whatToDo = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
			if (whatToDo == System.Windows.Forms.DialogResult.Yes)
			{
				editY7.Text = myYAM_Bin.getYearString(7);
			}
			editY7.Focus();
		}
	}
	private void editY8_leave(object source, EventArgs e)
	{
		try
		{
			int val = Int16.Parse(editY8.Text.Trim());
			editY8.Text = val.ToString();
		}
		catch (Exception ex)
		{
			DialogResult whatToDo = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
			if (whatToDo == System.Windows.Forms.DialogResult.Yes)
			{
				editY8.Text = myYAM_Bin.getYearString(8);
			}
			editY8.Focus();
		}
	}
	private void editY9_leave(object source, EventArgs e)
	{
		try
		{
			int val = Int16.Parse(editY9.Text.Trim());
			editY9.Text = val.ToString();
		}
		catch (Exception ex)
		{
			DialogResult whatToDo = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
			if (whatToDo == System.Windows.Forms.DialogResult.Yes)
			{
				editY9.Text = myYAM_Bin.getYearString(9);
			}
			editY9.Focus();
		}
	}
	/// <summary>
	/// Parses with Single.Parse under the current culture and shows two decimals with a minimum
	/// width of 2. For example, "3.5" becomes "3.50". Bad text offers to restore the bin's stored
	/// average cost.
	/// </summary>
	private void editAvgCost_leave(object source, EventArgs e)
	{
		try
		{
			float val = Single.Parse(editAvgCost.Text.Trim());
			editAvgCost.Text = String.Format("{0,2:F2}", val);
		}
		catch (Exception ex)
		{
			DialogResult whatToDo = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Avg Cost Invalid", MessageBoxButtons.YesNo);
			if (whatToDo == System.Windows.Forms.DialogResult.Yes)
			{
				editAvgCost.Text = myYAM_Bin.AvgCostString;
			}
			editAvgCost.Focus();
		}
	}
	/// <summary>
	/// Min, max and order quantity each go through the same Int16 check on their own; nothing here
	/// compares min with max.
	/// </summary>
	private void editMin_leave(object source, EventArgs e)
	{
		try
		{
			int val = Int16.Parse(editMin.Text.Trim());
			editMin.Text = val.ToString();
		}
		catch (Exception ex)
		{
			DialogResult whatToDo = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
			if (whatToDo == System.Windows.Forms.DialogResult.Yes)
			{
				editMin.Text = myYAM_Bin.MinString;
			}
			editMin.Focus();
		}
	}
	private void editMax_leave(object source, EventArgs e)
	{
		try
		{
			int val = Int16.Parse(editMax.Text.Trim());
			editMax.Text = val.ToString();
		}
		catch (Exception ex)
		{
			DialogResult whatToDo = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
			if (whatToDo == System.Windows.Forms.DialogResult.Yes)
			{
				editMax.Text = myYAM_Bin.MaxString;
			}
			editMax.Focus();
		}
	}
	private void editOrderQty_leave(object source, EventArgs e)
	{
		try
		{
			int val = Int16.Parse(editOrderQty.Text.Trim());
			editOrderQty.Text = val.ToString();
		}
		catch (Exception ex)
		{
			DialogResult whatToDo = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
			if (whatToDo == System.Windows.Forms.DialogResult.Yes)
			{
				editOrderQty.Text = myYAM_Bin.OrderQtyString;
			}
			editOrderQty.Focus();
		}
	}
	/// <summary>
	/// The purchase order is trimmed, upper-cased and kept to 8 characters.
	/// </summary>
	private void editPO_leave(object source, EventArgs e)
	{
		editPO.Text = maxLength(editPO.Text.Trim().ToUpper(), 8);
	}
	/// <summary>
	/// The order date is treated as plain text of at most 8 characters and is never parsed as a
	/// date.
	/// </summary>
	private void editOrderDate_leave(object source, EventArgs e)
	{
		editOrderDate.Text = maxLength(editOrderDate.Text.Trim().ToUpper(), 8);
	}
	/// <summary>
	/// Always puts back the part's own number, so this box can never carry an edit into
	/// populateBinFromGUI or populatePartFromGUI.
	/// </summary>
	private void editPartNumber_leave(object source, EventArgs e)
	{
		editPartNumber.Text = myYAM_Part.getPartNumber();
	}
	/// <summary>
	/// Descriptions are trimmed, upper-cased and kept to 20 characters.
	/// </summary>
	private void editDescription_leave(object source, EventArgs e)
	{
		editDescription.Text = maxLength(editDescription.Text.Trim().ToUpper(), 20);
	}
	/// <summary>
	/// Only FormatException is caught here, unlike the other numeric handlers, which catch every
	/// Exception. A good value is shown with two decimals.
	/// </summary>
	private void editYAMCost_leave(object source, EventArgs e)
	{
		try
		{
			float val = Single.Parse(editYAMCost.Text.Trim());
			editYAMCost.Text = String.Format("{0,1:F2}", val);
		}
		catch (System.FormatException ex)
		{
			DialogResult whatToDo = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Yamaha Cost Invalid", MessageBoxButtons.YesNo);
			if (whatToDo == System.Windows.Forms.DialogResult.Yes)
			{
				editYAMCost.Text = myYAM_Part.ShortCostPriceString;
			}
			editYAMCost.Focus();
		}
	}
	/// <summary>
	/// A valid list price also refreshes the read-only selling price with the same helper
	/// populateGUIFromPart uses, so the two boxes stay in step before Save.
	/// </summary>
	private void editYAMList_leave(object source, EventArgs e)
	{
		try
		{
			float val = Single.Parse(editYAMList.Text.Trim());
			editYAMList.Text = String.Format("{0,1:F2}", val);
			editSellingPrice.Text = YAM_Files.get8CustomPriceString(val);
		}
		catch (System.FormatException ex)
		{
			DialogResult whatToDo = MessageBox.Show("The price you typed could not be converted.  Do you want it changed to the previous value?", "Yamaha List Invalid", MessageBoxButtons.YesNo);
			if (whatToDo == System.Windows.Forms.DialogResult.Yes)
			{
				editYAMList.Text = myYAM_Part.ShortListPriceString;
			}
			editYAMList.Focus();
		}
	}
	/// <summary>
	/// Wired to TextChanged rather than Leave, so it runs on every keystroke and when the
	/// constructor fills the box. Setting Text here can raise the event again; that second pass
	/// finds the text already trimmed, upper-case and no longer than 3 characters, and leaves it
	/// unchanged.
	/// </summary>
	private void editProductCode_leave(object sender, EventArgs e)
	{
		editProductCode.Text = maxLength(editProductCode.Text.Trim().ToUpper(), 3);
	}
	private void editClassCode_leave(object sender, EventArgs e)
	{
		editClassCode.Text = maxLength(editClassCode.Text.Trim().ToUpper(), 1);
	}
	/// <summary>
	/// The package quantity must parse as Int16, and its text is then kept to at most 5 characters.
	/// Bad text offers to restore the part's trimmed value.
	/// </summary>
	private void editPkgQty_leave(object source, EventArgs e)
	{
		try
		{
			int val = Int16.Parse(editPkgQty.Text.Trim());
			editPkgQty.Text = maxLength(val.ToString(), 5);
		}
		catch (Exception ex)
		{
			DialogResult whatToDo = MessageBox.Show("The number you typed could not be converted.  Do you want it changed to the previous value?", "Invalid number", MessageBoxButtons.YesNo);
			if (whatToDo == System.Windows.Forms.DialogResult.Yes)
			{
				editPkgQty.Text = myYAM_Part.getPkgQtyString().Trim();
			}
			editPkgQty.Focus();
		}
	}
	/// <summary>
	/// Accepts only "&gt;", "S" or blank after trimming and upper-casing; the " " test can never
	/// match because Trim has already removed the space. For example, "s" becomes "S" and is kept,
	/// while "x" becomes "X" and opens the prompt. Yes restores the part's untrimmed status.
	/// </summary>
	private void editStatus_leave(object source, EventArgs e)
	{
		editStatus.Text = maxLength(editStatus.Text.Trim().ToUpper(), 1);
		if (!editStatus.Text.Equals(">") 
			& !editStatus.Text.Equals("S")
			& !editStatus.Text.Equals(" ")
			& !editStatus.Text.Equals(""))
		{
			DialogResult whatToDo = MessageBox.Show("The status you typed is not valid.  Type S for superseded parts.  " 
				+ "Type > for NLA parts.  Leave it blank for normal parts.  "
				+ "Do you want it changed to the previous value?", "Invalid Status", MessageBoxButtons.YesNo);
			if (whatToDo == System.Windows.Forms.DialogResult.Yes)
			{
				editStatus.Text = myYAM_Part.getStatus();
			}
			editStatus.Focus();
		}
	}
	/// <summary>
	///    Required method for Windows Form Designer support - do not modify the
	///    contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YAM_Edit));
            this.labelClassCode = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.labelPartNumber = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelSellingPrice = new System.Windows.Forms.Label();
            this.labelBin = new System.Windows.Forms.Label();
            this.labelQty = new System.Windows.Forms.Label();
            this.labelYtd = new System.Windows.Forms.Label();
            this.editDescription = new System.Windows.Forms.TextBox();
            this.editPartNumber = new System.Windows.Forms.TextBox();
            this.editClassCode = new System.Windows.Forms.TextBox();
            this.editStatus = new System.Windows.Forms.TextBox();
            this.editSellingPrice = new System.Windows.Forms.TextBox();
            this.editBin = new System.Windows.Forms.TextBox();
            this.editQuantity = new System.Windows.Forms.TextBox();
            this.editYtd = new System.Windows.Forms.TextBox();
            this.labelInfo = new System.Windows.Forms.Label();
            this.editInfo = new System.Windows.Forms.TextBox();
            this.labelSalesHistory = new System.Windows.Forms.Label();
            this.editY1 = new System.Windows.Forms.TextBox();
            this.labelY1 = new System.Windows.Forms.Label();
            this.editY2 = new System.Windows.Forms.TextBox();
            this.labelY2 = new System.Windows.Forms.Label();
            this.editY3 = new System.Windows.Forms.TextBox();
            this.labelY3 = new System.Windows.Forms.Label();
            this.editY4 = new System.Windows.Forms.TextBox();
            this.labelY4 = new System.Windows.Forms.Label();
            this.editY5 = new System.Windows.Forms.TextBox();
            this.labelY5 = new System.Windows.Forms.Label();
            this.editY6 = new System.Windows.Forms.TextBox();
            this.labelY6 = new System.Windows.Forms.Label();
            this.editY7 = new System.Windows.Forms.TextBox();
            this.labelY7 = new System.Windows.Forms.Label();
            this.editY8 = new System.Windows.Forms.TextBox();
            this.labelY8 = new System.Windows.Forms.Label();
            this.editY9 = new System.Windows.Forms.TextBox();
            this.labelY9 = new System.Windows.Forms.Label();
            this.labelYAMList = new System.Windows.Forms.Label();
            this.editYAMList = new System.Windows.Forms.TextBox();
            this.editYAMCost = new System.Windows.Forms.TextBox();
            this.labelYAMCost = new System.Windows.Forms.Label();
            this.labelAvgCost = new System.Windows.Forms.Label();
            this.editAvgCost = new System.Windows.Forms.TextBox();
            this.labelLastChange = new System.Windows.Forms.Label();
            this.editLastChange = new System.Windows.Forms.TextBox();
            this.labelMin = new System.Windows.Forms.Label();
            this.editMin = new System.Windows.Forms.TextBox();
            this.editMax = new System.Windows.Forms.TextBox();
            this.labelMax = new System.Windows.Forms.Label();
            this.labelOrderQty = new System.Windows.Forms.Label();
            this.editOrderQty = new System.Windows.Forms.TextBox();
            this.labelPurchaseOrder = new System.Windows.Forms.Label();
            this.editPO = new System.Windows.Forms.TextBox();
            this.labelOrderDate = new System.Windows.Forms.Label();
            this.editOrderDate = new System.Windows.Forms.TextBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonQuit = new System.Windows.Forms.Button();
            this.buttonDefault = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.labelEditTitle = new System.Windows.Forms.Label();
            this.labelPkgQuantity = new System.Windows.Forms.Label();
            this.editPkgQty = new System.Windows.Forms.TextBox();
            this.editProductCode = new System.Windows.Forms.TextBox();
            this.labelProductCode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelClassCode
            // 
            this.labelClassCode.Location = new System.Drawing.Point(320, 40);
            this.labelClassCode.Name = "labelClassCode";
            this.labelClassCode.Size = new System.Drawing.Size(12, 16);
            this.labelClassCode.TabIndex = 59;
            this.labelClassCode.Text = "C";
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(36, 40);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(12, 16);
            this.labelStatus.TabIndex = 58;
            this.labelStatus.Text = "S";
            // 
            // labelPartNumber
            // 
            this.labelPartNumber.Location = new System.Drawing.Point(68, 40);
            this.labelPartNumber.Name = "labelPartNumber";
            this.labelPartNumber.Size = new System.Drawing.Size(100, 16);
            this.labelPartNumber.TabIndex = 57;
            this.labelPartNumber.Text = "Part Number";
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(228, 40);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(88, 16);
            this.labelDescription.TabIndex = 55;
            this.labelDescription.Text = "Description";
            // 
            // labelSellingPrice
            // 
            this.labelSellingPrice.Location = new System.Drawing.Point(428, 40);
            this.labelSellingPrice.Name = "labelSellingPrice";
            this.labelSellingPrice.Size = new System.Drawing.Size(32, 16);
            this.labelSellingPrice.TabIndex = 54;
            this.labelSellingPrice.Text = "Price";
            // 
            // labelBin
            // 
            this.labelBin.Location = new System.Drawing.Point(484, 40);
            this.labelBin.Name = "labelBin";
            this.labelBin.Size = new System.Drawing.Size(36, 16);
            this.labelBin.TabIndex = 42;
            this.labelBin.Text = "Bin";
            // 
            // labelQty
            // 
            this.labelQty.Location = new System.Drawing.Point(540, 40);
            this.labelQty.Name = "labelQty";
            this.labelQty.Size = new System.Drawing.Size(28, 16);
            this.labelQty.TabIndex = 41;
            this.labelQty.Text = "Qty";
            // 
            // labelYtd
            // 
            this.labelYtd.Location = new System.Drawing.Point(584, 40);
            this.labelYtd.Name = "labelYtd";
            this.labelYtd.Size = new System.Drawing.Size(24, 16);
            this.labelYtd.TabIndex = 27;
            this.labelYtd.Text = "Ytd";
            this.labelYtd.Click += new System.EventHandler(this.labelY1_click);
            // 
            // editDescription
            // 
            this.editDescription.AcceptsReturn = true;
            this.editDescription.BackColor = System.Drawing.SystemColors.Info;
            this.editDescription.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editDescription.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editDescription.Location = new System.Drawing.Point(188, 60);
            this.editDescription.MaxLength = 0;
            this.editDescription.Name = "editDescription";
            this.editDescription.Size = new System.Drawing.Size(128, 21);
            this.editDescription.TabIndex = 27;
            this.editDescription.Text = "12345678901234567890";
            this.editDescription.Leave += new System.EventHandler(this.editDescription_leave);
            // 
            // editPartNumber
            // 
            this.editPartNumber.AcceptsReturn = true;
            this.editPartNumber.BackColor = System.Drawing.SystemColors.Info;
            this.editPartNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editPartNumber.Enabled = false;
            this.editPartNumber.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editPartNumber.Location = new System.Drawing.Point(52, 60);
            this.editPartNumber.MaxLength = 0;
            this.editPartNumber.Name = "editPartNumber";
            this.editPartNumber.Size = new System.Drawing.Size(132, 21);
            this.editPartNumber.TabIndex = 26;
            this.editPartNumber.Text = "123-12345-12-12345";
            this.editPartNumber.Leave += new System.EventHandler(this.editPartNumber_leave);
            // 
            // editClassCode
            // 
            this.editClassCode.AcceptsReturn = true;
            this.editClassCode.BackColor = System.Drawing.SystemColors.Info;
            this.editClassCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editClassCode.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editClassCode.Location = new System.Drawing.Point(320, 60);
            this.editClassCode.MaxLength = 0;
            this.editClassCode.Name = "editClassCode";
            this.editClassCode.Size = new System.Drawing.Size(14, 21);
            this.editClassCode.TabIndex = 28;
            this.editClassCode.Text = "C";
            this.editClassCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // editStatus
            // 
            this.editStatus.AcceptsReturn = true;
            this.editStatus.BackColor = System.Drawing.SystemColors.Info;
            this.editStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editStatus.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editStatus.Location = new System.Drawing.Point(36, 60);
            this.editStatus.MaxLength = 0;
            this.editStatus.Name = "editStatus";
            this.editStatus.Size = new System.Drawing.Size(14, 21);
            this.editStatus.TabIndex = 25;
            this.editStatus.Text = "S";
            this.editStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editStatus.Leave += new System.EventHandler(this.editStatus_leave);
            // 
            // editSellingPrice
            // 
            this.editSellingPrice.AcceptsReturn = true;
            this.editSellingPrice.BackColor = System.Drawing.SystemColors.Info;
            this.editSellingPrice.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editSellingPrice.Enabled = false;
            this.editSellingPrice.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editSellingPrice.Location = new System.Drawing.Point(400, 60);
            this.editSellingPrice.MaxLength = 0;
            this.editSellingPrice.Name = "editSellingPrice";
            this.editSellingPrice.Size = new System.Drawing.Size(68, 21);
            this.editSellingPrice.TabIndex = 30;
            this.editSellingPrice.TabStop = false;
            this.editSellingPrice.Text = "99999.99";
            this.editSellingPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // editBin
            // 
            this.editBin.AcceptsReturn = true;
            this.editBin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editBin.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBin.Location = new System.Drawing.Point(472, 60);
            this.editBin.MaxLength = 0;
            this.editBin.Name = "editBin";
            this.editBin.Size = new System.Drawing.Size(48, 21);
            this.editBin.TabIndex = 1;
            this.editBin.Text = "BIN006";
            this.editBin.Leave += new System.EventHandler(this.editBin_leave);
            // 
            // editQuantity
            // 
            this.editQuantity.AcceptsReturn = true;
            this.editQuantity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editQuantity.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editQuantity.Location = new System.Drawing.Point(524, 60);
            this.editQuantity.MaxLength = 0;
            this.editQuantity.Name = "editQuantity";
            this.editQuantity.Size = new System.Drawing.Size(44, 21);
            this.editQuantity.TabIndex = 2;
            this.editQuantity.Text = "12345";
            this.editQuantity.Leave += new System.EventHandler(this.editQuantity_leave);
            // 
            // editYtd
            // 
            this.editYtd.AcceptsReturn = true;
            this.editYtd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editYtd.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editYtd.Location = new System.Drawing.Point(572, 60);
            this.editYtd.MaxLength = 0;
            this.editYtd.Name = "editYtd";
            this.editYtd.Size = new System.Drawing.Size(44, 21);
            this.editYtd.TabIndex = 3;
            this.editYtd.Text = "12345";
            this.editYtd.Leave += new System.EventHandler(this.editYtd_leave);
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(4, 96);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(36, 16);
            this.labelInfo.TabIndex = 44;
            this.labelInfo.Text = "Info:";
            // 
            // editInfo
            // 
            this.editInfo.AcceptsReturn = true;
            this.editInfo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editInfo.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editInfo.Location = new System.Drawing.Point(84, 92);
            this.editInfo.MaxLength = 0;
            this.editInfo.Name = "editInfo";
            this.editInfo.Size = new System.Drawing.Size(532, 21);
            this.editInfo.TabIndex = 4;
            this.editInfo.Text = "123456789012345678901234567890123456789012345678901234567890123456789012345";
            this.editInfo.Leave += new System.EventHandler(this.editInfo_leave);
            // 
            // labelSalesHistory
            // 
            this.labelSalesHistory.Location = new System.Drawing.Point(4, 144);
            this.labelSalesHistory.Name = "labelSalesHistory";
            this.labelSalesHistory.Size = new System.Drawing.Size(176, 16);
            this.labelSalesHistory.TabIndex = 43;
            this.labelSalesHistory.Text = "Previous years sales history:";
            // 
            // editY1
            // 
            this.editY1.AcceptsReturn = true;
            this.editY1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editY1.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editY1.Location = new System.Drawing.Point(188, 140);
            this.editY1.MaxLength = 0;
            this.editY1.Name = "editY1";
            this.editY1.Size = new System.Drawing.Size(44, 21);
            this.editY1.TabIndex = 5;
            this.editY1.Text = "11111";
            this.editY1.Leave += new System.EventHandler(this.editY1_leave);
            // 
            // labelY1
            // 
            this.labelY1.Location = new System.Drawing.Point(192, 124);
            this.labelY1.Name = "labelY1";
            this.labelY1.Size = new System.Drawing.Size(32, 16);
            this.labelY1.TabIndex = 40;
            this.labelY1.Text = "1999:";
            this.labelY1.Click += new System.EventHandler(this.labelY1_click);
            // 
            // editY2
            // 
            this.editY2.AcceptsReturn = true;
            this.editY2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editY2.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editY2.Location = new System.Drawing.Point(236, 140);
            this.editY2.MaxLength = 0;
            this.editY2.Name = "editY2";
            this.editY2.Size = new System.Drawing.Size(44, 21);
            this.editY2.TabIndex = 6;
            this.editY2.Text = "22222";
            this.editY2.Leave += new System.EventHandler(this.editY2_leave);
            // 
            // labelY2
            // 
            this.labelY2.Location = new System.Drawing.Point(240, 124);
            this.labelY2.Name = "labelY2";
            this.labelY2.Size = new System.Drawing.Size(32, 16);
            this.labelY2.TabIndex = 37;
            this.labelY2.Text = "1998:";
            // 
            // editY3
            // 
            this.editY3.AcceptsReturn = true;
            this.editY3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editY3.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editY3.Location = new System.Drawing.Point(284, 140);
            this.editY3.MaxLength = 0;
            this.editY3.Name = "editY3";
            this.editY3.Size = new System.Drawing.Size(44, 21);
            this.editY3.TabIndex = 7;
            this.editY3.Text = "33333";
            this.editY3.Leave += new System.EventHandler(this.editY3_leave);
            // 
            // labelY3
            // 
            this.labelY3.Location = new System.Drawing.Point(288, 124);
            this.labelY3.Name = "labelY3";
            this.labelY3.Size = new System.Drawing.Size(32, 16);
            this.labelY3.TabIndex = 38;
            this.labelY3.Text = "1997:";
            // 
            // editY4
            // 
            this.editY4.AcceptsReturn = true;
            this.editY4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editY4.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editY4.Location = new System.Drawing.Point(332, 140);
            this.editY4.MaxLength = 0;
            this.editY4.Name = "editY4";
            this.editY4.Size = new System.Drawing.Size(44, 21);
            this.editY4.TabIndex = 8;
            this.editY4.Text = "44444";
            this.editY4.Leave += new System.EventHandler(this.editY4_leave);
            // 
            // labelY4
            // 
            this.labelY4.Location = new System.Drawing.Point(336, 124);
            this.labelY4.Name = "labelY4";
            this.labelY4.Size = new System.Drawing.Size(32, 16);
            this.labelY4.TabIndex = 34;
            this.labelY4.Text = "1996:";
            // 
            // editY5
            // 
            this.editY5.AcceptsReturn = true;
            this.editY5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editY5.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editY5.Location = new System.Drawing.Point(380, 140);
            this.editY5.MaxLength = 0;
            this.editY5.Name = "editY5";
            this.editY5.Size = new System.Drawing.Size(44, 21);
            this.editY5.TabIndex = 9;
            this.editY5.Text = "55555";
            this.editY5.Leave += new System.EventHandler(this.editY5_leave);
            // 
            // labelY5
            // 
            this.labelY5.Location = new System.Drawing.Point(384, 124);
            this.labelY5.Name = "labelY5";
            this.labelY5.Size = new System.Drawing.Size(32, 16);
            this.labelY5.TabIndex = 39;
            this.labelY5.Text = "1995:";
            // 
            // editY6
            // 
            this.editY6.AcceptsReturn = true;
            this.editY6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editY6.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editY6.Location = new System.Drawing.Point(428, 140);
            this.editY6.MaxLength = 0;
            this.editY6.Name = "editY6";
            this.editY6.Size = new System.Drawing.Size(44, 21);
            this.editY6.TabIndex = 10;
            this.editY6.Text = "66666";
            this.editY6.Leave += new System.EventHandler(this.editY6_leave);
            // 
            // labelY6
            // 
            this.labelY6.Location = new System.Drawing.Point(432, 124);
            this.labelY6.Name = "labelY6";
            this.labelY6.Size = new System.Drawing.Size(32, 16);
            this.labelY6.TabIndex = 35;
            this.labelY6.Text = "1994:";
            // 
            // editY7
            // 
            this.editY7.AcceptsReturn = true;
            this.editY7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editY7.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editY7.Location = new System.Drawing.Point(476, 140);
            this.editY7.MaxLength = 0;
            this.editY7.Name = "editY7";
            this.editY7.Size = new System.Drawing.Size(44, 21);
            this.editY7.TabIndex = 11;
            this.editY7.Text = "77777";
            this.editY7.Leave += new System.EventHandler(this.editY7_leave);
            // 
            // labelY7
            // 
            this.labelY7.Location = new System.Drawing.Point(480, 124);
            this.labelY7.Name = "labelY7";
            this.labelY7.Size = new System.Drawing.Size(32, 16);
            this.labelY7.TabIndex = 36;
            this.labelY7.Text = "1993:";
            // 
            // editY8
            // 
            this.editY8.AcceptsReturn = true;
            this.editY8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editY8.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editY8.Location = new System.Drawing.Point(524, 140);
            this.editY8.MaxLength = 0;
            this.editY8.Name = "editY8";
            this.editY8.Size = new System.Drawing.Size(44, 21);
            this.editY8.TabIndex = 12;
            this.editY8.Text = "88888";
            this.editY8.Leave += new System.EventHandler(this.editY8_leave);
            // 
            // labelY8
            // 
            this.labelY8.Location = new System.Drawing.Point(528, 124);
            this.labelY8.Name = "labelY8";
            this.labelY8.Size = new System.Drawing.Size(32, 16);
            this.labelY8.TabIndex = 33;
            this.labelY8.Text = "1992:";
            // 
            // editY9
            // 
            this.editY9.AcceptsReturn = true;
            this.editY9.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editY9.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editY9.Location = new System.Drawing.Point(572, 140);
            this.editY9.MaxLength = 0;
            this.editY9.Name = "editY9";
            this.editY9.Size = new System.Drawing.Size(44, 21);
            this.editY9.TabIndex = 13;
            this.editY9.Text = "99999";
            this.editY9.Leave += new System.EventHandler(this.editY9_leave);
            // 
            // labelY9
            // 
            this.labelY9.Location = new System.Drawing.Point(576, 124);
            this.labelY9.Name = "labelY9";
            this.labelY9.Size = new System.Drawing.Size(32, 16);
            this.labelY9.TabIndex = 32;
            this.labelY9.Text = "1991:";
            // 
            // labelYAMList
            // 
            this.labelYAMList.Location = new System.Drawing.Point(4, 180);
            this.labelYAMList.Name = "labelYAMList";
            this.labelYAMList.Size = new System.Drawing.Size(72, 16);
            this.labelYAMList.TabIndex = 53;
            this.labelYAMList.Text = "Yam Price:";
            // 
            // editYAMList
            // 
            this.editYAMList.AcceptsReturn = true;
            this.editYAMList.BackColor = System.Drawing.SystemColors.Info;
            this.editYAMList.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editYAMList.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editYAMList.Location = new System.Drawing.Point(68, 176);
            this.editYAMList.MaxLength = 0;
            this.editYAMList.Name = "editYAMList";
            this.editYAMList.Size = new System.Drawing.Size(72, 21);
            this.editYAMList.TabIndex = 31;
            this.editYAMList.Text = "99999.99";
            this.editYAMList.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editYAMList.Leave += new System.EventHandler(this.editYAMList_leave);
            // 
            // editYAMCost
            // 
            this.editYAMCost.AcceptsReturn = true;
            this.editYAMCost.BackColor = System.Drawing.SystemColors.Info;
            this.editYAMCost.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editYAMCost.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editYAMCost.Location = new System.Drawing.Point(208, 176);
            this.editYAMCost.MaxLength = 0;
            this.editYAMCost.Name = "editYAMCost";
            this.editYAMCost.Size = new System.Drawing.Size(72, 21);
            this.editYAMCost.TabIndex = 32;
            this.editYAMCost.Text = "99999.99";
            this.editYAMCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editYAMCost.Leave += new System.EventHandler(this.editYAMCost_leave);
            // 
            // labelYAMCost
            // 
            this.labelYAMCost.Location = new System.Drawing.Point(148, 180);
            this.labelYAMCost.Name = "labelYAMCost";
            this.labelYAMCost.Size = new System.Drawing.Size(60, 16);
            this.labelYAMCost.TabIndex = 51;
            this.labelYAMCost.Text = "Yam Cost:";
            // 
            // labelAvgCost
            // 
            this.labelAvgCost.Location = new System.Drawing.Point(288, 180);
            this.labelAvgCost.Name = "labelAvgCost";
            this.labelAvgCost.Size = new System.Drawing.Size(60, 16);
            this.labelAvgCost.TabIndex = 49;
            this.labelAvgCost.Text = "Avg Cost:";
            // 
            // editAvgCost
            // 
            this.editAvgCost.AcceptsReturn = true;
            this.editAvgCost.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editAvgCost.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editAvgCost.Location = new System.Drawing.Point(344, 176);
            this.editAvgCost.MaxLength = 0;
            this.editAvgCost.Name = "editAvgCost";
            this.editAvgCost.Size = new System.Drawing.Size(72, 21);
            this.editAvgCost.TabIndex = 14;
            this.editAvgCost.Text = "99999.99";
            this.editAvgCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editAvgCost.Leave += new System.EventHandler(this.editAvgCost_leave);
            // 
            // labelLastChange
            // 
            this.labelLastChange.Location = new System.Drawing.Point(424, 180);
            this.labelLastChange.Name = "labelLastChange";
            this.labelLastChange.Size = new System.Drawing.Size(52, 16);
            this.labelLastChange.TabIndex = 47;
            this.labelLastChange.Text = "Change:";
            // 
            // editLastChange
            // 
            this.editLastChange.AcceptsReturn = true;
            this.editLastChange.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editLastChange.Enabled = false;
            this.editLastChange.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editLastChange.Location = new System.Drawing.Point(476, 176);
            this.editLastChange.MaxLength = 0;
            this.editLastChange.Name = "editLastChange";
            this.editLastChange.Size = new System.Drawing.Size(140, 21);
            this.editLastChange.TabIndex = 20;
            this.editLastChange.TabStop = false;
            this.editLastChange.Text = "09/21/2000 11:11:11";
            this.editLastChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelMin
            // 
            this.labelMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMin.Location = new System.Drawing.Point(4, 220);
            this.labelMin.Name = "labelMin";
            this.labelMin.Size = new System.Drawing.Size(28, 16);
            this.labelMin.TabIndex = 52;
            this.labelMin.Text = "Min:";
            // 
            // editMin
            // 
            this.editMin.AcceptsReturn = true;
            this.editMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editMin.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editMin.Location = new System.Drawing.Point(32, 216);
            this.editMin.MaxLength = 0;
            this.editMin.Name = "editMin";
            this.editMin.Size = new System.Drawing.Size(44, 21);
            this.editMin.TabIndex = 15;
            this.editMin.Text = "12345";
            this.editMin.Leave += new System.EventHandler(this.editMin_leave);
            // 
            // editMax
            // 
            this.editMax.AcceptsReturn = true;
            this.editMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editMax.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editMax.Location = new System.Drawing.Point(116, 216);
            this.editMax.MaxLength = 0;
            this.editMax.Name = "editMax";
            this.editMax.Size = new System.Drawing.Size(44, 21);
            this.editMax.TabIndex = 16;
            this.editMax.Text = "12345";
            this.editMax.Leave += new System.EventHandler(this.editMax_leave);
            // 
            // labelMax
            // 
            this.labelMax.Location = new System.Drawing.Point(84, 220);
            this.labelMax.Name = "labelMax";
            this.labelMax.Size = new System.Drawing.Size(32, 16);
            this.labelMax.TabIndex = 50;
            this.labelMax.Text = "Max:";
            // 
            // labelOrderQty
            // 
            this.labelOrderQty.Location = new System.Drawing.Point(172, 220);
            this.labelOrderQty.Name = "labelOrderQty";
            this.labelOrderQty.Size = new System.Drawing.Size(76, 16);
            this.labelOrderQty.TabIndex = 48;
            this.labelOrderQty.Text = "Qty on Order:";
            // 
            // editOrderQty
            // 
            this.editOrderQty.AcceptsReturn = true;
            this.editOrderQty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editOrderQty.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editOrderQty.Location = new System.Drawing.Point(240, 216);
            this.editOrderQty.MaxLength = 0;
            this.editOrderQty.Name = "editOrderQty";
            this.editOrderQty.Size = new System.Drawing.Size(44, 21);
            this.editOrderQty.TabIndex = 17;
            this.editOrderQty.Text = "12345";
            this.editOrderQty.Leave += new System.EventHandler(this.editOrderQty_leave);
            // 
            // labelPurchaseOrder
            // 
            this.labelPurchaseOrder.Location = new System.Drawing.Point(316, 220);
            this.labelPurchaseOrder.Name = "labelPurchaseOrder";
            this.labelPurchaseOrder.Size = new System.Drawing.Size(91, 16);
            this.labelPurchaseOrder.TabIndex = 46;
            this.labelPurchaseOrder.Text = "Purchase Order:";
            // 
            // editPO
            // 
            this.editPO.AcceptsReturn = true;
            this.editPO.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editPO.Location = new System.Drawing.Point(408, 216);
            this.editPO.MaxLength = 0;
            this.editPO.Name = "editPO";
            this.editPO.Size = new System.Drawing.Size(64, 21);
            this.editPO.TabIndex = 18;
            this.editPO.Text = "PO123456";
            this.editPO.Leave += new System.EventHandler(this.editPO_leave);
            // 
            // labelOrderDate
            // 
            this.labelOrderDate.Location = new System.Drawing.Point(488, 220);
            this.labelOrderDate.Name = "labelOrderDate";
            this.labelOrderDate.Size = new System.Drawing.Size(68, 16);
            this.labelOrderDate.TabIndex = 45;
            this.labelOrderDate.Text = "Order Date:";
            // 
            // editOrderDate
            // 
            this.editOrderDate.AcceptsReturn = true;
            this.editOrderDate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editOrderDate.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editOrderDate.Location = new System.Drawing.Point(552, 216);
            this.editOrderDate.MaxLength = 0;
            this.editOrderDate.Name = "editOrderDate";
            this.editOrderDate.Size = new System.Drawing.Size(64, 21);
            this.editOrderDate.TabIndex = 19;
            this.editOrderDate.Text = "09/21/00";
            this.editOrderDate.Leave += new System.EventHandler(this.editOrderDate_leave);
            // 
            // buttonSave
            // 
            this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonSave.Location = new System.Drawing.Point(236, 268);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(72, 24);
            this.buttonSave.TabIndex = 21;
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_click);
            // 
            // buttonQuit
            // 
            this.buttonQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonQuit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonQuit.Location = new System.Drawing.Point(332, 268);
            this.buttonQuit.Name = "buttonQuit";
            this.buttonQuit.Size = new System.Drawing.Size(72, 24);
            this.buttonQuit.TabIndex = 22;
            this.buttonQuit.Text = "Quit";
            this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_click);
            // 
            // buttonDefault
            // 
            this.buttonDefault.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonDefault.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonDefault.Location = new System.Drawing.Point(340, 80);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(0, 0);
            this.buttonDefault.TabIndex = 62;
            this.buttonDefault.TabStop = false;
            this.buttonDefault.Text = "Default Button";
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonDelete.Location = new System.Drawing.Point(508, 272);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(108, 24);
            this.buttonDelete.TabIndex = 23;
            this.buttonDelete.Text = "Delete this part";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_click);
            // 
            // labelEditTitle
            // 
            this.labelEditTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEditTitle.Location = new System.Drawing.Point(4, 4);
            this.labelEditTitle.Name = "labelEditTitle";
            this.labelEditTitle.Size = new System.Drawing.Size(624, 28);
            this.labelEditTitle.TabIndex = 0;
            this.labelEditTitle.Text = "Edit Yamaha Part Information";
            this.labelEditTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPkgQuantity
            // 
            this.labelPkgQuantity.Location = new System.Drawing.Point(340, 40);
            this.labelPkgQuantity.Name = "labelPkgQuantity";
            this.labelPkgQuantity.Size = new System.Drawing.Size(76, 16);
            this.labelPkgQuantity.TabIndex = 69;
            this.labelPkgQuantity.Text = "Package Qty";
            // 
            // editPkgQty
            // 
            this.editPkgQty.AcceptsReturn = true;
            this.editPkgQty.BackColor = System.Drawing.SystemColors.Info;
            this.editPkgQty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editPkgQty.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editPkgQty.Location = new System.Drawing.Point(368, 60);
            this.editPkgQty.MaxLength = 0;
            this.editPkgQty.Name = "editPkgQty";
            this.editPkgQty.Size = new System.Drawing.Size(28, 21);
            this.editPkgQty.TabIndex = 29;
            this.editPkgQty.Text = "999";
            this.editPkgQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editPkgQty.Leave += new System.EventHandler(this.editPkgQty_leave);
            // 
            // editProductCode
            // 
            this.editProductCode.AcceptsReturn = true;
            this.editProductCode.BackColor = System.Drawing.SystemColors.Info;
            this.editProductCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editProductCode.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editProductCode.Location = new System.Drawing.Point(4, 60);
            this.editProductCode.MaxLength = 0;
            this.editProductCode.Name = "editProductCode";
            this.editProductCode.Size = new System.Drawing.Size(30, 21);
            this.editProductCode.TabIndex = 24;
            this.editProductCode.Text = "COD";
            this.editProductCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editProductCode.TextChanged += new System.EventHandler(this.editProductCode_leave);
            // 
            // labelProductCode
            // 
            this.labelProductCode.Location = new System.Drawing.Point(4, 40);
            this.labelProductCode.Name = "labelProductCode";
            this.labelProductCode.Size = new System.Drawing.Size(35, 16);
            this.labelProductCode.TabIndex = 71;
            this.labelProductCode.Text = "Code";
            // 
            // YAM_Edit
            // 
            this.AcceptButton = this.buttonDefault;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(622, 332);
            this.Controls.Add(this.labelProductCode);
            this.Controls.Add(this.editProductCode);
            this.Controls.Add(this.editPkgQty);
            this.Controls.Add(this.editOrderDate);
            this.Controls.Add(this.editPO);
            this.Controls.Add(this.editOrderQty);
            this.Controls.Add(this.editMax);
            this.Controls.Add(this.editMin);
            this.Controls.Add(this.editLastChange);
            this.Controls.Add(this.editAvgCost);
            this.Controls.Add(this.editYAMCost);
            this.Controls.Add(this.editYAMList);
            this.Controls.Add(this.editY9);
            this.Controls.Add(this.editY8);
            this.Controls.Add(this.editY7);
            this.Controls.Add(this.editY6);
            this.Controls.Add(this.editY5);
            this.Controls.Add(this.editY4);
            this.Controls.Add(this.editY3);
            this.Controls.Add(this.editY2);
            this.Controls.Add(this.editY1);
            this.Controls.Add(this.editInfo);
            this.Controls.Add(this.editYtd);
            this.Controls.Add(this.editQuantity);
            this.Controls.Add(this.editBin);
            this.Controls.Add(this.editSellingPrice);
            this.Controls.Add(this.editStatus);
            this.Controls.Add(this.editClassCode);
            this.Controls.Add(this.editPartNumber);
            this.Controls.Add(this.editDescription);
            this.Controls.Add(this.labelPkgQuantity);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonDefault);
            this.Controls.Add(this.buttonQuit);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.labelOrderDate);
            this.Controls.Add(this.labelPurchaseOrder);
            this.Controls.Add(this.labelOrderQty);
            this.Controls.Add(this.labelMax);
            this.Controls.Add(this.labelMin);
            this.Controls.Add(this.labelLastChange);
            this.Controls.Add(this.labelAvgCost);
            this.Controls.Add(this.labelYAMCost);
            this.Controls.Add(this.labelYAMList);
            this.Controls.Add(this.labelY9);
            this.Controls.Add(this.labelY8);
            this.Controls.Add(this.labelY7);
            this.Controls.Add(this.labelY6);
            this.Controls.Add(this.labelY5);
            this.Controls.Add(this.labelY4);
            this.Controls.Add(this.labelY3);
            this.Controls.Add(this.labelY2);
            this.Controls.Add(this.labelY1);
            this.Controls.Add(this.labelSalesHistory);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.labelYtd);
            this.Controls.Add(this.labelQty);
            this.Controls.Add(this.labelBin);
            this.Controls.Add(this.labelSellingPrice);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelPartNumber);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.labelClassCode);
            this.Controls.Add(this.labelEditTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(2000, 2000);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "YAM_Edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "YAMAHA Part Information";
            this.Move += new System.EventHandler(this.YAM_Edit_move);
            this.ResumeLayout(false);
            this.PerformLayout();
	}
	/// <summary>
	/// Starts a standalone message loop on a form built with the parameterless constructor, so no
	/// part or bin is loaded.
	/// </summary>
	public static void  main(string[] args)
	{
		Application.Run(new YAM_Edit());
	}
}
