/*
 * Menu and list handlers of the main form that run inventory and purchase order reports through
 * myYAM and show the lists it returns. Most report handlers follow one sequence: put "Working..."
 * in the part number box, rebuild HeaderListbox as a column header row, a blank row and the menu
 * caption, call a myYAM method under a wait cursor, pass the returned ArrayList to displayVector,
 * hide the picture windows, and clear and focus the box. Header row 0 is shared state. The
 * double-click handler reads it to find the column where part numbers sit in a data line, and to
 * tell a backorder edit list from other lists. The year-end, rotate, zero-quantity and
 * reverse-supersede handlers ask for Yes/No confirmation before calling myYAM.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;

//
// YAM_GUI.Reports.cs
//

public partial class YAM_GUI : Form
{
    /// <summary>
    /// Turns a double-clicked report line into a part number and acts on it. It may first show
    /// pictures for the part, then either calls myYAM.F1 with it or, in a backorder edit list,
    /// shows the list returned by EditBackorder. Xref_MGF is opened on entry and closed at the end,
    /// also when nothing is selected or the line is rejected.
    /// </summary>
    private void DataDisplayListbox_doubleClick(Object source, EventArgs e)
    {
        int i, j;
        String part, sku;
        string s;
        Xref_MGF.openFile();

        // SelectedIndex is -1 when no line is selected; the handler then only closes the file
        // again.
        if (DataDisplayListbox.SelectedIndex != -1)
        {
            sku = DataDisplayListbox.SelectedItem.ToString();
            // Rejects lines that do not hold a part number: lines starting with one of the listed
            // prefixes, lines with "SEE" in columns 17 to 19, and every line of a list whose
            // header row 0 lacks "PART-NUMBER", such as the stock value and end of year reports.
            if (sku.Substring(0, 3).Equals("INF") | sku.Substring(0, 3).Equals("Y1:") | sku.Substring(0, 3).Equals("YAM") |
                sku.Substring(0, 3).Equals("QUA") | sku.Substring(0, 3).Equals("MIN") | sku.Substring(17, 3).Equals("SEE") |
                sku.Substring(0, 3).Equals("Buy") | HeaderListbox.Items[0].ToString().IndexOf("PART-NUMBER")<0)
            {
                MessageBox.Show("Select a line with a YAMAHA part number",
                                "Click Help",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            } else {
                // Lines beginning with "Rev" hold their part number just before an "->" marker,
                // not under the PART-NUMBER column.
                if (sku.Substring(0, 3).Equals("Rev", StringComparison.Ordinal))
                {
                    i = sku.IndexOf("->");
                    EnterPartnumberEdit.Focus();
                    // Takes the 15 characters that end two positions before the arrow, so one
                    // character lies between them. Example: with "->" at index 40, part is
                    // characters 24 through 38, the length of the form "000-00000-00-01".
                    part = sku.Substring(i - 16, 15);
                }
                else
                {
                    // Data lines use the same columns as header row 0, so the part number starts
                    // where "PART-NUMBER" starts in the header. For the header "F4##
                    // PART-NUMBER...." j is 5 and part is sku.Substring(5, 15). Editing a header
                    // string therefore moves where part numbers are read.
                    j = HeaderListbox.Items[0].ToString().IndexOf("PART-NUMBER");
                    EnterPartnumberEdit.Focus();
                    try
                    {
                        part = sku.Substring(j, 15);
                    }
                    catch (System.ArgumentOutOfRangeException)
                    {
                        // A line too short to give 15 characters from column j falls back to this
                        // fixed part number and does not abort the handler.
                        part = "000-00000-00-01";
                    }
                }

                // Picture windows are refreshed only while the View Pictures menu item is checked.
                if (menuItemViewPictures.Checked == true)
                {
                    ArrayList z;
                    // The lookup key is the trimmed part number prefixed with "YAM"; the same
                    // string becomes each picture window's title.
                    s = "YAM" + part.Trim();
                    z = myYAM.lookupMGF(s);
                    // windowCount holds the index of the last window filled; starting at -1 sends
                    // the first image to window 0.
                    windowCount = -1;

                    if (z != null)
                    {
                        for (i = 0; i < z.Count; i++)
                        {
                            // Each image takes the next window, but the index is clamped to
                            // windowMax - 1. Once every window is in use, the remaining images
                            // load into the last window in turn and the final one stays. Example:
                            // with windowMax 4 and six images the indexes are 0, 1, 2, 3, 3, 3.
                            windowCount++;
                            if (windowCount == windowMax)
                                windowCount = windowMax - 1;

                            // Windows are created on first use and kept between double-clicks; the
                            // cleanup loop below sets unused slots back to null so they are
                            // rebuilt here.
                            if (myPicture[windowCount] == null)
                                myPicture[windowCount] = new Xref_Picture(windowCount, YAM_Files.MyRegStr);
                            try
                            {
                                string imageFile = ((String)z[i]).Trim();
                                // setImage gets the image path and the default image path, both
                                // under YAM_Files.Directory.
                                myPicture[windowCount].setImage(YAM_Files.Directory + imageFile, YAM_Files.Directory + defaultImage);
                                myPicture[windowCount].Text = s;
                                myPicture[windowCount].Show();
                                myPicture[windowCount].Focus();
                                // Sizing runs after Show, using the checked state of the crop menu
                                // item.
                                myPicture[windowCount].sizeImage(menuItemViewCropPictureWindows.Checked);
                            }
                            catch (IOException)
                            {
                                // On an IOException the slot is given back. The next image reuses
                                // this window index, and if no image follows, the cleanup loop
                                // disposes the window.
                                windowCount--;
                            }
                        }
                    }

                    // Disposes and clears every window above the last one filled. When the lookup
                    // returned null, windowCount is still -1, so all windows are closed.
                    for (j = windowCount + 1; j < windowMax; j++)
                    {
                        if (myPicture[j] != null)
                        {
                            myPicture[j].Dispose();
                            myPicture[j] = null;
                        }
                    }
                }

                // Only the backorder edit list, whose header from POEditBackorders_click starts
                // with "PO##", goes to EditBackorder. The other headers contain "PO#....." with a
                // single hash, which does not match, so their lines go to F1.
                if (HeaderListbox.Items[0].ToString().IndexOf("PO##") == -1)
                {
                    myYAM.F1(part);
                    // Keeps the index of the row that was opened in the form field
                    // mySavedSelectedIndex.
                    mySavedSelectedIndex = DataDisplayListbox.SelectedIndex;
                }
                else
                {
                    // The returned list replaces the displayed lines while the "PO##" header
                    // stays, so later double-clicks keep editing backorders.
                    displayVector(myYAM.EditBackorder(part));
                }
            }
        }
        Xref_MGF.closeFile();
    }

    /// <summary>
    /// Low-stock purchase order report; its steps are the sequence that the report handlers below
    /// repeat.
    /// </summary>
    private void POLowStockReport_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        // Row 0 is the column header. Its "PART-NUMBER" column must stay aligned with the data
        // lines, because the double-click handler reads part numbers at that column.
        HeaderListbox.Items.Add("F4## PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE INFO..........");
        HeaderListbox.Items.Add("");
        // Row 2 repeats the menu item's caption as the report title.
        HeaderListbox.Items.Add(POLowStockReport.Text);

        // The wait cursor covers only the myYAM call that returns the report lines.
        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.POLowStockReport();
        this.Cursor = Cursors.Default;

        // The list is also kept in the form field myVector before it is displayed.
        displayVector(myVector);
        hidePictures();
        // Clears "Working..." and returns focus to the part number box so typing can resume.
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Suggested reorder report. Here a QTY column comes first and "PART-NUMBER" starts at index 9,
    /// so double-clicked lines are read from column 9.
    /// </summary>
    private void POSuggestReorderReport_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("F4## QTY PART-NUMBER.... BIN#.. QTY MIN MAX ORD  PKG PO#..... ORD_DATE      COST");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(POSuggestReorderReport.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.POSuggestReorderReport();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Public entry that shows a list supplied by the caller under the POBuildYDSPO caption. It
    /// sets no "Working..." text or wait cursor. Its parameter hides the form's myVector field, so
    /// the list is displayed but not stored there.
    /// </summary>
    public virtual void POReorderReport_return(ArrayList myVector)
    {
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("F4## QTY PART-NUMBER.... BIN#.. QTY  MIN  MAX ORD  PKG PO#..... ORD_DATE    COST");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(POBuildYDSPO.Text);
        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    private void POReorderReport_click(Object source, EventArgs e)
    {
        // Only starts the reorder run in myYAM; nothing is displayed here, and
        // POReorderReport_return is the method that shows such a list.
        myYAM.POReorderReport();
    }

    /// <summary>
    /// Lets the user pick a purchase order file and loads its lines for backorder editing;
    /// cancelling the dialog leaves the display unchanged.
    /// </summary>
    public virtual void POEditBackorders_click(Object source, EventArgs e)
    {
        // The Checkin dialog is reset on every use because the same dialog serves the edit,
        // check-in and delete handlers.
        Checkin.InitialDirectory = YAM_Files.Directory;
        Checkin.Filter = "Ixvovo purchase order files (*.YAM)|*.YAM|All files (*.*)|*.*";
        Checkin.FilterIndex = 1;

        if (Checkin.ShowDialog() == DialogResult.OK)
        {
            myVector = myYAM.POEditBackorders(Checkin.FileName);
            HeaderListbox.Items.Clear();
            // The "PO##" at the start of this header makes a later double-click call EditBackorder
            // instead of F1.
            HeaderListbox.Items.Add("PO## QTY PART-NUMBER.... BIN#.. QTY  MIN  MAX ORD  PKG PO#..... ORD_DATE    COST");
            HeaderListbox.Items.Add("");
            HeaderListbox.Items.Add(POEditPO.Text);
            displayVector(myVector);
            hidePictures();
            EnterPartnumberEdit.Text = "";
            EnterPartnumberEdit.Focus();
            // The instructions appear after the list is displayed, so the lines are visible behind
            // the message.
            MessageBox.Show("Double click on the lines that have backordered amounts and enter the amount you actually received.",
                            "Edit Purchase Order to Remove Backorders",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// Checks in a chosen purchase order file through myYAM.POBatchCheckin and shows the lines it
    /// returns.
    /// </summary>
    public virtual void POBatchCheckin_click(Object source, EventArgs e)
    {
        Checkin.InitialDirectory = YAM_Files.Directory;
        Checkin.Filter = "Ixvovo purchase order files (*.YAM)|*.YAM|All files (*.*)|*.*";
        Checkin.FilterIndex = 1;

        if (Checkin.ShowDialog() == DialogResult.OK)
        {
            myVector = myYAM.POBatchCheckin(Checkin.FileName);
            HeaderListbox.Items.Clear();
            // This header begins with "####", not "PO##", so double-clicks on these lines go to F1
            // rather than to backorder editing.
            HeaderListbox.Items.Add("#### QTY PART-NUMBER.... BIN#.. QTY  MIN  MAX ORD  PKG PO#..... ORD_DATE    COST");
            HeaderListbox.Items.Add("");
            HeaderListbox.Items.Add(POCheckInPO.Text);
            displayVector(myVector);
            hidePictures();
            EnterPartnumberEdit.Text = "";
            EnterPartnumberEdit.Focus();
        }
    }

    public virtual void POBatchDelete_click(Object source, EventArgs e)
    {
        // Stays false unless the user answers Yes below; No passes false, and the parts stay on
        // order.
        Boolean undoOrder = false;
        Checkin.InitialDirectory = YAM_Files.Directory;
        Checkin.Filter = "Ixvovo purchase order files (*.YAM)|*.YAM|All files (*.*)|*.*";
        Checkin.FilterIndex = 1;

        if (Checkin.ShowDialog() == DialogResult.OK)
        {
            DialogResult result;
            // The question is asked only after a file has been chosen; cancelling the file dialog
            // skips it and deletes nothing.
            result = MessageBox.Show("Do you want to undo the quantity on order for each of the parts included in this Purchase Order?  If you click YES, the order will be undone and the parts will still need to be ordered.  If you click NO, the parts will stay on order and can not be re-ordered until this order is checked in by hand.",
                                    "Delete Purchase Order",
                                    MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                undoOrder = true;
            }

            // The file name and the Yes/No answer go straight to POBatchDelete, and its returned
            // lines are shown.
            myVector = myYAM.POBatchDelete(Checkin.FileName, undoOrder);
            HeaderListbox.Items.Clear();
            HeaderListbox.Items.Add("#### QTY PART-NUMBER.... BIN#.. QTY  MIN  MAX ORD  PKG PO#..... ORD_DATE    COST");
            HeaderListbox.Items.Add("");
            HeaderListbox.Items.Add(PODeletePO.Text);
            displayVector(myVector);
            hidePictures();
            EnterPartnumberEdit.Text = "";
            EnterPartnumberEdit.Focus();
        }
    }

    /// <summary>
    /// Parts on order report; "PART-NUMBER" starts at index 5 in this header.
    /// </summary>
    private void POPartsOnOrder_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE ");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(POPartsOnOrder.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.POPartsOnOrder();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// The QTY/YTD reports from here on share one header and differ only in the myYAM method called
    /// and the caption in row 2.
    /// </summary>
    private void QTYYTDZeroQTY_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(QTYYTDZeroQTY.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.QTYYTDZeroQTY();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Same layout as the zero-QTY report, filled by myYAM.QTYYTDQTY.
    /// </summary>
    private void QTYYTDQTY_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(QTYYTDQTY.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.QTYYTDQTY();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Same layout again, filled by myYAM.QTYYTDZeroYTD.
    /// </summary>
    private void QTYYTDZeroYTD_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(QTYYTDZeroYTD.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.QTYYTDZeroYTD();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Same layout, filled by myYAM.QTYYTDYTD.
    /// </summary>
    private void QTYYTDYTD_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(QTYYTDYTD.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.QTYYTDYTD();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }


    /// <summary>
    /// Combined filter on both quantity and YTD, delegated to myYAM.QTYYTDZeroQTYZeroYTD.
    /// </summary>
    private void QTYYTDZeroQTYZeroYTD_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(QTYYTDZeroQTYZeroYTD.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.QTYYTDZeroQTYZeroYTD();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Combined filter delegated to myYAM.QTYYTDZeroQTYNonZeroYTD; same header and steps.
    /// </summary>
    private void QTYYTDZeroQTYNonZeroYTD_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(QTYYTDZeroQTYNonZeroYTD.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.QTYYTDZeroQTYNonZeroYTD();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Combined filter delegated to myYAM.QTYYTDNonZeroQTYZeroYTD.
    /// </summary>
    private void QTYYTDNonZeroQTYZeroYTD_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(QTYYTDNonZeroQTYZeroYTD.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.QTYYTDNonZeroQTYZeroYTD();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Last of the combined QTY/YTD filters, delegated to myYAM.QTYYTDNonZeroQTYNonZeroYTD.
    /// </summary>
    private void QTYYTDNonZeroQTYNonZeroYTD_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(QTYYTDNonZeroQTYNonZeroYTD.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.QTYYTDNonZeroQTYNonZeroYTD();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Full stock listing. In the "COD S PART-NUMBER" header the part column starts at index 6. The
    /// header field is 18 characters wide, but only 15 are read on double-click.
    /// </summary>
    private void StockAll_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("COD S PART-NUMBER....... DESCRIPTION......... C PACK    PRICE BIN...   QTY   YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(StockAll.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.StockAll();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Same header as the full stock listing, filled by myYAM.StockAllDetails.
    /// </summary>
    private void StockAllDetails_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("COD S PART-NUMBER....... DESCRIPTION......... C PACK    PRICE BIN...   QTY   YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(StockAllDetails.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.StockAllDetails();
        this.Cursor = Cursors.Default;

        displayVector(myVector); hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Average cost listing; "PART-NUMBER" still starts at index 6, with AVGCOST ahead of the bin
    /// column.
    /// </summary>
    private void StockAllAvgCost_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("COD S PART-NUMBER.... DESCRIPTION.........  AVGCOST C BIN...  QTY    YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(StockAllAvgCost.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.StockAllAvgCost();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Same column layout as the average cost listing, with a COST column, filled by
    /// myYAM.StockAllRepCost.
    /// </summary>
    private void StockAllRepCost_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("COD S PART-NUMBER.... DESCRIPTION.........     COST C BIN...  QTY    YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(StockAllRepCost.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.StockAllRepCost();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    private void StockAllCalValue_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        // Row 0 here is a plain title without "PART-NUMBER", so the double-click handler refuses
        // every line of this report.
        HeaderListbox.Items.Add("Stock Value Report");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(StockAllCalValue.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.StockAllCalValue();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// After a Yes, closes out the year: shows the stock value report, rotates the YTD fields with
    /// StockRotateYTD, then offers an export. The value report is built before the rotation, so the
    /// figures on screen are the ones from before it.
    /// </summary>
    private void StockEOY_click(Object source, EventArgs e)

    {
        DialogResult result;
        result = MessageBox.Show("Are you sure you want to close out the year?",
                                "End of Year Report",
                                MessageBoxButtons.YesNo);

        if (result == DialogResult.Yes)
        {
            EnterPartnumberEdit.Text = "Working...";
            HeaderListbox.Items.Clear();
            HeaderListbox.Items.Add("End Of Year Report");
            HeaderListbox.Items.Add("");
            HeaderListbox.Items.Add(StockEOY.Text);

            // The wait cursor stays on through the report and the rotation and is reset only after
            // StockRotateYTD returns.
            this.Cursor = Cursors.WaitCursor;
            myVector = myYAM.StockAllCalValue();

            displayVector(myVector);
            hidePictures();
            EnterPartnumberEdit.Text = "";
            EnterPartnumberEdit.Focus();

            // Called only for its effect; the list on screen is not rebuilt afterwards.
            myYAM.StockRotateYTD();
            this.Cursor = Cursors.Default;

            result = MessageBox.Show("Do you want to export these important End Of Year numbers?",
                                            "End of Year Export",
                                            MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // Passes this handler's own source and event arguments on to the export menu
                // handler.
                menuItemFileExport_click(source, e);
            }
        }
    }

    /// <summary>
    /// Priced stock listing with the full stock header, filled by myYAM.StockPriced.
    /// </summary>
    void StockPriced_Click(System.Object sender, System.EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("COD S PART-NUMBER....... DESCRIPTION......... C PACK    PRICE BIN...   QTY   YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(StockPriced.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.StockPriced();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// The StockSS caption titles this listing, filled by myYAM.StockSS.
    /// </summary>
    void StockSuperseded_Click(System.Object sender, System.EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("COD S PART-NUMBER....... DESCRIPTION......... C PACK    PRICE BIN...   QTY   YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(StockSS.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.StockSS();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// The StockNLA menu item shows its caption as the title but is filled by myYAM.StockObsolete.
    /// </summary>
    void StockNLA_Click(System.Object sender, System.EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("COD S PART-NUMBER....... DESCRIPTION......... C PACK    PRICE BIN...   QTY   YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(StockNLA.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.StockObsolete();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Only prepares the header and opens the YAM_SortBinGUI options window, passing this form; no
    /// list is produced here. The callback below does not touch HeaderListbox, so its list appears
    /// under the header built here.
    /// </summary>
    private void StockSortBin_click(Object source, EventArgs e)
    {
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("COD S PART-NUMBER....... DESCRIPTION......... C PACK    PRICE BIN...   QTY   YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(StockSortBin.Text);
        YAM_SortBinGUI f = new YAM_SortBinGUI(this);
        f.Visible = true;
    }

    /// <summary>
    /// Public method that passes the quantity and right-justify flags and the MinBin to MaxBin
    /// range straight to myYAM.StockSortBin, then displays and stores the result.
    /// </summary>
    public void StockSortBin_callback(Boolean showQty, Boolean rightJustify, String MinBin, String MaxBin)
    {
        myVector = myYAM.StockSortBin(showQty, rightJustify, MinBin, MaxBin);
        this.Cursor = Cursors.Default;
        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Min/max utility: the list returned by myYAM.UtilitiesMinMax is shown under the shared
    /// QTY/YTD-style header.
    /// </summary>
    private void UtilitiesMinMax_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(UtilitiesMinMax.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.UtilitiesMinMax();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Average to current cost utility; same steps, filled by myYAM.UtilitiesAvgToCurCost.
    /// </summary>
    private void UtilitiesAvgToCurCost_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(UtilitiesAvgToCurCost.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.UtilitiesAvgToCurCost();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Same steps, filled by myYAM.UtilitiesAvg0ToCurCost.
    /// </summary>
    private void UtilitiesAvg0ToCurCost_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(UtilitiesAvg0ToCurCost.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.UtilitiesAvg0ToCurCost();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Same steps, filled by myYAM.UtilitiesAvg0To01.
    /// </summary>
    private void UtilitiesAvg0To01_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        HeaderListbox.Items.Clear();
        HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST  YTD");
        HeaderListbox.Items.Add("");
        HeaderListbox.Items.Add(UtilitiesAvg0To01.Text);

        this.Cursor = Cursors.WaitCursor;
        myVector = myYAM.UtilitiesAvg0To01();
        this.Cursor = Cursors.Default;

        displayVector(myVector);
        hidePictures();
        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    private void UtilitiesRotateYTD_click(Object source, EventArgs e)
    {
        // "Working..." stays visible during the confirmation and is cleared after either answer.
        // On No nothing is called and the previous list stays on screen.
        EnterPartnumberEdit.Text = "Working...";
        DialogResult result;
        result = MessageBox.Show("Are you sure that you want to rotate the YTD fields back one year?",
                                "Utilities, Rotate YTD, Y-1, Y-2, etc. backwards",
                                MessageBoxButtons.YesNo);

        if (result == DialogResult.Yes)
        {
            HeaderListbox.Items.Clear();
            // Row 0 shows ten year columns: YTD and Y-1 through Y-9.
            HeaderListbox.Items.Add("#### PART-NUMBER....   YTD   Y-1   Y-2   Y-3   Y-4   Y-5   Y-6   Y-7   Y-8   Y-9");
            HeaderListbox.Items.Add("");
            HeaderListbox.Items.Add(UtilitiesRotateYTD.Text);

            this.Cursor = Cursors.WaitCursor;
            myVector = myYAM.UtilitiesRotateYTD();
            this.Cursor = Cursors.Default;

            displayVector(myVector);
            hidePictures();
        }

        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    private void UtilitiesQTYTo0_click(Object source, EventArgs e)
    {
        // As with the rotate utility, No leaves the data and the displayed list as they were.
        EnterPartnumberEdit.Text = "Working...";
        DialogResult result;
        result = MessageBox.Show("Are you sure that you want the quantities reset to 0?",
                                "Utilities, Set all QTY fields back to zero",
                                MessageBoxButtons.YesNo);

        if (result == DialogResult.Yes)
        {
            HeaderListbox.Items.Clear();
            HeaderListbox.Items.Add("#### PART-NUMBER.... BIN#..  QTY  MIN  MAX  ORD PO#..... ORD_DATE  AVGCOST YTD");
            HeaderListbox.Items.Add("");
            HeaderListbox.Items.Add(UtilitiesQTYTo0.Text);

            this.Cursor = Cursors.WaitCursor;
            myVector = myYAM.UtilitiesQTYTo0();
            this.Cursor = Cursors.Default;

            displayVector(myVector);
            hidePictures();
        }

        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Same confirmation, header and caption as the plain rotate, but calls
    /// myYAM.UtilitiesRotateYTDSpecial.
    /// </summary>
    private void UtilitiesRotateYTDSpecial_click(Object source, EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        DialogResult result;
        result = MessageBox.Show("Are you sure that you want to rotate the YTD fields back one year?",
                                "Utilities, Rotate YTD, Y-1, Y-2, etc. backwards",
                                MessageBoxButtons.YesNo);

        if (result == DialogResult.Yes)
        {
            HeaderListbox.Items.Clear();
            HeaderListbox.Items.Add("#### PART-NUMBER....   YTD   Y-1   Y-2   Y-3   Y-4   Y-5   Y-6   Y-7   Y-8   Y-9");
            HeaderListbox.Items.Add("");
            HeaderListbox.Items.Add(UtilitiesRotateYTD.Text);

            this.Cursor = Cursors.WaitCursor;
            myVector = myYAM.UtilitiesRotateYTDSpecial();
            this.Cursor = Cursors.Default;

            displayVector(myVector);
            hidePictures();
        }

        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// After a Yes, calls myYAM.UtilitiesReverseSS; no list is displayed, so HeaderListbox and the
    /// data list keep their previous contents.
    /// </summary>
    void menuItemUtilitiesReverseSS_Click(System.Object sender, System.EventArgs e)
    {
        EnterPartnumberEdit.Text = "Working...";
        DialogResult result;
        result = MessageBox.Show("Are you sure that you want to update the Reverse Supersede database?",
                                "Utilities, Update YAMAHA Prefixes",
                                MessageBoxButtons.YesNo);

        if (result == DialogResult.Yes)
        {
            myYAM.UtilitiesReverseSS();
        }

        EnterPartnumberEdit.Text = "";
        EnterPartnumberEdit.Focus();
    }

    /// <summary>
    /// Hides the picture windows before passing the same arguments on to myF9Method.
    /// </summary>
    private void menuItemFileSetup_click(Object source, EventArgs e)
    {
        hidePictures();
        myF9Method(source, e);
    }

    /// <summary>
    /// Forwards straight to myF1Method with the same arguments; the picture windows are left as
    /// they are.
    /// </summary>
    private void menuItemFileEdit_click(Object source, EventArgs e)
    {
        myF1Method(source, e);
    }
}
