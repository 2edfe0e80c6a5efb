using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Diagnostics;
using System.Drawing.Printing;

public partial class YAM_GUI : Form
// This class both interprets incoming keystrokes and
// puts the output on the Graphical User Interface.
{
        /// <summary>
        /// This is the method that signs up when you hit on keyboard enter
        /// in the EnterPartnumberEdit box.
        /// It first receives what you typed.
        /// It examines what you typed to resolve certain macros,
        /// or for special commands.
        /// In the end it gives you information about one part number.
        /// If you typed <CR> on a blank line it repeats the last part number
        /// with all the details.
        /// </summary>
        /// <param name="source">The GUI object reporting the event. 
        ///     It is not needed for this handler</param>
        /// <param name="e">The event.  It is not needed for this handler</param>
        private void myLookupMethod(Object source, EventArgs e)
        {
            // Input that is blank after trimming does not count as a lookup. It is passed on to
            // the list's double-click handler instead.
            if (EnterPartnumberEdit.Text.Trim().Length != 0) // a part number or macro expected
            {
                // macros are special commands

                if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("COST"))
                // "cost" toggles details
                {
                    toggleDetails(source, e);
                    EnterPartnumberEdit.Clear();
                }
                else if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("="))
                // "=" repeats last part number
                {
                    // Unlike the other macros, "=" leaves the text in the box.
                    normalLookup(prevPartnumber, "=");
                }
                else if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("HELP"))
                // "help" shows help
                {
                    menuItemHelpUser_click(source, e);
                    EnterPartnumberEdit.Clear();
                }
                else if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("?"))
                // "?" repeats last part number
                {
                    // The previous part number is only put back into the box. The lookup, and its
                    // count, happen on the next Enter.
                    EnterPartnumberEdit.Text = prevPartnumber;
                }
                else if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("B"))
                // "b" resupersedes operator's part number
                {
                    menuItemRevSS_click(source, e);
                    EnterPartnumberEdit.Clear();
                }
                else if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("--"))
                // "--" finds previous part number
                {
                    normalLookup(prevPartnumber, "--");
                    EnterPartnumberEdit.Clear();
                }
                else if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("-"))
                // "-" looks up the part number
                {
                    normalLookup(prevPartnumber, "-");
                    EnterPartnumberEdit.Clear();
                }
                else if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("++"))
                // "++" finds next part number
                {
                    normalLookup(prevPartnumber, "++");
                    EnterPartnumberEdit.Clear();
                }
                else if (EnterPartnumberEdit.Text.Trim().ToUpper().Equals("+"))
                // "+" looks up the part number
                {
                    normalLookup(prevPartnumber, "+");
                    EnterPartnumberEdit.Clear();
                }
                else if (EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("DATAFILEROOT"))
                // only mechanics can use this to move the data files
                {
                    // "DATAFILEROOT?" must be tested before the setting branch. Otherwise the "?"
                    // would become part of the new directory.
                    if (EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("DATAFILEROOT?"))
                    {
                        EnterPartnumberEdit.Text = YAM_Files.Directory;
                    }
                    else
                    {
                        // Substring(12) cuts off the 12-letter keyword. The remaining path is
                        // stored upper-cased.
                        YAM_Files.Directory = EnterPartnumberEdit.Text.ToUpper().
                            Substring(12).Trim();
                        EnterPartnumberEdit.Clear();
                    }
                }
                else if (EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("BUYPROGRAM"))
                // User typed "buyprogram" into the text box on the user interface
                {
                    // "BUYPROGRAMNOW" and "BUYPROGRAM@" also start with "BUYPROGRAM", so they have
                    // to be tested before the typed code is compared below.
                    if (EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("BUYPROGRAMNOW"))
                    {
                        // tell user to call for unlock code.

                        double dRand = myRandom.NextDouble();
                        // The challenge is the first six decimal digits of the absolute hash of a
                        // random double. For example, a hash of 1234567890 gives "123456". A new
                        // challenge replaces the one from any earlier prompt.
                        int i = (Math.Abs(myHash(dRand.ToString())));
                        RandomString = Convert.ToString(i).Substring(0, 6);
                        MessageBox.Show("Please tell Ixvovo support your unlock code is "
                                        + RandomString, "Buy Program Now",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // "buyprogram " is left in the box so the user only has to add the code
                        // after it.
                        EnterPartnumberEdit.Text = "buyprogram ";
                    }
                    else if (EnterPartnumberEdit.Text.Trim().ToUpper().StartsWith("BUYPROGRAM@"))
                    {
                        // mechanic wants to find unlock code for customer

                        MessageBox.Show("For unlock code "
                                        + EnterPartnumberEdit.Text.Substring(11).Trim()
                                        + " they type buyprogram "
                                        + Convert.ToString(Math.Abs(myHash
                                                                        (
                                                                            EnterPartnumberEdit.
                                                                                Text.Substring(11).Trim()
                                                                        ))).Substring(0, 6), "Unlock code",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (EnterPartnumberEdit.Text.Substring(10).Trim().Equals(Convert.ToString(Math
                                                                                                       .Abs(myHash
                                                                                                                (
                                                                                                                    RandomString)))
                                                                                       .Substring(0, 6)))
                    {
                        // unlock complete.
                        YAM_Files.unlock();
                        MessageBox.Show("This program has been licensed for unlimited use.",
                            "Program License Upgraded", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        EnterPartnumberEdit.Clear();
                    }
                    else if (EnterPartnumberEdit.Text.Substring(10).Trim().Equals(Convert.ToString(Math.Abs
                                                                                                        (myHash
                                                                                                             (RandomString

                                                                                                              + "50")))
                                                                                       .Substring(0, 6)))
                    {
                        YAM_Files.unlock50();
                        MessageBox.Show("This program has been licensed for 50 more lookups.",
                            "Program License + 50", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        EnterPartnumberEdit.Clear();
                    }
                    else if (EnterPartnumberEdit.Text.Substring(10).Trim().Equals(Convert.ToString(Math.Abs
                                                                                                        (myHash
                                                                                                             (RandomString

                                                                                                              + "P")))
                                                                                       .Substring(0, 6)))
                    {
                        YAM_Files.unlockPictures();
                        MessageBox.Show("The Picture program has been licensed for unlimited use.",
                            "Picture License Upgraded", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        EnterPartnumberEdit.Clear();
                    }

                    else if (EnterPartnumberEdit.Text.Substring(10).Trim().Equals(Convert.ToString(Math.Abs
                                                                                                        (myHash
                                                                                                             (RandomString

                                                                                                              +
                                                                                                              "50P")))
                                                                                       .Substring(0, 6)))
                    {
                        YAM_Files.unlockPictures50();
                        MessageBox.Show("The Picture program has been licensed for 50 more lookups.",
                            "Picture License + 50", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        EnterPartnumberEdit.Clear();
                    }

                    else
                    {
                        MessageBox.Show("The unlock code failed.  You typed "
                                        + EnterPartnumberEdit.Text.Substring(11) +
                                        ".\nPlease type the unlock code exactly.  ", "Unlock code failed",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // The limit is checked before the count is raised, and only real part number
                    // lookups reach this branch. Macros such as "=", "+" and "++" never count
                    // against the limit.
                    if (YAM_Files.lookupExceeded())
                        // user is on license and too many lookups
                        // tell user about buying unlocked program
                    {
                        double dRand = myRandom.NextDouble();
                        int i = (Math.Abs(myHash(dRand.ToString())));
                        RandomString = Convert.ToString(i).Substring(0, 6);
                        MessageBox.Show(
                            "This program is limited to "
                            + Convert.ToString(YAM_Files.getRegPartLookupCountLimit())
                            + " lookups.\nCall Ixvovo Outboard at (555) 010-0100 to increase this limit.\nPlease tell Ixvovo support your unlock code is "
                            + RandomString, "Program Lookup Limit Exceeded",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // As with BUYPROGRAMNOW, the box is primed so that the reply code can be
                        // typed straight after the keyword.
                        EnterPartnumberEdit.Text = "buyprogram ";
                    }
                    else // lookups are still allowed
                    {
                        YAM_Files.incRegPartLookupCount();
                        // This is the only place prevPartnumber changes. All the "=", "?", "+",
                        // "-", "++" and "--" macros work from it. The text is stored without
                        // trimming.
                        prevPartnumber = EnterPartnumberEdit.Text;
                        normalLookup(prevPartnumber, "=");
                        EnterPartnumberEdit.Clear();
                    }
                }
            }
            else
            {
                DataDisplayListbox_doubleClick(source, e);
            }

            // This runs after every Enter, including macros and blank input.
            GUIDateUpdate(); // prepares and displays status date
        }

        /// <summary>
        /// This method writes the contents of the screen to disk as a text file
        /// in the data directory.  It then executes notepad.exe to let the user
        /// look at the text file.
        /// </summary>
        /// <param name="source">The GUI object reporting the event. 
        ///     It is not needed for this handler</param>
        /// <param name="e">The event.  It is not needed for this handler</param>
        private void menuItemFileExport_click(Object source, EventArgs e)
        {
            try
            {
                // Directory is joined to the file name with no separator added, so it has to end
                // with one. CreateText replaces any earlier YAM_out.txt.
                StreamWriter outfile = File.CreateText(YAM_Files.Directory + "YAM_out.txt");
                outfile.WriteLine("Ixvovo Outboard Computer Programs, Inc.  (555) 010-0100");
                outfile.WriteLine("http://www.parts-software.example");
                outfile.WriteLine("http://www.parts-lookup.example");
                outfile.WriteLine("mailto:support@parts-software.example");
                outfile.WriteLine();
                String title = "";
                if (HeaderListbox.Items.Count > 2)
                {
                    title = HeaderListbox.Items[2].ToString();
                    // A title whose second character is '.' loses its first two characters and the
                    // spaces around them. For example, "3. Engine" becomes "Engine".
                    if (title[1] == '.')
                    {
                        title = title.Substring(2).Trim();
                    }
                }
                outfile.WriteLine(title);
                outfile.WriteLine();

                // HeaderListbox must hold at least one item. Item 0 is the column heading line.
                outfile.WriteLine((String) HeaderListbox.Items[0]);
                String s = (String) HeaderListbox.Items[0];
                // Every character except a space becomes '-'. The dashes then line up under each
                // column heading, so "Part  Qty" gives "----  ---".
                char[] cList = s.ToCharArray();
                for (int i = 0; i < s.Length; i++)
                {
                    if (cList[i] != ' ')
                    {
                        cList[i] = '-';
                    }
                }
                outfile.WriteLine(cList);

                for (int i = 0; i < DataDisplayListbox.Items.Count; i++)
                {
                    outfile.WriteLine(DataDisplayListbox.Items[i]);
                }

                outfile.Close();
            }
            catch (IOException)
            {
                Console.Out.WriteLine("WinIOException creating YAM_out.txt");
            }

            // Notepad is started even when writing the file above failed.
            try
            {
                Process.Start("notepad.exe", YAM_Files.Directory + "YAM_out.txt");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                Console.Out.WriteLine("Win32Exception running notepad.exe");
            }
        } // end of menuItemFileExport_click

        /// <summary>
        /// Performs the tasks on the pick list submenu:  export to text file
        /// and then to run notepad.exe to see the text file.
        /// </summary>
        /// <param name="source">The event from the GUI.  Not used.</param>
        /// <param name="e">The type of event.  Not used.</param>
        private void menuItemFileExportPickList_click(Object source, EventArgs e)
        {
            try
            {
                // This only opens the pick list file. The file is written by the start-pick-list
                // menu.
                Process.Start("notepad.exe", YAM_Files.Directory + "YAM_PICK.TXT");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                Console.Out.WriteLine("Win32Exception running notepad.exe");
            }
        } // end of menuItemFileExportPickList_click

        /// <summary>
        /// This method writes the contents of the screen to disk as a text file
        /// in the data directory.
        /// </summary>
        /// <param name="source">The GUI object reporting the event. 
        ///     It is not needed for this handler</param>
        /// <param name="e">The event.  It is not needed for this handler</param>
        private void menuItemFileStartPickList_click(Object source, EventArgs e)
        {
            try
            {
                DialogResult dr = MessageBox.Show("Do you want to start a new pick list?", "Pick List",
                    MessageBoxButtons.YesNo);
                // Nothing is written unless the user answers Yes. CreateText then replaces any
                // earlier pick list.
                if (dr == DialogResult.Yes)
                {
                    StreamWriter outfile = File.CreateText(YAM_Files.Directory + "YAM_PICK.TXT");
                    outfile.WriteLine((String) HeaderListbox.Items[0]);
                    String s = (String) HeaderListbox.Items[0];
                    char[] cList = s.ToCharArray();
                    for (int i = 0; i < s.Length; i++)
                    {
                        if (cList[i] != ' ')
                        {
                            cList[i] = '-';
                        }
                    }
                    outfile.WriteLine(cList);

                    for (int i = 0; i < DataDisplayListbox.Items.Count; i++)
                    {
                        outfile.WriteLine(DataDisplayListbox.Items[i]);
                    }
                    // A blank line ends the first group in the file.
                    outfile.WriteLine();
                    outfile.Close();
                }
            }
            catch (IOException)
            {
                Console.Out.WriteLine("WinIOException creating YAM_pick.txt");
            }
        } // end of menuItemFileStartPickList_click

        public virtual void exit()
        {
            // The program object is shut down before the message loop ends.
            myYAM.exit();
            Application.Exit();
        }

        private string center(String inString, int inWidth)
        {
            // The string is padded on the left to (width + length) / 2 with integer division. For
            // width 80 and "Print", that is (80+5)/2 = 42 characters, or 37 spaces in front.
            return inString.PadLeft((inWidth + inString.Length)/2);
        }

        private string center80(String inString)
        {
            return inString.PadLeft((80 + inString.Length)/2);
        }

        private void menuItemFilePrint_Click(object sender, EventArgs e)
        {
            // Printing is refused when the list is empty. Preview has no such check.
            if (DataDisplayListbox.Items.Count > 0)
            {
                // create an instance of the PrintDialog class
                PrintDialog pntDialog = new PrintDialog();
                try
                {
                    header[0] = center80(YAM_Files.CompanyName);
                    header[1] = center80("YAMAHA Inventory Program");
                    String title = "Print";
                    if (HeaderListbox.Items.Count > 2)
                    {
                        title = HeaderListbox.Items[2].ToString();
                        if (title[1] == '.')
                        {
                            title = title.Substring(2).Trim();
                        }
                    }
                    header[2] = center80(title);
                    header[3] = center80(DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));
                    header[4] = "Price Date: " + YAM.PriceFileDate() +
                                "                                Price Count:" +
                                YAM.PriceFileCount() + " Part numbers";
                    header[5] = "Stock Date: " + YAM.StockFileDate() +
                                "                                Stock Count:" +
                                YAM.StockFileCount() + " Part numbers";
                    header[6] = HeaderListbox.Items[0].ToString();
                    String s = (String) HeaderListbox.Items[0];
                    char[] cList = s.ToCharArray();
                    for (int i = 0; i < s.Length; i++)
                    {
                        if (cList[i] != ' ')
                        {
                            cList[i] = '-';
                        }
                    }
                    header[7] = new String(cList);


                    // m_al is shared with PrintPageHandler. It is refilled here so the printout is
                    // a copy of the list as it was when the menu was clicked.
                    m_al.Clear();

                    for (int i = 0; i < DataDisplayListbox.Items.Count; i++)
                    {
                        m_al.Add(DataDisplayListbox.Items[i].ToString());
                    }

                    // 70 lines per page make up the 8 header lines plus 62 items.
                    m_nPageLineLimit = 70;
                    m_nPageItemLimit = 62;
                    m_nMaximumItemLimit = m_al.Count;

                    pntDialog.Document = m_pd; // add an instance of the document to be printed
                    pntDialog.AllowSomePages = true; // don't set many properties to false or true
                    pntDialog.ShowHelp = false; // as everything could ride on the defaults.

                    pntDialog.ShowNetwork = false;

                    m_pd.DocumentName = "YAMAHA Inventory Program-" + title;
                    m_pd.PrinterSettings.MinimumPage = 1;
                    // The highest page is ceil(items / 62). For example, 130 items give 3 pages.
                    // The float division keeps the fraction so Ceiling can round it up.
                    m_pd.PrinterSettings.MaximumPage = (int) Math.Ceiling((float) m_nMaximumItemLimit/
                                                                          (float) m_nPageItemLimit);
                    m_pd.PrinterSettings.FromPage = 1;
                    m_pd.PrinterSettings.ToPage = (int) Math.Ceiling((float) m_nMaximumItemLimit/
                                                                     (float) m_nPageItemLimit);

                    // check that the user clicked on the OK button
                    if (pntDialog.ShowDialog() == DialogResult.OK)
                    {
                        if (m_pd.PrinterSettings.PrintRange.Equals(PrintRange.SomePages))
                        {
                            // Page numbers become item indexes. For FromPage 2 and ToPage 3 with
                            // 130 items, printing starts at item 62, and the end of 3*62 = 186 is
                            // cut down to 130.
                            m_nCurrentItem = (m_pd.PrinterSettings.FromPage - 1)*m_nPageItemLimit;
                            m_nTotalItemLimit = m_pd.PrinterSettings.ToPage*m_nPageItemLimit;
                            if (m_nTotalItemLimit > m_nMaximumItemLimit)
                            {
                                m_nTotalItemLimit = m_nMaximumItemLimit;
                            }
                        }
                        else
                        {
                            // print all the pages
                            m_nCurrentItem = 0;
                            m_nTotalItemLimit = m_nMaximumItemLimit;
                        }
                        m_pd.PrintController = new PrintControllerWithStatusDialog(new StandardPrintController()); // Mono's preview leaves its own
                        m_pd.Print();
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(this, exc.Message, "Print Exception");
                }
            }
            else
            {
                MessageBox.Show(this,
                    "You have to have some information on the screen to print anything.", "Nothing To Print");
            }
        }

        private void menuItemFilePrintPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // do the same as for _Print, but in addition add:
                header[0] = center80(YAM_Files.CompanyName);
                header[1] = center80("YAMAHA Inventory Program");
                String title = "Print";
                if (HeaderListbox.Items.Count > 2)
                {
                    title = HeaderListbox.Items[2].ToString();
                    if (title[1] == '.')
                    {
                        title = title.Substring(2).Trim();
                    }
                }
                header[2] = center80(title);
                header[3] = center80(DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));
                header[4] = "Price Date: " + YAM.PriceFileDate() +
                            "                                Price Count:" + YAM.PriceFileCount() +
                            " Part numbers";
                header[5] = "Stock Date: " + YAM.StockFileDate() +
                            "                                Stock Count:" + YAM.StockFileCount() +
                            " Part numbers";

                header[6] = HeaderListbox.Items[0].ToString();
                String s = (String) HeaderListbox.Items[0];
                char[] cList = s.ToCharArray();
                for (int i = 0; i < s.Length; i++)
                {
                    if (cList[i] != ' ')
                    {
                        cList[i] = '-';
                    }
                }
                header[7] = new String(cList);


                m_al.Clear(); // clear the ArrayList

                for (int i = 0; i < DataDisplayListbox.Items.Count; i++)
                {
                    m_al.Add(DataDisplayListbox.Items[i].ToString());
                }

                m_nPageLineLimit = 70;
                m_nPageItemLimit = 62;
                // Preview always shows every page, starting from the first item.
                m_nCurrentItem = 0;
                m_nTotalItemLimit = m_al.Count;
                m_nMaximumItemLimit = m_al.Count;

                m_pd.DocumentName = "YAMAHA Inventory Program-" + title;
                m_pd.PrinterSettings.FromPage = 1;
                m_pd.PrinterSettings.ToPage = (int) Math.Ceiling((float) m_nMaximumItemLimit/
                                                                 (float) m_nPageItemLimit);

                PrintPreviewDialog ppvDialog = new PrintPreviewDialog();
                m_pd.PrintController = new StandardPrintController(); // else Mono previews through the last Print's controller
                ppvDialog.Document = m_pd;
                ppvDialog.ShowDialog();
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, exc.Message, "Print Exception");
            }
        }

        private void PrintPageHandler(object sender, PrintPageEventArgs e)
        // e.HasMorePages evaluates true until the end of the page is reached.  
        //  if e.HasMorePages evaluates true, it causes another print job to be spooled,
        //  which results in the method PrintPageHandler being called a second
        //  time ... until e.HasMorePages does not evaluate true.  For the final
        //  print page we need to reset and the e.HasMorePages to false to
        //  stop iterating the method again.
        {
            int nLinesPrinted = 0;
            String myLine = "";

            // The line height is measured again on every page against the Graphics object of that
            // page.
            fHeight = font.GetHeight(e.Graphics);

            // Header rows 0-3 use font, rows 4-5 use fontS and rows 6-7 use fontB. Every row is
            // placed fHeight apart, and fHeight is measured from font alone.
            for (int x = 0; x < 4; x++)
            {
                myLine = header[x];
                // print a line
                fPosition = fTopMargin + (nLinesPrinted*fHeight);
                e.Graphics.DrawString(
                    myLine, // the text to be printed
                    font, // font for the text
                    Brushes.Black, // color for the text
                    fLeftMargin, // x-position
                    fPosition, // y-position
                    new StringFormat()); // formatting commands for the printer
                nLinesPrinted++;
            }
            for (int x = 4; x < 6; x++)
            {
                myLine = header[x];
                // print a line
                fPosition = fTopMargin + (nLinesPrinted*fHeight);
                e.Graphics.DrawString(
                    myLine, // the text to be printed
                    fontS, // font for the text
                    Brushes.Black, // color for the text
                    fLeftMargin, // x-position
                    fPosition, // y-position
                    new StringFormat()); // formatting commands for the printer
                nLinesPrinted++;
            }

            for (int x = 6; x < 8; x++)
            {
                myLine = header[x];
                // print a line
                fPosition = fTopMargin + (nLinesPrinted*fHeight);
                e.Graphics.DrawString(
                    myLine, // the text to be printed
                    fontB, // font for the text
                    Brushes.Black, // color for the text
                    fLeftMargin, // x-position
                    fPosition, // y-position
                    new StringFormat()); // formatting commands for the printer
                nLinesPrinted++;
            }


            // Each full page holds m_nPageLineLimit minus the 8 header lines, which is 70 - 8 = 62
            // items and matches m_nPageItemLimit. The page numbers in the footer and the page
            // ranges in the print dialog are computed from m_nPageItemLimit, so both limits must
            // change together.
            while ((nLinesPrinted < m_nPageLineLimit) && (m_nCurrentItem < m_nTotalItemLimit))
            {
                myLine = m_al[m_nCurrentItem].ToString();
                fPosition = fTopMargin + (nLinesPrinted*fHeight);
                e.Graphics.DrawString(
                    myLine, // the text to be printed
                    font, // font for the text
                    Brushes.Black, // color for the text
                    fLeftMargin, // x-position
                    fPosition, // y-position
                    new StringFormat()); // formatting commands for the printer
                m_nCurrentItem++; // m_nCurrentItem serves as the counter
                nLinesPrinted++;
                // any other items which need to print?
            }
            // Only the last page can stop short of the line limit. Blank lines pad it out so that
            // nLinesPrinted reaches 70 and the footer sits at the same height as on the other
            // pages.
            if (m_nCurrentItem == m_nTotalItemLimit)
            {
                // pad remainder of page
                for (int x = nLinesPrinted; x < m_nPageLineLimit; x++)
                {
                    myLine = "";
                    fPosition = fTopMargin + (nLinesPrinted*fHeight);
                    e.Graphics.DrawString(
                        myLine, // the text to be printed
                        font, // font for the text
                        Brushes.Black, // color for the text
                        fLeftMargin, // x-position
                        fPosition, // y-position
                        new StringFormat()); // formatting commands for the printer
                    nLinesPrinted++;
                }
            }
            myLine = "";
            fPosition = fTopMargin + (nLinesPrinted*fHeight);
            e.Graphics.DrawString(
                myLine, // the text to be printed
                font, // font for the text
                Brushes.Black, // color for the text
                fLeftMargin, // x-position
                fPosition, // y-position
                new StringFormat()); // formatting commands for the printer
            nLinesPrinted++;


            // The current page is found from the item count so far. With 130 items, pages end at
            // items 62, 124 and 130, and ceil(62/62)=1, ceil(124/62)=2, ceil(130/62)=3. The total
            // is ceil(130/62)=3 whatever range was chosen.
            myLine =
                "Page "
                + Math.Ceiling((float) m_nCurrentItem/(float) m_nPageItemLimit)
                + " of "
                + Math.Ceiling((float) m_nMaximumItemLimit/(float) m_nPageItemLimit);

            // "Page 1 of 3" has 11 characters, so with width 96 it is padded to (96+11)/2 = 53.
            myLine = center(myLine, 96);

            fPosition = fTopMargin + (nLinesPrinted*fHeight);
            e.Graphics.DrawString(
                myLine, // the text to be printed
                fontS, // font for the text
                Brushes.Black, // color for the text
                fLeftMargin, // x-position
                fPosition, // y-position
                new StringFormat()); // formatting commands for the printer
            nLinesPrinted++;

            // do we have any more data to print?
            if (m_nCurrentItem < m_nTotalItemLimit)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
                // Resetting the counter after the last page means the next pass over m_pd starts
                // again at the first item.
                m_nCurrentItem = 0;
            }
        } // end of PrintPageHandler


        /// <summary>
        ///     This menu exits this program.
        /// </summary>
        /// <param name="source">The GUI object reporting the event. 
        ///     It is not needed for this handler</param>
        /// <param name="e">The event.  It is not needed for this handler</param>
        private void menuItemFileExit_click(Object source, EventArgs e)
        {
            exit();
        }

        /// <summary>
        ///     This method toggles the display of superceeding part number and quantities and dates
        /// </summary>
        /// <param name="source">The GUI object reporting the event. 
        ///     It is not needed for this handler</param>
        /// <param name="e">The event.  It is not needed for this handler</param>
        private void toggleDetails(Object source, EventArgs e)
        {
            // The menu check mark is the only place the details setting is kept. The list is
            // redrawn and the registry value is written from it.
            menuItemOptionsDetails.Checked = !menuItemOptionsDetails.Checked;

            displayVector(myVector); // call private method to display a list of part numbers

            EnterPartnumberEdit.Focus(); // return the cursor to the target to continue lookup
            updateShowDetails();
            // The choice is saved so that it stays in effect the next time the program starts.
            YAM_Files.setRegShowDetails(menuItemOptionsDetails.Checked);
        }

        /// <summary>
        ///     This menu shows the user help file.
        /// </summary>
        /// <param name="source">The GUI object reporting the event. 
        ///     It is not needed for this handler</param>
        /// <param name="e">The event.  It is not needed for this handler</param>
        private void menuItemHelpUser_click(Object source, EventArgs e)
        {
            try
            {
                Process.Start("IExplore.exe",
                    YAM_Files.Directory + "YAMhelpu.htm");
            }
            catch (System.ComponentModel.Win32Exception i)
            {
                // Native error 2 means the file was not found and 5 means access was denied. Any
                // other code is dropped without a message.
                if (i.NativeErrorCode == 2)
                {
                    Console.WriteLine(i.Message + ".  The help file could not be found.");
                }
                else if (i.NativeErrorCode == 5)
                {
                    Console.WriteLine(i.Message +
                                      ". You do not have permission to view the help file.");
                }
            }
        }

        /// <summary>
        ///     This menu allows you to see the company web site.
        /// </summary>
        /// <param name="source">The GUI object reporting the event. 
        ///     It is not needed for this handler</param>
        /// <param name="e">The event.  It is not needed for this handler</param>
        private void menuItemHelpIxvovoWeb_click(Object source, EventArgs e)
        {
            try
            {
                Process.Start("http://www.parts-software.example");
            }
            catch (IOException)
            {
                Console.Out.WriteLine("IOException running browser");
            }
        }


        /// <summary>
        ///     This menu allows you to see the parts web site.
        /// </summary>
        /// <param name="source">The GUI object reporting the event. 
        ///     It is not needed for this handler</param>
        /// <param name="e">The event.  It is not needed for this handler</param>
        private void menuItemHelpSupportWeb_click(Object source, EventArgs e)
        {
            try
            {
                Process.Start("http://www.parts-lookup.example");
            }
            catch (IOException)
            {
                Console.Out.WriteLine("IOException running browser");
            }
        }

        /// <summary>
        ///     This menu allows you to see the program updates page.
        /// </summary>
        /// <param name="source">The GUI object reporting the event. 
        ///     It is not needed for this handler</param>
        /// <param name="e">The event.  It is not needed for this handler</param>
        private void menuItemHelpUpdates_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://www.parts-lookup.example/yamwin");
            }
            catch (IOException)
            {
                Console.Out.WriteLine("IOException running browser");
            }
        }

        /// <summary>
        ///     This menu allows you to see the license of this program.
        /// </summary>
        /// <param name="source">The GUI object reporting the event. 
        ///     It is not needed for this handler</param>
        /// <param name="e">The event.  It is not needed for this handler</param>
        private void menuItemHelpAbout_click(Object source, EventArgs e)
        {
            // compute the string the mechanic needs to complete the sequence to unlock the program

            double dRand = myRandom.NextDouble();
            // Each time this window opens, a new challenge replaces RandomString. Any code worked
            // out from an earlier challenge no longer matches.
            int i = (Math.Abs(myHash(dRand.ToString())));
            RandomString = Convert.ToString(i).Substring(0, 6);

            // Create an instance of the GUI object here.

            YAM_AboutGUI aboutGUI = new YAM_AboutGUI(myYAM.Dates, myYAM.Dates2, RandomString, this);

            // make the GUI visible to the user
            aboutGUI.Visible = true;
        }

        public void HelpAboutCallBack(string Key)
        {
            // The key must equal the first six digits of |myHash(RandomString)| for full use, or
            // of RandomString + "P" for pictures. The two tests are independent. The "50" variants
            // are not accepted here.
            if (Key.Equals(Convert.ToString(Math.Abs(myHash(RandomString))).Substring(0, 6)))
            {
                YAM_Files.unlock();
                MessageBox.Show("The program has been licensed for unlimited use.",
                    "Picture License Upgraded", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (Key.Equals(Convert.ToString(Math.Abs(myHash(RandomString + "P"))).Substring(0, 6)))
            {
                YAM_Files.unlockPictures();
                MessageBox.Show("The Picture program has been licensed for unlimited use.",
                    "Picture License Upgraded", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
}
