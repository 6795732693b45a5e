/*
 * Converts between text and floating-point numbers using a culture named by the caller, so decimal
 * and group separators follow that culture rather than the thread's. get_culture supplies one such
 * name.
 */
using System.Globalization;

	public class Language_Conversion
	{
	  public Language_Conversion()
		 {
		 }

      public string get_culture()
      {
         // InstalledUICulture is the operating system's install language, not the current thread's
         // culture. Its Name has a form such as "en-US".
         string lcult = CultureInfo.InstalledUICulture.Name;
         return lcult;
      }

	  public double get_dnum(string txt, string culture)
	  {
	     // The allowed styles take separators, signs and surrounding spaces but no exponent. For
	     // example, "1.234,5" with "de-DE" gives 1234.5, while "1E3" throws FormatException.
	     double rval = double.Parse(txt, System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands | System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowTrailingSign | System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite , new CultureInfo(culture));

		  return rval;
	  }

      public float get_fnum(string txt, string culture)
      {
         float rval = float.Parse(txt, System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands | System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowTrailingSign | System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite, new CultureInfo(culture));

         return rval;
      }

	  public string get_str(double num, string culture)
	  {
         // "G" may switch to exponent notation for large magnitudes (1e20 gives "1E+20"), and
         // get_dnum's styles do not accept exponents.
         string rval = num.ToString("G", new CultureInfo(culture));
		 return rval;
	  }
	}
