/*
 * Builds, publishes and downloads versioned file sets that are described by XML manifests named
 * "<version>.uus". Each manifest lists files with a SHA-1 hash, a version and a quick-mode flag.
 * CreateManifest keeps a file's older version while its hash is unchanged, so PublicateVersion
 * uploads only the files stamped with the manifest's own version. DownloadVersion fetches a
 * manifest, picks the files that differ from the installed version, and hands them to
 * DownloadFiles. Both the upload and download paths set FilesCount and raise BeginProcess,
 * FileProcessEnd after each file, and then EndProcess, which lets a caller track progress.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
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

		/// <summary>
		/// Returns the SHA-1 digest formatted by BitConverter as uppercase hex pairs joined by
		/// hyphens, so bytes 0x0A, 0xFF give "0A-FF"; manifests store this exact form, and
		/// ComprareHash compares it as a plain string.
		/// </summary>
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
			string updateTempPath = $"{AppDomain.CurrentDomain.BaseDirectory}\\UpdateTemp\\";
			using (TimeoutWebClient timeoutWebClient = new TimeoutWebClient(1800000))
			{
				string versionTempPath = $"{updateTempPath}\\{downloadVersion}\\";
				// The folder is cleared first because DownloadFiles copies everything in it to
				// toPath, and leftovers from an earlier run would be copied too.
				if (Directory.Exists(versionTempPath))
				{
					Directory.Delete(versionTempPath, recursive: true);
				}
				Directory.CreateDirectory(versionTempPath);
				string manifestFileName = versionTempPath + downloadVersion + ".uus";
				timeoutWebClient.DownloadFile(downloadPath + downloadVersion + "//" + downloadVersion + ".uus", manifestFileName);
				List<UpdateFileInfo> list = null;
				// Picks the file set: a full install takes every file, an upgrade takes files
				// stamped newer than the current version, and a downgrade or the same version
				// fetches the current manifest as well and keeps only the target files whose name
				// and version pair the current manifest lacks.
				if (fullInstall)
				{
					list = GetFileInfo(GetManifest(manifestFileName));
				}
				else if (downloadVersion > currentVersion)
				{
					list = RemoveFilesEarlierVersion(currentVersion, GetFileInfo(GetManifest(manifestFileName)));
				}
				else
				{
					string currentManifestFileName = versionTempPath + currentVersion + ".uus";
					timeoutWebClient.DownloadFile(downloadPath + currentVersion + "//" + currentVersion + ".uus", currentManifestFileName);
					list = IntersectVersionFiles(GetFileInfo(GetManifest(currentManifestFileName)), GetFileInfo(GetManifest(manifestFileName)));
				}
				DownloadFiles(timeoutWebClient, list, downloadPath, versionTempPath, toPath, isQuickly);
			}
			// Runs only if nothing above threw, so a failed download leaves the temp folder in
			// place.
			if (Directory.Exists(updateTempPath))
			{
				Directory.Delete(updateTempPath, recursive: true);
			}
		}

		public void PublicateVersion(Version manifestVersion, string fromPath, string[] publicatePath, bool quiclyOnly)
		{
			XmlDocument manifest = GetManifest(GetManifestName(manifestVersion, fromPath));
			List<string> list = new List<string>();
			// The manifest must stay first in the list, because PublicateTo uploads index 0
			// uncompressed and gzips every later file.
			list.Add(GetManifestName(manifestVersion, fromPath));
			XmlNodeList xmlNodeList = manifest.SelectNodes(".//file");
			foreach (XmlNode item in xmlNodeList)
			{
				// In quick mode a file without an isquickly attribute is skipped.
				if (!quiclyOnly || (item.Attributes["isquickly"] != null && Convert.ToBoolean(item.Attributes["isquickly"].Value)))
				{
					Version version = new Version(item.Attributes["version"].Value);
					// Keeps only files stamped with exactly this version, which are the files
					// whose hash changed when the manifest was created.
					if (!(version != manifestVersion))
					{
						string fileName = $"{fromPath}\\{item.Attributes["value"].Value}";
						string hash = item.Attributes["hash"].Value;
						// Every selected file is hash-checked before any upload starts, so one
						// mismatch aborts the whole publication.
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
			XmlDocument lastManifest = null;
			// With no previous manifest file, every entry gets currentVersion.
			if (File.Exists(lastManifestFileName))
			{
				lastManifest = GetManifest(lastManifestFileName);
			}
			XmlDocument manifest = new XmlDocument();
			XmlNode rootNode = manifest.CreateNode(XmlNodeType.Element, "root", string.Empty);
			XmlAttribute rootVersionAttribute = manifest.CreateAttribute("version");
			rootVersionAttribute.Value = currentVersion;
			rootNode.Attributes.Append(rootVersionAttribute);
			foreach (CheckedFileItem fileItem in fileNames)
			{
				XmlNode fileNode = manifest.CreateNode(XmlNodeType.Element, "file", string.Empty);
				XmlAttribute hashAttribute = manifest.CreateAttribute("hash");
				hashAttribute.Value = ComputeFileHash($"{currentPath}\\{fileItem.FileName}");
				XmlAttribute valueAttribute = manifest.CreateAttribute("value");
				valueAttribute.Value = fileItem.FileName;
				XmlAttribute isQuicklyAttribute = manifest.CreateAttribute("isquickly");
				isQuicklyAttribute.Value = Convert.ToString(fileItem.IsChecked);
				XmlAttribute fileVersionAttribute = manifest.CreateAttribute("version");
				string value = currentVersion;
				if (lastManifest != null)
				{
					// A file keeps its earlier version only when the previous manifest has the
					// same name with the same hash; for example, a.dll at 1.0 with hash H stays
					// 1.0 in a 1.1 manifest while it still hashes to H.
					XmlNode lastFileNode = lastManifest.SelectNodes(".//file").OfType<XmlNode>().FirstOrDefault((XmlNode n) => n.Attributes["value"] != null && n.Attributes["value"].Value == fileItem.FileName);
					if (lastFileNode != null && lastFileNode.Attributes["hash"].Value == hashAttribute.Value)
					{
						value = lastFileNode.Attributes["version"].Value;
					}
				}
				fileVersionAttribute.Value = value;
				fileNode.Attributes.Append(hashAttribute);
				fileNode.Attributes.Append(fileVersionAttribute);
				fileNode.Attributes.Append(valueAttribute);
				fileNode.Attributes.Append(isQuicklyAttribute);
				rootNode.AppendChild(fileNode);
			}
			manifest.AppendChild(rootNode);
			return manifest;
		}

		/// <summary>
		/// Repeats the full upload for each destination: it resets the temp folder and progress
		/// counters, posts each file to that destination's Post.aspx with the act=upload action,
		/// and then posts act=endupload. The login and password come from app settings and go into
		/// the query string.
		/// </summary>
		private void PublicateTo(Version version, string[] fileNames, string[] publicatePath)
		{
			string updateTempPath = $"{AppDomain.CurrentDomain.BaseDirectory}\\UpdateTemp\\";
			using (TimeoutWebClient timeoutWebClient = new TimeoutWebClient(1800000))
			{
				foreach (string path in publicatePath)
				{
					string versionTempPath = $"{updateTempPath}\\{version}\\";
					if (Directory.Exists(versionTempPath))
					{
						Directory.Delete(versionTempPath, recursive: true);
					}
					Directory.CreateDirectory(versionTempPath);
					CurrentFile = 0;
					FilesCount = fileNames.Length;
					if (this.BeginProcess != null)
					{
						this.BeginProcess(this, EventArgs.Empty);
					}
					string uploadUrl = $"{path}Post.aspx?login={ConfigurationManager.AppSettings["PublicationLogin"]}&pwd={ConfigurationManager.AppSettings["PublicationPassword"]}&act=upload&version={version}";
					for (int j = 0; j < fileNames.Length; j++)
					{
						string uploadFileName = fileNames[j];
						FileInfo file = new FileInfo(uploadFileName);
						if (j > 0)
						{
							uploadFileName = GZipHelper.Compress(file, versionTempPath);
						}
						byte[] buffer = timeoutWebClient.UploadFile(uploadUrl, uploadFileName);
						Encoding.ASCII.GetString(buffer);
						CurrentFile++;
						if (this.FileProcessEnd != null)
						{
							this.FileProcessEnd(this, EventArgs.Empty);
						}
					}
					string endUploadUrl = $"{path}Post.aspx?login={ConfigurationManager.AppSettings["PublicationLogin"]}&pwd={ConfigurationManager.AppSettings["PublicationPassword"]}&act=endupload&version={version}";
					timeoutWebClient.UploadString(endUploadUrl, string.Empty);
					if (this.EndProcess != null)
					{
						this.EndProcess(this, EventArgs.Empty);
					}
				}
			}
			if (Directory.Exists(updateTempPath))
			{
				Directory.Delete(updateTempPath, recursive: true);
			}
		}

		private bool ComprareHash(string fileName, string hash)
		{
			return ComputeFileHash(fileName) == hash;
		}

		private List<UpdateFileInfo> RemoveFilesEarlierVersion(Version version, List<UpdateFileInfo> fileInfoList)
		{
			// Strictly greater, so files stamped with the current version itself are not
			// downloaded again.
			return fileInfoList.Where((UpdateFileInfo p) => p.Version > version).ToList();
		}

		private List<UpdateFileInfo> IntersectVersionFiles(List<UpdateFileInfo> manifestInfoList, List<UpdateFileInfo> downloadInfoList)
		{
			// Returns the entries of the second list whose name and version pair appears nowhere
			// in the first list; if the first list has a.dll 2.0 and the second has a.dll 1.0 and
			// b.dll 1.0, both second-list entries are returned.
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
			// FilesCount counts every entry, but in quick mode FileProcessEnd is raised only for
			// the files actually downloaded.
			FilesCount = fileInfoList.Count;
			if (this.BeginProcess != null)
			{
				this.BeginProcess(this, EventArgs.Empty);
			}
			foreach (UpdateFileInfo fileInfo in fileInfoList)
			{
				if (!isQuickly || fileInfo.IsQuickly)
				{
					// Each file arrives gzipped as "<name>.upd", is unpacked beside it in the temp
					// folder, and is then deleted so only the unpacked file is copied later.
					string packedFileName = tempPath + fileInfo.Name + ".upd";
					client.DownloadFile(fileInfo.GetDownLoadFullPath(currentDownloadPath), packedFileName);
					GZipHelper.Decompress(new FileInfo(packedFileName), tempPath);
					File.Delete(packedFileName);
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
			// Copies everything in the temp folder, which includes the manifest files that
			// DownloadVersion saved there, into toPath and overwrites existing files.
			string[] files = Directory.GetFiles(tempPath);
			foreach (string sourceFileName in files)
			{
				FileInfo sourceFile = new FileInfo(sourceFileName);
				try
				{
					File.Copy(sourceFileName, $"{toPath}\\{sourceFile.Name}", overwrite: true);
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
			// A null resolver stops loading from resolving any external DTD or entity references.
			xmlDocument.XmlResolver = null;
			xmlDocument.Load(fileName);
			return xmlDocument;
		}

		public List<UpdateFileInfo> GetFileInfo(XmlDocument xmlDocument)
		{
			return (from p in xmlDocument.SelectNodes(".//file").OfType<XmlNode>()
			select new UpdateFileInfo
			{
				// A missing hash, value or version attribute throws; a missing isquickly attribute
				// reads as false.
				Hash = p.Attributes["hash"].Value,
				Name = p.Attributes["value"].Value,
				Version = new Version(p.Attributes["version"].Value),
				IsQuickly = (p.Attributes["isquickly"] != null && Convert.ToBoolean(p.Attributes["isquickly"].Value))
			}).ToList();
		}
	}
}
