/*
 * Records a first run with a small XML file in the working directory. CheckFirstRun looks for that
 * file, and when it is missing it writes the file through CreatenewXML and then shows a notice
 * that translation needs a network connection.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace 调用百度API翻译
{
    class JudgeUser
    {
        public void CheckFirstRun()
        {
            // An existing file is enough to skip the notice, and its contents are never read.
            if (File.Exists("Judge2_0_1.XML"))
            {

            }
            else
            {
                // The file is written before the modal notice, so later runs skip the message.
                CreatenewXML();
                MessageBox.Show("注：使用“新云翻译器”的“语言翻译功能”务必链接网络！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
        }
        public void CreatenewXML()
        {
            System.Xml.XmlDocument xmlDoc = new XmlDocument();
            XmlDeclaration xmldecl;
            // XmlDocument requires the declaration to be the first node, so it is appended before
            // the single root element.
            xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            xmlDoc.AppendChild(xmldecl);
            //加入一个根元素
            XmlElement xmlElem = xmlDoc.CreateElement("Judges");
            xmlDoc.AppendChild(xmlElem);
            //加入另外一个元素  
            XmlElement xmlElem2 = xmlDoc.CreateElement("Judge");
            xmlElem.AppendChild(xmlElem2);
            //加入另外一个元素  
            XmlElement xmlElem3 = xmlDoc.CreateElement("Version");
            xmlElem3.InnerText = "2.0.1";
            xmlElem2.AppendChild(xmlElem3);
            // The relative path resolves against the working directory. It must match the name
            // that CheckFirstRun checks.
            xmlDoc.Save("Judge2_0_1.XML");
        }
    }
}
