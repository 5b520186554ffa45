// Stand-in for AMS.Profile (Profile, Xml): sections and entries kept in an XML file beside the exe.
using System;
using System.IO;
using System.Xml;

namespace Profile
{
    public abstract class Profile
    {
        public string Name { get; set; }

        protected Profile(string name)
        {
            Name = name;
        }

        public abstract string GetValue(string section, string entry, string defaultValue);
        public abstract void SetValue(string section, string entry, object value);
    }

    public class Xml : Profile
    {
        public Xml() : this(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.xml")) { }

        public Xml(string fileName) : base(fileName) { }

        private XmlDocument Load()
        {
            var doc = new XmlDocument();
            if (File.Exists(Name)) doc.Load(Name);
            else doc.AppendChild(doc.CreateElement("profile"));
            return doc;
        }

        public override string GetValue(string section, string entry, string defaultValue)
        {
            var node = Load().DocumentElement.SelectSingleNode("section[@name='" + section + "']/entry[@name='" + entry + "']");
            return node == null ? defaultValue : node.InnerText;
        }

        public override void SetValue(string section, string entry, object value)
        {
            var doc = Load();
            XmlElement sec = (XmlElement)doc.DocumentElement.SelectSingleNode("section[@name='" + section + "']");
            if (sec == null)
            {
                sec = doc.CreateElement("section");
                sec.SetAttribute("name", section);
                doc.DocumentElement.AppendChild(sec);
            }
            XmlElement ent = (XmlElement)sec.SelectSingleNode("entry[@name='" + entry + "']");
            if (ent == null)
            {
                ent = doc.CreateElement("entry");
                ent.SetAttribute("name", entry);
                sec.AppendChild(ent);
            }
            ent.InnerText = value == null ? "" : value.ToString();
            doc.Save(Name);
        }
    }
}
