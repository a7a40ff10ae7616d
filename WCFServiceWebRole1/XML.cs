/*
 * Saves a UserStore of StoreRecord to an XML file and loads one back; Read expects each User
 * element's children in the order Write emits them.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using ChatData;

namespace WCFServiceWebRole1
{
    public class XML
    {
        public static void Write(UserStore<StoreRecord> items, string filename)
        {
            using (XmlTextWriter writer = new XmlTextWriter(filename, Encoding.Default))
            {
                try
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("Users");

                    // Items are key/value pairs; only the Value record is written, and its Status
                    // is left out.
                    foreach (var keypair in items)
                    {
                        StoreRecord record = keypair.Value;

                        writer.WriteStartElement("User");
                        writer.WriteElementString("Username", record.Username);
                        writer.WriteElementString("Password", record.Password);
                        writer.WriteElementString("IP", record.Ip);

                        writer.WriteElementString("Port", record.Port.ToString());

                        writer.WriteEndElement();
                    }

                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }
                catch (Exception e)
                {
                    // Errors are printed and swallowed; the file may stay incomplete.
                    Console.WriteLine(e.Message);
                }
            }
        }

        public static UserStore<StoreRecord> Read(string filename)
        {
            // A missing file gives null rather than an empty store.
            if (!File.Exists(filename))
            {
                return null;
            }

            UserStore<StoreRecord> users = new UserStore<StoreRecord>();

            try
            {
                XmlDocument doc = new XmlDocument();
                // A null resolver stops Load from fetching external resources the file refers to.
                doc.XmlResolver = null;
                doc.Load(filename);

                XmlNodeList nodelist = doc.SelectNodes("//User");
                foreach (XmlNode node in nodelist)
                {
                    StoreRecord record = new StoreRecord();

                    // Children are read by position: Username, Password, IP, Port, as Write emits
                    // them; a renamed element still loads, a missing one makes the read fail.
                    record.Username = node.ChildNodes[0].InnerText;
                    record.Password = node.ChildNodes[1].InnerText;
                    record.Ip = node.ChildNodes[2].InnerText;

                    record.Port = int.Parse(node.ChildNodes[3].InnerText);

                    users.Add(record);
                }
            }
            catch (Exception e)
            {
                // Any failure stops the loop but still returns the records read before it, so a
                // bad file gives a partial or empty store.
                Console.WriteLine(e.Message);
                Console.WriteLine("Empty File");
            }

            return users;
        }
    }
}
