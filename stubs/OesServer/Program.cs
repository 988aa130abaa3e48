// Stand-in for the OES web server: answers the calls that TypeTutor makes, from a data file of
// candidates (candidates.xml, in DataSet XML form) and a folder of user images beside it.
// Run: mono OesServer.exe <prefix> [data file], e.g. prefix http://127.0.0.1:8085/OES/
// A plain TCP listener serves HTTP here: Mono's HttpListener refuses the body-less POSTs
// (no Content-Length) that Mono's HttpWebRequest sends. Each reply gives its Content-Length and
// then closes the connection; the client's connection stays taken until the caller closes the
// response.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace OesServer
{
    public static class Program
    {
        // Columns of the data file that the server keeps to itself.
        private static readonly string[] ServerColumns = { "ceid", "practice_tests", "center_sup_pwd" };
        private static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        public static void Main(string[] args)
        {
            Start(args[0], args.Length > 1 ? args[1] : Path.Combine(Folder, "candidates.xml"));
            Console.WriteLine("OES stand-in listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Starts answering on prefix from a background thread; Stop the listener to end it.
        /// </summary>
        public static TcpListener Start(string prefix, string dataFile)
        {
            DataSet candidates = new DataSet();
            candidates.ReadXml(dataFile);
            Uri root = new Uri(prefix);
            TcpListener listener = new TcpListener(Dns.GetHostAddresses(root.Host)[0], root.Port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try
                    {
                        client = listener.AcceptTcpClient();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    using (client)
                    using (NetworkStream stream = client.GetStream())
                    {
                        Serve(stream, root, candidates.Tables[0]);
                    }
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Serve(Stream stream, Uri root, DataTable candidates)
        {
            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
            string[] requestLine = (reader.ReadLine() ?? "").Split(' ');
            Dictionary<string, string> cookies = new Dictionary<string, string>();
            string header;
            while (!string.IsNullOrEmpty(header = reader.ReadLine()))
            {
                if (header.StartsWith("Cookie:", StringComparison.OrdinalIgnoreCase))
                {
                    foreach (string pair in header.Substring(7).Split(';'))
                    {
                        string[] nameValue = pair.Split(new[] { '=' }, 2);
                        cookies[nameValue[0].Trim()] = nameValue.Length > 1 ? nameValue[1].Trim() : "";
                    }
                }
            }
            if (requestLine.Length < 2)
            {
                return;
            }
            Uri url = new Uri(root, requestLine[1]);
            Dictionary<string, string> query = url.Query.TrimStart('?').Split('&').Select(p => p.Split(new[] { '=' }, 2))
                .GroupBy(p => Uri.UnescapeDataString(p[0])).ToDictionary(g => g.Key, g => g.First().Length > 1 ? Uri.UnescapeDataString(g.First()[1]) : "");
            int status = Answer(url.AbsolutePath.Substring(root.AbsolutePath.Length), query, cookies, candidates, out byte[] body);
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + (status == 200 ? " OK" : status == 403 ? " Forbidden" : " Not Found") +
                "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(body, 0, body.Length);
        }

        private static int Answer(string path, Dictionary<string, string> query, Dictionary<string, string> cookies, DataTable candidates, out byte[] body)
        {
            const string images = "resources/WebFiles/UserImages/";
            body = new byte[0];
            if (path.StartsWith(images))
            {
                string file = Path.Combine(Folder, "UserImages", Path.GetFileName(path.Substring(images.Length)));
                if (!File.Exists(file))
                {
                    return 404;
                }
                body = File.ReadAllBytes(file);
                return 200;
            }
            if (!cookies.ContainsKey("JSESSIONID") || !cookies.ContainsKey("oescxft"))
            {
                return 403;
            }
            query.TryGetValue("ceid", out string ceid);
            query.TryGetValue("supwd", out string supwd);
            DataRow row = candidates.Rows.Cast<DataRow>().FirstOrDefault(r => r["ceid"].ToString() == ceid);
            string reply;
            switch (path)
            {
                case "candidateTypingtest/checkExamType":
                    reply = row != null && row["practice_tests"].ToString() == "0" ? "dummy" : "exam";
                    break;
                case "candidateTypingtest/getCandidateDetailsForExam":
                    reply = row == null ? "" : Details(row);
                    break;
                case "candidateTypingtest/checkSupervisorPassword":
                    reply = row != null && row["center_sup_pwd"].ToString() == supwd ? "MATCHED" : "NOT MATCHED";
                    break;
                default:
                    return 404;
            }
            body = Encoding.UTF8.GetBytes(reply);
            return 200;
        }

        /// <summary>
        /// The candidate's row as DataSet XML, without the server's own columns.
        /// </summary>
        private static string Details(DataRow row)
        {
            DataTable table = row.Table.Clone();
            table.ImportRow(row);
            foreach (string column in ServerColumns)
            {
                table.Columns.Remove(column);
            }
            DataSet reply = new DataSet();
            reply.Tables.Add(table);
            using (StringWriter writer = new StringWriter())
            {
                reply.WriteXml(writer);
                return writer.ToString();
            }
        }
    }
}
