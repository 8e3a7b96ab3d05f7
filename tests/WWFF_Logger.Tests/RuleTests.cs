/*
 * Row-by-row checks of the Functions rules and of QSO.FortolkinStr, each row an input and the
 * expected answer. Rows that read references first start and dispose a form, so the files a first
 * start writes, such as ValidFFs.txt, are in the folder.
 */
using WWFF_logger;
using Xunit;

namespace WWFF_Logger.Tests
{
	public class RuleTests : InFolder
	{
		/// <summary>
		/// A slash is only accepted when slashLegal is true; OZ1 fails even then.
		/// </summary>
		[Theory]
		[InlineData("OZ1ABC", false, true)]
		[InlineData("2E0ABC", false, true)]
		[InlineData("2E0A1", false, false)]
		[InlineData("OZ12", false, false)]
		[InlineData("2EAB", false, false)]
		[InlineData("O11ABC", false, false)]
		[InlineData("OZ1A#C", false, false)]
		[InlineData("OZ1", true, false)]
		[InlineData("OZ1ABC/P", false, false)]
		[InlineData("OZ1ABC/P", true, true)]
		[InlineData("DL/OZ1ABC", true, true)]
		public void CheckValidCall(string call, bool slashLegal, bool valid)
		{
			Assert.Equal(valid, Functions.checkValidCall(call, slashLegal));
		}
		
		[Fact]
		public void SpaceFoerPadsOnTheLeftToTheWidthAsked()
		{
			Assert.Equal("     AB", Functions.spaceFør("AB", 7));
		}
		
		/// <summary>
		/// Lowercase 20m and a bare M both fail.
		/// </summary>
		[Theory]
		[InlineData("60M", true)]
		[InlineData("20m", false)]
		[InlineData("M", false)]
		public void CheckValidBand(string band, bool valid)
		{
			Assert.Equal(valid, Functions.checkValidBand(band));
		}
		
		/// <summary>
		/// Modes are matched in uppercase only; AM is not among them.
		/// </summary>
		[Theory]
		[InlineData("DIGI", true)]
		[InlineData("ssb", false)]
		[InlineData("AM", false)]
		public void CheckValidMode(string mode, bool valid)
		{
			Assert.Equal(valid, Functions.checkValidMode(mode));
		}
		
		/// <summary>
		/// Two characters, the second a letter: 2E passes while O1, OZ1 and -Z fail.
		/// </summary>
		[Theory]
		[InlineData("OZ", true)]
		[InlineData("2E", true)]
		[InlineData("O1", false)]
		[InlineData("OZ1", false)]
		[InlineData("-Z", false)]
		public void CheckValidDefPrefix(string prefix, bool valid)
		{
			Assert.Equal(valid, Functions.checkValidDefPrefix(prefix));
		}
		
		/// <summary>
		/// With the list, XXFF-0001 fails and gives an empty standard form; without it, it passes.
		/// Short numbers are padded to four digits, and five digits are kept.
		/// </summary>
		[Theory]
		[InlineData("ozff-20", true, true, "OZFF-0020")]
		[InlineData("OZFF-12345", true, true, "OZFF-12345")]
		[InlineData("XXFF-0001", true, false, "")]
		[InlineData("XXFF-0001", false, true, "XXFF-0001")]
		[InlineData("OZFF-12A", false, false, "")]
		[InlineData("OZ-0001", false, false, "")]
		[InlineData("OZFF0001", false, false, "")]
		public void CheckValidWWFF(string reference, bool checkList, bool valid, string standard)
		{
			NewForm().Dispose();
			CheckRetur retur = Functions.checkValidWWFF(reference, checkList);
			Assert.Equal(valid, retur.bolRetur);
			Assert.Equal(standard, retur.stRetur);
		}
		
		/// <summary>
		/// A third report, a second call or an unknown reference clears flagOK; the first two
		/// reports are kept, and a later call replaces an earlier one.
		/// </summary>
		[Theory]
		[InlineData("OZ1ABC", true, "OZ1ABC", "", "", "")]
		[InlineData("57 DL2XYZ  58 ONFF-1", true, "DL2XYZ", "57", "58", "ONFF-0001")]
		[InlineData("1ABC", true, "OZ1ABC", "", "", "")]
		[InlineData("OZ1ABC.P", true, "OZ1ABC/P", "", "", "")]
		[InlineData("OZ1ABC 57 58 59", false, "OZ1ABC", "57", "58", "")]
		[InlineData("OZ1ABC DL2XYZ", false, "DL2XYZ", "", "", "")]
		[InlineData("OZ1ABC XXFF-0001", false, "OZ1ABC", "", "", "")]
		[InlineData("57", false, "", "57", "", "")]
		public void FortolkinStrReadsTheWords(string line, bool ok, string call, string sent, string rcvd, string sig)
		{
			NewForm().Dispose();
			QSO qso = new QSO();
			qso.FortolkinStr(line.Split(' '), 1, "", "OZ", WWFF_Logger.skraastreg);
			Assert.Equal(ok, qso.flagOK);
			Assert.Equal(call, qso.CALL);
			Assert.Equal(sent, qso.RST_SENT);
			Assert.Equal(rcvd, qso.RST_RCVD);
			Assert.Equal(sig, qso.SIG);
		}
	}
}
