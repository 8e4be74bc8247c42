using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using UpdateLauncher.Net;

namespace UpdateLauncher.Helpers
{
	public class UpdaterHelper
	{
		public event EventHandler BeginProcess;

		public event EventHandler FileProcessEnd;

		public event EventHandler EndProcess;

		public int CurrentFile
		{
			get;
			private set;
		}

		public int FilesCount
		{
			get;
			private set;
		}

		private string ComputeFileHash(string fileName)
		{
			using (HashAlgorithm hashAlgorithm = new SHA1Managed())
			{
				using (Stream inputStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
				{
					byte[] value = hashAlgorithm.ComputeHash(inputStream);
					return BitConverter.ToString(value);
				}
			}
		}

		private string GetManifestName(Version version, string directoryName)
		{
			return $"{directoryName}\\{version}.uus";
		}

		public void DownloadVersion(Version downloadVersion, Version currentVersion, string toPath, string downloadPath, string clientName, bool fullInstall, bool isQuickly)
		{
			string str = $"{AppDomain.CurrentDomain.BaseDirectory}\\UpdateTemp\\";
			using (TimeoutWebClient timeoutWebClient = new TimeoutWebClient(1800000))
			{
				string text = $"{str}\\{downloadVersion}\\";
				if (Directory.Exists(text))
				{
					Directory.Delete(text, recursive: true);
				}
				Directory.CreateDirectory(text);
				string text2 = text + downloadVersion + ".uus";
				timeoutWebClient.DownloadFile(downloadPath + downloadVersion + "//" + downloadVersion + ".uus", text2);
				List<UpdateFileInfo> list = null;
				if (fullInstall)
				{
					list = GetFileInfo(GetManifest(text2));
				}
				else if (downloadVersion > currentVersion)
				{
					list = RemoveFilesEarlierVersion(currentVersion, GetFileInfo(GetManifest(text2)));
				}
				else
				{
					string fileName = text + currentVersion + ".uus";
					timeoutWebClient.DownloadFile(downloadPath + currentVersion + "//" + currentVersion + ".uus", fileName);
					list = IntersectVersionFiles(GetFileInfo(GetManifest(fileName)), GetFileInfo(GetManifest(text2)));
				}
				DownloadFiles(timeoutWebClient, list, downloadPath, text, toPath, isQuickly);
			}
			if (Directory.Exists(str))
			{
				Directory.Delete(str, recursive: true);
			}
		}

		public void PublicateVersion(Version manifestVersion, string fromPath, string[] publicatePath, bool quiclyOnly)
		{
			XmlDocument manifest = GetManifest(GetManifestName(manifestVersion, fromPath));
			List<string> list = new List<string>();
			list.Add(GetManifestName(manifestVersion, fromPath));
			XmlNodeList xmlNodeList = manifest.SelectNodes(".//file");
			foreach (XmlNode item in xmlNodeList)
			{
				if (!quiclyOnly || (item.Attributes["isquickly"] != null && Convert.ToBoolean(item.Attributes["isquickly"].Value)))
				{
					Version version = new Version(item.Attributes["version"].Value);
					if (!(version != manifestVersion))
					{
						string fileName = $"{fromPath}\\{item.Attributes["value"].Value}";
						string hash = item.Attributes["hash"].Value;
						if (!ComprareHash(fileName, hash))
						{
							throw new Exception($"Не найдена {fileName} с хешем {hash}");
						}
						list.Add(fileName);
					}
				}
			}
			PublicateTo(manifestVersion, list.ToArray(), publicatePath);
		}

		public XmlDocument CreateManifest(string currentPath, string lastManifestFileName, string currentVersion, CheckedFileItem[] fileNames)
		{
			XmlDocument xmlDocument = null;
			if (File.Exists(lastManifestFileName))
			{
				xmlDocument = GetManifest(lastManifestFileName);
			}
			XmlDocument xmlDocument2 = new XmlDocument();
			XmlNode xmlNode = xmlDocument2.CreateNode(XmlNodeType.Element, "root", string.Empty);
			XmlAttribute xmlAttribute = xmlDocument2.CreateAttribute("version");
			xmlAttribute.Value = currentVersion;
			xmlNode.Attributes.Append(xmlAttribute);
			CheckedFileItem[] array = fileNames;
			foreach (CheckedFileItem obj in array)
			{
				XmlNode xmlNode2 = xmlDocument2.CreateNode(XmlNodeType.Element, "file", string.Empty);
				XmlAttribute xmlAttribute2 = xmlDocument2.CreateAttribute("hash");
				xmlAttribute2.Value = ComputeFileHash($"{currentPath}\\{obj.FileName}");
				XmlAttribute xmlAttribute3 = xmlDocument2.CreateAttribute("value");
				xmlAttribute3.Value = obj.FileName;
				XmlAttribute xmlAttribute4 = xmlDocument2.CreateAttribute("isquickly");
				xmlAttribute4.Value = Convert.ToString(obj.IsChecked);
				XmlAttribute xmlAttribute5 = xmlDocument2.CreateAttribute("version");
				string value = currentVersion;
				if (xmlDocument != null)
				{
					XmlNode xmlNode3 = xmlDocument.SelectNodes(".//file").OfType<XmlNode>().FirstOrDefault((XmlNode n) => n.Attributes["value"] != null && n.Attributes["value"].Value == obj.FileName);
					if (xmlNode3 != null && xmlNode3.Attributes["hash"].Value == xmlAttribute2.Value)
					{
						value = xmlNode3.Attributes["version"].Value;
					}
				}
				xmlAttribute5.Value = value;
				xmlNode2.Attributes.Append(xmlAttribute2);
				xmlNode2.Attributes.Append(xmlAttribute5);
				xmlNode2.Attributes.Append(xmlAttribute3);
				xmlNode2.Attributes.Append(xmlAttribute4);
				xmlNode.AppendChild(xmlNode2);
			}
			xmlDocument2.AppendChild(xmlNode);
			return xmlDocument2;
		}

		private void PublicateTo(Version version, string[] fileNames, string[] publicatePath)
		{
			string str = $"{AppDomain.CurrentDomain.BaseDirectory}\\UpdateTemp\\";
			using (TimeoutWebClient timeoutWebClient = new TimeoutWebClient(1800000))
			{
				foreach (string path in publicatePath)
				{
					string text = $"{str}\\{version}\\";
					if (Directory.Exists(text))
					{
						Directory.Delete(text, recursive: true);
					}
					Directory.CreateDirectory(text);
					CurrentFile = 0;
					FilesCount = fileNames.Length;
					if (this.BeginProcess != null)
					{
						this.BeginProcess(this, EventArgs.Empty);
					}
					string text2 = $"{path}Post.aspx?login=admin&pwd=YOUR_UPLOAD_PASSWORD&act=upload&version={version}";
					for (int j = 0; j < fileNames.Length; j++)
					{
						string text3 = fileNames[j];
						FileInfo file = new FileInfo(text3);
						if (j > 0)
						{
							text3 = GZipHelper.Compress(file, text);
						}
						byte[] buffer = timeoutWebClient.UploadFile(text2, text3);
						Encoding.ASCII.GetString(buffer);
						CurrentFile++;
						if (this.FileProcessEnd != null)
						{
							this.FileProcessEnd(this, EventArgs.Empty);
						}
					}
					string str2 = $"{path}Post.aspx?login=admin&pwd=YOUR_UPLOAD_PASSWORD&act=endupload&version={version}";
					timeoutWebClient.UploadString(str2, string.Empty);
					if (this.EndProcess != null)
					{
						this.EndProcess(this, EventArgs.Empty);
					}
				}
			}
			if (Directory.Exists(str))
			{
				Directory.Delete(str, recursive: true);
			}
		}

		private bool ComprareHash(string fileName, string hash)
		{
			return ComputeFileHash(fileName) == hash;
		}

		private List<UpdateFileInfo> RemoveFilesEarlierVersion(Version version, List<UpdateFileInfo> fileInfoList)
		{
			return fileInfoList.Where((UpdateFileInfo p) => p.Version > version).ToList();
		}

		private List<UpdateFileInfo> IntersectVersionFiles(List<UpdateFileInfo> manifestInfoList, List<UpdateFileInfo> downloadInfoList)
		{
			return (from p in downloadInfoList
			where manifestInfoList.Where(delegate(UpdateFileInfo p1)
			{
				string name = p1.Name;
				UpdateFileInfo updateFileInfo = p;
				return name == updateFileInfo.Name && p1.Version == updateFileInfo.Version;
			}).Count() == 0
			select p).ToList();
		}

		private void DownloadFiles(WebClient client, List<UpdateFileInfo> fileInfoList, string currentDownloadPath, string tempPath, string toPath, bool isQuickly)
		{
			CurrentFile = 0;
			FilesCount = fileInfoList.Count;
			if (this.BeginProcess != null)
			{
				this.BeginProcess(this, EventArgs.Empty);
			}
			foreach (UpdateFileInfo fileInfo in fileInfoList)
			{
				if (!isQuickly || fileInfo.IsQuickly)
				{
					string text = tempPath + fileInfo.Name + ".upd";
					client.DownloadFile(fileInfo.GetDownLoadFullPath(currentDownloadPath), text);
					GZipHelper.Decompress(new FileInfo(text), tempPath);
					File.Delete(text);
					string downloadedFileName = tempPath + fileInfo.Name;
					if (!ComprareHash(downloadedFileName, fileInfo.Hash))
					{
						throw new Exception($"Не найдена {downloadedFileName} с хешем {fileInfo.Hash}");
					}
					if (this.FileProcessEnd != null)
					{
						this.FileProcessEnd(this, EventArgs.Empty);
					}
				}
			}
			if (this.EndProcess != null)
			{
				this.EndProcess(this, EventArgs.Empty);
			}
			if (!Directory.Exists(toPath))
			{
				Directory.CreateDirectory(toPath);
			}
			string[] files = Directory.GetFiles(tempPath);
			foreach (string sourceFileName in files)
			{
				FileInfo fileInfo2 = new FileInfo(sourceFileName);
				try
				{
					File.Copy(sourceFileName, $"{toPath}\\{fileInfo2.Name}", overwrite: true);
				}
				catch (IOException)
				{
					throw;
				}
			}
		}

		public XmlDocument GetManifest(string fileName)
		{
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.XmlResolver = null;
			xmlDocument.Load(fileName);
			return xmlDocument;
		}

		public List<UpdateFileInfo> GetFileInfo(XmlDocument xmlDocument)
		{
			return (from p in xmlDocument.SelectNodes(".//file").OfType<XmlNode>()
			select new UpdateFileInfo
			{
				Hash = p.Attributes["hash"].Value,
				Name = p.Attributes["value"].Value,
				Version = new Version(p.Attributes["version"].Value),
				IsQuickly = (p.Attributes["isquickly"] != null && Convert.ToBoolean(p.Attributes["isquickly"].Value))
			}).ToList();
		}
	}
}
