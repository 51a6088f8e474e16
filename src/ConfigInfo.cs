/*
 * Keeps two integer settings in static fields and stores them in setting.xml in the application's
 * startup folder. saveSettings writes both values under a root element, and LoadSettings reads
 * them back into the fields.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace SYDEVIA
{
    public static class ConfigInfo
    {

        public static int _Timer = 1800000;

        public static int _backupDeleteIntevar = 60;

        public static void saveSettings()
        {
            XmlDocument xd = new XmlDocument();
            xd.AppendChild(xd.CreateXmlDeclaration("1.0", "utf-8", String.Empty));
            XmlElement xr = xd.CreateElement("root");
            xd.AppendChild(xr);
            XmlElement xe_timer = xd.CreateElement("timer");
            xe_timer.InnerText = ConfigInfo._Timer.ToString();

            XmlElement xe_backupDeleteIntevar = xd.CreateElement("backupDeleteIntevar");
            xe_backupDeleteIntevar.InnerText = ConfigInfo._backupDeleteIntevar.ToString();

            xr.AppendChild(xe_timer);
            xr.AppendChild(xe_backupDeleteIntevar);

            // Saving replaces any existing file, so every save writes out both current values.
            xd.Save(Application.StartupPath + @"\setting.xml");
        }

        public static void LoadSettings()
        {
            XmlDocument xd = new XmlDocument();
            // A missing file, absent element or non-numeric text throws here or below, leaving any
            // fields not yet assigned at their previous values.
            xd.LoadXml(File.ReadAllText(Application.StartupPath + @"\setting.xml"));

            XmlNode xnRoot = xd.DocumentElement;
            XmlNodeList xnlist = xnRoot.SelectNodes("/root/timer");
            ConfigInfo._Timer = Convert.ToInt32(xnlist[0].InnerText);

            xnlist = xnRoot.SelectNodes("/root/backupDeleteIntevar");
            ConfigInfo._backupDeleteIntevar = Convert.ToInt32(xnlist[0].InnerText);
        }

    }
}
