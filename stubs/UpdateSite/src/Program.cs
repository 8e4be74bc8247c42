/*
 * Plain stand-in for the update site (the site is not part of this project), written from its caller, UpdaterHelper.PublicateTo
 * of 066 (the admin console's "Опубликовать"). It listens on http://127.0.0.1:<port>/ and answers
 * "Post.aspx?act=upload&version=V", whose body is one file as WebClient.UploadFile posts it (multipart form data), by storing
 * the file in <folder>/V/, where UpdaterHelper.DownloadVersion reads a version (V/V.uus, the manifest, and V/<file>.upd);
 * "act=endupload" ends a publication and stores nothing. The site's sign-in (login, pwd) is not rebuilt: it is not checked.
 * Usage: mono UpdateSite.exe <folder> <port>
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace UpdateSite
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string folder = Path.GetFullPath(args[0]);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[1] + "/");
            listener.Start();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    string version = new Version(context.Request.QueryString["version"]).ToString();
                    if (context.Request.QueryString["act"] == "upload")
                        Store(context.Request, Path.Combine(folder, version));
                    context.Response.StatusCode = 200;
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                    context.Response.StatusCode = 400;
                }
                context.Response.Close();
            }
        }

        /// <summary>The file of a multipart form body: its name from the part's header, its bytes up to the closing boundary.</summary>
        private static void Store(HttpListenerRequest request, string folder)
        {
            byte[] body;
            using (var memory = new MemoryStream())
            {
                request.InputStream.CopyTo(memory);
                body = memory.ToArray();
            }
            string text = Encoding.GetEncoding("iso-8859-1").GetString(body);
            string boundary = "--" + Regex.Match(request.ContentType, "boundary=\"?([^\";]+)").Groups[1].Value;
            int start = text.IndexOf("\r\n\r\n", text.IndexOf(boundary, StringComparison.Ordinal), StringComparison.Ordinal) + 4;
            int end = text.LastIndexOf("\r\n" + boundary, StringComparison.Ordinal);
            string header = Encoding.UTF8.GetString(body, 0, start);
            string name = Path.GetFileName(Regex.Match(header, "filename=\"([^\"]+)\"").Groups[1].Value);
            Directory.CreateDirectory(folder);
            using (FileStream file = File.Create(Path.Combine(folder, name)))
                file.Write(body, start, end - start);
        }
    }
}
