/*
 * Keeps a list of quick-panel button values in an XML file in the application's base directory.
 * Each public method reloads the file through GetXmlDocument and reaches the QuickPanel element
 * through SelectSingleToken. The two writing methods then save the whole document back. Nothing is
 * cached between calls, so each call sees the file as it was last saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;


namespace TelreDor.Common
{
    public class ClientProfile
    {

        #region Private Fields

        private const string ClientProfileFileName = "clientprofile.xml";

        private const string RootToken = "root";

        private const string QuickPanelToken = "QuickPanel";
        #endregion

        #region Private Methods

        private string GetXmlFilePath()
        {
            string directoryPath = AppDomain.CurrentDomain.BaseDirectory;
            return directoryPath + "\\" + ClientProfileFileName;
        }

        private XmlDocument GetXmlDocument()
        {
            string dataFilePath = GetXmlFilePath();

            // Seeding a missing file with an empty root element lets Load succeed on first use;
            // Load throws on a missing or empty file.
            if (!File.Exists(dataFilePath))
            {
                using (StreamWriter sw = File.CreateText(dataFilePath))
                {
                    sw.WriteLine(string.Format("<{0}></{0}>", RootToken));
                }
            }

            XmlDocument doc = new XmlDocument();
            // With a null resolver, Load does not fetch any external DTD or entity that the file
            // refers to.
            doc.XmlResolver = null;
            doc.Load(dataFilePath);
            return doc;
        }

        private void SaveDocument(XmlDocument doc)
        {
            doc.Save(GetXmlFilePath());
        }

        private void CreateRoot(XmlDocument xmlDoc)
        {
            xmlDoc.AppendChild(xmlDoc.CreateElement(RootToken));
        }

        private XmlNode SelectSingleToken(XmlDocument xmlDoc, string token)
        {
            // Searches the whole document for the first QuickPanel element. A new element is made
            // only when none exists, and it stays in memory until a caller saves.
            XmlNode node = xmlDoc.SelectSingleNode(String.Format(".//{0}", QuickPanelToken));

            if (node == null)
            {
                // A document with no nodes gets a root first, so that ChildNodes[0] below exists.
                if (xmlDoc.ChildNodes.Count == 0)
                    CreateRoot(xmlDoc);

                node = xmlDoc.ChildNodes[0].AppendChild(xmlDoc.CreateElement(token));
            }

            return node;
        }

        private XmlNode AddTokenChild(XmlDocument xmlDoc, string tokenName, string tokenChildName)
        {
            XmlNode tokenNode = SelectSingleToken(xmlDoc, tokenName);
            // Always appends, so adding the same name twice leaves two elements; the name must be
            // a valid XML element name or CreateElement throws.
            return tokenNode.AppendChild(xmlDoc.CreateElement(tokenChildName));
        }

        private void DeleteTokenChild(XmlDocument xmlDoc, string tokenName, string tokenChildName)
        {
            XmlNode tokenNode = SelectSingleToken(xmlDoc, tokenName);
            // Matches only direct children by name and removes just the first match; a missing
            // child is ignored.
            XmlNode tokenChildNode = tokenNode.SelectSingleNode(tokenChildName);
            if (tokenChildNode == null)
                return;
            tokenNode.RemoveChild(tokenChildNode);
        }

        private void ClearToken(XmlDocument xmlDoc, string tokenName)
        {
            XmlNode tokenNode = SelectSingleToken(xmlDoc, tokenName);
            tokenNode.RemoveAll();
        }

        #endregion

        #region Public Methods

        public List<string> GetQuickButtons()
        {
            var doc = GetXmlDocument();
            List<string> quickButtons = new List<string>();
            // Values come back in document order, one per child element; the element names
            // themselves are not returned.
            foreach (XmlNode childNode in SelectSingleToken(doc, QuickPanelToken).ChildNodes)
            {
                quickButtons.Add(childNode.InnerText);
            }
            return quickButtons;
        }

        public void AddQuickButtonsSysObjectName(string name, string value)
        {
            var doc = GetXmlDocument();
            XmlNode node = AddTokenChild(doc, QuickPanelToken, name);
            node.InnerText = value;
            SaveDocument(doc);
        }

        public void ClearQuickButtonsToken()
        {
            var doc = GetXmlDocument();
            ClearToken(doc, QuickPanelToken);
            SaveDocument(doc);
        }

        #endregion


    }
}
