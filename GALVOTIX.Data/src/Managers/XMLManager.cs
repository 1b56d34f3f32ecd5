/*
 * Reads and writes XmlDocuments either as plain XML or through FileManager's stream encryption,
 * with a MemoryStream holding the plaintext in both directions. Two small helpers read a node's
 * text and escape a value for XML.
 */
using System;
using System.IO;
using System.Security;
using System.Xml;

namespace GALVOTIX.Data
{
    /// <summary>Loads and saves XML documents, encrypted (*.ief) or plain.</summary>
    public static class XMLManager
    {
        public static XmlDocument LoadXML(Stream stream, bool encrypted)
        {
            XmlDocument doc = new XmlDocument();
            if (encrypted)
            {
                using (MemoryStream plain = new MemoryStream())
                {
                    // Decryption fills an in-memory buffer, which is rewound so Load reads it from
                    // the start; the caller's stream is not closed here.
                    FileManager.DecryptStream(stream, plain);
                    plain.Seek(0, SeekOrigin.Begin);
                    doc.Load(plain);
                }
            }
            else
            {
                doc.Load(stream);
            }
            return doc;
        }

        public static void SaveXML(XmlDocument doc, string fileName, bool encrypted)
        {
            if (!encrypted)
            {
                doc.Save(fileName);
                return;
            }
            using (MemoryStream plain = new MemoryStream())
            using (FileStream file = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                doc.Save(plain);
                // Rewound after Save so the encryption reads the whole document from its start.
                plain.Seek(0, SeekOrigin.Begin);
                FileManager.EncryptStream(plain, file);
            }
        }

        /// <summary>Inner text of the first node the XPath selects, or "" when there is none.</summary>
        public static string GetInnerText(XmlDocument doc, string xpath)
        {
            XmlNode node = doc.SelectSingleNode(xpath);
            return node == null ? "" : node.InnerText;
        }

        public static string SafeXMLValue(string value)
        {
            // Replaces <, >, &, double quotes and apostrophes with entities; a null value gives
            // null.
            return SecurityElement.Escape(value);
        }
    }
}
