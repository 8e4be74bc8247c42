// Stand-in for the report server (SQL Server Reporting Services), which is not rebuilt here. It answers only the call the
// print form (049, "Печать отчётов") makes, the report server's URL access:
//   GET <ReportServerUrl>?<report path>&rs:Command=Render&rs:Format=MHTML&<parameter>=<value>...
// and renders no report: the document it returns (MHTML, one HTML part) lists the report path and the parameter values
// it was sent. It listens on the address of app setting "Url" (this machine). Start: mono bin/ReportServer.exe
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Text;
using System.Web;

namespace ReportServer
{
    internal static class ReportServer
    {
        private static void Main()
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(ConfigurationManager.AppSettings["Url"]);
            listener.Start();
            Console.WriteLine("Report server stand-in at " + ConfigurationManager.AppSettings["Url"]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                byte[] document = Encoding.UTF8.GetBytes(Render(HttpUtility.ParseQueryString(context.Request.Url.Query, Encoding.UTF8)));
                context.Response.ContentType = "multipart/related";
                context.Response.ContentLength64 = document.Length;
                context.Response.OutputStream.Write(document, 0, document.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// The report path is the query's first item, the one without "="; items named rs:… are commands to the server.
        /// </summary>
        private static string Render(NameValueCollection query)
        {
            string path = query[null];
            StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>").Append(HttpUtility.HtmlEncode(path))
                .Append("</title></head><body><h1>").Append(HttpUtility.HtmlEncode(path)).Append("</h1><table>");
            foreach (string name in query.AllKeys)
            {
                if (name == null || name.StartsWith("rs:"))
                    continue;
                foreach (string value in query.GetValues(name))
                    html.Append("<tr><td>").Append(HttpUtility.HtmlEncode(name)).Append("</td><td>").Append(HttpUtility.HtmlEncode(value)).Append("</td></tr>");
            }
            html.Append("</table></body></html>");
            return "MIME-Version: 1.0\r\nContent-Type: text/html; charset=\"utf-8\"\r\nContent-Transfer-Encoding: 8bit\r\n\r\n" + html;
        }
    }
}
