/*
 * Event handlers on the main form for its database utility menus, picture options, window position
 * and the result list. Many handlers follow one pattern: show "Working..." in the part-number box,
 * reset HeaderListbox to a column header, a blank line and the menu item's caption, run a myYAM
 * routine under a wait cursor, keep the returned list in myVector, show it with displayVector,
 * hide the picture windows, then clear and refocus the part-number box. Window and picture
 * settings are stored through YAM_Files. The selection handler finds the part-number column from
 * the first header line these handlers write.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Microsoft.Win32;

public partial class YAM_GUI : System.Windows.Forms.Form
{


	/// <summary>
	/// On the first move event this restores the saved bounds from YAM_Files; on every later event
	/// it saves the location, but only in the normal window state and only while the window is
	/// larger than the stored minimum size.
	/// </summary>
	private void YAM_GUI_move(object source, System.EventArgs e)
	{ 
		// ProgramMoveCount rises on each call, so only the call that brings it to 1 takes the
		// restore branch below.
		ProgramMoveCount++;
		if(ProgramMoveCount != 1) 
		{
			// Skipping maximized and minimized states means only a normal-state location is ever
			// saved.
			if(this.WindowState != FormWindowState.Maximized & this.WindowState != FormWindowState.Minimized)
			{
				if(this.DesktopBounds.Width > YAM_Files.getRegMinSizeX() & this.DesktopBounds.Height > YAM_Files.getRegMinSizeY())
				{
					YAM_Files.setRegLocation(this.DesktopLocation.X, this.DesktopLocation.Y);
				}
			}
		}
		else
		{
			// SetDesktopBounds moves the window itself; any move event it raises finds the count
			// above 1 and takes the save branch.
			this.SetDesktopBounds( YAM_Files.getRegLocationX(), YAM_Files.getRegLocationY(), YAM_Files.getRegSizeX(), YAM_Files.getRegSizeY() );
		}
	}

	private void menuItemViewPictures_click(object source, System.EventArgs e)  
	{  
		// The crop, window-size and tile items are enabled only while pictures are shown, since
		// they act on the picture windows.
		menuItemViewPictures.Checked = !menuItemViewPictures.Checked;  
		menuItemViewCropPictureWindows.Enabled = menuItemViewPictures.Checked;
		menuItemWindowSize.Enabled = menuItemViewPictures.Checked; 
		menuItemWindowTile.Enabled = menuItemViewPictures.Checked; 

	 
		YAM_Files.setRegShowPictures(menuItemViewPictures.Checked); 
		if(menuItemViewPictures.Checked)
		{
			// Pictures are rebuilt from myVector, the list behind the current display, and focus
			// returns to the part-number box.
			displayPictures(myVector);
			this.EnterPartnumberEdit.Focus();
		}
		else
		{
			this.hidePictures();
		}
	}

	private void menuItemViewCropPictureWindows_click(object source, System.EventArgs e)
	{
		menuItemViewCropPictureWindows.Checked = !menuItemViewCropPictureWindows.Checked;
		// Every one of the windowMax picture slots is visited; slots holding null have no window
		// and are skipped.
		for(int counter = 0; counter < windowMax; counter++)
		{
			if(myPicture[counter] != null)
			{
				myPicture[counter].sizeImage(menuItemViewCropPictureWindows.Checked);
			}
		}
		YAM_Files.setRegCropPictures(menuItemViewCropPictureWindows.Checked);
	}


	private void menuItemStockCheckSort_click(object source, System.EventArgs e)
	{
		EnterPartnumberEdit.Text = "Working...";
		HeaderListbox.Items.Clear();
		// The position of "PART-NUMBER" in this first header line is where
		// DataDisplayListbox_selectedIndexChanged cuts the part number from a clicked row (index 5
		// here), so the header columns must match the rows the routine returns.
		HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST YTD");
		HeaderListbox.Items.Add("");
		HeaderListbox.Items.Add(menuItemStockCheckSort.Text);
		this.Cursor = Cursors.WaitCursor;
		myVector = myYAM.DatabaseUtilitiesStockCheckSort();
		this.Cursor = Cursors.Default;
		displayVector(myVector);
		this.hidePictures();
		EnterPartnumberEdit.Text = "";
		EnterPartnumberEdit.Focus();
	}

	/// <summary>
	/// This sort shows no result: the header, the list and myVector are left unchanged.
	/// </summary>
	private void menuItemStockSort_click(object source, System.EventArgs e)
	{
		this.Cursor = Cursors.WaitCursor;
		myYAM.DatabaseUtilitiesStockSort();
		this.Cursor = Cursors.Default;
	}

	private void menuItemStockCheckDuplicates_click(object source, System.EventArgs e)
	{
		EnterPartnumberEdit.Text = "Working...";
		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST YTD");
		HeaderListbox.Items.Add("");
		HeaderListbox.Items.Add(menuItemStockCheckDuplicates.Text);
		this.Cursor = Cursors.WaitCursor;
		myVector = myYAM.DatabaseUtilitiesStockCheckDups();
		this.Cursor = Cursors.Default;
		displayVector(myVector);
		this.hidePictures();
		EnterPartnumberEdit.Text = "";
		EnterPartnumberEdit.Focus();
	}

	private void menuItemStockDeleteDuplicates_click(object source, System.EventArgs e)
	{
		EnterPartnumberEdit.Text = "Working...";
		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST YTD");
		HeaderListbox.Items.Add("");
		HeaderListbox.Items.Add(menuItemStockDeleteDuplicates.Text);
		this.Cursor = Cursors.WaitCursor;
		myVector = myYAM.DatabaseUtilitiesStockDeleteDups();
		this.Cursor = Cursors.Default;
		this.displayVector(myVector);
		this.hidePictures();
		EnterPartnumberEdit.Text = "";
		// GUIDateUpdate is called after the list is shown, as in the other handlers that call it.
		this.GUIDateUpdate();
		EnterPartnumberEdit.Focus();
	}


	private void menuItemStockCheckInvalid_click(object source, System.EventArgs e)
	{
		EnterPartnumberEdit.Text = "Working...";
		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST YTD");
		HeaderListbox.Items.Add("");
		HeaderListbox.Items.Add(menuItemStockCheckInvalid.Text);
		this.Cursor = Cursors.WaitCursor;
		myVector = myYAM.DatabaseUtilitiesStockCheckInvalid();
		this.Cursor = Cursors.Default; 
		displayVector(myVector);
		this.hidePictures();
		EnterPartnumberEdit.Text = "";
		EnterPartnumberEdit.Focus();
	}

	private void menuItemStockDeleteInvalid_click(object source, System.EventArgs e)
	{
		EnterPartnumberEdit.Text = "Working...";
		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST YTD");
		HeaderListbox.Items.Add("");
		HeaderListbox.Items.Add(menuItemStockDeleteInvalid.Text);
		this.Cursor = Cursors.WaitCursor;
		myVector = myYAM.DatabaseUtilitiesStockDeleteInvalid();
		this.Cursor = Cursors.Default; 
		displayVector(myVector);
		this.hidePictures();
		EnterPartnumberEdit.Text = "";
		this.GUIDateUpdate();
		EnterPartnumberEdit.Focus();
	}

	private void menuItemStockSortDesc_Click(object sender, System.EventArgs e)
	{
		EnterPartnumberEdit.Text = "Working...";
		HeaderListbox.Items.Clear();
		// In this header "PART-NUMBER" starts at index 6, so a clicked row is read from that
		// column instead.
		HeaderListbox.Items.Add("COD S PART-NUMBER....... DESCRIPTION......... C PACK    PRICE   BIN    QTY   YTD");
		HeaderListbox.Items.Add("");
		HeaderListbox.Items.Add(menuItemStockSortDesc.Text);
		this.Cursor = Cursors.WaitCursor;
		myVector = myYAM.DatabaseUtilitiesStockDescSort();
		this.Cursor = Cursors.Default;
		displayVector(myVector);
		this.hidePictures();
		EnterPartnumberEdit.Text = "";
		this.GUIDateUpdate();
		EnterPartnumberEdit.Focus();
	}

	/// <summary>
	/// Only an OK result runs the search; a cancelled dialog leaves the display as it is.
	/// </summary>
	private void menuItemStockSearchDesc_Click(object sender, System.EventArgs e)
	{
		// bring up searchword panel
		YAM_SearchWord w1 = new YAM_SearchWord();
		DialogResult result = w1.ShowDialog();
		if( result == DialogResult.OK )
		{
			EnterPartnumberEdit.Text = "Working...";
			HeaderListbox.Items.Clear();
			HeaderListbox.Items.Add("COD S PART-NUMBER....... DESCRIPTION......... C PACK    PRICE BIN...   QTY   YTD");
			HeaderListbox.Items.Add("");
			HeaderListbox.Items.Add(menuItemStockSearchDesc.Text);
			this.Cursor = Cursors.WaitCursor;
			// The phrase is read after the dialog closes but before Dispose below.
			myVector = myYAM.DatabaseUtilitiesStockDescSearch(w1.getSearchPhrase());
			this.Cursor = Cursors.Default;
			displayVector(myVector);
			this.hidePictures();
			EnterPartnumberEdit.Text = "";
			this.GUIDateUpdate();
			EnterPartnumberEdit.Focus();
		}
		// Dispose runs on both paths, because a form shown with ShowDialog is not disposed when it
		// closes.
		w1.Dispose();
	}

	private void menuImportInfoFromExcel_Click(object sender, System.EventArgs e)
	{
		myYAM.ImportInfoFromExcel();
	}

	/// <summary>
	/// Shows the import summary in multiList1 with displayVectorFullyQuick and does not replace
	/// myVector. The header has no "PART-NUMBER", so IndexOf returns -1 for a clicked row,
	/// Substring(-1, 15) throws, and the selection handler leaves the part-number box empty.
	/// </summary>
	public void InfoFromExcelCallback(ArrayList multiList1, int myFieldSelection)
	{
		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add("                      SUMMARY OF EXCEL IMPORT INTO STOCK FILE");

		this.displayVectorFullyQuick(multiList1);
		this.hidePictures();
		EnterPartnumberEdit.Text = "";
		EnterPartnumberEdit.Focus();
	}

	private void menuItemPriceCheckSort_click(object source, System.EventArgs e)
	{
		EnterPartnumberEdit.Text = "Working...";
		HeaderListbox.Items.Clear();
		// "PART-NUMBER" starts at index 5 here, so part numbers are taken from characters 5 to 19
		// of each row.
		HeaderListbox.Items.Add("#### PART-NUMBER.... DESCRIPTION.........");
		HeaderListbox.Items.Add("");
		HeaderListbox.Items.Add(menuItemPriceCheckSort.Text);
		this.Cursor = Cursors.WaitCursor;
		myVector = myYAM.DatabaseUtilitiesPriceCheckSort();
		this.Cursor = Cursors.Default;
		displayVector(myVector);
		this.hidePictures();
		EnterPartnumberEdit.Text = "";
		EnterPartnumberEdit.Focus();
	}

	private void menuItemPriceSort_click(object source, System.EventArgs e)
	{
		this.Cursor = Cursors.WaitCursor;
		myYAM.DatabaseUtilitiesPriceSort();
		this.Cursor = Cursors.Default;
	}

	private void menuItemPriceCheckDuplicate_click(object source, System.EventArgs e)
	{
		EnterPartnumberEdit.Text = "Working...";
		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add("#### PART-NUMBER.... DESCRIPTION.........");
		HeaderListbox.Items.Add("");
		HeaderListbox.Items.Add(menuItemPriceCheckDuplicate.Text);
		this.Cursor = Cursors.WaitCursor;
		myVector = myYAM.DatabaseUtilitiesPriceCheckDups();
		this.Cursor = Cursors.Default;
		displayVector(myVector);
		this.hidePictures();
		EnterPartnumberEdit.Text = "";
		EnterPartnumberEdit.Focus();
	}

	private void menuItemPriceDeleteDuplicates_click(object source, System.EventArgs e)
	{
		EnterPartnumberEdit.Text = "Working...";
		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add("#### PART-NUMBER.... DESCRIPTION.........");
		HeaderListbox.Items.Add("");
		HeaderListbox.Items.Add(menuItemPriceDeleteDuplicates.Text);
		this.Cursor = Cursors.WaitCursor;
		myVector = myYAM.DatabaseUtilitiesPriceDeleteDups();
		this.Cursor = Cursors.Default; 
		displayVector(myVector);
		this.hidePictures();
		EnterPartnumberEdit.Text = "";
		this.GUIDateUpdate();
		EnterPartnumberEdit.Focus();
	}


	private void menuItemPriceCheckInvalid_click(object source, System.EventArgs e)
	{
		EnterPartnumberEdit.Text = "Working...";
		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add("#### PART-NUMBER.... DESCRIPTION.........");
		HeaderListbox.Items.Add("");
		HeaderListbox.Items.Add(menuItemPriceCheckInvalid.Text);
		this.Cursor = Cursors.WaitCursor;
		myVector = myYAM.DatabaseUtilitiesPriceCheckInvalid();
		this.Cursor = Cursors.Default; 
		displayVector(myVector);
		this.hidePictures();
		EnterPartnumberEdit.Text = "";
		EnterPartnumberEdit.Focus();
	}

	private void menuItemPriceDeleteInvalid_click(object source, System.EventArgs e)
	{
		EnterPartnumberEdit.Text = "Working...";
		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add("#### PART-NUMBER.... DESCRIPTION.........");
		HeaderListbox.Items.Add("");
		HeaderListbox.Items.Add(menuItemPriceDeleteInvalid.Text);
		this.Cursor = Cursors.WaitCursor;
		myVector = myYAM.DatabaseUtilitiesPriceDeleteInvalid();
		this.Cursor = Cursors.Default; 
		displayVector(myVector);
		this.hidePictures();
		EnterPartnumberEdit.Text = "";
		this.GUIDateUpdate();
		EnterPartnumberEdit.Focus();
	}

	private void menuItemPriceSortDesc_Click(object sender, System.EventArgs e)
	{
	}

	private void menuItemPriceSearchDesc_Click(object sender, System.EventArgs e)
	{
		// bring up searchword panel
		YAM_SearchWord w1 = new YAM_SearchWord();
		DialogResult result = w1.ShowDialog();
		if( result == DialogResult.OK )
		{
			EnterPartnumberEdit.Text = "Working...";
			HeaderListbox.Items.Clear();
			// This reuses the stock search header, so a clicked row is read from index 6.
			HeaderListbox.Items.Add("COD S PART-NUMBER....... DESCRIPTION......... C PACK    PRICE BIN...   QTY   YTD");
			HeaderListbox.Items.Add("");
			HeaderListbox.Items.Add(menuItemPriceSearchDesc.Text);
			this.Cursor = Cursors.WaitCursor;
			myVector = myYAM.DatabaseUtilitiesPriceDescSearch(w1.getSearchPhrase());
			this.Cursor = Cursors.Default;
			displayVector(myVector);
			this.hidePictures();
			EnterPartnumberEdit.Text = "";
			this.GUIDateUpdate();
			EnterPartnumberEdit.Focus();
		}
		w1.Dispose();
	}

	private void menuItemAftermarketAddUPC_Click(object sender, System.EventArgs e)
	{
	}

	private void menuItemAftermarketSortYAMAFTER_Click(object sender, System.EventArgs e)
	{
	}

	private void menuItemAftermarketInvertUPC_Click(object sender, System.EventArgs e)
	{
	}

	private void menuItemAftermarketSortYAMINVER_Click(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// Checks the image cross-reference through Xref_MGF and lists what validate returns under a
	/// header whose part-number column starts at index 7.
	/// </summary>
	private void menuItemImageValidate_Click(object sender, System.EventArgs e)
	{
		EnterPartnumberEdit.Text = "Working...";
		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add("###### PART-NUMBER....... FILENAME.................................................");
		HeaderListbox.Items.Add("");
		HeaderListbox.Items.Add(menuItemImageValidate.Text);
		this.Cursor = Cursors.WaitCursor;
		// The file is opened before validate and closed after it; validate reads it while it is
		// open.
		Xref_MGF.openFile();
		myVector = Xref_MGF.validate();
		Xref_MGF.closeFile();
		this.Cursor = Cursors.Default;
		displayVector(myVector);
		this.hidePictures();
		EnterPartnumberEdit.Text = "";
		this.GUIDateUpdate();
		EnterPartnumberEdit.Focus();
	}

	private void DataDisplayListbox_selectedIndexChanged(object source, System.EventArgs e)
	{
		string foundpart = "";
		// SelectedIndex is -1 when nothing is selected, for example after the list is cleared, and
		// then nothing happens.
		if(DataDisplayListbox.SelectedIndex != -1)
		{
			string mystr = DataDisplayListbox.SelectedItem.ToString();
			// Rows starting with one of these prefixes, or with "SEE" at characters 17 to 19, are
			// information lines and leave the part-number box untouched.
			if(mystr.Substring(0, 3).Equals("INF") |
				mystr.Substring(0, 3).Equals("Y1:") |
				mystr.Substring(0, 3).Equals("YAM") |
				mystr.Substring(0, 3).Equals("QUA") |
				mystr.Substring(0, 3).Equals("MIN") |
				mystr.Substring(17, 3).Equals("SEE") |
				mystr.Substring(0, 3).Equals("Buy") )
			{
				return;
			}
			else if(mystr.Substring(0, 3).Equals("Rev"))
			{
				// For "Rev" rows the part number is the 15 characters that end one character
				// before the "->" marker: with "->" at index 30 it is characters 14 to 28.
				int ptr = mystr.IndexOf("->");
				this.EnterPartnumberEdit.Focus();
				foundpart = mystr.Substring((ptr - 16), 15);
			}
			else
			{
				// Other rows take the column from the header: with "#### PART-NUMBER" ptr is 5,
				// giving characters 5 to 19 of the row.
				int ptr = HeaderListbox.Items[0].ToString().IndexOf("PART-NUMBER");
				this.EnterPartnumberEdit.Focus();
				try 
				{
					// A header without "PART-NUMBER" (ptr -1) or a row shorter than ptr + 15
					// throws, which the catch turns into an empty part number.
					foundpart = mystr.Substring(ptr, 15);
				}
                catch( ArgumentOutOfRangeException )
                {
                    foundpart = "";
                }
			}
			// The text extracted here, or empty, replaces whatever the box held, and the box
			// already has focus.
			EnterPartnumberEdit.Text = foundpart;
		}
	}
}
