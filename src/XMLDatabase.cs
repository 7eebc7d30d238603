/*
 * Keeps code snippets in an XML file whose root element Codes holds NewCode entries with ID,
 * DBSubject and DBCode children. XMLwork picks an action by one letter: 'n' writes a new file with
 * one welcome entry, 'a' appends an entry, 'e' replaces the code text for an ID and 'd' removes
 * that entry. Each call loads the file from the given path and the changing actions save it back,
 * so the class keeps no state between calls. GetSubjectList and XMLGetinfo look entries up by
 * subject text and by ID.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;

namespace CodeDatabase
{
    class XMLDatabase
    {
        /// <summary>
        /// SubjectID is read only by 'e' and 'd', CodeSubject only by 'a', CodeMain by 'a' and 'e';
        /// the settings form passes empty strings for the unused ones when it calls 'n'.
        /// </summary>
        public void XMLwork(string SubjectID, char XMLProcess, string XMLPath, string CodeSubject, string CodeMain)
        {
            switch (XMLProcess)
            {
                case 'n':
                    //Create a new XML file
                    XmlTextWriter textWriter = new System.Xml.XmlTextWriter(XMLPath, System.Text.Encoding.UTF8);
                    // The writer replaces any file at XMLPath, and Close releases it so later
                    // loads can open it.
                    textWriter.WriteStartDocument();
                    textWriter.WriteStartElement("Codes");
                    textWriter.WriteStartElement("NewCode");
                    textWriter.WriteElementString("ID", "1");
                    textWriter.WriteElementString("DBSubject", "Welcome");
                    textWriter.WriteElementString("DBCode", "Thank you for using CodeDatabase by Jon Merrel (2010)");
                    textWriter.WriteEndElement();
                    textWriter.WriteEndElement();
                    textWriter.WriteEndDocument();
                    textWriter.Flush();
                    textWriter.Close();
                    break;
                case 'a':
                    //Insert a new entery to XML file
                    XmlDocument doc = new System.Xml.XmlDocument();
                    doc.Load(XMLPath);
                    System.Xml.XmlElement newCode = doc.CreateElement("NewCode");
                    //1. Create ID
                    System.Xml.XmlElement newID = doc.CreateElement("ID");
                    // GetLatestID reads the file from disk, not this in-memory doc, which is still
                    // unchanged here, so the new ID follows the last stored entry.
                    System.Xml.XmlText theID = doc.CreateTextNode(GetLatestID(XMLPath));
                    newID.AppendChild(theID);
                    newCode.AppendChild(newID);
                    // Appending newCode again further down moves it rather than copying it, so the
                    // entry ends up once, as the root's last child.
                    doc.DocumentElement.AppendChild(newCode);
                    //2. Create Subject
                    System.Xml.XmlElement newSubject = doc.CreateElement("DBSubject");
                    System.Xml.XmlText theSubject = doc.CreateTextNode(CodeSubject);
                    newSubject.AppendChild(theSubject);
                    newCode.AppendChild(newSubject);
                    doc.DocumentElement.AppendChild(newCode);
                    //3. Create Code
                    System.Xml.XmlElement newCodeElement = doc.CreateElement("DBCode");
                    System.Xml.XmlText theCode = doc.CreateTextNode(CodeMain);
                    newCodeElement.AppendChild(theCode);
                    newCode.AppendChild(newCodeElement);
                    doc.DocumentElement.AppendChild(newCode);
                    doc.Save(XMLPath);
                    break;
                case 'e':
                    //Edit Xml file
                    System.Xml.XmlDocument docEdit = new System.Xml.XmlDocument();
                    docEdit.Load(XMLPath);
                    System.Xml.XmlElement root = docEdit.DocumentElement;
                    // Only the first entry with a matching ID gets its DBCode replaced; DBSubject
                    // is left alone, and with no match the file is saved unchanged.
                    foreach (XmlNode node in root)
                    {
                        if (node["ID"].InnerText == SubjectID)
                        {
                            node["DBCode"].InnerText = CodeMain;
                            break;
                        }
                    }
                    docEdit.Save(XMLPath);
                    break;
                case 'd':
                    //Delete a node
                    System.Xml.XmlDocument docDel = new System.Xml.XmlDocument();
                    docDel.Load(XMLPath);
                    System.Xml.XmlElement rootDel = docDel.DocumentElement;
                    foreach (XmlNode node in rootDel)
                    {
                        if (node["ID"].InnerText == SubjectID)
                        {
                            node.ParentNode.RemoveChild(node);
                            // Leaving the loop right after the removal stops the enumeration from
                            // going on over the changed child list; only the first match is
                            // deleted.
                            break;
                        }
                    }
                    docDel.Save(XMLPath);
                    break;
                default:
                    throw new Exception("1"); //1--> XML command arguement error (char)
            }
        }
        /// <summary>
        /// Returns the DBCode text of the first entry whose ID equals SubjectID, or an empty string
        /// when none does; load and parse errors go back to the caller.
        /// </summary>
        public string XMLGetinfo(string SubjectID, string XMLPath)
        {
            string theCode = "";
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.Load(XMLPath);
                XmlNodeList nodeList;
                nodeList = doc.SelectNodes("Codes/NewCode");
                foreach (XmlNode node in nodeList)
                {
                    if (node["ID"].InnerText == SubjectID)
                    {
                        theCode = node["DBCode"].InnerText;
                        break;
                    }
                }
                return theCode;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Gives the last entry's ID in document order plus one, not the largest ID: IDs 1, 2, 5
        /// give "6", while 1, 5, 2 give "3". With no entries it returns "0", and an ID that is not
        /// a number makes Convert.ToInt32 throw.
        /// </summary>
        public string GetLatestID(string xmlFilePath)
        {
            int intID = 0;
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlFilePath);
            XmlNodeList nodeList;
            nodeList = doc.SelectNodes("Codes/NewCode");
            foreach (XmlNode node in nodeList)
            {
                intID = Convert.ToInt32(node["ID"].InnerText) + 1;
            }
            return Convert.ToString(intID);
        }
        /// <summary>
        /// "*" lists every entry; any other word matches subjects that contain it, case being
        /// ignored by upper-casing both. For "sort", subject "QuickSort" becomes "QUICKSORT",
        /// contains "SORT" and is listed; an empty word matches all subjects, since IndexOf of ""
        /// is 0.
        /// </summary>
        public ArrayList GetSubjectList(string xmlFilePath, string FindWord)
        {
            ArrayList SubjectList = new ArrayList();
            string CompareSubject;
            string FindWordUC = FindWord.ToUpper();

            XmlDocument doc = new XmlDocument();
            doc.Load(xmlFilePath);
            XmlNodeList nodeList;
            nodeList = doc.SelectNodes("Codes/NewCode");
            // Character code 8 sits between ID and subject so callers can split the two apart.
            char separator = (char)8;
            foreach (XmlNode node in nodeList)
            {
                if (FindWord == "*")
                {
                    SubjectList.Add(node["ID"].InnerText + separator + node["DBSubject"].InnerText);
                }
                else
                {
                    CompareSubject = node["DBSubject"].InnerText.ToUpper();
                    if (CompareSubject.IndexOf(FindWordUC) != -1)
                    {
                        SubjectList.Add(node["ID"].InnerText + separator + node["DBSubject"].InnerText);
                    }
                }
            }
            return SubjectList;
        }
    }
}
