/*
 * Drives the main form end to end through the InFolder helpers: each test starts a fresh form in
 * the emptied temp folder, types lines or clicks menu items, then checks labels, the shown list,
 * mysettings.dat and the day's ADIF file. Dialogs block the test until they close, so
 * Application.Idle handlers answer them and are removed in finally blocks. A file held open with
 * FileShare.None makes the form's next write fail, and MessageOf reads the message box that
 * follows.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NAudio.Wave;
using Xunit;

namespace WWFF_Logger.Tests
{
	public class JobTests : InFolder
	{
		static string Settings()
		{
			return File.ReadAllText(Path.Combine(Folder, "mysettings.dat"));
		}
		
		static string Today()
		{
			return DateTime.UtcNow.ToString("yyyyMMdd");
		}
		
		/// <summary>
		/// A first start with no settings file creates ValidFFs.txt, a settings file with PHONECQ:
		/// FALSE and the adif folder, but no wave folder.
		/// </summary>
		[Fact]
		public void FirstStartWritesItsFilesAndALaterStartReadsTheSettings()
		{
			using (WWFF_Logger form = NewForm()) {
				Assert.True(File.Exists(Path.Combine(Folder, "ValidFFs.txt")));
				Assert.Contains("PHONECQ: FALSE", Settings());
				Assert.True(Directory.Exists(Path.Combine(Folder, "adif")));
				Assert.False(Directory.Exists(Path.Combine(Folder, "wave")));
			}
			// The second start reads each setting: lowercase ozff-7 shows as OZFF-0007, and
			// PHONECQ: true turns phone CQ on and creates the wave folder.
			using (WWFF_Logger form = NewForm("BAND: 40M", "CALL: OZ9XYZ/P", "DEFAULT: DL", "FF: ozff-7", "MODE: CW",
				"OPR: OZ1OPR", "PHONECQ: true", "CWCQ: FALSE")) {
				Assert.Equal("40M", Text(form, "labelBand"));
				Assert.Equal("OZ9XYZ/P", Text(form, "labelStCall"));
				Assert.Equal("DL", Text(form, "labelDefPrefix"));
				Assert.Equal("OZFF-0007", Text(form, "labelFF"));
				Assert.Equal("CW", Text(form, "labelMode"));
				Assert.Equal("OZ1OPR", Text(form, "LabelOperator"));
				Assert.True(form.defaults.PHONECQ);
				Assert.True(Directory.Exists(Path.Combine(Folder, "wave")));
			}
		}
		
		/// <summary>
		/// A first start gives station X1TEST/P, reference OZFF-0000, band 20M, mode SSB and prefix
		/// OZ, as the checks below show.
		/// </summary>
		[Fact]
		public void TypedContactsAreShownCountedAndWrittenToTheDaysAdifFile()
		{
			using (WWFF_Logger form = NewForm()) {
				Enter(form, "OZ1ABC");
				Enter(form, "DL2XYZ 57 58 ONFF-0001");
				Enter(form, "1ABC");
				Enter(form, "OZ1ABC-P");
				Enter(form, "HELLO");
				
				// HELLO is no contact, so the text stays in the box and the count stays at four.
				Assert.Equal("HELLO", Text(form, "textBoxInput"));
				Assert.Equal("4", Text(form, "labelIndex"));
				// The list is newest first: OZ1ABC-P came last and is shown with a slash, and 1ABC
				// became OZ1ABC through the default prefix.
				string[] shown = Shown(form);
				Assert.Equal(4, shown.Length);
				Assert.StartsWith(DateTime.UtcNow.ToString("HHmm") + " OZ1ABC/P ", shown[0]);
				Assert.Contains(" OZ1ABC ", shown[1]);
				Assert.Contains(" DL2XYZ        57  58  20M  ONFF-0001", shown[2]);
				
				// The file name joins the station call, with its slash as a dash, the own
				// reference and the UTC date.
				string file = Path.Combine(Folder, "adif", "X1TEST-P @ OZFF-0000 " + Today() + ".adi");
				Assert.True(File.Exists(file));
				string adif = File.ReadAllText(file);
				Assert.StartsWith("< PROGRAMID:17>WWFFloggen by fenmero", adif.TrimStart('\uFEFF'));
				Assert.Equal(4, adif.Split('\n').Count(l => l.Contains("<EOR>")));
				Assert.Contains("<CALL:6>DL2XYZ <QSO_DATE:8>" + Today(), adif);
				Assert.Contains("<RST_SENT:2>57 <RST_RCVD:2>58 <BAND:3>20M <MODE:3>SSB <MY_SIG:9>OZFF-0000 <SIG:9>ONFF-0001 <EOR>", adif);
				
				// While the file is locked the next contact can't be written, and the message box
				// names the file.
				using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.None))
					Assert.Contains("X1TEST-P @ OZFF-0000 " + Today() + ".adi", MessageOf(delegate { Enter(form, "SM3ABC"); }));
			}
		}
		
		/// <summary>
		/// The moved file is opened from the menu, with BAND: 40M in the settings to show what the
		/// file overrides.
		/// </summary>
		[Fact]
		public void OpenAdifShowsItsContactsAndLogsOnInTheOpenedFile()
		{
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".adi");
			using (WWFF_Logger form = NewForm()) {
				Enter(form, "DL2XYZ 57 58 ONFF-0001");
				File.Move(WWFF_Logger.fileAdif, file);
			}
			try {
				using (WWFF_Logger form = NewForm("BAND: 40M")) {
					OpenFileDialog dialog = Get<OpenFileDialog>(form, "openFileDialog1");
					// Fills in the file name and presses Open through private fields of the dialog
					// once it is visible.
					EventHandler open = delegate {
						Form shown = Get<Form>(dialog, "form");
						if (shown != null && shown.Visible) {
							((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = file;
							((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
						}
					};
					Application.Idle += open;
					try {
						Get<ToolStripMenuItem>(form, "openADIFToolStripMenuItem").PerformClick();
					} finally {
						Application.Idle -= open;
					}
					// The opened file's contact is listed and its band 20M replaces the 40M; the
					// next contact goes into that same file.
					Assert.Contains(" DL2XYZ        57  58  20M  ONFF-0001", Shown(form).Single());
					Assert.Equal("20M", Text(form, "labelBand"));
					Assert.Equal("1", Text(form, "labelIndex"));
					Enter(form, "OZ1ABC");
					Assert.Contains("<CALL:6>OZ1ABC", File.ReadAllText(file));
				}
			} finally {
				File.Delete(file);
			}
		}
		
		[Fact]
		public void TypedCommandsChangeTheLabelsAndTheSettingsFile()
		{
			using (WWFF_Logger form = NewForm()) {
				// Modes are typed in lowercase; CW and DIGI set the sent report to 599, FM and SSB
				// to 59, and each change is saved.
				foreach (string mode in new string[] { "CW", "FM", "DIGI", "SSB" }) {
					Enter(form, mode.ToLower());
					Assert.Equal(mode, Text(form, "labelMode"));
					Assert.Contains("MODE: " + mode, Settings());
					Assert.Equal(mode == "CW" || mode == "DIGI" ? "599" : "59", form.defaults.RST_SENT);
				}
				// Commands without an argument change nothing: the station call stays X1TEST/P.
				foreach (string bare in new string[] { "CALL", "BAND", "DEF", "OPR", "REM" })
					Enter(form, bare);
				Assert.Equal("X1TEST/P", Text(form, "labelStCall"));
				Enter(form, "CALL OZ5ABC/P");
				Enter(form, "BAND 40");
				Enter(form, "DEF DL");
				Enter(form, "OPR OZ1OPR");
				Enter(form, "ozff-20");
				Assert.Equal("OZ5ABC/P", Text(form, "labelStCall"));
				Assert.Equal("40M", Text(form, "labelBand"));
				Assert.Equal("DL", Text(form, "labelDefPrefix"));
				Assert.Equal("OZ1OPR", Text(form, "LabelOperator"));
				Assert.Equal("OZFF-0020", Text(form, "labelFF"));
				// The settings file is rewritten whole in this fixed order, line ends aside.
				Assert.Equal("MODE: SSB\nFF: OZFF-0020\nOPR: OZ1OPR\nCALL: OZ5ABC/P\nBAND: 40M\nDEFAULT: DL\nPHONECQ: FALSE\nCWCQ: FALSE\n", Settings().Replace("\r", ""));
				
				// With DEF DL the bare 1ABC becomes DL1ABC, and the new call and reference give a
				// new file name.
				Enter(form, "1ABC");
				Assert.Contains("<OPERATOR:6>OZ1OPR <STATION_CALLSIGN:8>OZ5ABC/P <CALL:6>DL1ABC", 
					File.ReadAllText(Path.Combine(Folder, "adif", "OZ5ABC-P @ OZFF-0020 " + Today() + ".adi")));
			}
		}
		
		[Fact]
		public void RemarkGoesBesideTheAdifFileEvenWithADotInTheFolder()
		{
			Assert.Contains(".", Folder);
			using (WWFF_Logger form = NewForm()) {
				Enter(form, "REM Nice Pile-up");
				string remFile = Path.Combine(Folder, "adif", "X1TEST-P @ OZFF-0000 " + Today() + ".txt");
				string rem = File.ReadAllText(remFile);
				// A remark line starts with the UTC date and holds the band and reference before
				// the colon and the text.
				Assert.StartsWith(Today() + " ", rem);
				Assert.Contains(" 20M OZFF-0000 : Nice Pile-up", rem);
				using (new FileStream(remFile, FileMode.Open, FileAccess.Read, FileShare.None))
					Assert.Contains("X1TEST-P @ OZFF-0000 " + Today() + ".txt", MessageOf(delegate { Enter(form, "REM Rain"); }));
			}
		}
		
		/// <summary>
		/// After three contacts and two ZAPs only OZ1ABC is left, so ZAP removes the newest each
		/// time from the list, the count and the file.
		/// </summary>
		[Fact]
		public void ZapTakesTheNewestContactOffTheFileTheListAndTheCount()
		{
			using (WWFF_Logger form = NewForm()) {
				Enter(form, "OZ1ABC");
				Enter(form, "DL2XYZ");
				Enter(form, "OH2ABC");
				Enter(form, "ZAP");
				Enter(form, "ZAP");
				Enter(form, "SM3ABC");
				string[] shown = Shown(form);
				Assert.Equal(2, shown.Length);
				Assert.Contains(" SM3ABC ", shown[0]);
				Assert.Contains(" OZ1ABC ", shown[1]);
				Assert.Equal("2", Text(form, "labelIndex"));
				string adif = AdifText();
				Assert.DoesNotContain("DL2XYZ", adif);
				Assert.DoesNotContain("OH2ABC", adif);
				Assert.Contains("SM3ABC", adif);
			}
		}
		
		/// <summary>
		/// The two menu clicks give 60M and CW; CW also sets the received report to 599.
		/// </summary>
		[Fact]
		public void BandAndModeMenusShowAndSaveSetUpKeepsThemForTheNextStart()
		{
			using (WWFF_Logger form = NewForm()) {
				Get<ToolStripMenuItem>(form, "mToolStripMenuItem2").PerformClick();
				Get<ToolStripMenuItem>(form, "cWToolStripMenuItem").PerformClick();
				Assert.Equal("60M", Text(form, "labelBand"));
				Assert.Equal("CW", Text(form, "labelMode"));
				Assert.Equal("599", form.defaults.RST_RCVD);
				Get<ToolStripMenuItem>(form, "saveSetupToolStripMenuItem").PerformClick();
			}
			string saved = Settings();
			using (WWFF_Logger form = NewForm(saved.Replace("\r", "").Split('\n'))) {
				Assert.Equal("60M", Text(form, "labelBand"));
				Assert.Equal("CW", Text(form, "labelMode"));
			}
		}
		
		[Fact]
		public void ImportedWWFFListIsOfferedByChooseWWFF()
		{
			using (WWFF_Logger form = NewForm()) {
				string csv = Path.Combine(Folder, "directory.csv");
				File.WriteAllLines(csv, new string[] { "reference,name,program", "\"OZFF-0001\",\"Area One\",OZFF",
					"x,ONFF-12,Two,ONFF" });
				ReadDirectory read = new ReadDirectory();
				read.ImportFile(csv);
				string[] areas = File.ReadAllLines(WWFF_Logger.fileFFs);
				// The header gives nothing, quotes are stripped, and ONFF-12 in the second field
				// is standardized; the label reports the count 2.
				Assert.Equal(new string[] { "OZFF-0001 Area One", "ONFF-0012 Two" }, areas);
				Assert.Contains("2", Text(read, "labelResult"));
				
				File.WriteAllLines(csv, new string[] { "reference,name", "none,here" });
				read.ImportFile(csv);
				Assert.Equal(areas, File.ReadAllLines(WWFF_Logger.fileFFs));
				read.Dispose();
				
				// OK with no selection leaves the dialog open; after the second line is selected,
				// OK closes it.
				EventHandler choose = delegate {
					ChooseWWFF open = Application.OpenForms.OfType<ChooseWWFF>().FirstOrDefault();
					if (open != null && open.Visible) {
						Call(open, "buttonOK_Click", null, EventArgs.Empty);
						Assert.True(open.Visible);
						Get<ListBox>(open, "listBoxFFs").SelectedIndex = 1;
						Call(open, "buttonOK_Click", null, EventArgs.Empty);
					}
				};
				Application.Idle += choose;
				try {
					Get<ToolStripMenuItem>(form, "chooseWWFFToolStripMenuItem").PerformClick();
				} finally {
					Application.Idle -= choose;
				}
				// Only the reference, not the area name after it, reaches the label.
				Assert.Equal("ONFF-0012", Text(form, "labelFF"));
			}
		}
		
		[Fact]
		public void HelpEscapeAndClock()
		{
			using (WWFF_Logger form = NewForm()) {
				Get<ToolStripMenuItem>(form, "helpToolStripMenuItem").PerformClick();
				HelpWindow help = Application.OpenForms.OfType<HelpWindow>().Single();
				string text = Text(help, "textBoxHelp");
				foreach (string word in new string[] { "SSB", "DIGI", "CALL", "BAND", "DEFAULT", "OPR", "OZFF-20", "REM", "ZAP", "STOP", "Escape", "Shift+F1", "F6", "F11", "F12" })
					Assert.Contains(word, text);
				help.Close();
				
				Get<TextBox>(form, "textBoxInput").Text = "OZ1";
				// Escape is handled as a dialog key: it returns true and empties the input box.
				Assert.True((bool)typeof(Form).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { Keys.Escape }));
				Assert.Equal("", Text(form, "textBoxInput"));
				
				Call(form, "timer1_Tick", null, EventArgs.Empty);
				Assert.Equal(DateTime.UtcNow.ToShortTimeString(), Text(form, "labelTid"));
			}
		}
		
		/// <summary>
		/// WaveIn here delivers a silent 100 ms buffer every 100 ms while recording, so the file's
		/// length follows the elapsed time.
		/// </summary>
		[Fact]
		public void ShiftF1RecordsACqMessageUntilF6AndF1PlaysIt()
		{
			using (WWFF_Logger form = NewForm()) {
				Call(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.F1 | Keys.Shift));
				Thread.Sleep(450);
				Call(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.F6));
				// Polls every 100 ms, for at most five seconds, until waveFil is cleared after the
				// stop.
				for (int i = 0; i < 50 && form.waveFil != null; i++)
					Thread.Sleep(100);
				Assert.Null(form.waveSource);
				using (WaveFileReader wav = new WaveFileReader(Path.Combine(Folder, "wave", "call_1.wav"))) {
					Assert.Equal(44100, wav.WaveFormat.SampleRate);
					Assert.Equal(1, wav.WaveFormat.Channels);
					// Four buffers arrive in 450 ms; 8820 bytes is one 100 ms buffer at 44100 Hz
					// mono with two-byte samples, so three buffers leave slack.
					Assert.True(wav.Length >= 3 * 8820);
				}
				Call(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.F1));
				Assert.NotNull(Get<DirectSoundOut>(form, "output"));
				Call(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.F11));
				Call(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.F12));
				
				// A second recording starts with the wave file open and is stopped before the form
				// is disposed.
				Call(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.F1 | Keys.Shift));
				Assert.NotNull(form.waveFil);
				Call(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.F6));
			}
		}
	}
}
