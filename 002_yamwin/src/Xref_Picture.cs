/*
 * Shows one picture in a form and keeps that window's size and position under a current-user
 * registry key, with each value name ending in an instance number. The constructor reads the saved
 * bounds, and if a stored value cannot be parsed it writes the current field values back instead.
 * setImage loads the bitmap, trying a second file if the first fails. sizeImage scales the picture
 * box through Image_resize, moves the window to its saved place and turns on rememberChanges. From
 * then on the Move and Resize handlers save location and size while the window is normal and above
 * the minimum size.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Microsoft.Win32;

public class Xref_Picture : System.Windows.Forms.Form
{
  /// <summary>
  /// This is static, so every instance shares it, and each constructor call overwrites it with the
  /// system caption height.
  /// </summary>
  internal static int titleBarHeight = 19;
  internal int ProgramMoveCount;
  /// <summary>
  /// Stays false until a sizeImage call, so Move and Resize events raised during construction and
  /// initial sizing write nothing to the registry.
  /// </summary>
  internal bool rememberChanges = false;
  internal bool cropPictureWindows = false;
  internal string instanceString;
  internal string myRegStr;
  internal string myRegLocationXStr = "Location X";
  internal string myRegLocationYStr = "Location Y";
  internal string myRegSizeXStr = "Size X";
  internal string myRegSizeYStr = "Size Y";
  internal int RegLocationX;
  internal int RegLocationY;
  internal int RegSizeX = 300;
  internal int RegSizeY = 300;
  internal int RegMinSizeX = 50;
  internal int RegMinSizeY = 69;
  internal int BitmapWidth = 200;
  internal int BitmapHeight = 200;
  internal System.ComponentModel.Container components = new System.ComponentModel.Container();
  internal System.Windows.Forms.PictureBox pictureBox1;
  private System.Drawing.Bitmap myBitmap;

  public Xref_Picture()
  {
    InitializeComponent();
  }
  public Xref_Picture(int instanceNumber, string inRegStr)
  {
    InitializeComponent();

  titleBarHeight = SystemInformation.CaptionHeight;
  // The default height is a 300-pixel square of content plus the caption.
  RegSizeY = 300 + titleBarHeight;

    instanceString = instanceNumber.ToString();
    myRegStr = inRegStr;
  RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr,true);
  try{
    // A missing value comes back as null, Convert.ToString turns it into an empty string, and
    // int.Parse then throws FormatException, which leads into the catch.
    RegLocationX = int.Parse(Convert.ToString(RegKey.GetValue(myRegLocationXStr+instanceString)));
    RegLocationY = int.Parse(Convert.ToString(RegKey.GetValue(myRegLocationYStr+instanceString)));
    RegSizeX = int.Parse(Convert.ToString(RegKey.GetValue(myRegSizeXStr+instanceString)));
    RegSizeY = int.Parse(Convert.ToString(RegKey.GetValue(myRegSizeYStr+instanceString)));
  }catch(FormatException){
    Console.Out.WriteLine("NumberFormatException reading Registry");
    // Writes the fields as they stand: values parsed before the failure are kept, and the defaults
    // fill in the rest.
    RegKey.SetValue(myRegLocationXStr+instanceString, Convert.ToString(RegLocationX));
    RegKey.SetValue(myRegLocationYStr+instanceString, Convert.ToString(RegLocationY));
    RegKey.SetValue(myRegSizeXStr+instanceString, Convert.ToString(RegSizeX));
    RegKey.SetValue(myRegSizeYStr+instanceString, Convert.ToString(RegSizeY));
  }
  RegKey.Close();
  }
 
  //*********************SET IMAGE*************************
  public virtual void setImage(string inFileName, string altFileName)
  {
    try
    {
      System.Drawing.Bitmap newBitmap;
      // If the first file cannot be loaded, altFileName is tried; if that also fails, the outer
      // catch wraps the error in an IOException.
      try { newBitmap = new System.Drawing.Bitmap (inFileName); }
      catch (System.Exception) { newBitmap = new System.Drawing.Bitmap (altFileName); }
      // The old bitmap is disposed only after the new one has loaded, so a failed load leaves the
      // current image showing.
      if(myBitmap != null){ myBitmap.Dispose();}
      myBitmap = newBitmap;
      BitmapWidth = new Point(myBitmap.Size).X;
      BitmapHeight = new Point(myBitmap.Size).Y;
      pictureBox1.Image = myBitmap;
    }
    catch (System.Exception e)
    {
      throw new System.IO.IOException(e.Message, e);
    }
  }   //END OF SET IMAGE

  //*********************SIZE IMAGE*************************
  public virtual void sizeImage(bool crop)
  {
    cropPictureWindows = crop;
    // Makes the content area square by taking the larger side. For example, 400 by 319 with a
    // 19-pixel caption: 300 is not greater than 400, so RegSizeY becomes 419.
    if(RegSizeY-titleBarHeight>RegSizeX){
      RegSizeX = RegSizeY-titleBarHeight;
    }else{
      RegSizeY = RegSizeX+titleBarHeight;
    }
    // Resizes in place first so Image_resize measures the new size, then moves the window to its
    // saved location.
    SetDesktopBounds(DesktopLocation.X,DesktopLocation.Y,RegSizeX,RegSizeY);
    Image_resize();
    SetDesktopBounds(RegLocationX,RegLocationY,RegSizeX,RegSizeY);
    rememberChanges = true;
  }
  public virtual void sizeImage(int width, int height)
  {
    // Image_resize works from the given width and height, but the window then ends up at the saved
    // bounds.
    SetDesktopBounds(DesktopLocation.X,DesktopLocation.Y,width,height);
    Image_resize();
    SetDesktopBounds(RegLocationX,RegLocationY,RegSizeX,RegSizeY);
    rememberChanges = true;
  }
  public virtual void sizeImage(int x, int y, int width, int height)
  {
    SetDesktopBounds(x,y,width,height);
    Image_resize();
    SetDesktopBounds(RegLocationX,RegLocationY,RegSizeX,RegSizeY);
    rememberChanges = true;
  }   //END OF SIZE IMAGE

  //************************ IMAGE RESIZE *************************
  void Image_resize()
  {
    int pictureWidth,pictureHeight;
    int formWidth,formHeight;
    int xBorder;
    int widthDeficiency,heightDeficiency;
    //get form specs
    formHeight = DesktopBounds.Height-titleBarHeight;
    formWidth = DesktopBounds.Width;
    xBorder = formWidth - DisplayRectangle.Width;
    //set min for shorter dimension
    if(formWidth>formHeight){formHeight=formWidth;}
    else{formWidth=formHeight;}
    //calc & set width & height
    if((float)BitmapWidth/formWidth > (float)BitmapHeight/formHeight){
      // Whichever bitmap side has the larger ratio fills the square. For a 200 by 100 bitmap in a
      // 300 square, 0.667 beats 0.333, so width is 300 and height is 100+100*(100/200)=150.
      pictureWidth = formWidth;
      widthDeficiency = formWidth-BitmapWidth;
      pictureHeight = (int)(BitmapHeight + BitmapHeight*((float)widthDeficiency/(float)BitmapWidth));
    }else{
      // Here the height fills the square and the width is scaled by the same factor.
      pictureHeight = formHeight;
      heightDeficiency = formHeight-BitmapHeight;
      pictureWidth = (int)(BitmapWidth + BitmapWidth*((float)heightDeficiency/(float)BitmapHeight));
    }
    // The same horizontal border is taken off both dimensions.
    pictureBox1.Size = new Size(pictureWidth-xBorder,pictureHeight-xBorder);
    if(cropPictureWindows){
      SetDesktopBounds(DesktopBounds.X,DesktopBounds.Y,pictureWidth,pictureHeight+titleBarHeight);
      pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
    }
  }   //******************* END OF IMAGE RESIZE *********************

    //** dispose **
  protected override void Dispose(bool disposing) 
  {
    // Disposing only hides the window.
    this.Hide();
  }    //** dispose **

  //*********************** RESIZE **********************
  private void Xref_Picture_resize(object source, System.EventArgs e)
  {
    if(rememberChanges){
      RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr,true);
      //only save to registry if not minimized or maximized
      if(!(WindowState==FormWindowState.Maximized) & !(WindowState==FormWindowState.Minimized)){
        RegSizeX = DesktopBounds.Width;
        RegSizeY = DesktopBounds.Height;
        // Saves a size only when both sides are above the minimum.
        if(RegSizeX>RegMinSizeX & RegSizeY>RegMinSizeY){
          RegKey.SetValue(myRegSizeXStr+instanceString, Convert.ToString(RegSizeX));
          RegKey.SetValue(myRegSizeYStr+instanceString, Convert.ToString(RegSizeY));
        }
      }
      RegKey.Close();
    }
    // Rescales on every resize, whether or not changes are being remembered.
    Image_resize();
  }    //*************************** END OF RESIZE **********************

  //*********************** MOVE **********************
  private void Xref_Picture_move(object source, System.EventArgs e)
  {
    if(rememberChanges){
      RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(myRegStr,true);
      //only save to registry if not minimized or maximized
      if(!(WindowState==FormWindowState.Maximized) & !(WindowState==FormWindowState.Minimized)){
        // Reads the size only to apply the same minimum check; this handler saves just the
        // location.
        RegSizeX = DesktopBounds.Width;
        RegSizeY = DesktopBounds.Height;
        //dont save if set too small
        if(RegSizeX>RegMinSizeX & RegSizeY>RegMinSizeY){
          RegLocationX = DesktopLocation.X;
          RegLocationY = DesktopLocation.Y;
          RegKey.SetValue(myRegLocationXStr+instanceString, Convert.ToString(RegLocationX));
          RegKey.SetValue(myRegLocationYStr+instanceString, Convert.ToString(RegLocationY));
        }
      }
      RegKey.Close();
   }
  }    //*************************** END OF MOVE **********************

  /// <summary>
  /// Uses a manual start position of 2000,2000 until sizeImage moves the window to its saved
  /// location.
  /// </summary>
  private void InitializeComponent()
  {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Xref_Picture));
    this.pictureBox1 = new System.Windows.Forms.PictureBox();
    ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
    this.SuspendLayout();
    // 
    // pictureBox1
    // 
    this.pictureBox1.BackColor = System.Drawing.SystemColors.Control;
    this.pictureBox1.Location = new System.Drawing.Point(0, 0);
    this.pictureBox1.Name = "pictureBox1";
    this.pictureBox1.Size = new System.Drawing.Size(150, 150);
    this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
    this.pictureBox1.TabIndex = 0;
    this.pictureBox1.TabStop = false;
    this.pictureBox1.Text = "pictureBox1";
    // 
    // Xref_Picture
    // 
    this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
    this.BackColor = System.Drawing.SystemColors.Window;
    this.ClientSize = new System.Drawing.Size(151, 151);
    this.Controls.Add(this.pictureBox1);
    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
    this.Location = new System.Drawing.Point(2000, 2000);
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "Xref_Picture";
    this.ShowInTaskbar = false;
    this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
    this.Text = "Part Picture";
    this.Move += new System.EventHandler(this.Xref_Picture_move);
    this.Resize += new System.EventHandler(this.Xref_Picture_resize);
    ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
    this.ResumeLayout(false);

  }

  /// <summary>
  /// The parameterless constructor leaves myRegStr unset and rememberChanges false, so the handlers
  /// never touch the registry here.
  /// </summary>
  public static void main(System.String[] args)
  {
    Xref_Picture myXref_Picture = new Xref_Picture();
    System.Windows.Forms.Application.Run(myXref_Picture);
  }
}
