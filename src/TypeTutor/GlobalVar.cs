using log4net;
using log4net.Config;
using System;
using System.IO;
using System.Net;

namespace TypeTutor
{
    /// <summary>
    /// Values shared by every screen: the exam client's request, the candidate and test details
    /// read from the OES server, and the log.
    /// </summary>
    public static class GlobalVar
    {
        public static readonly ILog log = LogManager.GetLogger(typeof(GlobalVar));

        // Request values handed in by the exam client.
        public static long ceid;
        public static long se;
        public static long dcid;
        public static long clientid;
        public static string b = string.Empty;
        public static string oesAppUrl = string.Empty;
        public static string sessionId = string.Empty;
        public static string csrfToken = string.Empty;
        public static Cookie authCookie;
        public static Cookie csrfCookie;
        public static int kblProcessId;

        // Candidate and test details read by CandExamDetails.displayInfo.
        public static string OESVersion = string.Empty;
        public static string candCode = string.Empty;
        public static string candName = string.Empty;
        public static string centerName = string.Empty;
        public static string examName = string.Empty;
        public static string hide_result = string.Empty;
        public static long atmptNo;
        public static long examEventID;
        public static long candID;
        public static int testDuration;

        static GlobalVar()
        {
            // The settings ship beside TypeTutor.dll, which the exam client loads in-process.
            string dir = Path.GetDirectoryName(typeof(GlobalVar).Assembly.Location);
            XmlConfigurator.Configure(LogManager.GetRepository(typeof(GlobalVar).Assembly), new FileInfo(Path.Combine(dir, "log4net.config")));
        }

        /// <summary>
        /// Sends the session (JSESSIONID) and CSRF (oescxft) cookies, each one that is set, with
        /// the request to uri.
        /// </summary>
        public static void setRequestedSessioninCookie(HttpWebRequest request, Uri uri)
        {
            request.CookieContainer = new CookieContainer();
            foreach (Cookie cookie in new[] { authCookie, csrfCookie })
            {
                if (cookie != null)
                {
                    request.CookieContainer.Add(uri, new Cookie(cookie.Name, cookie.Value));
                }
            }
        }
    }
}
