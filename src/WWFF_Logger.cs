/*
 * A Windows Forms logger for WWFF activations. The operator types a command or a contact into one
 * textbox, and ExeEnter either changes the shared `defaults` contact template or turns the entry
 * into a QSO. That QSO is appended as one ADIF record line to `fileAdif`. At start the constructor
 * loads `ValidWWFFs` from ValidFFs.txt and the station settings from mysettings.dat, writing
 * default copies of either file when it is absent. It then runs SetAdifFile, which builds the ADIF
 * file name that SaveQso, REM and ZAP all depend on. `index` and `textLog` track the session's
 * contacts for the labels and list box, and function keys record and play WAV clips through
 * NAudio.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using NAudio;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using NAudio.CoreAudioApi;
using WWFF_logger;


namespace WWFF_Logger
{
	public class WWFF_Logger : Form
	{
		#pragma warning disable 414
        /// <summary>
        /// Shared by the whole process and starting with one empty entry; the constructor appends
        /// to it, so the list always holds that leading "" before the loaded references.
        /// </summary>
        public static List<string> ValidWWFFs = new List<string>() { "" };
		
		
		/// <summary>
		/// Every path below is built once, from the process's current directory at type load, not
		/// from the executable's folder.
		/// </summary>
		public static string pathBase = Directory.GetCurrentDirectory(); 
		public static string pathAdif = Directory.GetCurrentDirectory() + @"\adif\";
		public static string fileAdif = "";  
		
		public static string pathWave = Directory.GetCurrentDirectory()  + @"\wave\"; 
		public static string fileWave = "";
		public static string fileFFs = Directory.GetCurrentDirectory()  + @"\FFareas.txt";
		
		public static string fileValidFFs = Directory.GetCurrentDirectory()  + @"\ValidFFs.txt";  
		public static string fileMySettings = Directory.GetCurrentDirectory()  + @"\mysettings.dat";  
		
		
		/// <summary>
		/// Character set handed to qso.FortolkinStr with every contact entry in ExeEnter.
		/// </summary>
		public static char[] skraastreg = new char[] {'!','\\','"','#','¤','%','&','(',')','=','?','½','§','+','*','-','_',',','.','<','>','\''};

		
		/// <summary>
		/// Written into the ADIF header with its length and shown in the window title.
		/// </summary>
		public string version = "Beta 0.17";
		
		private static object SoundClass;
		
		/// <summary>
		/// waveSource and waveFil are non-null only while a recording runs;
		/// waveSource_RecordingStopped nulls both, and StartRec refuses to start while waveSource
		/// is set.
		/// </summary>
		public WaveIn waveSource = null;
		public WaveFileWriter waveFil = null;
		/// <summary>
		/// wave and output hold the clip being played; waveSource_DisposeWave releases both before
		/// a new playback or recording.
		/// </summary>
		private WaveFileReader wave = null;
		private DirectSoundOut output = null;

		public bool flagLydSiller = false;
		
		public List<QSO> Loggen = new List<QSO>();
				
		/// <summary>
		/// Starts as [""] rather than empty: the first display row replaces that placeholder and
		/// later rows are appended, and ExeZap restores "" when the last row goes.
		/// </summary>
		public List<string> textLog = new List<string>() { "" }; 
		/// <summary>
		/// Template for every new contact: ExeEnter copies band, mode, reference, operator, reports
		/// and station call from here into each QSO, and SaveSettings persists it.
		/// </summary>
		public QSO defaults = new QSO() {STATION_CALLSIGN = "X1TEST/P",OPERATOR = "FENMERO", BAND = "20M", MODE="SSB", RST_RCVD = "59",
			RST_SENT = "59", MY_SIG = "OZFF-0000"};
		
		/// <summary>
		/// Count of contacts logged or loaded in this session, shown in labelIndex; ExeEnter
		/// increments it before parsing and takes it back if the entry is rejected.
		/// </summary>
		public int index = 0;
		public string path = "";	//brugervejen der skal bruges til at finde filerne
		
		public string defPrefix = "OZ";	//default valgt prefix, default = "OZ"
		
		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.Button buttonEnter;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openADIFToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitProgramToolStripMenuItem;
		private System.Windows.Forms.TextBox textBoxInput;
		private System.Windows.Forms.ListBox listBoxLog;
		private System.Windows.Forms.Label labelStCallText;
		private System.Windows.Forms.Label labelModeText;
		private System.Windows.Forms.Label LabelOperatorText;
		private System.Windows.Forms.Label labelBandText;
		private System.Windows.Forms.Label labelDefPrefixText;
		private System.Windows.Forms.Label labelTid;
		private System.Windows.Forms.Label labelFF;
		private System.Windows.Forms.Label labelIndex;
		private System.Windows.Forms.Label labelStCall;
		private System.Windows.Forms.Label LabelOperator;
		private System.Windows.Forms.Label labelMode;
		private System.Windows.Forms.Label labelBand;
		private System.Windows.Forms.Label labelDefPrefix;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ListBox listBoxHeader;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.OpenFileDialog openFileDialog2;
		private System.Windows.Forms.ToolStripMenuItem bandToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem modeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sSBToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cWToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fMToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem digiToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItem8;
		private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItem9;
		private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItem10;
		private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItem11;
		private System.Windows.Forms.ToolStripMenuItem mToolStripMenuItem12;
		private System.Windows.Forms.ToolStripMenuItem wWFFToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem importWWFFListToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem chooseWWFFToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveSetupToolStripMenuItem;
		
		public WWFF_Logger()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
			
			// First shows local time; timer1_Tick replaces it with UTC after the first 10 s
			// interval.
			this.labelTid.Text = DateTime.Now.ToShortTimeString();
			
			// Column labels line up with the SpaceEfter widths in ExeEnter: 4-char time, call
			// padded to 13, reports to 3, band to 4, each followed by one space.
			string r = "Time Call          Snd Rec Bnd  WWFF";
				this.listBoxHeader.Items.Clear();
				this.listBoxHeader.Items.Add(r);
				this.listBoxHeader.Update();
			
			
			// 10000 ms, so the clock label refreshes every 10 seconds.
			timer1.Interval = 10000;
			timer1.Start();
			
			// Check for existing directories.
			if (!Directory.Exists(WWFF_Logger.pathAdif))
				Directory.CreateDirectory(WWFF_Logger.pathAdif);
			
			//Check if WWFF_list exist
			if (File.Exists(WWFF_Logger.fileValidFFs)) {
				//Read WWFF_list
				string[] layarr = File.ReadAllText(WWFF_Logger.fileValidFFs).Split('\n');
				// Splitting on '\n' and trimming strips the '\r' of CRLF lines; a trailing newline
				// yields one more empty entry, which is added as well.
				for (int i = 0; i < layarr.Length; i++) {
					WWFF_Logger.ValidWWFFs.Add(layarr[i].Trim());
					}
			} else {
				//Build default list. 
				
				string[] arrLines = new string[] { "1SFF",	"3AFF","3BFF",	"3CFF",	"3VFF",	"3WFF",	"3XFF",	"4JFF",	"4LFF",	"4OFF",	"4SFF",	"4XFF",	"5AFF",	"5BFF",	"5HFF",	"5NFF",	"5RFF",	"5TFF",	"5UFF",	"5VFF",	"5WFF",	"5XFF",	"5ZFF",	"6WFF",	"6YFF",	"7OFF",	"7PFF",	"7QFF",	"7XFF",	"8RFF",	"9AFF",	"9GFF",	"9HFF",	"9JFF",	"9KFF",	"9LFF",	"9MFF",	"9NFF",	"9QFF",	"9UFF",	"9XFF",	"A2FF",	"A5FF",	"A6FF",	"ANFF",	"APFF",	"BVFF",	"BYFF",	"C5FF",	"C6FF",	"C9FF",	"CEFF",	"CNFF",	"CPFF",	"CTFF",	"CXFF",	"D2FF",	"D6FF",	"DLFF",	"DUFF",	"E3FF",	"E5FF",	"E7FF",	"EAFF",	"EIFF",	"EKFF",	"ELFF",	"EPFF",	"ERFF",	"ESFF",	"ETFF",	"EWFF",	"EXFF",	"EYFF",	"EZFF",	"FFF",	"GDFF",	"GFF",	"GIFF",	"GJFF",	"GMFF",	"GUFF",	"GWFF",	"H4FF",	"HAFF",	"HBFF",	"HCFF",	"HHFF",	"HIFF",	"HKFF",	"HLFF",	"HPFF",	"HRFF",	"HSFF",	"HZFF",	"IFF",	"J2FF",	"J6FF",	"J7FF",	"JAFF",	"JTFF",	"JYFF",	"KFF",	"LAFF",	"LUFF",	"LXFF",	"LYFF",	"LZFF",	"OAFF",	"ODFF",	"OEFF",	"OHFF",	"OKFF",	"OMFF",	"ONFF",	"OZFF",	"P2FF",	"P4FF",	"P5FF",	"PAFF",	"PYFF",	"PZFF",	"RFF",	"S2FF",	"S5FF",	"S7FF",	"SMFF",	"SPFF",	"STFF",	"SUFF",	"SVFF",	"T2FF",	"T3FF",	"T5FF",	"T8FF",	"TAFF",	"TFFF",	"TGFF",	"TIFF",	"TJFF",	"TLFF",	"TNFF",	"TRFF",	"TTFF",	"TUFF",	"TYFF",	"TZFF",	"UFFF",	"UKFF",	"UNFF",	"URFF",	"V2FF",	"V3FF",	"V4FF",	"V5FF",	"V6FF",	"V7FF",	"V8FF",	"VEFF",	"VKFF",	"VPFF",	"VRFF",	"VUFF",	"XEFF",	"XTFF", "XUFF", "XWFF",	"YAFF",	"YBFF",	"YJFF",	"YKFF",	"YLFF",	"YNFF",	"YOFF",	"YSFF",	"YUFF",	"YVFF",	"Z2FF",	"Z3FF",	"ZAFF",	"ZBFF",	"ZDFF",	"ZFFF",	"ZLFF",	"ZPFF",	"ZSFF" };
				
                // The built-in list is written out so later starts read it from the file instead.
                File.WriteAllLines(WWFF_Logger.fileValidFFs, arrLines);

				
				for (int i = 0; i < arrLines.Length; i++) {
					WWFF_Logger.ValidWWFFs.Add(arrLines[i]);
					}
				

			}
			
			//Check if my settings exist
			if (File.Exists(fileMySettings)) {
					//Read my set-up
                string[] settings = File.ReadAllLines(fileMySettings);
				// Each line is "KEY: value"; the value is the second space-separated word, so
				// anything after a further space is ignored.
				foreach (string elema in settings) {
					string[] elema2 = elema.Split(' ');
					
					switch (elema2[0])
					{
						// BAND, CALL, FF, MODE and OPR are applied only when the matching
						// Functions check accepts them; DEFAULT is taken unchecked, and unknown
						// keys are skipped.
						case "BAND:":
				            if (Functions.checkValidBand(elema2[1].Trim())) {
				               defaults.BAND = elema2[1].Trim();
				            	}
							break;
						case "CALL:":
				            if (Functions.checkValidCall(elema2[1].Trim(),true)) {
				               defaults.STATION_CALLSIGN = elema2[1].Trim();
				            	}
							break;
						case "DEFAULT:":
							defPrefix = elema2[1].Trim();
							break;
						case "FF:":
							// The returned stRetur is stored, not the raw text from the file.
							CheckRetur retur = Functions.checkValidWWFF(elema2[1].Trim(),false);
							if (retur.bolRetur) {
								defaults.MY_SIG = retur.stRetur;
							}
							break;
						case "MODE:":
							if (Functions.checkValidMode(elema2[1].Trim())) {
								defaults.MODE = elema2[1].Trim();
							}
							break;
						case "OPR:":
				            if (Functions.checkValidCall(elema2[1].Trim(),false)) {
				               defaults.OPERATOR = elema2[1].Trim();
				            	}
							break;
						case "PHONECQ:":
							defaults.PHONECQ = Functions.checkFalseTrue(elema2[1].Trim());
							break;
						case "CWCQ:":
							defaults.CWCQ = Functions.checkFalseTrue(elema2[1].Trim());
							break;
						}
					}
				} else {  //set-up not exist. create with default
				// Only the file is written here; `defaults` keeps its field initializers for this
				// run, so its MY_SIG stays OZFF-0000 until the next start loads OZFF-0020 from the
				// file.
				string[] arrLines = new string[] {"MODE: SSB", "FF: OZFF-0020", "OPR: FENMERO", "CALL: X1TEST/P", "BAND: 20M",  
					"DEFAULT: OZ", "PHONECQ: FALSE", "CWCQ: FALSE" };  
				File.WriteAllLines(fileMySettings, arrLines);
				
			}
			
			//create /wave/ dir if not exist

			if (!Directory.Exists(pathWave) && defaults.PHONECQ) 
				Directory.CreateDirectory(pathWave);
			
			// Must follow the settings load, because the file name is built from the loaded call
			// and MY_SIG.
			SetAdifFile();
			FyldITextboxe();
			
			
			textBoxInput.Focus();
			
			if (defaults.PHONECQ) {
			
			}
		
		}
		
		/// <summary>
		/// Sets only the reference; unlike the FF command it neither renames the ADIF file nor
		/// refreshes the labels.
		/// </summary>
		public void SetSIG(string FF) {
			defaults.MY_SIG = FF;
		}
		
		/// <summary>
		/// Builds the target file name once; the UTC date is taken at call time, so the name
		/// changes only when this runs again. Example: call "AB1CD/P" with MY_SIG "OZFF-0020" gives
		/// pathAdif + "AB1CD-P @ OZFF-0020 yyyyMMdd.adi".
		/// </summary>
		public void SetAdifFile()
		{
			string[] myArray = defaults.STATION_CALLSIGN.Split('/');
			try {
				// Joins the slash-separated parts of the call with '-' so the call adds no path
				// separator to the name.
				for (int i = 1; i < myArray.Length; i++) myArray[0] += "-" + myArray[i];
			} catch (Exception){}
			
			myArray[0] = myArray[0].Trim(); //remove space end
			
			fileAdif = pathAdif  + myArray[0] + " @ " + defaults.MY_SIG + " " + DateAndTime()[0] + ".adi";
			
		}
		
		
		/// <summary>
		/// Writes a header first when the file is absent, then appends one record line; a header
		/// failure goes only to the console, while a record failure also shows a message box.
		/// </summary>
		private void SaveQso(QSO q) {
			if (!File.Exists(fileAdif)) {   //Der findes ikke en .adi-fil; der skal dannes en med en header
				// The lines after <EOH> are free text that ExeZap and the ADIF loader pass over,
				// since neither contains <EOR> and each has fewer than six '<'.
				string[] layarr = new string[] {"< PROGRAMID:17>WWFFloggen by fenmero", "< PROGRAMVERSION:",  
					"<EOH>", " ", "START OF NEW CALL: ", " "};
				
				layarr[4] += defaults.STATION_CALLSIGN; 
					
				//Headeren skrives i begyndelsen af .adi filen
				layarr[1] +=  version.Length + ">" + version;
				try {
					System.IO.StreamWriter sw = null;
					
						// CreateNew throws if the file exists, so this runs only in the branch
						// where File.Exists returned false.
						System.IO.FileStream fs = System.IO.File.Open(fileAdif, FileMode.CreateNew, FileAccess.Write);
						sw = new System.IO.StreamWriter(fs, System.Text.Encoding.UTF8);
						foreach (string elema in layarr)
							sw.WriteLine(elema);
						
						sw.Close();
						sw = null;
					
				} catch (Exception ex) {
					string curDir = Directory.GetCurrentDirectory();
					string fullPa = Path.Combine(curDir, fileAdif);
					Console.WriteLine("Error on file {0}", fullPa);
					Console.WriteLine(ex.Message);
				}
			}
			
			// ok, hent QSO-data ind fra 'QSO'
			
			string line = "<OPERATOR:" + q.OPERATOR.Length + ">" + q.OPERATOR;
			
			line +=  " <STATION_CALLSIGN:" + q.STATION_CALLSIGN.Length + ">" + q.STATION_CALLSIGN;
			
			line +=  " <CALL:" + q.CALL.Length + ">" + q.CALL;
			
			line +=  " <QSO_DATE:" + q.QSO_DATE.Length + ">" + q.QSO_DATE;
			
			line +=  " <TIME_ON:" + q.TIME_ON.Length + ">" + q.TIME_ON;
			
			line +=  " <RST_SENT:" + q.RST_SENT.Length + ">" + q.RST_SENT;
			
			line +=  " <RST_RCVD:" + q.RST_RCVD.Length + ">" + q.RST_RCVD;
			
			line +=  " <BAND:" + q.BAND.Length + ">" + q.BAND;
			
			line +=  " <MODE:" + q.MODE.Length + ">" + q.MODE;
			
			line +=  " <MY_SIG:" + q.MY_SIG.Length + ">" + q.MY_SIG;
			
			// SIG is written only when set; every other field is always written, even when empty.
			if (q.SIG != "")
			line +=  " <SIG:" + q.SIG.Length + ">" + q.SIG;
			
			// One record per line, ended by <EOR>; ExeZap finds the last record by this marker.
			line += " <EOR>";
			try {
				System.IO.StreamWriter sw = null;
				
					// Append also creates the file, so the record is written even if the header
					// step failed.
					System.IO.FileStream fs = System.IO.File.Open(fileAdif, FileMode.Append, FileAccess.Write);
					sw = new System.IO.StreamWriter(fs, System.Text.Encoding.UTF8);
					sw.WriteLine(line);

					sw.Close();
					sw = null;
				
				
			} catch (Exception ex) {
				string curDir = Directory.GetCurrentDirectory();
				string fullPa = Path.Combine(curDir, fileAdif);
				Console.WriteLine("Error on file {0}", fullPa);
				Console.WriteLine(ex.Message);
				MessageBox.Show("Error on file " + fullPa + "\n" + ex.Message + "\nThe contact is not saved.");
			}
			
		}

		/// <summary>
		/// Element 0 is yyyyMMdd and element 1 is HHmmss, both from one UtcNow reading so they
		/// agree. Each part gets a leading zero when ToStr yields one character, e.g. 9:05:07
		/// becomes "090507".
		/// </summary>
		public static string[] DateAndTime() { //returns current date and time in UTC
				string[] layarr = new string[] { "" , "" };
				DateTime time = DateTime.UtcNow; 
            	string c = Functions.ToStr(time.Year);
				if (Functions.ToStr(time.Month).Length == 1) 
					c += "0" + Functions.ToStr(time.Month); 
				else 
					c += Functions.ToStr(time.Month);
            	if (Functions.ToStr(time.Day).Length == 1) 
					c += "0" + Functions.ToStr(time.Day);  
				else
				    c += Functions.ToStr(time.Day);
				
				string l = "";
				if (Functions.ToStr(time.Hour).Length == 1) 
					l = "0" + Functions.ToStr(time.Hour);
				else
					l = Functions.ToStr(time.Hour);
				
				if (Functions.ToStr(time.Minute).Length == 1) 
					l += "0" + Functions.ToStr(time.Minute); 
				else
					l += Functions.ToStr(time.Minute);
				
				if (Functions.ToStr(time.Second).Length == 1) 
					l += "0" + Functions.ToStr(time.Second); 
				else
					l += Functions.ToStr(time.Second);
				layarr[0] = c;
				layarr[1] = l;
				return layarr;
			}

			/// <summary>
			/// Must run after any change to defaults, defPrefix or index, since labels are not
			/// bound to them; each Update repaints immediately.
			/// </summary>
			public void FyldITextboxe() { //Fill the boxes with current settings
				
				labelStCall.Text = defaults.STATION_CALLSIGN;
				labelStCall.Update();
				
				labelMode.Text = defaults.MODE;
				labelMode.Update();
				
				labelDefPrefix.Text = defPrefix;
				labelDefPrefix.Update();
				
				labelBand.Text = defaults.BAND;
				labelBand.Update();
				
				labelIndex.Text = Functions.ToStr(index);
				labelIndex.Update();
				
				
				labelFF.Text =  defaults.MY_SIG;
				labelFF.Update();
				
				LabelOperator.Text = defaults.OPERATOR;
				LabelOperator.Update();
            

        	}
			
			
		/// <summary>
		/// Upper-cases and splits the input on single spaces; the first word picks a command, a
		/// reference change, or, by default, a contact entry.
		/// </summary>
		private void ExeEnter() {
			string newEntry = textBoxInput.Text.Trim().ToUpper();
			string[] como = newEntry.Split(' ');
			
			if (como[0]  != "") {  //ok, something was entered in 'Operation'. Execute, Dont't care if cW text or control command

				
				//check if "CW" or "SSB" werent entered. If so, QSO ok. 
				QSO qso = new QSO();
				bool qsoOk = false;
				int comoCount = como.Length;
				// Commands that take a value read como[1], so such a command alone does nothing.
				string eChange = como[0];
				
				// Routes reference-shaped words to the FF case, e.g. "OZFF-0020" (length 9, '-' at
				// 4, "FF" at 2) or "IFF-0123" ("FF" at 1). IndexOf('-') gives -1 when there is no
				// dash, which also passes, so checkValidWWFF decides.
				if (eChange.Length > 4 &&  eChange.IndexOf('-') <= 5 && (eChange.IndexOf("FF") ==1 || eChange.IndexOf("FF") ==2))
					{
					eChange = "FF";
				}
					
				
				
				switch (eChange) 
				{
					case "STOP":
						if (MessageBox.Show("Exit WWFF_logger application?",
			                     "", 
			                     MessageBoxButtons.YesNo) == DialogResult.Yes) {
			         		Application.Exit();
			         		}
						break;


					// Mode commands set the usual reports (59 for phone, 599 for CW and digital)
					// and, unlike the Mode menu items, also save the settings.
					case "SSB":
						defaults.MODE = "SSB";
						defaults.RST_SENT = "59";
						defaults.RST_RCVD = "59";
						    
			           	FyldITextboxe();
						SaveSettings();
						
						break;
					case "CW":
						defaults.MODE = "CW";
						defaults.RST_SENT = "599";
						defaults.RST_RCVD = "599";
						     
			           	FyldITextboxe();
						SaveSettings();
						
						break;
					case "DIGI":
						defaults.MODE = "DIGI";
						defaults.RST_SENT = "599";
						defaults.RST_RCVD = "599";
						   
			           	FyldITextboxe();
						SaveSettings();
						
						break;
					case "FM":
						defaults.MODE = "FM";
						defaults.RST_SENT = "59";
						defaults.RST_RCVD = "59";
						    
			           	FyldITextboxe();
						SaveSettings();
						
						break;

					
					//Set own call
					case "CALL":
						if (comoCount < 2) break;
			               // The call is stored without validation, unlike OPR and the settings
			               // loader. A new call also renames the ADIF target, as FF does.
			               defaults.STATION_CALLSIGN = como[1];
						qso.STATION_CALLSIGN = defaults.STATION_CALLSIGN;
						SetAdifFile();
						FyldITextboxe();
						SaveSettings();
						break;

					case "BAND":
						if (comoCount < 2) break;
						// "40" becomes "40M"; any value containing M is kept as typed, without the
						// band check the settings loader uses.
						if (como[1].IndexOf("M") > -1) {
							defaults.BAND = como[1];
						} else {
							defaults.BAND = como[1] + "M";	
						}
						
						qso.BAND = defaults.BAND;
											
						FyldITextboxe();
						SaveSettings();
						break;
					
					case "DEF":
					case "DEFAULT":
						// Accepted only when checkValidDefPrefix approves; otherwise nothing
						// changes.
						if (comoCount > 1 && Functions.checkValidDefPrefix(como[1]))
						{
							defPrefix = como[1];
							FyldITextboxe();
							SaveSettings();
						}
						break;
					case "REM":
						if (comoCount < 2) break;
						// Uses the original-case text, so remarks keep their case. Everything
						// after the first space is the remark.
						string strRem = textBoxInput.Text.Trim();
						// comoCount above 1 guarantees a space in the trimmed text, e.g. "REM Big
						// pileup" yields "Big pileup".
						strRem = strRem.Substring(strRem.IndexOf(' '),strRem.Length - strRem.IndexOf(' ')).Trim();
						// The remark file has the ADIF name with the extension cut at the last
						// '.', plus ".txt".
						string fileRem = fileAdif.Substring(0,fileAdif.LastIndexOf('.')) + ".txt";
						string[] dagen = DateAndTime();
						// Example line: "yyyyMMdd HHmmss 20M OZFF-0020 : Big pileup", dated in
						// UTC.
						strRem = dagen[0] + " " + dagen[1] + " " + defaults.BAND + " " + defaults.MY_SIG + " : " + strRem.Trim();
						try {
							System.IO.StreamWriter sw = null;
							
								// Append creates the remark file on first use.
								System.IO.FileStream fs = System.IO.File.Open(fileRem, FileMode.Append, FileAccess.Write);
								sw = new System.IO.StreamWriter(fs, System.Text.Encoding.UTF8);
									sw.WriteLine(strRem);
								
								sw.Close();
								sw = null;
							
						} catch (Exception ex) {
							string curDir = Directory.GetCurrentDirectory();
							string fullPa = Path.Combine(curDir, fileRem);
							Console.WriteLine("Error on file {0}", fullPa);
							Console.WriteLine(ex.Message);
							MessageBox.Show("Error on file " + fullPa + "\n" + ex.Message + "\nThe remark is not saved.");
						}
						break;
						
					
					case "OPR":
				            if (comoCount > 1 && Functions.checkValidCall(como[1],false)) {
				               defaults.OPERATOR = como[1];
				            	qso.OPERATOR = defaults.OPERATOR;
								FyldITextboxe();
								SaveSettings();
				            	}
						break;
					// PAR and EDIT are accepted and do nothing, so they are never parsed as
					// contacts.
					case "PAR":
						break;
					case "FF":
			            // Passes the whole first word, which the reference detection above already
			            // matched.
			            CheckRetur ret = Functions.checkValidWWFF(como[0],true);
						if (ret.bolRetur) {
							defaults.MY_SIG = ret.stRetur;
						} else {
							break;
						}
		            	// A new reference also gives a new ADIF file name; contacts already
		            	// written stay in the old file.
		            	SetAdifFile();
		            	FyldITextboxe();
		            	SaveSettings();
						break;

						
					case "ZAP":
						ExeZap();
						break;
						
						
					case "EDIT":
						break;
						
						
					// Any other first word is a contact: defaults are copied in, then FortolkinStr
					// fills the rest from the words and sets flagOK.
					default:
						//sætter det sidst indtastede ind i qso
						qso.BAND = defaults.BAND;
						qso.MODE = defaults.MODE;
						qso.MY_SIG = defaults.MY_SIG;
						qso.OPERATOR = defaults.OPERATOR;
						qso.RST_SENT = defaults.RST_SENT;
						qso.RST_RCVD = defaults.RST_RCVD;
						qso.STATION_CALLSIGN = defaults.STATION_CALLSIGN;
						
						
						
						// Incremented before parsing, so FortolkinStr receives the number this
						// contact would get, and decremented again on rejection.
						index++;
						qso.FortolkinStr(como,index,fileAdif,defPrefix,skraastreg);
						

						if (qso.flagOK) {
							string[] DaTi = DateAndTime();
							qso.QSO_DATE = DaTi[0];
							// Only HHmm is kept, e.g. "090507" becomes "0905".
							qso.TIME_ON  = DaTi[1].Substring(0,4);
							qsoOk = true;
							FyldITextboxe();
						}
							else
						{
							index--;
						}
						break;
				}
				

				
				
						//if cW-QSO or SSB-QSO ok --> write to screen
				if (qsoOk
   		           ) 		{
							

					// Display row padded to the header's columns.
					string cho = qso.TIME_ON + " " +  Functions.SpaceEfter(qso.CALL,13) + " " + Functions.SpaceEfter(qso.RST_SENT,3) + " " +
						Functions.SpaceEfter(qso.RST_RCVD,3) + " " + Functions.SpaceEfter(qso.BAND,4) + " " + Functions.SpaceEfter(qso.SIG,10);
					
					if (textLog[0] == "") {
						textLog[0] = cho;
					} else { textLog.Add(cho);		}
					// The list box is rebuilt newest first on every contact, so row 0 is always
					// the latest.
					string[] newestFirst = textLog.ToArray();
					Array.Reverse(newestFirst);
					listBoxLog.Items.Clear();
					foreach (string el in newestFirst)
					{
						listBoxLog.Items.Add(el);
					}
					listBoxLog.Update();
					
					// Written only after the screen update. A file error is shown in a message box
					// and the line stays on screen.
					SaveQso(qso);
				}

				// Input stays in the box unless qso.flagOK is true, so a command leaves its text
				// visible.
				if (qso.flagOK) { //if ok, set textbox empty
					textBoxInput.Text = "";
					textBoxInput.Update();
				}
					

			} else { //if nothing, then set
				// Empty input just clears the box.
				textBoxInput.Text = "";
				textBoxInput.Update();
			}
			
			textBoxInput.Focus();
		}
		
		//Zap the last QSO in the screen and file
		private void ExeZap() {
			// Removes the last record: the last line with <EOR>, passing over the empty lines that
			// earlier zaps left. The file ends with a newline, so the final split element is empty.
			string[] layarr;
			try {
                string text = File.ReadAllText(fileAdif);

				// Splitting on '\n' and trimming drops the '\r' of each line.
				layarr = text.Split('\n');
				for (int i = 0; i < layarr.Length; i++) {
						layarr[i] = layarr[i].Trim();
				}
				
				// Starts at Length-2 to skip the empty element after the final newline. A file
				// with only the header has no <EOR>, so last reaches -1 and nothing is blanked,
				// but the file is still rewritten.
				int last = layarr.Length -2;
				while (last >= 0 && layarr[last].IndexOf("<EOR>") < 0)
					last--;
				if (last >= 0)
					layarr[last] = "";
			} catch (IOException ) {
				// FileNotFoundException is an IOException, so ZAP before any contact has been
				// saved returns here.
				return;
			}
			
			// Deleted first because the rewrite below opens with CreateNew, which would fail on an
			// existing file.
			File.Delete(fileAdif);
			
			try {
				System.IO.StreamWriter sw = null;

				System.IO.FileStream fs = System.IO.File.Open(fileAdif, FileMode.CreateNew, FileAccess.Write);
				sw = new System.IO.StreamWriter(fs, System.Text.Encoding.UTF8);
				// Writes all but the trailing empty element; the blanked record remains as an
				// empty line.
				for (int i = 0; i < layarr.Length -1; i++)
					sw.WriteLine(layarr[i]);

				sw.Close();
				sw = null;
				
			} catch (IOException ex) {
				string curDir = Directory.GetCurrentDirectory();
				string fullPa = Path.Combine(curDir, fileAdif);
				Console.WriteLine("Error on file {0}", fullPa);
				Console.WriteLine(ex.Message);
			}
			// Item 0 is the newest because of the reversed display. The newest entry of textLog
			// goes too, so the next contact does not rebuild the list with it.
			if (listBoxLog.Items.Count > 0) {
				listBoxLog.Items.Remove(listBoxLog.Items[0]);
				if (textLog.Count > 1)
					textLog.RemoveAt(textLog.Count - 1);
				else
					textLog[0] = "";
				// Decremented only when a display row existed, independent of whether the file
				// held a record.
				index--;
				FyldITextboxe();
			}
			listBoxLog.Update();
		}
		
		
		
		
		
		
		/// <summary>
		/// Writes exactly the bytes recorded in this buffer; Flush also updates the WAV header, so
		/// the file stays readable up to this point.
		/// </summary>
		private void waveSource_DataAvailable(object sender, WaveInEventArgs e)
    {
        if (waveFil != null)	{
            // WriteIsaWav -- gem hele bufferen!
				waveFil.Write(e.Buffer, 0, e.BytesRecorded);
            waveFil.Flush();
			}
    }

    /// <summary>
    /// Raised after StopRecording; disposing the writer finalises the file, and clearing waveSource
    /// is what lets StartRec accept the next recording.
    /// </summary>
    private void waveSource_RecordingStopped(object sender, StoppedEventArgs e)
    {
        if (waveSource != null)
        {
            waveSource.Dispose();
            waveSource = null;
        }
        if (waveFil != null)
        {
            waveFil.Dispose();
            waveFil = null;
        }


    }
    /// <summary>
    /// Stops and releases playback; called before every new playback or recording.
    /// </summary>
    void waveSource_DisposeWave()
    {
        if (output != null)
        {
            if (output.PlaybackState == PlaybackState.Playing) output.Stop();
            output.Dispose();
            output = null;
        }
        if (wave != null)
        {
            wave.Dispose();
            wave = null;
        }
    }

    public void StartRec(string waveFilen)
    {
        // One recording at a time: F6 ends it before the next one starts.
        if (waveSource != null) return;
        // Playback holds the file open, so it is released before the file is written again.
        waveSource_DisposeWave();
        if (!Directory.Exists(pathWave))
            Directory.CreateDirectory(pathWave);
        waveSource = new WaveIn();
		// 44.1 kHz mono; this WaveFormat constructor uses 16-bit samples.
		waveSource.WaveFormat = new WaveFormat( 44100, 1);

        waveSource.DataAvailable += waveSource_DataAvailable;
        waveSource.RecordingStopped += waveSource_RecordingStopped;

        // The writer exists before recording starts, so the first DataAvailable buffer has a
        // target.
        waveFil = new WaveFileWriter(waveFilen, waveSource.WaveFormat);

        waveSource.StartRecording();

    }
    /// <summary>
    /// Only requests the stop; the actual cleanup happens in waveSource_RecordingStopped.
    /// </summary>
    public void stopAndSave()
    {
        if (waveSource != null)
            waveSource.StopRecording();

    }
    /// <summary>
    /// WaveChannel32 converts the file to the 32-bit float stereo stream that the output is
    /// initialised with.
    /// </summary>
    public void playWav(string waveFilen)
    {
        waveSource_DisposeWave();
        wave = new WaveFileReader(waveFilen);
        output = new DirectSoundOut();
        output.Init(new WaveChannel32(wave));
        // start playing
        output.Play();
    }

    /// <summary>
    /// Toggles: playing pauses, paused resumes, any other state does nothing.
    /// </summary>
    public void pauseWav()
    {
        if (output != null)
        {
            if (output.PlaybackState == PlaybackState.Playing) output.Pause();
            else if (output.PlaybackState == PlaybackState.Paused) output.Play();
        }
    }

    /// <summary>
    /// Stops without disposing; the next playWav or recording releases the objects.
    /// </summary>
    public void stopWav()
    {
        if (output != null)
        {
            if (output.PlaybackState == PlaybackState.Playing) output.Stop();
        }
    }


		void buttonEnter_Click(object sender, EventArgs e)
		{
			ExeEnter();
		}
		
		
		void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			
		}
		
		void buttonCancel_Click(object sender, EventArgs e)
		{
			this.textBoxInput.Text = "";
			textBoxInput.Focus();
		}
		
		/// <summary>
		/// KeyPreview lets the form see function keys before the focused textbox does.
		/// </summary>
		void WWFF_Logger_Load(object sender, EventArgs e)
		{
			
			this.Text = "WWFF_Logger by fenmero Vers. " + version;
			
			this.KeyPreview = true;
			this.KeyDown+=new KeyEventHandler(this.Form1_KeyDown);
		}
		
		
		/// <summary>
		/// Loads a chosen ADIF file into the display and makes it the target for new contacts.
		/// Lines with more than five '&lt;' count as records, which excludes header lines. Each
		/// record with a station call and a call is shown, and overwrites defaults, so the last
		/// record's settings remain.
		/// </summary>
		void openADIFToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.openFileDialog1.DefaultExt = ".adi";
			this.openFileDialog1.InitialDirectory = pathAdif;
			this.openFileDialog1.FileName = "";
			DialogResult dr = this.openFileDialog1.ShowDialog();
			if (dr == DialogResult.OK) { 
				
				string c = this.openFileDialog1.FileName;
				
				try {
					string text = File.ReadAllText(c);
					string[] q = text.Split('\n');
					for (int i = 0; i < q.Length; i++) {
						text = q[i].Trim();
						string[] r = text.Split('<');
						if (r.Length > 5) {
							QSO qso = new QSO();
							for (int z=0; z < r.Length;z++) {
							string[] elema = r[z].Split('>');
						
							// Each part is "NAME:length>value"; the length is ignored and the
							// value trimmed.
							if (elema[0].IndexOf(':') > -1 ) {
							string x = elema[0].Substring(0,elema[0].IndexOf(':'));
								elema[1] = elema[1].Trim();
							switch (x)
							{
								case "OPERATOR" :
									qso.OPERATOR = elema[1];
									break;
								case "STATION_CALLSIGN" :
									qso.STATION_CALLSIGN = elema[1];
									break;
								case "CALL" :
									qso.CALL = elema[1];
									break;
								case "QSO_DATE" :
									qso.QSO_DATE = elema[1];
									break;
								case "TIME_ON" :
									qso.TIME_ON = elema[1];
									break;
								case "RST_SENT" :
									qso.RST_SENT = elema[1];
									break;
								case "RST_RCVD" :
									qso.RST_RCVD = elema[1];
									break;
								case "BAND" :
									qso.BAND = elema[1];
									break;
								case "MODE" :
									qso.MODE = elema[1];
									break;
								case "MY_SIG" :
									qso.MY_SIG = elema[1];
									break;
								case "SIG" :
									qso.SIG = elema[1];
									break;
								}
							}
							}
							if (qso.STATION_CALLSIGN != "" && qso.CALL != "") {	
								//Show QSO
								index++;
								string cho = qso.TIME_ON + " " + Functions.SpaceEfter(qso.CALL,13) + " " + Functions.SpaceEfter(qso.RST_SENT,3) + " " +
									Functions.SpaceEfter(qso.RST_RCVD,3) + " " + Functions.SpaceEfter(qso.BAND,4) + " " + Functions.SpaceEfter(qso.SIG,10);
								if (textLog[0] == "") {
									textLog[0] = cho;
								} else { textLog.Add(cho);		}
								string[] newestFirst = textLog.ToArray();
								Array.Reverse(newestFirst);
								listBoxLog.Items.Clear();
								foreach (string Strel in newestFirst)
								{
									listBoxLog.Items.Add(Strel);
								}
								listBoxLog.Update();
								
								defaults.BAND = qso.BAND;
								defaults.OPERATOR = qso.OPERATOR;
								defaults.MODE = qso.MODE;
								defaults.STATION_CALLSIGN = qso.STATION_CALLSIGN;
								defaults.MY_SIG = qso.MY_SIG;
								FyldITextboxe();
								
							}
						}
					}
				} catch (IOException) {
				}
				// Switched even when reading failed, since IOException is swallowed above.
				fileAdif = c;
			}
		
		}
		
		
		void exitProgramToolStripMenuItem_Click(object sender, EventArgs e)
		{
             if (MessageBox.Show("Exit WWFF_logger application?",
                               "", 
                               MessageBoxButtons.YesNo) == DialogResult.Yes) {
       		   Application.Exit();
       }
		}
		
		void timer1_Tick(object sender, EventArgs e)
		{
			 // Shows UTC in the culture's short time format.
			 this.labelTid.Text = DateTime.UtcNow.ToShortTimeString();
				this.labelTid.Update();
		}
		

		
		
		
		
		void helpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opened non-modal, so logging can continue beside it.
			HelpWindow helpWindow = new HelpWindow();
			
			helpWindow.Show();
			
			
		}
		
		
		/// <summary>
		/// Writes the eight keys that the start reads.
		/// </summary>
		public void SaveSettings() {
			string[] arrLines = new string[] {"MODE: ", "FF: ", "OPR: ", "CALL: ", "BAND: ", "DEFAULT: ", "PHONECQ: ", "CWCQ: " };
			arrLines[0] = arrLines[0] + defaults.MODE;
			arrLines[1] = arrLines[1] + defaults.MY_SIG;
			arrLines[2] = arrLines[2] + defaults.OPERATOR;
			arrLines[3] = arrLines[3] + defaults.STATION_CALLSIGN;
			arrLines[4] = arrLines[4] + defaults.BAND;
			arrLines[5] = arrLines[5] + defPrefix;
			arrLines[6] = arrLines[6] + defaults.PHONECQ.ToString().ToUpper();
			arrLines[7] = arrLines[7] + defaults.CWCQ.ToString().ToUpper();
			File.WriteAllLines(fileMySettings, arrLines);
		}
		
		
		void openFileDialog2_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
		
		}
		void labelFF_Click(object sender, EventArgs e)
		{
		}
		
		
		/// <summary>
		/// Used by the Band menu; unlike the BAND command it does not save the settings.
		/// </summary>
		private void setBand(string B) {
			defaults.BAND = B;
			FyldITextboxe();
		}
		
		void mToolStripMenuItem12_Click_1(object sender, EventArgs e)
		{
			setBand("2M");
		}
		void mToolStripMenuItem11_Click_1(object sender, EventArgs e)
		{
			setBand("4M");
		}
		void mToolStripMenuItem10_Click_1(object sender, EventArgs e)
		{
			setBand("6M");
		}
		void mToolStripMenuItem9_Click_1(object sender, EventArgs e)
		{
			setBand("10M");
		}
		void mToolStripMenuItem8_Click_1(object sender, EventArgs e)
		{
			setBand("12M");
		}
		void mToolStripMenuItem7_Click_2(object sender, EventArgs e)
		{
			setBand("15M");
		}
		void mToolStripMenuItem6_Click_1(object sender, EventArgs e)
		{
			setBand("17M");
		}
		void mToolStripMenuItem5_Click_1(object sender, EventArgs e)
		{
			setBand("20M");
		}
		void mToolStripMenuItem4_Click_1(object sender, EventArgs e)
		{
			setBand("30M");
		}
		void mToolStripMenuItem3_Click_2(object sender, EventArgs e)
		{
			setBand("40M");
		}
		void mToolStripMenuItem2_Click_2(object sender, EventArgs e)
		{
			setBand("60M");
		}
		void mToolStripMenuItem1_Click_2(object sender, EventArgs e)
		{
			setBand("80M");
		}
		void mToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			setBand("160M");
		}
		
		
		
		
		/// <summary>
		/// Mode menu handlers update defaults and labels but, unlike the typed mode commands, do
		/// not save.
		/// </summary>
		void sSBToolStripMenuItem_Click(object sender, EventArgs e)
		{
			defaults.MODE = "SSB";
			defaults.RST_SENT = "59";
			defaults.RST_RCVD = "59";
			FyldITextboxe();
		}
		void cWToolStripMenuItem_Click(object sender, EventArgs e)
		{
			defaults.MODE = "CW";
			defaults.RST_SENT = "599";
			defaults.RST_RCVD = "599";
			FyldITextboxe();
		}
		void fMToolStripMenuItem_Click(object sender, EventArgs e)
		{
			defaults.MODE = "FM";
			defaults.RST_SENT = "59";
			defaults.RST_RCVD = "59";
			FyldITextboxe();
		}
		void digiToolStripMenuItem_Click(object sender, EventArgs e)
		{
			defaults.MODE = "DIGI";
			defaults.RST_SENT = "599";
			defaults.RST_RCVD = "599";
			FyldITextboxe();
		}
		
		void wWFFToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		void importWWFFListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Shown non-modal.
			ReadDirectory read = new ReadDirectory();
			read.Show();
		}
		void chooseWWFFToolStripMenuItem_Click(object sender, EventArgs e)
		{
			
			using (ChooseWWFF opt = new ChooseWWFF())
			{
				if (opt.ShowDialog() == DialogResult.OK) 	{
					// Keeps the first 9 characters of the chosen row, e.g. "OZFF-0020 Some park"
					// gives "OZFF-0020", so the row must be at least 9 characters long. Settings
					// are not saved here.
					defaults.MY_SIG = ChooseWWFF.SelectedText.Substring(0,9).Trim();
					SetAdifFile();
					FyldITextboxe();
				}
			}
		}
		void saveSetupToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveSettings();
		}
		void cQCallToolStripMenuItem_Click(object sender, EventArgs e)
		{
			
		}
		
		void Form1_Load(object sender, System.EventArgs e)
		{
			
			this.KeyPreview = true;
			this.KeyDown+=new KeyEventHandler(this.Form1_KeyDown);
		}
		/// <summary>
		/// Shift+F1 to Shift+F4 record call_1.wav to call_4.wav, F1 to F4 play them if they exist;
		/// F6 stops recording, F11 pauses or resumes, and F12 stops playback.
		/// </summary>
		void Form1_KeyDown(object sender, KeyEventArgs e)
		{
            string pathWavefil = pathWave + @"\";
			
					// Matches on the Keys enum name, e.g. "F1".
					switch (e.KeyCode.ToString())
					{
							case "F1":
									pathWavefil += @"call_1.wav";
								if (e.Shift) {
									if (!File.Exists(pathWavefil))
										File.Delete(pathWavefil);
									// Ignored while a recording runs: press F6 before recording
									// again.
									StartRec(pathWavefil);
									}
								else {
									if (File.Exists(pathWavefil))
										playWav(pathWavefil);
								}
								break;
							case "F2":
									pathWavefil += @"call_2.wav";
								if (e.Shift) {
									if (!File.Exists(pathWavefil))
										File.Delete(pathWavefil);
									StartRec(pathWavefil);
								}
								else {
									if (File.Exists(pathWavefil))
										playWav(pathWavefil);
								}
								break;
							case "F3":
									pathWavefil += @"call_3.wav";
								if (e.Shift) {
									if (!File.Exists(pathWavefil))
										File.Delete(pathWavefil);
									StartRec(pathWavefil);
								}
								else {
									if (File.Exists(pathWavefil))
										playWav(pathWavefil);
								}
								break;
							case "F4":
									pathWavefil += @"call_4.wav";
								if (e.Shift) {
									if (!File.Exists(pathWavefil))
										File.Delete(pathWavefil);
									StartRec(pathWavefil);
								}
								else {
									if (File.Exists(pathWavefil))
										playWav(pathWavefil);
								}
								break;
							case "F5":
								break;
							case "F6":
								stopAndSave();
								break;
							case "F7":
								break;
							case "F8":
								break;
							case "F9":
								break;
							case "F10":
								break;
							case "F11":
								pauseWav();
								break;
							case "F12":
								stopWav();
								break;
							default:
								break;
					}
			}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer layout. AcceptButton makes Enter in the textbox run ExeEnter through
		/// buttonEnter, and CancelButton makes Esc clear the input through buttonCancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.buttonEnter = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openADIFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.mToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.mToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.mToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.mToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.mToolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			this.mToolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
			this.mToolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
			this.mToolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
			this.mToolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
			this.modeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sSBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.digiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.wWFFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.importWWFFListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.chooseWWFFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.textBoxInput = new System.Windows.Forms.TextBox();
			this.listBoxLog = new System.Windows.Forms.ListBox();
			this.labelStCallText = new System.Windows.Forms.Label();
			this.labelModeText = new System.Windows.Forms.Label();
			this.LabelOperatorText = new System.Windows.Forms.Label();
			this.labelBandText = new System.Windows.Forms.Label();
			this.labelDefPrefixText = new System.Windows.Forms.Label();
			this.labelTid = new System.Windows.Forms.Label();
			this.labelFF = new System.Windows.Forms.Label();
			this.labelIndex = new System.Windows.Forms.Label();
			this.labelStCall = new System.Windows.Forms.Label();
			this.LabelOperator = new System.Windows.Forms.Label();
			this.labelMode = new System.Windows.Forms.Label();
			this.labelBand = new System.Windows.Forms.Label();
			this.labelDefPrefix = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.listBoxHeader = new System.Windows.Forms.ListBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonEnter
			// 
			this.buttonEnter.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.buttonEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonEnter.Font = new System.Drawing.Font("Microsoft Sans Serif", 3F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonEnter.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.buttonEnter.Location = new System.Drawing.Point(597, 39);
			this.buttonEnter.Name = "buttonEnter";
			this.buttonEnter.Size = new System.Drawing.Size(26, 23);
			this.buttonEnter.TabIndex = 17;
			this.buttonEnter.Text = "ENTER";
			this.buttonEnter.UseVisualStyleBackColor = false;
			this.buttonEnter.Click += new System.EventHandler(this.buttonEnter_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.No;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 3F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonCancel.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.buttonCancel.Location = new System.Drawing.Point(653, 39);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(28, 23);
			this.buttonCancel.TabIndex = 16;
			this.buttonCancel.Text = "CANCEL";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.bandToolStripMenuItem,
			this.modeToolStripMenuItem,
			this.wWFFToolStripMenuItem,
			this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(834, 26);
			this.menuStrip1.TabIndex = 18;
			this.menuStrip1.Text = "menuStrip1";
			this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.openADIFToolStripMenuItem,
			this.saveSetupToolStripMenuItem,
			this.exitProgramToolStripMenuItem});
			this.fileToolStripMenuItem.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(46, 22);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// openADIFToolStripMenuItem
			// 
			this.openADIFToolStripMenuItem.Name = "openADIFToolStripMenuItem";
			this.openADIFToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.openADIFToolStripMenuItem.Text = "Open ADIF";
			this.openADIFToolStripMenuItem.Click += new System.EventHandler(this.openADIFToolStripMenuItem_Click);
			// 
			// saveSetupToolStripMenuItem
			// 
			this.saveSetupToolStripMenuItem.Name = "saveSetupToolStripMenuItem";
			this.saveSetupToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.saveSetupToolStripMenuItem.Text = "Save set-up";
			this.saveSetupToolStripMenuItem.Click += new System.EventHandler(this.saveSetupToolStripMenuItem_Click);
			// 
			// exitProgramToolStripMenuItem
			// 
			this.exitProgramToolStripMenuItem.Name = "exitProgramToolStripMenuItem";
			this.exitProgramToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.exitProgramToolStripMenuItem.Text = "Exit Program";
			this.exitProgramToolStripMenuItem.Click += new System.EventHandler(this.exitProgramToolStripMenuItem_Click);
			// 
			// bandToolStripMenuItem
			// 
			this.bandToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mToolStripMenuItem,
			this.mToolStripMenuItem1,
			this.mToolStripMenuItem2,
			this.mToolStripMenuItem3,
			this.mToolStripMenuItem4,
			this.mToolStripMenuItem5,
			this.mToolStripMenuItem6,
			this.mToolStripMenuItem7,
			this.mToolStripMenuItem8,
			this.mToolStripMenuItem9,
			this.mToolStripMenuItem10,
			this.mToolStripMenuItem11,
			this.mToolStripMenuItem12});
			this.bandToolStripMenuItem.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bandToolStripMenuItem.Name = "bandToolStripMenuItem";
			this.bandToolStripMenuItem.Size = new System.Drawing.Size(57, 22);
			this.bandToolStripMenuItem.Text = "Band";
			// 
			// mToolStripMenuItem
			// 
			this.mToolStripMenuItem.Name = "mToolStripMenuItem";
			this.mToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.mToolStripMenuItem.Text = "160m";
			this.mToolStripMenuItem.Click += new System.EventHandler(this.mToolStripMenuItem_Click_1);
			// 
			// mToolStripMenuItem1
			// 
			this.mToolStripMenuItem1.Name = "mToolStripMenuItem1";
			this.mToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
			this.mToolStripMenuItem1.Text = "80m";
			this.mToolStripMenuItem1.Click += new System.EventHandler(this.mToolStripMenuItem1_Click_2);
			// 
			// mToolStripMenuItem2
			// 
			this.mToolStripMenuItem2.Name = "mToolStripMenuItem2";
			this.mToolStripMenuItem2.Size = new System.Drawing.Size(152, 22);
			this.mToolStripMenuItem2.Text = "60m";
			this.mToolStripMenuItem2.Click += new System.EventHandler(this.mToolStripMenuItem2_Click_2);
			// 
			// mToolStripMenuItem3
			// 
			this.mToolStripMenuItem3.Name = "mToolStripMenuItem3";
			this.mToolStripMenuItem3.Size = new System.Drawing.Size(152, 22);
			this.mToolStripMenuItem3.Text = "40m";
			this.mToolStripMenuItem3.Click += new System.EventHandler(this.mToolStripMenuItem3_Click_2);
			// 
			// mToolStripMenuItem4
			// 
			this.mToolStripMenuItem4.Name = "mToolStripMenuItem4";
			this.mToolStripMenuItem4.Size = new System.Drawing.Size(152, 22);
			this.mToolStripMenuItem4.Text = "30m";
			this.mToolStripMenuItem4.Click += new System.EventHandler(this.mToolStripMenuItem4_Click_1);
			// 
			// mToolStripMenuItem5
			// 
			this.mToolStripMenuItem5.Name = "mToolStripMenuItem5";
			this.mToolStripMenuItem5.Size = new System.Drawing.Size(152, 22);
			this.mToolStripMenuItem5.Text = "20m";
			this.mToolStripMenuItem5.Click += new System.EventHandler(this.mToolStripMenuItem5_Click_1);
			// 
			// mToolStripMenuItem6
			// 
			this.mToolStripMenuItem6.Name = "mToolStripMenuItem6";
			this.mToolStripMenuItem6.Size = new System.Drawing.Size(152, 22);
			this.mToolStripMenuItem6.Text = "17m";
			this.mToolStripMenuItem6.Click += new System.EventHandler(this.mToolStripMenuItem6_Click_1);
			// 
			// mToolStripMenuItem7
			// 
			this.mToolStripMenuItem7.Name = "mToolStripMenuItem7";
			this.mToolStripMenuItem7.Size = new System.Drawing.Size(152, 22);
			this.mToolStripMenuItem7.Text = "15m";
			this.mToolStripMenuItem7.Click += new System.EventHandler(this.mToolStripMenuItem7_Click_2);
			// 
			// mToolStripMenuItem8
			// 
			this.mToolStripMenuItem8.Name = "mToolStripMenuItem8";
			this.mToolStripMenuItem8.Size = new System.Drawing.Size(152, 22);
			this.mToolStripMenuItem8.Text = "12m";
			this.mToolStripMenuItem8.Click += new System.EventHandler(this.mToolStripMenuItem8_Click_1);
			// 
			// mToolStripMenuItem9
			// 
			this.mToolStripMenuItem9.Name = "mToolStripMenuItem9";
			this.mToolStripMenuItem9.Size = new System.Drawing.Size(152, 22);
			this.mToolStripMenuItem9.Text = "10m";
			this.mToolStripMenuItem9.Click += new System.EventHandler(this.mToolStripMenuItem9_Click_1);
			// 
			// mToolStripMenuItem10
			// 
			this.mToolStripMenuItem10.Name = "mToolStripMenuItem10";
			this.mToolStripMenuItem10.Size = new System.Drawing.Size(152, 22);
			this.mToolStripMenuItem10.Text = "6m";
			this.mToolStripMenuItem10.Click += new System.EventHandler(this.mToolStripMenuItem10_Click_1);
			// 
			// mToolStripMenuItem11
			// 
			this.mToolStripMenuItem11.Name = "mToolStripMenuItem11";
			this.mToolStripMenuItem11.Size = new System.Drawing.Size(152, 22);
			this.mToolStripMenuItem11.Text = "4m";
			this.mToolStripMenuItem11.Click += new System.EventHandler(this.mToolStripMenuItem11_Click_1);
			// 
			// mToolStripMenuItem12
			// 
			this.mToolStripMenuItem12.Name = "mToolStripMenuItem12";
			this.mToolStripMenuItem12.Size = new System.Drawing.Size(152, 22);
			this.mToolStripMenuItem12.Text = "2m";
			this.mToolStripMenuItem12.Click += new System.EventHandler(this.mToolStripMenuItem12_Click_1);
			// 
			// modeToolStripMenuItem
			// 
			this.modeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.sSBToolStripMenuItem,
			this.cWToolStripMenuItem,
			this.fMToolStripMenuItem,
			this.digiToolStripMenuItem});
			this.modeToolStripMenuItem.Font = new System.Drawing.Font("Arial", 12F);
			this.modeToolStripMenuItem.Name = "modeToolStripMenuItem";
			this.modeToolStripMenuItem.Size = new System.Drawing.Size(60, 22);
			this.modeToolStripMenuItem.Text = "Mode";
			// 
			// sSBToolStripMenuItem
			// 
			this.sSBToolStripMenuItem.Name = "sSBToolStripMenuItem";
			this.sSBToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.sSBToolStripMenuItem.Text = "SSB";
			this.sSBToolStripMenuItem.Click += new System.EventHandler(this.sSBToolStripMenuItem_Click);
			// 
			// cWToolStripMenuItem
			// 
			this.cWToolStripMenuItem.Name = "cWToolStripMenuItem";
			this.cWToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.cWToolStripMenuItem.Text = "CW";
			this.cWToolStripMenuItem.Click += new System.EventHandler(this.cWToolStripMenuItem_Click);
			// 
			// fMToolStripMenuItem
			// 
			this.fMToolStripMenuItem.Name = "fMToolStripMenuItem";
			this.fMToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.fMToolStripMenuItem.Text = "FM";
			this.fMToolStripMenuItem.Click += new System.EventHandler(this.fMToolStripMenuItem_Click);
			// 
			// digiToolStripMenuItem
			// 
			this.digiToolStripMenuItem.Name = "digiToolStripMenuItem";
			this.digiToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.digiToolStripMenuItem.Text = "Digi";
			this.digiToolStripMenuItem.Click += new System.EventHandler(this.digiToolStripMenuItem_Click);
			// 
			// wWFFToolStripMenuItem
			// 
			this.wWFFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.importWWFFListToolStripMenuItem,
			this.chooseWWFFToolStripMenuItem});
			this.wWFFToolStripMenuItem.Font = new System.Drawing.Font("Arial", 12F);
			this.wWFFToolStripMenuItem.Name = "wWFFToolStripMenuItem";
			this.wWFFToolStripMenuItem.Size = new System.Drawing.Size(70, 22);
			this.wWFFToolStripMenuItem.Text = "WWFF";
			this.wWFFToolStripMenuItem.Click += new System.EventHandler(this.wWFFToolStripMenuItem_Click);
			// 
			// importWWFFListToolStripMenuItem
			// 
			this.importWWFFListToolStripMenuItem.Name = "importWWFFListToolStripMenuItem";
			this.importWWFFListToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.importWWFFListToolStripMenuItem.Text = "Import WWFF list";
			this.importWWFFListToolStripMenuItem.Click += new System.EventHandler(this.importWWFFListToolStripMenuItem_Click);
			// 
			// chooseWWFFToolStripMenuItem
			// 
			this.chooseWWFFToolStripMenuItem.Name = "chooseWWFFToolStripMenuItem";
			this.chooseWWFFToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.chooseWWFFToolStripMenuItem.Text = "Choose WWFF";
			this.chooseWWFFToolStripMenuItem.Click += new System.EventHandler(this.chooseWWFFToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.Font = new System.Drawing.Font("Arial", 12F);
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(52, 22);
			this.helpToolStripMenuItem.Text = "Help";
			this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
			// 
			// textBoxInput
			// 
			this.textBoxInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxInput.Location = new System.Drawing.Point(5, 42);
			this.textBoxInput.MinimumSize = new System.Drawing.Size(677, 53);
			this.textBoxInput.Name = "textBoxInput";
			this.textBoxInput.Size = new System.Drawing.Size(677, 53);
			this.textBoxInput.TabIndex = 0;
			// 
			// listBoxLog
			// 
			this.listBoxLog.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listBoxLog.FormattingEnabled = true;
			this.listBoxLog.ItemHeight = 18;
			this.listBoxLog.Location = new System.Drawing.Point(5, 125);
			this.listBoxLog.Name = "listBoxLog";
			this.listBoxLog.Size = new System.Drawing.Size(429, 328);
			this.listBoxLog.TabIndex = 7;
			// 
			// labelStCallText
			// 
			this.labelStCallText.AutoSize = true;
			this.labelStCallText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStCallText.ForeColor = System.Drawing.SystemColors.InfoText;
			this.labelStCallText.Location = new System.Drawing.Point(453, 312);
			this.labelStCallText.Name = "labelStCallText";
			this.labelStCallText.Size = new System.Drawing.Size(102, 20);
			this.labelStCallText.TabIndex = 1;
			this.labelStCallText.Text = "Station Call";
			// 
			// labelModeText
			// 
			this.labelModeText.AutoSize = true;
			this.labelModeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelModeText.ForeColor = System.Drawing.SystemColors.InfoText;
			this.labelModeText.Location = new System.Drawing.Point(453, 362);
			this.labelModeText.Name = "labelModeText";
			this.labelModeText.Size = new System.Drawing.Size(53, 20);
			this.labelModeText.TabIndex = 3;
			this.labelModeText.Text = "Mode";
			// 
			// LabelOperatorText
			// 
			this.LabelOperatorText.AutoSize = true;
			this.LabelOperatorText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelOperatorText.ForeColor = System.Drawing.SystemColors.InfoText;
			this.LabelOperatorText.Location = new System.Drawing.Point(649, 312);
			this.LabelOperatorText.Name = "LabelOperatorText";
			this.LabelOperatorText.Size = new System.Drawing.Size(80, 20);
			this.LabelOperatorText.TabIndex = 7;
			this.LabelOperatorText.Text = "Operator";
			// 
			// labelBandText
			// 
			this.labelBandText.AutoSize = true;
			this.labelBandText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelBandText.ForeColor = System.Drawing.SystemColors.InfoText;
			this.labelBandText.Location = new System.Drawing.Point(649, 362);
			this.labelBandText.Name = "labelBandText";
			this.labelBandText.Size = new System.Drawing.Size(51, 20);
			this.labelBandText.TabIndex = 7;
			this.labelBandText.Text = "Band";
			// 
			// labelDefPrefixText
			// 
			this.labelDefPrefixText.AutoSize = true;
			this.labelDefPrefixText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelDefPrefixText.ForeColor = System.Drawing.SystemColors.InfoText;
			this.labelDefPrefixText.Location = new System.Drawing.Point(453, 412);
			this.labelDefPrefixText.Name = "labelDefPrefixText";
			this.labelDefPrefixText.Size = new System.Drawing.Size(118, 20);
			this.labelDefPrefixText.TabIndex = 5;
			this.labelDefPrefixText.Text = "Default Prefix";
			// 
			// labelTid
			// 
			this.labelTid.AutoSize = true;
			this.labelTid.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTid.Location = new System.Drawing.Point(688, 42);
			this.labelTid.Name = "labelTid";
			this.labelTid.Size = new System.Drawing.Size(124, 46);
			this.labelTid.TabIndex = 8;
			this.labelTid.Text = "00:00";
			// 
			// labelFF
			// 
			this.labelFF.AutoSize = true;
			this.labelFF.BackColor = System.Drawing.SystemColors.Window;
			this.labelFF.Font = new System.Drawing.Font("Microsoft Sans Serif", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelFF.Location = new System.Drawing.Point(454, 125);
			this.labelFF.MinimumSize = new System.Drawing.Size(380, 80);
			this.labelFF.Name = "labelFF";
			this.labelFF.Size = new System.Drawing.Size(380, 80);
			this.labelFF.TabIndex = 7;
			this.labelFF.Text = "OZFF-8888";
			this.labelFF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelFF.Click += new System.EventHandler(this.labelFF_Click);
			// 
			// labelIndex
			// 
			this.labelIndex.BackColor = System.Drawing.SystemColors.Window;
			this.labelIndex.Font = new System.Drawing.Font("Microsoft Sans Serif", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelIndex.Location = new System.Drawing.Point(454, 215);
			this.labelIndex.Name = "labelIndex";
			this.labelIndex.Size = new System.Drawing.Size(380, 80);
			this.labelIndex.TabIndex = 7;
			this.labelIndex.Text = "0";
			this.labelIndex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelStCall
			// 
			this.labelStCall.BackColor = System.Drawing.SystemColors.Window;
			this.labelStCall.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStCall.Location = new System.Drawing.Point(453, 332);
			this.labelStCall.Name = "labelStCall";
			this.labelStCall.Size = new System.Drawing.Size(180, 20);
			this.labelStCall.TabIndex = 2;
			this.labelStCall.Text = "fenmero/p";
			// 
			// LabelOperator
			// 
			this.LabelOperator.BackColor = System.Drawing.SystemColors.Window;
			this.LabelOperator.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelOperator.Location = new System.Drawing.Point(649, 332);
			this.LabelOperator.MinimumSize = new System.Drawing.Size(180, 0);
			this.LabelOperator.Name = "LabelOperator";
			this.LabelOperator.Size = new System.Drawing.Size(180, 20);
			this.LabelOperator.TabIndex = 7;
			this.LabelOperator.Text = "x0test";
			// 
			// labelMode
			// 
			this.labelMode.AutoSize = true;
			this.labelMode.BackColor = System.Drawing.SystemColors.Window;
			this.labelMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelMode.Location = new System.Drawing.Point(453, 382);
			this.labelMode.MinimumSize = new System.Drawing.Size(180, 20);
			this.labelMode.Name = "labelMode";
			this.labelMode.Size = new System.Drawing.Size(180, 20);
			this.labelMode.TabIndex = 4;
			this.labelMode.Text = "label4";
			// 
			// labelBand
			// 
			this.labelBand.BackColor = System.Drawing.SystemColors.Window;
			this.labelBand.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelBand.Location = new System.Drawing.Point(649, 382);
			this.labelBand.MinimumSize = new System.Drawing.Size(180, 20);
			this.labelBand.Name = "labelBand";
			this.labelBand.Size = new System.Drawing.Size(180, 20);
			this.labelBand.TabIndex = 7;
			this.labelBand.Text = "label5";
			// 
			// labelDefPrefix
			// 
			this.labelDefPrefix.BackColor = System.Drawing.SystemColors.Window;
			this.labelDefPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelDefPrefix.Location = new System.Drawing.Point(453, 432);
			this.labelDefPrefix.MinimumSize = new System.Drawing.Size(180, 20);
			this.labelDefPrefix.Name = "labelDefPrefix";
			this.labelDefPrefix.Size = new System.Drawing.Size(180, 20);
			this.labelDefPrefix.TabIndex = 6;
			this.labelDefPrefix.Text = "label6";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// listBoxHeader
			// 
			this.listBoxHeader.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.listBoxHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listBoxHeader.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listBoxHeader.ForeColor = System.Drawing.SystemColors.InfoText;
			this.listBoxHeader.FormattingEnabled = true;
			this.listBoxHeader.ItemHeight = 18;
			this.listBoxHeader.Location = new System.Drawing.Point(7, 105);
			this.listBoxHeader.Name = "listBoxHeader";
			this.listBoxHeader.Size = new System.Drawing.Size(374, 18);
			this.listBoxHeader.TabIndex = 7;
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// openFileDialog2
			// 
			this.openFileDialog2.FileName = "openFileDialog2";
			this.openFileDialog2.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog2_FileOk);
			// 
			// WWFF_Logger
			// 
			this.AcceptButton = this.buttonEnter;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(834, 466);
			this.Controls.Add(this.listBoxHeader);
			this.Controls.Add(this.labelDefPrefix);
			this.Controls.Add(this.labelBand);
			this.Controls.Add(this.labelMode);
			this.Controls.Add(this.LabelOperator);
			this.Controls.Add(this.labelStCall);
			this.Controls.Add(this.labelIndex);
			this.Controls.Add(this.labelFF);
			this.Controls.Add(this.labelTid);
			this.Controls.Add(this.labelDefPrefixText);
			this.Controls.Add(this.labelBandText);
			this.Controls.Add(this.LabelOperatorText);
			this.Controls.Add(this.labelModeText);
			this.Controls.Add(this.labelStCallText);
			this.Controls.Add(this.listBoxLog);
			this.Controls.Add(this.textBoxInput);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonEnter);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "WWFF_Logger";
			this.Text = "WWFF_Logger by fenmero";
			this.Load += new System.EventHandler(this.WWFF_Logger_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
