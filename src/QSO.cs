using WWFF_Logger;

namespace WWFF_logger
{
	/// <summary>
	/// One contact, with the fields written to the ADIF record.
	/// </summary>
	public class QSO
	{
		public string STATION_CALLSIGN = "";
		public string OPERATOR = "";
		public string BAND = "";
		public string MODE = "";
		public string RST_SENT = "";
		public string RST_RCVD = "";
		public string MY_SIG = "";
		public string CALL = "";
		public string QSO_DATE = "";
		public string TIME_ON = "";
		public string SIG = "";
		public bool PHONECQ = false;
		public bool CWCQ = false;
		public bool flagOK = false;
		
		/// <summary>
		/// Reads one typed contact: a reference sets SIG, two or three digits are the reports (sent,
		/// then received), and anything else is the call. flagOK is true only with exactly one call
		/// and every word understood.
		/// </summary>
		public void FortolkinStr(string[] como, int index, string fileAdif, string defPrefix, char[] skraastreg)
		{
			int calls = 0;
			int reports = 0;
			bool understood = true;
			foreach (string word in como) {
				if (word == "")
					continue;
				CheckRetur retur = Functions.checkValidWWFF(word, true);
				if (retur.bolRetur) {
					SIG = retur.stRetur;
				} else if (word.Length >= 2 && word.Length <= 3 && IsDigits(word)) {
					reports++;
					if (reports == 1)
						RST_SENT = word;
					else if (reports == 2)
						RST_RCVD = word;
					else
						understood = false;
				} else {
					// Characters such as '-' stand for '/', so OZ1ABC-P is read as OZ1ABC/P.
					string call = word;
					foreach (char c in skraastreg)
						call = call.Replace(c, '/');
					if (Functions.checkValidCall(call, true)) {
						CALL = call;
						calls++;
					} else if (Functions.checkValidCall(defPrefix + call, true)) {
						CALL = defPrefix + call;
						calls++;
					} else {
						understood = false;
					}
				}
			}
			flagOK = understood && calls == 1;
		}
		
		private static bool IsDigits(string st)
		{
			foreach (char c in st)
				if (!char.IsDigit(c))
					return false;
			return true;
		}
	}
}
