// Stand-in for SysStartUpHelper.ValidateParameters (the vendor's licence start-up helper, not served
// here). The vendor's licence validation can't be had, so ValidateJwtToken always refuses.
using System;
using System.IO;

namespace SysStartUpHelper
{
    public static class ValidateParameters
    {
        /// <summary>Always refuses (throws), whatever the token: the vendor's validation is not available.</summary>
        public static string ValidateJwtToken(string token, string productId)
        {
            throw new UnauthorizedAccessException("The licence token for product '" + productId + "' cannot be validated: the vendor's licence validation is not available.");
        }

        /// <summary>Deletes the activation file.</summary>
        public static void DeletePCFFile(string path)
        {
            File.Delete(path);
        }
    }
}
