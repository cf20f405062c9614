// Stand-in for Aspose.Pdf.License (the paid Aspose.Pdf component's licence, not served here).
// No licence file is shipped and none may be made, so SetLicense always refuses (throws).
// Only a test may switch the stand-in to licensed, through LicensedForTests; no product code sets it.
using System;

namespace Aspose.Pdf
{
    public class License
    {
        /// <summary>Set only by tests, to run the conversions behind the licence check. No product code sets it.</summary>
        public static bool LicensedForTests;

        /// <summary>Refuses the licence file (throws) unless a test has set LicensedForTests.</summary>
        public void SetLicense(string path)
        {
            if (LicensedForTests)
                return;
            throw new InvalidOperationException("The Aspose.Pdf licence '" + path + "' was refused: no valid licence is available.");
        }
    }
}
