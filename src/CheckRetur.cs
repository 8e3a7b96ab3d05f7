namespace WWFF_logger
{
	/// <summary>
	/// The answer of Functions.checkValidWWFF: whether the reference is good, and its standard form.
	/// </summary>
	public class CheckRetur
	{
		public bool bolRetur = false;
		public string stRetur = "";
	}
}
