/*
 * Lays out the main form, picks fonts and wires the function keys and option menus. YAM_GUI_resize
 * sets fonts for the current width, then positions the two list boxes, the part-number field and a
 * row of ten footer buttons from the window bounds and the title font size, saves the window size,
 * and hides or shows picture windows. Font-size menu items only change the form width, and the
 * resize logic turns that width into fonts. The tile and picture-size menus arrange the picture
 * windows in a grid and store both settings through YAM_Files. The F-key handlers and option
 * toggles act on the shared myVector, prevPartnumber and the two list boxes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public partial class YAM_GUI : System.Windows.Forms.Form
{
	/// <summary>
	/// Rebuilds the whole layout from DesktopBounds on each call. Fonts are chosen first because
	/// the listbox offset, button heights, button spacing and display height are all derived from
	/// titleFont.Size.
	/// </summary>
	private void YAM_GUI_resize(System.Object source, EventArgs e)
	{
		// These fixed pixel sizes are combined below with the title font size, so a larger font
		// moves the buttons up and shortens the data display.
		int wndHdrHght = 110;	// height of fixed area up to list of part numbers
		int wndFooButts = 10;	// number of buttons in footer area
		int wndFooBotSp = 46;	// space between buttons and window bottom
		int wndFooFixed = 188;	// sum of fixed area above data display and space below display

		int xSpace = 2;		// horizontal button spacing
		int wndDispHght;
		int btnTxtSpac;		// width to add to text to get button width
		int btnSpace;
		int btnHeight;
		int i;
		int wndNewWdth;
		int wndNewHght;
		// Every font item is cleared here, and exactly one branch below checks the item that
		// matches the size it applies, so the menu acts like a radio group.
		menuItemFont09.Checked = false;
		menuItemFont08.Checked = false;
		menuItemFont10.Checked = false;
		menuItemFont11.Checked = false;
		menuItemFont12.Checked = false;
		menuItemFont13.Checked = false;
		menuItemFont14.Checked = false;
		menuItemFont15.Checked = false;
		menuItemFont16.Checked = false;
		menuItemFont17.Checked = false;
		menuItemFont18.Checked = false;
		menuItemFont19.Checked = false;

		////////////////////////////////////////////////////////////
		/////
		/////	define fonts
		/////
		////////////////////////////////////////////////////////////
		System.Drawing.Font titleFont;
		System.Drawing.Font dataFont;
		System.Drawing.Font headerFont;

		string fontNameData	= "Arial";
		string fontNameListboxHeader	= "Courier New";
		string fontNameListboxList	= "Courier New";
		string fontNameListboxData	= "Courier New";

		int fntSz = 8;

		// In automatic mode the width is compared against the ascending thresholds Size09 to
		// Size19. The first threshold the width falls under picks the size: a width between Size11
		// and Size12 gives fntSz 11, and anything under Size09 gives 8. Size08 is not part of this
		// chain.
		if (menuItemAutomaticFontSize.Checked == true) {
			if (this.DesktopBounds.Width < Size09) {
				fntSz = 8;
				EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 8, System.Drawing.FontStyle.Bold);
				// Title fonts are smaller than fntSz and feed the footer buttons. The data and
				// header fonts are close to fntSz and feed the list boxes and the part-number
				// field.
				titleFont = new System.Drawing.Font("Arial", 6);
				dataFont = new System.Drawing.Font(fontNameListboxList, 7);
				headerFont = new System.Drawing.Font (fontNameListboxData, 7, System.Drawing.FontStyle.Bold);
				menuItemFont08.Checked = true;
			} else if (this.DesktopBounds.Width < Size10) {
				fntSz = 9;
				EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 9, System.Drawing.FontStyle.Bold);
				titleFont = new System.Drawing.Font("Microsoft Sans Serif", 7);
				dataFont = new System.Drawing.Font(fontNameListboxList, 7.75f);
				headerFont = new System.Drawing.Font (fontNameListboxData, 7.75f, System.Drawing.FontStyle.Bold);
				menuItemFont09.Checked = true;
			} else if (this.DesktopBounds.Width < Size11) {
				fntSz = 10;
				EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 10, System.Drawing.FontStyle.Bold);
				titleFont = new System.Drawing.Font("Courier New", 8);
				dataFont = new System.Drawing.Font(fontNameListboxList, 9);
				headerFont = new System.Drawing.Font (fontNameListboxData, 9, System.Drawing.FontStyle.Bold);
				menuItemFont10.Checked = true;
			} else if (this.DesktopBounds.Width < Size12) {
				fntSz = 11;
				EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 11, System.Drawing.FontStyle.Bold);
				titleFont = new System.Drawing.Font("Courier New", 9);
				dataFont = new System.Drawing.Font(fontNameListboxList, 10);
				headerFont = new System.Drawing.Font (fontNameListboxData, 10, System.Drawing.FontStyle.Bold);
				menuItemFont11.Checked = true;
			} else if (this.DesktopBounds.Width < Size13) {
				fntSz = 12;
				EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 12, System.Drawing.FontStyle.Bold);
				titleFont = new System.Drawing.Font("Courier New", 10);
				dataFont = new System.Drawing.Font(fontNameListboxList, 11);
				headerFont = new System.Drawing.Font (fontNameListboxData, 11, System.Drawing.FontStyle.Bold);
				menuItemFont12.Checked = true;
			} else if (this.DesktopBounds.Width < Size14) {
				fntSz = 13;
				EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 13, System.Drawing.FontStyle.Bold);
				titleFont = new System.Drawing.Font("Courier New", 11);
				dataFont = new System.Drawing.Font(fontNameListboxList, 12);
				headerFont = new System.Drawing.Font (fontNameListboxData, 12, System.Drawing.FontStyle.Bold);
				menuItemFont13.Checked = true;
			} else if (this.DesktopBounds.Width < Size15) {
				fntSz = 14;
				EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 14, System.Drawing.FontStyle.Bold);
				titleFont = new System.Drawing.Font("Courier New", 12);
				dataFont = new System.Drawing.Font(fontNameListboxList, 14);
				headerFont = new System.Drawing.Font (fontNameListboxData, 14, System.Drawing.FontStyle.Bold);
				menuItemFont14.Checked = true;
			} else if (this.DesktopBounds.Width < Size16) {
				fntSz = 15;
				EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 15, System.Drawing.FontStyle.Bold);
				titleFont = new System.Drawing.Font("Courier New", 13);
				dataFont = new System.Drawing.Font(fontNameListboxList, 15);
				headerFont = new System.Drawing.Font (fontNameListboxData, 15, System.Drawing.FontStyle.Bold);
				menuItemFont15.Checked = true;
			} else if (this.DesktopBounds.Width < Size17) {
				fntSz = 16;
				EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 16, System.Drawing.FontStyle.Bold);
				titleFont = new System.Drawing.Font("Courier New", 14);
				dataFont = new System.Drawing.Font(fontNameListboxList, 16);
				headerFont = new System.Drawing.Font (fontNameListboxData, 16, System.Drawing.FontStyle.Bold);
				menuItemFont16.Checked = true;
			} else if (this.DesktopBounds.Width < Size18) {
				fntSz = 17;
				EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 17, System.Drawing.FontStyle.Bold);
				titleFont = new System.Drawing.Font("Courier New", 15);
				dataFont = new System.Drawing.Font(fontNameListboxList, 18);
				headerFont = new System.Drawing.Font (fontNameListboxData, 18, System.Drawing.FontStyle.Bold);
				menuItemFont17.Checked = true;
			} else if (this.DesktopBounds.Width < Size19) {
				fntSz = 18;
				EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 18, System.Drawing.FontStyle.Bold);
				titleFont = new System.Drawing.Font("Courier New", 16);
				dataFont = new System.Drawing.Font(fontNameListboxList, 19);
				headerFont = new System.Drawing.Font (fontNameListboxData, 19, System.Drawing.FontStyle.Bold);
				menuItemFont18.Checked = true;
			} else {
				fntSz = 19;
				EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 19, System.Drawing.FontStyle.Bold);
				titleFont = new System.Drawing.Font("Courier New", 17);
				dataFont = new System.Drawing.Font(fontNameListboxList, 20);
				headerFont = new System.Drawing.Font (fontNameListboxData, 20, System.Drawing.FontStyle.Bold);
				menuItemFont19.Checked = true;
			}

			// The size picked from the width is written back, so it is still available if
			// automatic mode is turned off later.
			YAM_Files.FontSize = fntSz;
		} else {
			// In manual mode the stored size selects the same font sets as the automatic chain.
			// Sizes 10 and up use fontNameListboxHeader for the title font, which holds the same
			// face the automatic branch names directly.
			switch(YAM_Files.FontSize) {
				case 8:
					EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 8, System.Drawing.FontStyle.Bold);
					titleFont = new System.Drawing.Font("Arial", 6);
					dataFont = new System.Drawing.Font(fontNameListboxList, 7);
					headerFont = new System.Drawing.Font (fontNameListboxData, 7, System.Drawing.FontStyle.Bold);
					menuItemFont08.Checked = true;
					break;
				case 9:
					EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 9, System.Drawing.FontStyle.Bold);
					titleFont = new System.Drawing.Font("Microsoft Sans Serif", 7);
					dataFont = new System.Drawing.Font(fontNameListboxList, 7.75f);
					headerFont = new System.Drawing.Font (fontNameListboxData, 7.75f, System.Drawing.FontStyle.Bold);
					menuItemFont09.Checked = true;
					break;
				case 10:
					EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 10, System.Drawing.FontStyle.Bold);
					titleFont = new System.Drawing.Font(fontNameListboxHeader, 8);
					dataFont = new System.Drawing.Font(fontNameListboxList, 9);
					headerFont = new System.Drawing.Font (fontNameListboxData, 9, System.Drawing.FontStyle.Bold);
					menuItemFont10.Checked = true;
					break;
				case 11:
					EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 11, System.Drawing.FontStyle.Bold);
					titleFont = new System.Drawing.Font(fontNameListboxHeader, 9);
					dataFont = new System.Drawing.Font(fontNameListboxList, 10);
					headerFont = new System.Drawing.Font (fontNameListboxData, 10, System.Drawing.FontStyle.Bold);
					menuItemFont11.Checked = true;
					break;
				case 12:
					EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 12, System.Drawing.FontStyle.Bold);
					titleFont = new System.Drawing.Font(fontNameListboxHeader, 10);
					dataFont = new System.Drawing.Font(fontNameListboxList, 11);
					headerFont = new System.Drawing.Font (fontNameListboxData, 11, System.Drawing.FontStyle.Bold);
					menuItemFont12.Checked = true;
					break;
				case 13:
					EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 13, System.Drawing.FontStyle.Bold);
					titleFont = new System.Drawing.Font(fontNameListboxHeader, 11);
					dataFont = new System.Drawing.Font(fontNameListboxList, 12);
					headerFont = new System.Drawing.Font (fontNameListboxData, 12, System.Drawing.FontStyle.Bold);
					menuItemFont13.Checked = true;
					break;
				case 14:
					EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 14, System.Drawing.FontStyle.Bold);
					titleFont = new System.Drawing.Font(fontNameListboxHeader, 12);
					dataFont = new System.Drawing.Font(fontNameListboxList, 14);
					headerFont = new System.Drawing.Font (fontNameListboxData, 14, System.Drawing.FontStyle.Bold);
					menuItemFont14.Checked = true;
					break;
				case 15:
					EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 15, System.Drawing.FontStyle.Bold);
					titleFont = new System.Drawing.Font(fontNameListboxHeader, 13);
					dataFont = new System.Drawing.Font(fontNameListboxList, 15);
					headerFont = new System.Drawing.Font (fontNameListboxData, 15, System.Drawing.FontStyle.Bold);
					menuItemFont15.Checked = true;
					break;
				case 16:
					EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 16, System.Drawing.FontStyle.Bold);
					titleFont = new System.Drawing.Font(fontNameListboxHeader, 14);
					dataFont = new System.Drawing.Font(fontNameListboxList, 16);
					headerFont = new System.Drawing.Font (fontNameListboxData, 16, System.Drawing.FontStyle.Bold);
					menuItemFont16.Checked = true;
					break;
				case 17:
					EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 17, System.Drawing.FontStyle.Bold);
					titleFont = new System.Drawing.Font(fontNameListboxHeader, 15);
					dataFont = new System.Drawing.Font(fontNameListboxList, 18);
					headerFont = new System.Drawing.Font (fontNameListboxData, 18, System.Drawing.FontStyle.Bold);
					menuItemFont17.Checked = true;
					break;
				case 18:
					EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 18, System.Drawing.FontStyle.Bold);
					titleFont = new System.Drawing.Font(fontNameListboxHeader, 16);
					dataFont = new System.Drawing.Font(fontNameListboxList, 19);
					headerFont = new System.Drawing.Font (fontNameListboxData, 19, System.Drawing.FontStyle.Bold);
					menuItemFont18.Checked = true;
					break;
				case 19:
					EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 19, System.Drawing.FontStyle.Bold);
					titleFont = new System.Drawing.Font(fontNameListboxHeader, 17);
					dataFont = new System.Drawing.Font(fontNameListboxList, 20);
					headerFont = new System.Drawing.Font (fontNameListboxData, 20, System.Drawing.FontStyle.Bold);
					menuItemFont19.Checked = true;
					break;
				// Any stored size outside 8 to 19 is drawn and checked as size 11, but
				// YAM_Files.FontSize keeps its out-of-range value.
				default:
					EnterPartnumberLabel.Font = new System.Drawing.Font(fontNameData, 11, System.Drawing.FontStyle.Bold);
					titleFont = new System.Drawing.Font(fontNameListboxHeader, 9);
					dataFont = new System.Drawing.Font(fontNameListboxList, 10);
					headerFont = new System.Drawing.Font (fontNameListboxData, 10, System.Drawing.FontStyle.Bold);
					menuItemFont11.Checked = true;
					break;
			}
		}

		////////////////////////////////////////////////////////////
		/////
		/////	listbox locations
		/////
		////////////////////////////////////////////////////////////
		int hdrx = 1;	// x col for both listboxes
		// The header list always starts at a fixed y of 110, whatever the font.
		int hdry = wndHdrHght;	// listbox 1, top of list of part numbers
		int dspy;	// listbox 2 top, depends on title height
		int hdrWidthFixed = 17;	// fixed width when resized

		HeaderListbox.Location = new System.Drawing.Point (hdrx,hdry);
		// The data list sits below the header by an amount that grows with the title font. A
		// 9-point title font gives y = 9 + 121 = 130.
		dspy = (int) titleFont.Size + 121;	// 121 is magic number
		DataDisplayListbox.Location = new System.Drawing.Point (hdrx,dspy);

		// The label and the edit box each take about half the width. With a width of 800 the label
		// is 340 wide, and the edit starts at x 400 with width 310.
		EnterPartnumberLabel.Width = DesktopBounds.Width/2 - 60;
		EnterPartnumberEdit.Width = DesktopBounds.Width/2 - 90;
		EnterPartnumberEdit.Location = new System.Drawing.Point (DesktopBounds.Width/2, 80);

		// Both lists share one width so their fixed-width Courier columns line up. They are 17
		// pixels narrower than the window.
		HeaderListbox.Width = DesktopBounds.Width - hdrWidthFixed;
		DataDisplayListbox.Width = DesktopBounds.Width - hdrWidthFixed;
		////////////////////////////////////////////////////////////
		/////
		/////	footer buttons
		/////
		////////////////////////////////////////////////////////////
		btnTxtSpac = (int) titleFont.Size;
		// Despite its name, btnSpace is used as the button height, while btnHeight sets how far
		// the buttons sit above the bottom. A 9-point title gives a height of 20, and the buttons
		// sit at y = height - (46 + 37).
		btnSpace = (int) titleFont.Size*2+2;
		btnHeight = (int) titleFont.Size*2+19;
		buttonF1.Font = titleFont;
		buttonF1.Height = btnSpace;
		buttonF2.Font = titleFont;
		buttonF2.Height = btnSpace;
		buttonF3.Font = titleFont;
		buttonF3.Height = btnSpace;
		buttonF4.Font = titleFont;
		buttonF4.Height = btnSpace;
		buttonF5.Font = titleFont;
		buttonF5.Height = btnSpace;
		buttonF6.Font = titleFont;
		buttonF6.Height = btnSpace;
		buttonF7.Font = titleFont;
		buttonF7.Height = btnSpace;
		buttonF8.Font = titleFont;
		buttonF8.Height = btnSpace;
		buttonF9.Font = titleFont;
		buttonF9.Height = btnSpace;
		buttonF10.Font = titleFont;
		buttonF10.Height = btnSpace;
		EnterPartnumberEdit.Font = dataFont;
		HeaderListbox.Font = headerFont;
		DataDisplayListbox.Font = dataFont;

		// The data list takes what is left after the fixed areas and three title-font sizes. A
		// 9-point title gives a height of window height - 215.
		wndDispHght = DesktopBounds.Height - (wndFooFixed + btnTxtSpac*3);

		////////////////////////////////////////////////////////////
		//  Treatment at left and right edges of window
		////////////////////////////////////////////////////////////
		int btnDivWidth = btnTxtSpac*4;
		// spaces between buttons
		int btnDivSpace = (20 - btnDivWidth/wndFooButts);

		////////////////////////////////////////////////////////////
		//  Set Location of Each Button
		//  Button Height
		//  Font for button text
		////////////////////////////////////////////////////////////
		buttonF1.Location = new System.Drawing.Point ((DesktopBounds.Width - btnDivSpace)/wndFooButts*0+xSpace, DesktopBounds.Height - (wndFooBotSp+btnHeight));
		buttonF1.Width = (DesktopBounds.Width - btnDivWidth)/wndFooButts;	// Set width of each button
		buttonF2.Location = new System.Drawing.Point ((DesktopBounds.Width - btnDivSpace)/wndFooButts*1+xSpace, DesktopBounds.Height - (wndFooBotSp+btnHeight));
		buttonF2.Width = (DesktopBounds.Width - btnDivWidth)/wndFooButts;
		buttonF3.Location = new System.Drawing.Point ((DesktopBounds.Width - btnDivSpace)/wndFooButts*2+xSpace, DesktopBounds.Height - (wndFooBotSp+btnHeight));
		buttonF3.Width = (DesktopBounds.Width - btnDivWidth)/wndFooButts;
		buttonF4.Location = new System.Drawing.Point ((DesktopBounds.Width - btnDivSpace)/wndFooButts*3+xSpace, DesktopBounds.Height - (wndFooBotSp+btnHeight));
		buttonF4.Width = (DesktopBounds.Width - btnDivWidth)/wndFooButts;
		buttonF5.Location = new System.Drawing.Point ((DesktopBounds.Width - btnDivSpace)/wndFooButts*4+xSpace, DesktopBounds.Height - (wndFooBotSp+btnHeight));
		buttonF5.Width = (DesktopBounds.Width - btnDivWidth)/wndFooButts;
		buttonF6.Location = new System.Drawing.Point ((DesktopBounds.Width - btnDivSpace)/wndFooButts*5+xSpace, DesktopBounds.Height - (wndFooBotSp+btnHeight));
		buttonF6.Width = (DesktopBounds.Width - btnDivWidth)/wndFooButts;
		buttonF7.Location = new System.Drawing.Point ((DesktopBounds.Width - btnDivSpace)/wndFooButts*6+xSpace, DesktopBounds.Height - (wndFooBotSp+btnHeight));
		buttonF7.Width = (DesktopBounds.Width - btnDivWidth)/wndFooButts;
		buttonF8.Location = new System.Drawing.Point ((DesktopBounds.Width - btnDivSpace)/wndFooButts*7+xSpace, DesktopBounds.Height - (wndFooBotSp+btnHeight));
		buttonF8.Width = (DesktopBounds.Width - btnDivWidth)/wndFooButts;
		buttonF9.Location = new System.Drawing.Point ((DesktopBounds.Width - btnDivSpace)/wndFooButts*8+xSpace, DesktopBounds.Height - (wndFooBotSp+btnHeight));
		buttonF9.Width = (DesktopBounds.Width - btnDivWidth)/wndFooButts;
		buttonF10.Location = new System.Drawing.Point ((DesktopBounds.Width - btnDivSpace)/wndFooButts*9+xSpace, DesktopBounds.Height - (wndFooBotSp+btnHeight));
		buttonF10.Width = (DesktopBounds.Width - btnDivWidth)/wndFooButts;

		// The display height is applied last, after every input to wndDispHght has been set.
		DataDisplayListbox.Height = (wndDispHght);

		// store resize values in the settings
		if (this.WindowState != FormWindowState.Maximized &
		    this.WindowState != FormWindowState.Minimized) {
			    // The size is saved only in the normal window state, so maximized or minimized
			    // bounds are never stored.
			    wndNewWdth = DesktopBounds.Width;
			    wndNewHght = DesktopBounds.Height;
			    // Both dimensions must exceed the stored minimums. Because & is not short-circuit,
			    // both getters are called even when the first test fails.
			    if (wndNewWdth > YAM_Files.getRegMinSizeX() &
				wndNewHght > YAM_Files.getRegMinSizeY()) {
					YAM_Files.setRegSize(wndNewWdth,wndNewHght);
			}
		}

		////////////////////////////////////////////////////////////
		//  Kill Pictures on Minimize, Recreate on Resize
		////////////////////////////////////////////////////////////
		if (this.WindowState == FormWindowState.Minimized)
		{
			// Minimizing hides the picture windows, and any later resize shows them again if the
			// pictures view option is on.
			hidePictures();
		}
		else
		{
			// Slots 0 through windowCount inclusive are made visible, and empty slots are skipped.
			if (menuItemViewPictures.Checked)
				for (i=0;i<=windowCount;i++) {
					if (myPicture[i] != null) myPicture[i].Visible = true;
				}
		}
	}

	////////////////////////////////////////////////////////////
	//  picture tilesize icon menu item last used update
	////////////////////////////////////////////////////////////
	private void menuItemTileUncheck() {
		// Called by each tile handler before it checks its own item, so only the last tile choice
		// stays checked.
		menuItemTilex1.Checked = false;
		menuItemTilex2.Checked = false;
		menuItemTilex3.Checked = false;
		menuItemTilex4.Checked = false;
		menuItemTilex5.Checked = false;
		menuItemTilex6.Checked = false;
		menuItemTilex7.Checked = false;
		menuItemTilex8.Checked = false;
		menuItemTilex9.Checked = false;
		menuItemTilex10.Checked = false;
	}

        /// <summary>
        /// Places each non-null picture on a grid with inTile columns. Slot i goes to column i %
        /// inTile and row i / inTile. Cells are pictureSize wide and pictureSize + titleBarHeight
        /// tall. With inTile 3 and size 130, slot 4 lands at x 130, y 130 + titleBarHeight. inTile
        /// must be at least 1.
        /// </summary>
        private void tilesize(int inTile) {
		for (int i=0; i < windowMax; i++) {
			if (myPicture[i] != null) {
				myPicture[i].sizeImage( i % inTile * YAM_Files.getRegPictureSize(), i / inTile * (YAM_Files.getRegPictureSize() + titleBarHeight), YAM_Files.getRegPictureSize(), YAM_Files.getRegPictureSize()+titleBarHeight);
			}
		}
		// The column count is stored so the picture-size handlers can re-tile with it.
		YAM_Files.setRegTilePictures(inTile);
	}

	/// <summary>
	/// The tile handlers pass fixed counts of 1 through 10.
	/// </summary>
	private void menuItemTilex1_click(System.Object source, EventArgs e) { menuItemTileUncheck();  menuItemTilex1.Checked = true;   tilesize(1); }
	private void menuItemTilex2_click(System.Object source, EventArgs e) { menuItemTileUncheck();  menuItemTilex2.Checked = true;   tilesize(2); }
	private void menuItemTilex3_click(System.Object source, EventArgs e) { menuItemTileUncheck();  menuItemTilex3.Checked = true;   tilesize(3); }
	private void menuItemTilex4_click(System.Object source, EventArgs e) { menuItemTileUncheck();  menuItemTilex4.Checked = true;   tilesize(4); }
	private void menuItemTilex5_click(System.Object source, EventArgs e) { menuItemTileUncheck();  menuItemTilex5.Checked = true;   tilesize(5); }
	private void menuItemTilex6_click(System.Object source, EventArgs e) { menuItemTileUncheck();  menuItemTilex6.Checked = true;   tilesize(6); }
	private void menuItemTilex7_click(System.Object source, EventArgs e) { menuItemTileUncheck();  menuItemTilex7.Checked = true;   tilesize(7); }
	private void menuItemTilex8_click(System.Object source, EventArgs e) { menuItemTileUncheck();  menuItemTilex8.Checked = true;   tilesize(8); }
	private void menuItemTilex9_click(System.Object source, EventArgs e) { menuItemTileUncheck();  menuItemTilex9.Checked = true;   tilesize(9); }
	private void menuItemTilex10_click(System.Object source, EventArgs e) { menuItemTileUncheck();  menuItemTilex10.Checked = true;   tilesize(10); }

	////////////////////////////////////////////////////////////
	//  window size menu item last used update
	////////////////////////////////////////////////////////////
	private void menuItemWindowSizeUncheck() {
		// Clears all picture-size items so the handler being run can check its own size alone.
		menuItemWindowSize130.Checked = false;
		menuItemWindowSize160.Checked = false;
		menuItemWindowSize190.Checked = false;
		menuItemWindowSize220.Checked = false;
		menuItemWindowSize250.Checked = false;
		menuItemWindowSize280.Checked = false;
		menuItemWindowSize310.Checked = false;
		menuItemWindowSize340.Checked = false;
		menuItemWindowSize370.Checked = false;
		menuItemWindowSize400.Checked = false;
	}
	/// <summary>
	/// The new size is stored before tilesize runs because tilesize reads the size back from
	/// YAM_Files. The grid keeps the stored column count.
	/// </summary>
	private void menuItemWindowSize130_click(System.Object source, EventArgs e) {
		menuItemWindowSizeUncheck();  menuItemWindowSize130.Checked = true;
		YAM_Files.setRegPictureSize(130);
		tilesize(YAM_Files.getRegTilePictures());
	}
	/// <summary>
	/// Same steps as the 130 handler, with a size of 160.
	/// </summary>
	private void menuItemWindowSize160_click(System.Object source, EventArgs e) {
		menuItemWindowSizeUncheck();  menuItemWindowSize160.Checked = true;
		YAM_Files.setRegPictureSize(160);
		tilesize(YAM_Files.getRegTilePictures());
	}
	/// <summary>
	/// Same steps with a size of 190.
	/// </summary>
	private void menuItemWindowSize190_click(System.Object source, EventArgs e) {
		menuItemWindowSizeUncheck();  menuItemWindowSize190.Checked = true;
		YAM_Files.setRegPictureSize(190);
		tilesize(YAM_Files.getRegTilePictures());
	}
	/// <summary>
	/// Same steps with a size of 220.
	/// </summary>
	private void menuItemWindowSize220_click(System.Object source, EventArgs e) {
		menuItemWindowSizeUncheck();  menuItemWindowSize220.Checked = true;
		YAM_Files.setRegPictureSize(220);
		tilesize(YAM_Files.getRegTilePictures());
	}
	/// <summary>
	/// Same steps with a size of 250.
	/// </summary>
	private void menuItemWindowSize250_click(System.Object source, EventArgs e) {
		menuItemWindowSizeUncheck();  menuItemWindowSize250.Checked = true;
		YAM_Files.setRegPictureSize(250);
		tilesize(YAM_Files.getRegTilePictures());
	}
	/// <summary>
	/// Same steps with a size of 280.
	/// </summary>
	private void menuItemWindowSize280_click(System.Object source, EventArgs e) {
		menuItemWindowSizeUncheck();  menuItemWindowSize280.Checked = true;
		YAM_Files.setRegPictureSize(280);
		tilesize(YAM_Files.getRegTilePictures());
	}
	/// <summary>
	/// Same steps with a size of 310.
	/// </summary>
	private void menuItemWindowSize310_click(System.Object source, EventArgs e) {
		menuItemWindowSizeUncheck();  menuItemWindowSize310.Checked = true;
		YAM_Files.setRegPictureSize(310);
		tilesize(YAM_Files.getRegTilePictures());
	}
	/// <summary>
	/// Same steps with a size of 340.
	/// </summary>
	private void menuItemWindowSize340_click(System.Object source, EventArgs e) {
		menuItemWindowSizeUncheck();  menuItemWindowSize340.Checked = true;
		YAM_Files.setRegPictureSize(340);
		tilesize(YAM_Files.getRegTilePictures());
	}
	/// <summary>
	/// Same steps with a size of 370.
	/// </summary>
	private void menuItemWindowSize370_click(System.Object source, EventArgs e) {
		menuItemWindowSizeUncheck();  menuItemWindowSize370.Checked = true;
		YAM_Files.setRegPictureSize(370);
		tilesize(YAM_Files.getRegTilePictures());
	}
	/// <summary>
	/// Same steps with a size of 400.
	/// </summary>
	private void menuItemWindowSize400_click(System.Object source, EventArgs e) {
		menuItemWindowSizeUncheck();  menuItemWindowSize400.Checked = true;
		YAM_Files.setRegPictureSize(400);
		tilesize(YAM_Files.getRegTilePictures());
	}

/*
   This function is called when F1 key pressed or MenuF1 choice made
*/
	private void myF1Method(System.Object source, EventArgs e)
	{
		// Focus returns to the part-number field before the lookup, using the part number from the
		// previous entry.
		EnterPartnumberEdit.Focus();
		myYAM.F1(prevPartnumber);
	}

	/// <summary>
	/// Appends every line of the data list, then one blank line as a separator, to the pick file.
	/// The path is YAM_Files.Directory joined to the file name with no separator added.
	/// File.AppendText creates the file if it is missing.
	/// </summary>
	private void myF2Method(System.Object source, EventArgs e)
	{
		const string vb6pickfilename = "YAM_PICK.TXT";

		try {
			System.IO.StreamWriter sw = System.IO.File.AppendText(YAM_Files.Directory + vb6pickfilename);
			for (int i = 0; i < DataDisplayListbox.Items.Count; i++)
				sw.WriteLine(DataDisplayListbox.Items[i]);
			sw.WriteLine();
			sw.Close();
		} catch (System.IO.IOException) {
			System.Console.Out.WriteLine("WinIOException creating YAM_pick.txt");
			menuItemFileStartPickList_click(source,e);
		}
		EnterPartnumberEdit.Focus();
	}

	private void myF3Method(System.Object source, EventArgs e)
	{
		// Delegates to exit() with no confirmation in this method.
		exit();
	}

	private void myF4Method(System.Object source, EventArgs e)
	{
		// Sends Alt+R to the active window as a keystroke, so whatever answers that shortcut runs.
		System.Windows.Forms.SendKeys.Send("%R"); // alt-r
	}

	private void myF5Method(System.Object source, EventArgs e)
	{
		// Stepping only runs when the data list has rows and the header's first 12 characters mark
		// a part listing. In any other view F5 does nothing.
		if (DataDisplayListbox.Items.Count != 0 &&
		    HeaderListbox.Items[0].ToString().Substring(0,12).Equals("COD S PART-N"))
		{
			if (YAM_Files.Sounds) MessageBeep(1);
			if (YAM_Files.SoundTicks) Beep(400,100);
			// Characters 6 through 23 of the first data line, 18 in all, are taken as the part
			// key. -1 steps backward, while F6 passes +1.
			myYAM.F5andF6(DataDisplayListbox.Items[0].ToString().Substring(6,18), -1);
		}
	}

	private void myF6Method(System.Object source, EventArgs e)
	{
		// Same guard as F5, so both keys work only on a part-listing view.
		if (DataDisplayListbox.Items.Count != 0 &&
		    HeaderListbox.Items[0].ToString().Substring(0,12).Equals("COD S PART-N"))
		{
			if (YAM_Files.Sounds) MessageBeep(1);
			// Beep gets 800 here and 400 in F5, so the two directions sound different.
			if (YAM_Files.SoundTicks) Beep(800,100);
			myYAM.F5andF6(DataDisplayListbox.Items[0].ToString().Substring(6,18),1);
		}
	}

	private void myF7Method(System.Object source, EventArgs e)
	{
		// The header is replaced with a column title, a blank line and a caption before the list
		// loads, so the F5 and F6 guard no longer matches while this list is shown.
		HeaderListbox.Items.Clear();
		HeaderListbox.Items.Add("F7## PART-NUMBER....... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE AVGCOST P");
		HeaderListbox.Items.Add("");
		HeaderListbox.Items.Add("Parts List");

		// The wait cursor covers only the call to myYAM.F7. The result replaces myVector, which
		// the option toggles later redraw.
		this.Cursor = Cursors.WaitCursor;
		myVector = myYAM.F7();
		this.Cursor = Cursors.Default;

		displayVector(myVector);
		// Pictures are hidden because the parts list shows many parts rather than one.
		hidePictures();
		EnterPartnumberEdit.Focus();
	}

	private void myF9Method(System.Object source, EventArgs e)
	{
		EnterPartnumberEdit.Focus();
		myYAM.F9();
	}

	private void myF10Method(System.Object source, EventArgs e)
	{
		// lookupSS maps the previous part number to another number. A new lookup with "=" runs
		// only when the result differs, so an unchanged number leaves the display alone.
		string ss = myYAM.lookupSS(prevPartnumber);
		if (!prevPartnumber.Equals(ss)) {
			prevPartnumber = ss;
			normalLookup(prevPartnumber, "=");
		}
		EnterPartnumberEdit.Focus();
	}

	/// <summary>
	/// Handles F4, F5, F6, F10, F11, F12 and the arrow keys. Each test is a separate if, but a key
	/// code matches at most one.
	/// </summary>
	private void myFunctionKeyMethod(object sender,
		System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == System.Windows.Forms.Keys.F4)
		{
			myF4Method(sender,e);
		}
		if (e.KeyCode == System.Windows.Forms.Keys.F5)
		{
			myF5Method(sender,e);
		}
		if (e.KeyCode == System.Windows.Forms.Keys.F6)
		{
			myF6Method(sender,e);
		}
		if (e.KeyCode == System.Windows.Forms.Keys.F10)
		{
			myF10Method(sender,e);
		}
		if (e.KeyCode == System.Windows.Forms.Keys.F11)
		{
			demo11();
		}
		if (e.KeyCode == System.Windows.Forms.Keys.F12)
		{
			demo12();
		}
		// Up moves the selection only from index 1 or higher, and Down only from a real selection
		// below the last row. With no selection (-1) neither key moves.
		if (e.KeyCode == System.Windows.Forms.Keys.Up &&
		    DataDisplayListbox.SelectedIndex > 0)
		    DataDisplayListbox.SelectedIndex--;
		if (e.KeyCode == System.Windows.Forms.Keys.Down &&
		   DataDisplayListbox.SelectedIndex >= 0 &&
		   DataDisplayListbox.SelectedIndex < DataDisplayListbox.Items.Count-1)
		    DataDisplayListbox.SelectedIndex++;
	}

	/////////////////////////////////////////////////////////////////////////////
	//  Options Menu Items
	/////////////////////////////////////////////////////////////////////////////

	//////////////////
	//  Aftermarket Parts Options Menu item
	//////////////////
private void menuItemAftermarket_click(System.Object source, EventArgs e)
  {
	// Each option toggle flips its check, redraws the current myVector under the new setting, and
	// then saves the setting. This one also redraws the pictures, since it changes which parts are
	// listed.
	menuItemOptionsAftermarket.Checked = !menuItemOptionsAftermarket.Checked;
	displayVector(myVector);
	displayPictures(myVector);
	YAM_Files.setRegShowAftermarket(menuItemOptionsAftermarket.Checked);
  }

	//////////////////
	//  Revision Stop SS Options Menu item
	//////////////////
	private void menuItemRevSS_click(System.Object source, EventArgs e)
  {
	  // Redraws the text only and saves the new state.
	  menuItemOptionsRevSS.Checked = !menuItemOptionsRevSS.Checked;
	  displayVector(myVector);
	  YAM_Files.setRegShowRevSS(menuItemOptionsRevSS.Checked);
  }

	//////////////////
	//  Automatic Font Size Options Menu item
	//////////////////
	private void menuItemAutomaticFontSize_Click(System.Object source, EventArgs e)
	{
	  // The font-size submenu is enabled only in automatic mode. Layout is not redone here, so the
	  // new mode takes effect on the next resize.
	  menuItemAutomaticFontSize.Checked = !menuItemAutomaticFontSize.Checked;
	  YAM_Files.setRegAutomaticFontSize(menuItemAutomaticFontSize.Checked);
	  menuItemFontSize.Enabled = menuItemAutomaticFontSize.Checked;
	}

	//////////////////
	//  Information Line Details Options Menu item
	//////////////////
	private void menuItemInfoLine_click(System.Object source, EventArgs e)
	{
	  // Toggles the information-line details, redraws the list and saves the choice.
	  menuItemInfoLine.Checked = !menuItemInfoLine.Checked;
	  displayVector(myVector);
	  YAM_Files.setRegShowDetailsInfo(menuItemInfoLine.Checked);
	}

	//////////////////
	//  History Details Options Menu item
	//////////////////
	private void menuItemHistory_click(System.Object source, EventArgs e)
	{
	  // Toggles the history details, redraws the list and saves the choice.
	  menuItemHistory.Checked = !menuItemHistory.Checked;
	  displayVector(myVector);
	  YAM_Files.setRegShowDetailsHistory(menuItemHistory.Checked);
	}

	//////////////////
	//  Prices Details Options Menu item
	//////////////////
	private void menuItemPrices_click(System.Object source, EventArgs e)
	{
	  // Toggles the price details, redraws the list and saves the choice.
	  menuItemPrices.Checked = !menuItemPrices.Checked;
	  displayVector(myVector);
	  YAM_Files.setRegShowDetailsPrices(menuItemPrices.Checked);
	}

	//////////////////
	//  Min Max Track Details Options Menu item
	//////////////////
	private void menuItemMinMax_click(System.Object source, EventArgs e)
	{
	  // Toggles the min/max tracking details, redraws the list and saves the choice.
	  menuItemMinMax.Checked = !menuItemMinMax.Checked;
	  displayVector(myVector);
	  YAM_Files.setRegShowDetailsMinMax(menuItemMinMax.Checked);
	}

	//////////////////
	//  Font Size Options Menu items
	//////////////////
	private void menuItemFont08_click(System.Object source, EventArgs e)
	{
		// Font items change only the form width. In automatic mode the resize logic maps that
		// width back to a font, so each SizeNN must fall inside the threshold band for its size.
		this.Width = Size08;
	}

	private void menuItemFont09_click(System.Object source, EventArgs e)
	{
		// Sets the width that maps to font size 9.
		this.Width = Size09;
	}

	private void menuItemFont10_click(System.Object source, EventArgs e)
	{
		// Sets the width that maps to font size 10.
		this.Width = Size10;
	}
	private void menuItemFont11_click(System.Object source, EventArgs e)
	{
		// Sets the width that maps to font size 11.
		this.Width = Size11;
	}

	private void menuItemFont12_click(System.Object source, EventArgs e)
	{
		// Sets the width that maps to font size 12.
		this.Width = Size12;
	}

	private void menuItemFont13_click(System.Object source, EventArgs e)
	{
		// Sets the width that maps to font size 13.
		this.Width = Size13;
	}

	private void menuItemFont14_click(System.Object source, EventArgs e)
	{
		// Sets the width that maps to font size 14.
		this.Width = Size14;
	}

	private void menuItemFont15_click(System.Object source, EventArgs e)
	{
		// Sets the width that maps to font size 15.
		this.Width = Size15;
	}

	private void menuItemFont16_click(System.Object source, EventArgs e)
	{
		// Sets the width that maps to font size 16.
		this.Width = Size16;
	}

	private void menuItemFont17_click(System.Object source, EventArgs e)
	{
		// Sets the width that maps to font size 17.
		this.Width = Size17;
	}

	private void menuItemFont18_click(System.Object source, EventArgs e)
	{
		// Sets the width that maps to font size 18.
		this.Width = Size18;
	}

	private void menuItemFont19_click(System.Object source, EventArgs e)
	{
		// The widest setting. Any width at or above Size19 gives font size 19 in automatic mode.
		this.Width = Size19;
	}
}	// class GUI
