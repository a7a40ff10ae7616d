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
            using (XmlTextWriter x = new XmlTextWriter(filename, Encoding.Default))
            {
                try
                {
                    x.WriteStartDocument();
                    x.WriteStartElement("Users");

                    foreach (var keypair in items)
                    {
                        StoreRecord w = keypair.Value;

                        x.WriteStartElement("User");
                        x.WriteElementString("Username", w.Username);
                        x.WriteElementString("Password", w.Password);
                        x.WriteElementString("IP", w.Ip);

                        x.WriteElementString("Port", w.Port.ToString());

                        x.WriteEndElement();
                    }

                    x.WriteEndElement();
                    x.WriteEndDocument();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
        }

        public static UserStore<StoreRecord> Read(string filename)
        {
            if (!File.Exists(filename))
            {
                return null;
            }

            UserStore<StoreRecord> users = new UserStore<StoreRecord>();

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(filename);

                XmlNodeList nodelist = doc.SelectNodes("//User");
                foreach (XmlNode node in nodelist)
                {
                    StoreRecord r = new StoreRecord();

                    r.Username = node.ChildNodes[0].InnerText;
                    r.Password = node.ChildNodes[1].InnerText;
                    r.Ip = node.ChildNodes[2].InnerText;

                    r.Port = int.Parse(node.ChildNodes[3].InnerText);

                    users.Add(r);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                Console.WriteLine("Empty File");
            }

            return users;
        }
    }
}
