/*
 * Saves and loads registered users in settings.xml: a Users root holding one User element per
 * user, with Username, Password, IP and Port children in that order. Read depends on that order by
 * position. Status is neither written nor read, so loaded users start with an empty status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using ChatData;


namespace ChatServerOptions
{
    public class XML
    {

        
        
        public static void Write(UserStore<StoreRecord> items, string filename)
        {
            // Encoding.Default is the machine's default code page, so the file's encoding depends
            // on the system that writes it.
            using (XmlTextWriter writer = new XmlTextWriter(filename, Encoding.Default))
            {
                
                
                
                try
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("Users");
                    

                    foreach (KeyValuePair<string, StoreRecord> item in items)
                    {
                        StoreRecord temp = item.Value;



                        writer.WriteStartElement("User");

                        writer.WriteElementString("Username", temp.Username);
                        writer.WriteElementString("Password", temp.Password);
                        writer.WriteElementString("IP", temp.Ip);
                        writer.WriteElementString("Port", temp.Port.ToString());
                        writer.WriteEndElement();

                    }

                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }

                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    // Rethrown after printing, so the caller still sees the failure.
                    throw;
                }
            }

        }

        public static UserStore<StoreRecord> Read(string filename)
        {
            UserStore<StoreRecord> output = new UserStore<StoreRecord>();


            //Make sure the file exists before we attempt to read it in
            if (!File.Exists(filename))
            {
                // Null rather than an empty store marks a missing file, and TheServer then keeps
                // its own empty store.
                return null;
            }

            //Open it up in .NET's XML parser
            //And read the small pieces of information we need from every record
            //Extremely bare bones as this shouldn't really do much more
            try
            {



                XmlDocument doc = new XmlDocument();
                // With no resolver the loader fetches no external DTDs or entities that the file
                // names.
                doc.XmlResolver = null;
                doc.Load(filename);

                XmlNodeList nodes = doc.SelectNodes("//User");
                foreach (XmlNode node in nodes)
                {
                    string username, password, ip;
                    int port;

                    

                    // Children are taken by position, so a User element whose first four children
                    // come in another order loads its values into the wrong fields.
                    username = node.ChildNodes[0].InnerText;
                    password = node.ChildNodes[1].InnerText;
                    ip = node.ChildNodes[2].InnerText;
                    // A malformed port is read as 0, and the user is still loaded.
                    int.TryParse(node.ChildNodes[3].InnerText, out port);

                    StoreRecord temp = new StoreRecord(username, ip, port, "", password);
                    output.Add(temp);
                   
                }
            }
            catch (Exception e)
            {
                // Any failure ends here and returns the users read so far, so the empty
                // settings.xml that the service creates on first start yields an empty store.
                Console.WriteLine(e.Message);
                Console.WriteLine("Empty File");
            }
            return output;

        }
    }
}
