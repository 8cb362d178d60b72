/*
 * Static helpers for XML text files: writing a string to a file, building a time-stamped file name
 * and re-indenting XML text. They share no state besides START_PATH, a Repository folder under the
 * application's startup directory.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;
using System.Windows.Forms;


namespace NetworkTester.Utility
{
    class FileUtility
    {
        public static string START_PATH = Application.StartupPath + Path.DirectorySeparatorChar + "Repository";

        public static void SaveXmlFile(string fileName, string text)
        {
            // File.CreateText replaces any existing file, and the finally block closes the writer
            // even when writing fails.
            StreamWriter sw = File.CreateText(fileName);
            try
            {
                sw.WriteLine(text);
            }
            finally
            {
                sw.Close();
            }
        }

        public static string GetFileName(string ID, string type)
        {
            DateTime fileDate = DateTime.Now;
            // The stamp uses the current culture's date format, and the replacements below also
            // act on ID and type, so a dot in either is dropped.
            string nameFile = fileDate.ToString() + "_" + fileDate.Millisecond + "_" + ID + "_" + type;
            nameFile = nameFile.Replace("/", "");
            nameFile = nameFile.Replace(".", "");
            nameFile = nameFile.Replace(":", "_");
            nameFile = nameFile.Replace(' ', '_');
            nameFile += ".xml";
            return nameFile;
        }

        public static string FormatXml(string sUnformattedXml)
        {
            XmlDocument xd = new XmlDocument();
            try
            {
                xd.LoadXml(sUnformattedXml);
            }
            catch (Exception)
            {
                // Text that is not well-formed XML comes back unchanged.
                return sUnformattedXml;
            }

            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            XmlTextWriter xtw = null;
            try
            {
                xtw = new XmlTextWriter(sw);
                xtw.Formatting = Formatting.Indented;
                xd.WriteTo(xtw);
            }
            finally
            {
                // Closing the writer flushes the indented output into sb before it is read.
                if (xtw != null)
                    xtw.Close();
            }
            return sb.ToString();
        }
    }
}
