/*
 * Wraps log4net so that each call fetches a logger for the given type and writes one entry at one
 * level. The error paths and one warning path also raise static events, so a subscriber can show
 * the message to the user. Text sent through these events is translated by
 * LanguageHelper.Globalization first. LogInit should run before any logging so that log4net has
 * read its XML configuration.
 */
using System;
using System.Windows.Forms;
namespace SYLETIX
{
    public class LogHelper
    {
        /// <summary>
        /// Reads the log4net settings from the application's configuration file, so call it once at
        /// startup before any other method here.
        /// </summary>
        public static void LogInit()
        {
            log4net.Config.XmlConfigurator.Configure();
        }

        public delegate void ErrorEventHandler(string error,string caption,Exception ex=null);
        /// <summary>
        /// The event is static, so handlers stay attached for the life of the process; with no
        /// handler attached, the calls below only log.
        /// </summary>
        public static event ErrorEventHandler ErrorGen;

        public delegate void WarnEventHandler(string warn);
        public static event WarnEventHandler WarnGen;

        public static void Error(Type t , Exception ex,string caption="",string msg = "Error")
        {
            log4net.ILog log = log4net.LogManager.GetLogger(t);
            log.Error(msg, ex);
            // This is an exact type match, so subclasses of ApplicationException take the generic
            // branch: a translated notice stamped with the current time and with the exception
            // attached. The caption is passed untranslated here.
            bool isApp = ex.GetType() == typeof(ApplicationException);
            string message = LanguageHelper.Globalization("Applicaiton is abnormal\nPlease try to contact support service.please provide the log and date") + "(" + System.DateTime.Now.ToString() + ")";
            ErrorGen?.Invoke(isApp? LanguageHelper.Globalization(ex.Message): message, caption,isApp? null:ex);
        }

        /// <summary>
        /// Unlike the exception overload, this one translates both the message and the caption, and
        /// the log entry also stores the translated text.
        /// </summary>
        public static void Error(Type t, string msg, string caption = "")
        {
            log4net.ILog log = log4net.LogManager.GetLogger(t);
            log.Error(LanguageHelper.Globalization(msg));
            ErrorGen?.Invoke(LanguageHelper.Globalization(msg), LanguageHelper.Globalization(caption), null);
        }

        

        public static void Debug(Type t,string msg,Exception ex)
        {
            log4net.ILog log = log4net.LogManager.GetLogger(t);
            log.Debug(msg, ex);
        }
        public static void Debug(Type t, string msg)
        {
            log4net.ILog log = log4net.LogManager.GetLogger(t);
            log.Debug(msg);
        }

        public static void Info(Type t, string msg, Exception ex)
        {
            log4net.ILog log = log4net.LogManager.GetLogger(t);
            log.Info(msg, ex);
        }
        public static void Info(Type t, string msg)
        {
            log4net.ILog log = log4net.LogManager.GetLogger(t);
            log.Info(msg);
        }

        public static void Warn(Type t, string msg, Exception ex)
        {
            log4net.ILog log = log4net.LogManager.GetLogger(t);
            log.Warn(msg, ex);
        }
        public static void Warn(Type t, string msg)
        {
            log4net.ILog log = log4net.LogManager.GetLogger(t);
            log.Warn(msg);
            // Only this Warn overload notifies the UI, when a handler is subscribed; the exception
            // overload logs only.
            WarnGen?.Invoke(LanguageHelper.Globalization(msg));
        }


        public static void Fatal(Type t, string msg, Exception ex)
        {
            log4net.ILog log = log4net.LogManager.GetLogger(t);
            log.Fatal(msg, ex);
        }
        public static void Fatal(Type t, string msg)
        {
            log4net.ILog log = log4net.LogManager.GetLogger(t);
            log.Fatal(msg);
        }
    }
}
