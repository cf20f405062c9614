using System;
using System.Runtime.CompilerServices;
using log4net;

namespace Logger
{
    /// <summary>
    /// Writes the errors of the library's forms and controls to the log through log4net.
    /// </summary>
    public class ExceptionLogger
    {
        #region "Data Members"

        private readonly ILog m_objLog;

        #endregion

        #region "Constructor"

        /// <summary>
        /// Creates the logger of the given name (the root logger when the name is empty).
        /// </summary>
        /// <param name="p_strName">logger name</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ExceptionLogger(string p_strName)
        {
            m_objLog = LogManager.GetLogger(string.IsNullOrEmpty(p_strName) ? "GalneVan" : p_strName);
        }

        #endregion

        #region "Public Methods"

        /// <summary>
        /// Logs an error message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LogError(string p_strClassName, string p_strMethodName, string p_strMessage)
        {
            try
            {
                m_objLog.Error("Class Name: " + p_strClassName + " Function Name: " + p_strMethodName + " " + p_strMessage);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Logs an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LogError(string p_strClassName, string p_strMethodName, Exception p_objException)
        {
            try
            {
                m_objLog.Error("Class Name: " + p_strClassName + " Function Name: " + p_strMethodName, p_objException);
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
