/*
 * Runs a forms application built on the shared b4p class: Main creates a b4p, whose constructor
 * sets the culture, helper objects, date and time formats and the program directory, then calls
 * initialize, _globals and __main_app_start in that order and runs the message loop on shownForm.
 * Controls, helper objects and open streams are kept by name in htControls and htStreams, which
 * ShowError and CloseProgram walk to pause timers or to close and dispose what they hold. Each
 * event handler here wraps its work in try/catch and reports failures through ShowError, which may
 * set quitFlag and close mainForm. __main_app_start loads button pictures and an image list from
 * two data files in the program directory, fills a table and a combo, and reads two names from the
 * registry.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Collections;
using System.Reflection;
using System.Data;
using Dbasic.EnhancedControls;

namespace Dbasic 
{
	public partial class b4p
	{
	    /// <summary>
	    /// Form closed by ShowError when the user declines to continue; CloseProgram closes every
	    /// other form it finds in htControls but leaves this one open.
	    /// </summary>
	    public EnhancedControls.CEnhancedForm mainForm;
	    /// <summary>
	    /// Form passed to Application.Run by the constructor; if it is still null after startup, no
	    /// message loop is started and the program ends.
	    /// </summary>
	    public EnhancedControls.CEnhancedForm shownForm;
	    public EnhancedControls.CEnhancedObject CEnhancedObject;
	    public System.Collections.CaseInsensitiveComparer caseNotCompare;
	    public System.Collections.Comparer caseCompare;
	    public CCompareNumbers numbersCompare;
	    /// <summary>
	    /// Violet is used both as the transparency colour and as the initial brush colour.
	    /// </summary>
	    public Color transColor = Color.Violet;
	    public SolidBrush foreBrush = new SolidBrush(Color.Violet);
	    public delegate string del0();
	    public delegate string del2(string index, string value);
	    /// <summary>
	    /// Name-keyed registries: htControls maps names to controls and helper objects and is
	    /// walked by AddRuntimeEvent, ShowError and CloseProgram.
	    /// </summary>
	    public Hashtable htSubs = new Hashtable();
	    public Hashtable htControls = new Hashtable();
	    /// <summary>
	    /// Once set, ShowError returns true at once without showing a dialog, so later failures end
	    /// silently.
	    /// </summary>
	    public bool quitFlag=false;
	    public System.Text.ASCIIEncoding ae = new System.Text.ASCIIEncoding();
	    public string sender="";
	    /// <summary>
	    /// Open streams by name; each value must implement Dbasic.IStream, because CloseProgram
	    /// casts every entry to it to close it.
	    /// </summary>
	    public Hashtable htStreams= new Hashtable();
	    Other Other;
	    string[] localVars;
	    public string dateFormat;
	    public string timeFormat;
	    public string b4pdir;
	    private string cPPC;
	    public System.Exception lastError;
	    /// <summary>
	    /// Thread that ran the constructor, recorded before any program code starts.
	    /// </summary>
	    public System.Threading.Thread tdRunning;
		private static void Main(string[] args)
		{
			new b4p(args);
		}
		/// <summary>
		/// Objects that implement IEnhancedControl register the event themselves; anything else,
		/// including a null from a name not in htControls, is handed to CEnhancedObject together
		/// with its name.
		/// </summary>
		private void AddRuntimeEvent(string name, string eventName, string subName)
		{
			if(htControls[name] is Dbasic.IEnhancedControl)
			{
				((Dbasic.IEnhancedControl)htControls[name]).AddRunTimeEvent(eventName, subName);
			}
			else
			{
				CEnhancedObject.AddRunTimeEvent(htControls[name], name, eventName, subName);
			}
		}
		public b4p(string[] args)
		{
		  try
		  {
		    // Invariant culture is used for every number and bool conversion in this class, so
		    // "1.5" parses the same on any device locale.
		    cul = System.Globalization.CultureInfo.InvariantCulture;
		    CEnhancedObject = new EnhancedControls.CEnhancedObject(this);
		    Other = new Other(this);
		    //--Ambiente
		    dateFormat =  "MM/dd/yyyy";
		    timeFormat = "HH:mm";
		    tdRunning = System.Threading.Thread.CurrentThread;
		    // The directory comes from the assembly CodeBase, which is a URI and can carry a
		    // "file:" prefix that the next steps strip.
		    b4pdir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
		    // cPPC stays "true" unless the path had the "file:\" prefix and the platform is not
		    // Windows CE.
		    cPPC = "true";
		    if(b4pdir.StartsWith("file:\\"))
		    {
		      // Removes the six characters of "file:\", e.g. "file:\Program Files\App" becomes
		      // "Program Files\App".
		      b4pdir = b4pdir.Remove(0,6);
		      if(Environment.OSVersion.Platform != PlatformID.WinCE)
		      {
		        cPPC = "false";
		      }
		    }
		    // Catches a bare "file:" prefix that the previous check did not match.
		    if(b4pdir.StartsWith("file:")) b4pdir = b4pdir.Remove(0,5);
		    var__main_args = args;
		    //-------------
		    initialize();
		    _globals();
		    // Runs the program's start routine before the message loop, so its controls and data
		    // are ready when the form appears.
		    __main_app_start();
		        if(shownForm!=null)
		        {
		          // Blocks until the form closes, so the constructor, and with it Main, returns
		          // only at program end.
		          Application.Run(shownForm);
		        }
		  }
		  catch(Exception e)
		  {
		    // Any exception raised during startup outside the start routine's own handler ends up
		    // here and is shown with its message; the program then exits.
		    MessageBox.Show("Error loading program.\n" + e.Message, "Basic4ppc", MessageBoxButtons.OK, MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
		  }
		}
		/// <summary>
		/// Treats an empty string and "0" as equal in either order, so an unset value matches zero;
		/// CompareEqual("", "0") and CompareEqual("0", "") are true, while "0" and "00" are
		/// compared as plain strings and differ.
		/// </summary>
		public bool CompareEqual(string lSide, string rSide)
		{
		  if(lSide=="" && rSide=="0" || lSide=="0" && rSide=="")
		  {
		    return true;
		  }
		  return lSide==rSide;
		}
		/// <summary>
		/// One-sided form: only an empty left side matches a right side of "0"; LCompareEqual("0",
		/// "") is false.
		/// </summary>
		public bool LCompareEqual(string lSide, string rSide)
		{
		  if(lSide=="" && rSide=="0")
		  {
		    return true;
		  }
		  return lSide==rSide;
		}
		/// <summary>
		/// Mirror of LCompareEqual: only a left side of "0" matches an empty right side.
		/// </summary>
		public bool RCompareEqual(string lSide, string rSide)
		{
		  if(lSide=="0" && rSide=="")
		  {
		    return true;
		  }
		  return lSide==rSide;
		}
		/// <summary>
		/// Returns true when the program is to stop (already quitting or the user chose No) and
		/// false when execution may continue.
		/// </summary>
		public bool ShowError(Exception ex, string subName)
		{
		  Cursor.Current = Cursors.Default;
		  if(quitFlag)
		  {
		    return true;
		  }
		  ArrayList alTimers= new ArrayList();
		  object o;
		  // Enabled timers are switched off while the modal dialog is up, so their ticks cannot
		  // run more code or raise more errors behind it; only these are remembered for
		  // restarting.
		  foreach(DictionaryEntry de in htControls)
		  {
		    o = de.Value;
		    if(o is System.Windows.Forms.Timer && ((System.Windows.Forms.Timer)o).Enabled)
		    {
		      ((System.Windows.Forms.Timer)o).Enabled=false;
		      alTimers.Add(o);
		    }
		  }
		  if(MessageBox.Show("An error occurred on sub " + subName + ".\r\n\r\n" + ex.Message + "\r\nContinue?", "Basic4ppc", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1) == DialogResult.No)
		  {
		    // Timers stay disabled on this path, and quitFlag keeps any further errors from
		    // opening more dialogs.
		    quitFlag = true;
		    if(mainForm!=null)
		    {
		      mainForm.Close();
		    }
		    return true;
		  }
		  // On Yes only the timers paused above are re-enabled; timers that were already off stay
		  // off.
		  foreach(System.Windows.Forms.Timer tim in alTimers)
		  {
		    tim.Enabled=true;
		  }
		  return false;
		}
		public void CloseProgram()
		{
		  // Setting quitFlag first makes any error raised while tearing down return silently from
		  // ShowError.
		  quitFlag = true;
		  shownForm = null;
		  if(CEnhancedObject.htShemotAzamim != null)
		  {
		    CEnhancedObject.htShemotAzamim.Clear();
		  }
		  // Every stream is closed before the table is cleared, so no file handle stays open after
		  // shutdown.
		  foreach(DictionaryEntry de in htStreams)
		  {
		    ((Dbasic.IStream)de.Value).Close();
		  }
		  htStreams.Clear();
		  object o;
		  foreach(DictionaryEntry de in htControls)
		  {
		    o = de.Value;
		    // Forms other than mainForm are closed and timers are stopped before disposal.
		    if(o is CEnhancedForm && o!=mainForm)
		    {
		      ((CEnhancedForm)o).Close();
		    }
		    else if(o is System.Windows.Forms.Timer)
		    {
		      ((System.Windows.Forms.Timer)o).Enabled=false;
		    }
		    // Dispose errors are swallowed so that one failing object does not stop the rest from
		    // being released.
		    try
		    {
		      if(o!=null && o is System.IDisposable)
		      {
		        ((System.IDisposable)o).Dispose();
		      }
		    }
		    catch
		    {
		    }
		  }
		  // Cleared only after the loop, because changing a Hashtable during foreach throws.
		  htControls.Clear();
		  System.GC.Collect();
		  Cursor.Current = Cursors.Default;
		}
		
		//-------------
		//-------------
		// generador automático de codigo
		//-------------
		//-------------
		
		private Random rnd=new Random();
		/// <summary>
		/// Program variables are held as strings, numbers included; they are converted with the
		/// invariant culture when used.
		/// </summary>
		private string var__main_datafile="";
		private string var__main_jx_f1="";
		private string var__main_nnn="";
		private string var__main_strtext="";
		private string var__main_st_f2="";
		private string var__main_b1="";
		private string var__main_dzeta="";
		private string var__main_jy_f2="";
		private string var__main_h_f1="";
		private string var__main_stor="";
		private string var__main_b11="";
		private string var__main_jx_f2="";
		private string var__main_jk="";
		private string var__main_b_f2="";
		private string var__main_chislo="";
		private string var__main_tp_f1="";
		private string var__main_datafile1="";
		private string var__main_b_f1="";
		private string var__main_aa_f1="";
		private string var__main_tp_f2="";
		private string var__main_eta="";
		private string var__main_wk="";
		private string var__main_x0_f1="";
		private string var__main_h_f2="";
		private string var__main_b22="";
		private string var__main_x0_f2="";
		private string var__main_stor_bol="";
		private string var__main_i="";
		private string var__main_jy_f1="";
		private string var__main_j="";
		private string var__main_imakompa="";
		private string var__main_aa_f2="";
		private string var__main_namereestr="";
		private string var__main_geom_images_loaded="";
		private EnhancedControls.CEnhancedForm __main_form1;
		private System.Collections.ArrayList __main_imagelist2;
		private System.Collections.ArrayList __main_imagelist1;
		private EnhancedControls.CEnhancedLabel __main_label14;
		private EnhancedControls.CEnhancedTextBox __main_text14;
		private EnhancedControls.CEnhancedLabel __main_label10;
		private EnhancedControls.CEnhancedImageButton __main_imagebutton9;
		private EnhancedControls.CEnhancedLabel __main_label9;
		private EnhancedControls.CEnhancedTextBox __main_text4;
		private EnhancedControls.CEnhancedTextBox __main_text3;
		private EnhancedControls.CEnhancedLabel __main_label8;
		private EnhancedControls.CEnhancedLabel __main_label7;
		private EnhancedControls.CEnhancedTextBox __main_text2;
		private EnhancedControls.CEnhancedImage __main_image2;
		private EnhancedControls.CEnhancedTable __main_table3;
		private EnhancedControls.CEnhancedPanel __main_panel1;
		private EnhancedControls.CEnhancedImageButton __main_imagebutton11;
		private EnhancedControls.CEnhancedImageButton __main_button22;
		private EnhancedControls.CEnhancedImageButton __main_button8;
		private EnhancedControls.CEnhancedImageButton __main_button1;
		private EnhancedControls.CEnhancedImageButton __main_button7;
		private EnhancedControls.CEnhancedImageButton __main_button6;
		private EnhancedControls.CEnhancedImageButton __main_button5;
		private EnhancedControls.CEnhancedImageButton __main_button4;
		private EnhancedControls.CEnhancedImageButton __main_button2;
		private EnhancedControls.CEnhancedImageButton __main_button3;
		private EnhancedControls.CEnhancedLabel __main_label1;
		private EnhancedControls.CEnhancedImage __main_image1;
		private EnhancedControls.CEnhancedTable __main_table2;
		private EnhancedControls.CEnhancedTable __main_table1;
		private EnhancedControls.CEnhancedCombo __main_combo2;
		private EnhancedControls.CEnhancedCombo __main_combo1;
		private EnhancedControls.CEnhancedForm __main_form2;
		private EnhancedControls.CEnhancedButton __main_buttonok2;
		private EnhancedControls.CEnhancedImage __main_image40;
		private EnhancedControls.CEnhancedLabel __main_label13;
		private EnhancedControls.CEnhancedLabel __main_label5;
		private EnhancedControls.CEnhancedLabel __main_label4;
		private EnhancedControls.CEnhancedButton __main_buttonok;
		private EnhancedControls.CEnhancedLabel __main_label3;
		private EnhancedControls.CEnhancedLabel __main_label2;
		private EnhancedControls.CEnhancedImage __main_image3;
		private EnhancedControls.CEnhancedForm __main_form3;
		private System.Collections.ArrayList __main_imagelist3;
		private EnhancedControls.CEnhancedLabel __main_label17;
		private EnhancedControls.CEnhancedLabel __main_label16;
		private EnhancedControls.CEnhancedLabel __main_label15;
		private EnhancedControls.CEnhancedTextBox __main_text17;
		private EnhancedControls.CEnhancedTextBox __main_text16;
		private EnhancedControls.CEnhancedTextBox __main_text15;
		private EnhancedControls.CEnhancedCombo __main_combo8;
		private EnhancedControls.CEnhancedCombo __main_combo7;
		private EnhancedControls.CEnhancedCombo __main_combo6;
		private EnhancedControls.CEnhancedCombo __main_combo5;
		private EnhancedControls.CEnhancedImageButton __main_button400;
		private EnhancedControls.CEnhancedImage __main_image4;
		private EnhancedControls.CEnhancedTextBox __main_text13;
		private EnhancedControls.CEnhancedTextBox __main_text10;
		private EnhancedControls.CEnhancedTextBox __main_text9;
		private EnhancedControls.CEnhancedTextBox __main_text8;
		private EnhancedControls.CEnhancedLabel __main_label11;
		private EnhancedControls.CEnhancedTextBox __main_text7;
		private EnhancedControls.CEnhancedTextBox __main_text6;
		private EnhancedControls.CEnhancedTextBox __main_text5;
		private EnhancedControls.CEnhancedCombo __main_combo4;
		private EnhancedControls.CEnhancedCombo __main_combo3;
		private Registry.Registry __main_reg;
		private FormLib.FormLib __main_flb;
		private BinaryFile.BinaryFile __main_bin;
		string[] var__main_args;
		/// <summary>
		/// Typed as object but set to a 30-element string array by _globals.
		/// </summary>
		object var__main_str;
		/// <summary>
		/// Sets up the program's global array; the constructor calls it after initialize and before
		/// __main_app_start.
		/// </summary>
		private string _globals()
		{
		var__main_str = new string[30];
		return "";
		}
		/// <summary>
		/// Steps combo2 back one entry and stops at the first: index 3 becomes 2, while 0, or -1
		/// with nothing selected, is left unchanged.
		/// </summary>
		private string __main_button6_click()
		{
		  try
		  {
		    if(__main_combo2.SelectedIndex>0)
		    {
		      __main_combo2.SelectedIndex=__main_combo2.SelectedIndex-1;
		    }
		    return "";
		  }
		  catch(Exception __e)
		  {
		    ShowError(__e, "__main_button6_click");
		    return "";
		  }
		}
		/// <summary>
		/// Delegates to __main_show_profile; any exception it throws is reported under this
		/// handler's name.
		/// </summary>
		private string __main_button3_click()
		{
		  try
		  {
		    __main_show_profile();
		    return "";
		  }
		  catch(Exception __e)
		  {
		    ShowError(__e, "__main_button3_click");
		    return "";
		  }
		}
		private string __main_app_start()
		{
		  string __str="";
		  double __n1;
		  double __n2;
		  string var__main_url="";
		  try
		  {
		    // Marks the geometry images as not yet loaded, using "0" as a string flag.
		    var__main_geom_images_loaded = "0";
		    __main_image1.Visible = bool.Parse("false".ToLower(cul));
		    __main_label1.Visible = bool.Parse("false".ToLower(cul));
		    __main_table2.Visible = bool.Parse("true".ToLower(cul));
		    __main_table1.Visible = bool.Parse("false".ToLower(cul));
		    __main_table2.Width = 220;
		    __main_table2.Height = 170;
		    __main_button6.Enabled = bool.Parse("true".ToLower(cul));
		    __main_button7.Enabled = bool.Parse("true".ToLower(cul));
		    __main_label7.Visible = bool.Parse("false".ToLower(cul));
		    __main_label8.Visible = bool.Parse("false".ToLower(cul));
		    __main_label9.Visible = bool.Parse("false".ToLower(cul));
		    __main_label10.Visible = bool.Parse("false".ToLower(cul));
		    __main_label14.Visible = bool.Parse("false".ToLower(cul));
		    __main_text2.Visible = bool.Parse("false".ToLower(cul));
		    __main_text3.Visible = bool.Parse("false".ToLower(cul));
		    __main_text4.Visible = bool.Parse("false".ToLower(cul));
		    __main_text14.Visible = bool.Parse("false".ToLower(cul));
		    __main_imagebutton9.Visible = bool.Parse("false".ToLower(cul));
		    __main_form1.show();
		    // The existing entry is removed first because Hashtable.Add throws on a duplicate key;
		    // removing a missing key does nothing.
		    htControls.Remove("__main_flb");
		    __main_flb = new FormLib.FormLib((System.Windows.Forms.Form)CEnhancedObject.GetControlStringOrRef("main", "Form1"), this);
		    htControls.Add("__main_flb", __main_flb);
		    // htShemotAzamim maps the object back to its name and is added to only once per
		    // object.
		    if(!CEnhancedObject.htShemotAzamim.Contains(__main_flb))
		    {
		      CEnhancedObject.htShemotAzamim.Add(__main_flb, "__main_flb");
		    }
		    __main_flb.TextAlignment(CEnhancedObject.GetControlStringOrRef("main", "Label1"), __main_flb.alCenter);
		    __main_flb.TextAlignment(CEnhancedObject.GetControlStringOrRef("main", "Label4"), __main_flb.alCenter);
		    __main_flb.TextAlignment(CEnhancedObject.GetControlStringOrRef("main", "Label10"), __main_flb.alCenter);
		    __main_flb.TextAlignment(CEnhancedObject.GetControlStringOrRef("main", "Label13"), __main_flb.alCenter);
		    // Opened with OpenOrCreate, so a missing file is created empty rather than raising an
		    // error.
		    htStreams.Add("_main_c1", new CStreamRandom(Path.Combine(b4pdir,"icondata.dat"), FileMode.OpenOrCreate, FileAccess.ReadWrite));
		    htControls.Remove("__main_bin");
		    // The true argument differs from the false passed for Images.Dat below.
		    __main_bin = new BinaryFile.BinaryFile((System.IO.Stream)htStreams["_main_c1"], bool.Parse("true".ToLower(cul)));
		    htControls.Add("__main_bin", __main_bin);
		    if(!CEnhancedObject.htShemotAzamim.Contains(__main_bin))
		    {
		      CEnhancedObject.htShemotAzamim.Add(__main_bin, "__main_bin");
		    }
		    // No seek happens between these reads, so the order of assignments must match the
		    // order in which the stream returns the pictures: each picture passes through image2
		    // and is copied with new Bitmap into its button.
		    __main_image2.MyBitmap = this.Other.GetBitmapFromString(__main_bin.RetrieveImage());
		    __main_button3.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_image2.MyBitmap));
		    __main_image2.MyBitmap = this.Other.GetBitmapFromString(__main_bin.RetrieveImage());
		    __main_button4.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_image2.MyBitmap));
		    __main_image2.MyBitmap = this.Other.GetBitmapFromString(__main_bin.RetrieveImage());
		    __main_button1.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_image2.MyBitmap));
		    __main_image2.MyBitmap = this.Other.GetBitmapFromString(__main_bin.RetrieveImage());
		    __main_button2.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_image2.MyBitmap));
		    __main_image2.MyBitmap = this.Other.GetBitmapFromString(__main_bin.RetrieveImage());
		    __main_button7.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_image2.MyBitmap));
		    __main_image2.MyBitmap = this.Other.GetBitmapFromString(__main_bin.RetrieveImage());
		    __main_button5.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_image2.MyBitmap));
		    __main_image2.MyBitmap = this.Other.GetBitmapFromString(__main_bin.RetrieveImage());
		    __main_button6.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_image2.MyBitmap));
		    __main_image2.MyBitmap = this.Other.GetBitmapFromString(__main_bin.RetrieveImage());
		    __main_button8.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_image2.MyBitmap));
		    // image3 and later image40 take their pictures directly, without the copy through
		    // image2.
		    __main_image3.MyBitmap = this.Other.GetBitmapFromString(__main_bin.RetrieveImage());
		    __main_image2.MyBitmap = this.Other.GetBitmapFromString(__main_bin.RetrieveImage());
		    __main_button22.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_image2.MyBitmap));
		    __main_image2.MyBitmap = this.Other.GetBitmapFromString(__main_bin.RetrieveImage());
		    __main_imagebutton11.MyBitmap = this.Other.GetBitmapFromString(new Bitmap(__main_image2.MyBitmap));
		    __main_image40.MyBitmap = this.Other.GetBitmapFromString(__main_bin.RetrieveImage());
		    // The first file is closed and dropped from htStreams before the second opens.
		    if(htStreams.Contains("_main_c1"))
		    {
		      ((Dbasic.IStream)htStreams["_main_c1"]).Close();
		      htStreams.Remove("_main_c1");
		      System.GC.Collect();
		    }
		    htStreams.Add("_main_c", new CStreamRandom(Path.Combine(b4pdir,"Images.Dat"), FileMode.OpenOrCreate, FileAccess.ReadWrite));
		    htControls.Remove("__main_bin");
		    __main_bin = new BinaryFile.BinaryFile((System.IO.Stream)htStreams["_main_c"], bool.Parse("false".ToLower(cul)));
		    htControls.Add("__main_bin", __main_bin);
		    if(!CEnhancedObject.htShemotAzamim.Contains(__main_bin))
		    {
		      CEnhancedObject.htShemotAzamim.Add(__main_bin, "__main_bin");
		    }
		    // Images.Dat starts with a 32-bit count of the images that follow.
		    __str = __main_bin.ReadInt32().ToString(cul);
		    var__main_i = "1";
		    __n1 = (__str=="")?0:Double.Parse(__str, cul);
		    __n2 = Double.Parse(var__main_i, cul);
		    // Loads exactly count images: with a count of 3, i goes 1, 2, 3 and the loop stops
		    // when it reaches 4; a count of 0 or less loads none.
		    while(__n2<=__n1)
		    {
		      __main_imagelist1.Add(this.Other.GetBitmapFromString(__main_bin.RetrieveImage()));
		      __n2 = Double.Parse(var__main_i, cul);
		      var__main_i = (__n2 = __n2 + 1).ToString(cul);
		    }
		    // Closed only after the loop ends; an exception inside it goes to the catch below,
		    // which closes this stream.
		    if(htStreams.Contains("_main_c"))
		    {
		      ((Dbasic.IStream)htStreams["_main_c"]).Close();
		      htStreams.Remove("_main_c");
		      System.GC.Collect();
		    }
		    // Two string columns, 91 and 111 pixels wide, for parameter name and value rows.
		    __main_table2.AddCol(typeof(string), "Параметр", 91, bool.Parse("false".ToLower(cul)));
		    __main_table2.AddCol(typeof(string), "Значение", 111, bool.Parse("false".ToLower(cul)));
		    // Fifteen section types (indices 0 to 14); the first is selected at the end of this
		    // routine.
		    __main_combo1.Items.Add("Уголок равнополочный по ГОСТ 8509-93");
		    __main_combo1.Items.Add("Уголок неравнополочный по ГОСТ 8510-86*");
		    __main_combo1.Items.Add("Швеллеp с паpаллельными гpанями полок по ГОСТ 8240-97");
		    __main_combo1.Items.Add("Швеллеp с уклоном полок по ГОСТ 8240-97");
		    __main_combo1.Items.Add("Швеллеp специальный (В) по ГОСТ 5267.1-90");
		    __main_combo1.Items.Add("Двутавp с уклоном полок по ГОСТ 8239-89");
		    __main_combo1.Items.Add("Двутавp нормальный (Б) по ГОСТ 26020-83");
		    __main_combo1.Items.Add("Двутавp дополнительной серии (Д) по ГОСТ 26020-83");
		    __main_combo1.Items.Add("Тавpы колонные (КТ) по ТУ 14-2-685-86");
		    __main_combo1.Items.Add("Тавpы широкополочные (ШТ) по ТУ 14-2-685-86");
		    __main_combo1.Items.Add("Тpубы электросварные прямошовные по ГОСТ 10704-91");
		    __main_combo1.Items.Add("Тpубы по ГОСТ 10704-91 (сокращенные)");
		    __main_combo1.Items.Add("Квадратные трубы по ТУ 36-2287-80");
		    __main_combo1.Items.Add("Прямоугольные трубы по ТУ 67-2287-80");
		    __main_combo1.Items.Add("Арматура класса A-I по ГОСТ 5781-82*");
		    htControls.Remove("__main_reg");
		    __main_reg = new Registry.Registry();
		    htControls.Add("__main_reg", __main_reg);
		    if(!CEnhancedObject.htShemotAzamim.Contains(__main_reg))
		    {
		      CEnhancedObject.htShemotAzamim.Add(__main_reg, "__main_reg");
		    }
		    // Switches the root key before each lookup; the owner name is read under
		    // ControlPanel\Owner and shown in label4.
		    __main_reg.RootKey(2147483649u);
		    var__main_url = "ControlPanel\\Owner";
		    var__main_namereestr = this.Other.GetStringFromObject(__main_reg.GetValue(var__main_url, "Name"));
		    __main_label4.Text = "User: " + var__main_namereestr;
		    __main_reg.RootKey(2147483650u);
		    var__main_url = "Ident";
		    var__main_imakompa = this.Other.GetStringFromObject(__main_reg.GetValue(var__main_url, "Name"));
		    // label13 reads var__main_chislo only after __main_zashita has run.
		    __main_zashita();
		    __main_label13.Text = "DeviceID: " + var__main_chislo;
		    // Selecting the first entry is left as the last step, after tables, lists and labels
		    // are set up.
		    __main_combo1.SelectedIndex = 0;
		    return "";
		  }
		  catch(Exception __e)
		  {
		    // Only the Images.Dat stream is closed here before the error is reported.
		    if(htStreams.Contains("_main_c"))
		    {
		      ((Dbasic.IStream)htStreams["_main_c"]).Close();
		      htStreams.Remove("_main_c");
		    }
		    ShowError(__e, "__main_app_start");
		    return "";
		  }
		}
		private string __main_combo8_selectionchanged(string var__main_index, string var__main_value)
		{
		  try
		  {
		    // Rows in both tables are cleared and the changes accepted, so no rows remain, not
		    // even pending deletions.
		    __main_table2.dataTable.Clear();
		    __main_table2.dataTable.AcceptChanges();
		    __main_table3.dataTable.Clear();
		    __main_table3.dataTable.AcceptChanges();
		    // The match is an exact string comparison; text that matches none of these entries
		    // leaves var__main_datafile1 with its previous value, and __main_dvut_2 is still
		    // called.
		    if(__main_combo8.Text=="Швеллеp (У)")
		    {
		      var__main_datafile1 = "data\\shv_uklon.csv";
		    }
		    else if(__main_combo8.Text=="Швеллеp (П)")
		    {
		      var__main_datafile1 = "data\\shv_parall.csv";
		    }
		    else if(__main_combo8.Text=="Швеллеp (В)")
		    {
		      var__main_datafile1 = "data\\shv_B.csv";
		    }
		    else if(__main_combo8.Text=="Двутавр (У)")
		    {
		      var__main_datafile1 = "data\\dvut_uk.csv";
		    }
		    else if(__main_combo8.Text=="Двутавp (Д)")
		    {
		      var__main_datafile1 = "data\\dvut_dop.csv";
		    }
		    else if(__main_combo8.Text=="Двутавp (Б)")
		    {
		      var__main_datafile1 = "data\\dvut_norm.csv";
		    }
		    else if(__main_combo8.Text=="Уголок равнопол.")
		    {
		      var__main_datafile1 = "data\\ugolok_r.csv";
		    }
		    // Called for every selection, after the data file path has been chosen.
		    __main_dvut_2();
		    return "";
		  }
		  catch(Exception __e)
		  {
		    ShowError(__e, "__main_combo8_selectionchanged");
		    return "";
		  }
		}
		private string __main_buttonok_click()
		{
		  try
		  {
		    __main_buttonok2.Visible = bool.Parse("false".ToLower(cul));
		    __main_buttonok.Visible = bool.Parse("false".ToLower(cul));
		    // Fills the primary screen except 52 pixels of height: on a 240x320 screen the image
		    // is 240 wide and 268 high.
		    __main_image40.Height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 52;
		    __main_image40.Width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
		    __main_image40.Visible = bool.Parse("true".ToLower(cul));
		    return "";
		  }
		  catch(Exception __e)
		  {
		    ShowError(__e, "__main_buttonok_click");
		    return "";
		  }
		}
		/// <summary>
		/// Reverses __main_buttonok_click: hides image40, shows form2, centers three labels and
		/// shows both OK buttons again.
		/// </summary>
		private string __main_button8_click()
		{
		  try
		  {
		    __main_image40.Visible = bool.Parse("false".ToLower(cul));
		    __main_form2.show();
		    __main_flb.TextAlignment(CEnhancedObject.GetControlStringOrRef("main", "Label2"), __main_flb.alCenter);
		    __main_flb.TextAlignment(CEnhancedObject.GetControlStringOrRef("main", "Label3"), __main_flb.alCenter);
		    __main_flb.TextAlignment(CEnhancedObject.GetControlStringOrRef("main", "Label5"), __main_flb.alCenter);
		    //-info programa
		    __main_buttonok2.Visible = bool.Parse("true".ToLower(cul));
		    __main_buttonok.Visible = bool.Parse("true".ToLower(cul));
		    return "";
		  }
		  catch(Exception __e)
		  {
		    ShowError(__e, "__main_button8_click");
		    return "";
		  }
		}
	}
}
