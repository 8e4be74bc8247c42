<%@ Page Language="C#" %>
<%--
  Plain stand-in for the update site's upload page (the site is not part of this project), written from its caller,
  UpdaterHelper.PublicateTo of 066 (the admin console's "Опубликовать"): "act=upload&version=V" with a file posted as
  multipart form data stores the file in the folder V beside this page, where UpdaterHelper.DownloadVersion looks for
  it (V/V.uus, the manifest, and V/<file>.upd); "act=endupload" ends a publication and stores nothing. Served by
  Debian's xsp4 from the update folder (README). The site's sign-in (login, pwd) is not rebuilt: it is not checked.
--%>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        string version = new Version(Request.QueryString["version"]).ToString();
        if (Request.QueryString["act"] == "upload")
        {
            string folder = System.IO.Path.Combine(Server.MapPath("~"), version);
            System.IO.Directory.CreateDirectory(folder);
            foreach (string key in Request.Files)
            {
                HttpPostedFile file = Request.Files[key];
                file.SaveAs(System.IO.Path.Combine(folder, System.IO.Path.GetFileName(file.FileName)));
            }
        }
        Response.Write("OK");
    }
</script>
