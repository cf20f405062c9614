/*
 * Holds the settings, state and message texts shared by the screens and the conversion. The
 * conversion settings and state are plain static fields, so whatever a screen writes stays in
 * place for the next conversion to read; nothing here resets them. Loading the class creates the
 * temp folder. GetSettingValue reads appSettings, and if the read fails it logs the error and
 * returns null.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Runtime.CompilerServices;

using log4net;

namespace ImageViewerPro
{
    /// <summary>
    /// Settings, state and messages shared by the screens and the conversion.
    /// </summary>
    public static class Common
    {
        #region Product
        public const string COMPANY = "PrinoVex";
        public const string ProductName = "Image Converter";
        /// <summary>
        /// Evaluates to "PrinoVex Image Converter", which also names the temp folder below.
        /// </summary>
        public const string AppName = COMPANY + " " + ProductName;
        public const string VERSION = "1.0";
        public const string APPVERSION = "1.0.0";
        public const string website = "http://www.vendor.example/image-converter/";
        #endregion

        #region Messages
        public const string EmptyFolder = "The selected folder does not contain any supported image file.";
        public const string RemoveAllFiles = "Do you want to remove all the files from the list?";
        public const string Camcel_Previous = "Do you want to exit the application?";
        public const string AttachmentExtract = "Conversion process completed successfully.";
        public const string Stop = "Do you want to stop the conversion process?";
        public const string Inprogress = "In progress";
        public const string Completed = "Completed";
        public const string Failed = "Failed";
        #endregion

        #region Licence
        public static bool IsDemo;
        #endregion

        #region Conversion settings
        public static string ConversionType = "PDF";
        public static bool isSinglePDF;
        public static int NoOfImageCount = 1;
        public static string PageSize = "A4";
        public static bool isOrientation;
        public static decimal TopMargin, LeftMargin, RightMargin, BottomMargin;
        public static bool isMargin;
        public static bool isUserPassword, isPermissionPass;
        public static string UserPassword, PermissionPass;
        public static bool isprint;
        public static bool Preview;
        /// <summary>
        /// MergeProcessPresenter sets this back to false once ConvertImages returns.
        /// </summary>
        public static bool ConvertCall;
        public static string str_Filter = "";
        public static string ExtractValue = "";
        /// <summary>
        /// CreateDirectory returns the existing folder when it is already there, so each run reuses
        /// the same folder under the user's temp path; if creation throws, the type initializer
        /// fails and any later use of Common throws TypeInitializationException.
        /// </summary>
        public static string TempPath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), AppName)).FullName;
        #endregion

        #region Conversion state
        public static int PageIndex, CurrentImageCount, CurrentIndex;
        /// <summary>
        /// The status tab's Stop button sets stop to true, and that click can run while Progress
        /// pumps messages through Application.DoEvents.
        /// </summary>
        public static bool stop, merge;
        public static List<string> f_lstFileName = new List<string>();
        #endregion

        #region Screen state
        public static int PreNext;
        public static bool isFirst, isAddNext, isExtract, IsRemove, IsBack, IsEmpty, IsDublicate;
        public static bool StramEmpty, isNext, isGenerateBates;
        #endregion

        static ILog m_objLogFile = LogManager.GetLogger("Common");

        #region GetSettingValue
        /// <summary>
        /// Reads a value of the program's appSettings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSettingValue(string p_key)
        {
            try
            {
                // AppSettings returns null for a missing key instead of throwing, so a null result
                // means either a missing key or a failed read.
                return ConfigurationManager.AppSettings[p_key];
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name GetSettingValue" + ex);
                return null;
            }
        }
        #endregion
    }
}
