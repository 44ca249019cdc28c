/*
 * Keeps connected-user records, each a user element under the LinkUserData root with an address
 * attribute and nickname and astrict child elements. The constructor loads Data\LinkUserData.xml
 * once into xmlDoc and recreates the file from the embedded template if loading fails. The add and
 * amend methods change that in-memory document and save all of it back. The query methods read
 * only the in-memory copy, so file edits made after construction are not seen, and every lookup
 * stops at its first match in document order.
 */
using System;
using System.Xml;
using System.IO;
using WiFiSharing.Properties;


namespace WiFiSharing
{
    public class LinkUser
    {
        /// <summary>
        /// Shared by every method: the file content as loaded in the constructor, plus this
        /// instance's own additions and amendments.
        /// </summary>
        private XmlDocument xmlDoc;

        public LinkUser()
        {
            xmlDoc = new XmlDocument();
            // Keeps the loader from resolving external references such as DTDs or entities named
            // in the file.
            xmlDoc.XmlResolver = null;

            try {
                // A relative path, resolved against the current directory, which is the same
                // folder xmlError writes to.
                xmlDoc.Load(@"Data\LinkUserData.xml");
            }
            catch (Exception) {
                // A missing or malformed file is rewritten by xmlError with the empty template,
                // then read again.
                if (xmlError())   
                    xmlDoc.Load(@"Data\LinkUserData.xml");
            }
        }




        /// <summary>
        /// 修改连接用户
        /// </summary>
        /// <param name="address">原IP</param>
        /// <param name="type">修改类型</param>
        /// <param name="str">修改后的信息</param>
        public bool AmendLinkUser(String address,String type, String str)
        { 
           // Only the first user whose address matches is changed, and only its first child named
           // type. With no match nothing changes, yet the file is still saved and true returned.
           // Each root child is cast to XmlElement, so the root must hold elements only.
           XmlNodeList xmlNodes = xmlDoc.SelectSingleNode("LinkUserData").ChildNodes;

             foreach (XmlNode xn in xmlNodes)
             {
                 XmlElement xe = (XmlElement)xn;

                 if (xe.GetAttribute("address") == address)
                 {                 
                     XmlNodeList childNodes = xe.ChildNodes;
                     foreach (XmlNode xn2 in childNodes)
                     {
                         XmlElement xe2 = (XmlElement)xn2;

                         if (xe2.Name == type)
                         {
                             xe2.InnerText = str;

                             break;
                         }
                     }
                        // Stops after the first matching user even when that user had no child
                        // named type.
                        break;                    
                 }
             } 

             xmlDoc.Save(@"Data\LinkUserData.xml");

            return true;
        }




        /// <summary>
        /// 增加连接用户
        /// </summary>
        /// <param name="address">ip</param>
        /// <param name="nickname">昵称</param>
        /// <param name="astrict">限制</param>
        public bool AddLinkUser(String address, String nickname,string astrict)
        {
            // There is no duplicate check: a second user with the same address is appended, and
            // lookups by address keep finding only the first one.
            XmlNode root = xmlDoc.SelectSingleNode("LinkUserData");
            XmlElement nuser = xmlDoc.CreateElement("user");
            nuser.SetAttribute("address", address);

            XmlElement node1 = xmlDoc.CreateElement("nickname");
            node1.InnerText = nickname;
            nuser.AppendChild(node1);

            XmlElement node2 = xmlDoc.CreateElement("astrict");
            node2.InnerText = astrict; 
            nuser.AppendChild(node2);

            root.AppendChild(nuser);

          
            xmlDoc.Save(@"Data\LinkUserData.xml");
   
            return true;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="type">你要查询的类型</param>
        /// <param name="str">关键字 IP</param>
        /// <returns>返回查询到的信息</returns>
        public string QueryLinkUser(String type,String str)
        {         
            XmlNodeList xmlNodes = xmlDoc.SelectSingleNode("LinkUserData").ChildNodes;

            foreach (XmlNode xn in xmlNodes)
            {
                XmlElement xe = (XmlElement)xn;

                if (xe.GetAttribute("address") == str)
                {      
                    XmlNodeList childNodes = xe.ChildNodes;
                    foreach (XmlNode xn2 in childNodes)
                    {
                        XmlElement xe2 = (XmlElement)xn2;
                        if (xe2.Name == type)
                        {
                            str = xe2.InnerText;
                            break;
                        }                       
                    }
                    break;
                }
            }
            return str;         
        }

        /// <summary>
        /// 查询ip
        /// </summary>
        /// <param name="str">昵称</param>
        /// <returns>返回查询到的信息</returns>
        public string QueryIdLinkUser(String str)
        {
            // Reverse lookup from nickname to address. Find stops the outer loop once str has been
            // replaced, and a miss returns the nickname unchanged.
            bool Find=false;
            XmlNodeList xmlNodes = xmlDoc.SelectSingleNode("LinkUserData").ChildNodes;

            foreach (XmlNode xn in xmlNodes)
            {
                XmlElement xe = (XmlElement)xn;
                XmlNodeList childNodes = xe.ChildNodes;
                foreach (XmlNode xn2 in childNodes)
                {
                    XmlElement xe2 = (XmlElement)xn2;
                    if (xe2.Name == "nickname")
                    {
                        if (str == xe2.InnerText)
                        {
                            str = xe.GetAttribute("address");
                            Find = true;
                        }                          
                        // Only the first nickname element of each user is compared, whether or not
                        // it matched.
                        break;
                    }
                }
                if (Find)
                    break;
            }
            return str;         
        }

        /// <summary>
        /// 查询昵称
        /// </summary>
        /// <param name="str">IP</param>
        /// <returns>返回查询到的信息</returns>
        public string QueryNameLinkUser(String str)
        {
            // Same search as QueryLinkUser with type fixed to nickname; the address comes back
            // unchanged when nothing matches.
            XmlNodeList xmlNodes = xmlDoc.SelectSingleNode("LinkUserData").ChildNodes;

            foreach (XmlNode xn in xmlNodes)
            {
                XmlElement xe = (XmlElement)xn;

                if (xe.GetAttribute("address") == str)
                {
                    XmlNodeList childNodes = xe.ChildNodes;
                    foreach (XmlNode xn2 in childNodes)
                    {
                        XmlElement xe2 = (XmlElement)xn2;
                        if (xe2.Name == "nickname")
                        {
                            str = xe2.InnerText;
                            break;
                        }
                    }
                    break;
                }
            }
            return str;
        }



        //创建新的文件
        private bool xmlError()
        {
            string str;

           //存放软件当前路径
            //然后向软件当前路径新建一个名为Data的新文件夹
            string strCurrent = Environment.CurrentDirectory + "\\Data";

            // Does nothing when the folder already exists.
            Directory.CreateDirectory(strCurrent);

            //数据文件的路径
           str = strCurrent + "\\LinkUserData.xml";


            // Only called after a failed load, so a missing or malformed file gets the empty
            // LinkUserData template.
            StreamWriter sw = File.CreateText(str);
            sw.WriteLine(Resources.LinkUserData);
            sw.Close();
            // Always true, so the constructor always retries the load; an exception from that
            // second load leaves the constructor.
            return true;
        }
    }
}
