/*
 * Stores one account id and password as the Uid and Upwd elements under a UserData root in
 * Data\UserDataxml.xml. Each property read or write goes straight to the file: SelectXml and
 * UpdateXml each load a fresh XmlDocument, so the uid and upwd fields only hold the last value
 * seen. When loading fails, xmlError rewrites the file from the embedded template and the load is
 * tried once more. A second failure propagates to the caller.
 */
using System;
using System.Xml;
using System.IO;
using WiFiSharing.Properties;

namespace WiFiSharing
{
    public class SelectIdPwd
    {
        private string uid = "";            //账号
        private string upwd = "";           //密码
        
        public string Uid
        {
            get { uid = SelectSharingId(); return uid; }
            set { uid = value; UpdateSharingId(uid); }
        }

        public string Upwd
        {
            get { upwd=SelectSharingPwd(); return upwd; }
            set { upwd = value; UpdateSharingPwd(upwd); }
        }

        //修改账号
        public void UpdateSharingId(string str)
        {
            UpdateXml("Uid", str);
        }

        //修改密码
        public void UpdateSharingPwd(string str)
        {
            UpdateXml("Upwd", str);
        }


        //查询密码
        public string SelectSharingPwd()
        {
            return SelectXml("Upwd");
        }

        //查询账号
        private string SelectSharingId()
        {
            return SelectXml("Uid");
        }

        //查询
        private string SelectXml(String str)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // External references named in the file are not resolved while loading.
            xmlDoc.XmlResolver = null;
            try
            {                
                xmlDoc.Load(@"Data\UserDataxml.xml");
            }
            catch (Exception)
            {               
                // Rewrites the xml (even when it exists but is malformed) and a missing dtd,
                // then retries once.
                xmlError(); 
                
                xmlDoc.Load(@"Data\UserDataxml.xml");
            }


             // Returns the text of the first root child named str. If no child has that name, the
             // name itself comes back, so SelectXml("Uid") on a file without Uid yields "Uid".
             // Every root child must be an element for the cast.
             XmlNodeList xmlNodes = xmlDoc.SelectSingleNode("UserData").ChildNodes;

             foreach (XmlNode xn in xmlNodes)
             {
                 XmlElement xe = (XmlElement)xn;

                 if (xe.Name == str)
                 {
                     str = xe.InnerText;

                     break;
                 }
             }

             // The file is written back on every read, not only on updates.
             xmlDoc.Save(@"Data\UserDataxml.xml");

            return str;
        }

        //修改，type:修改的类型 str:修改内容
        private bool UpdateXml(String type, String str)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            try
            {            
                xmlDoc.Load(@"Data\UserDataxml.xml");
            }
            catch (Exception)
            {               
                xmlError();
               
                xmlDoc.Load(@"Data\UserDataxml.xml");
            }
  
            // With no element named type nothing changes, but the file is still saved and true
            // returned.
            XmlNodeList xmlNodes = xmlDoc.SelectSingleNode("UserData").ChildNodes;

            foreach (XmlNode xn in xmlNodes)
            {
                XmlElement xe = (XmlElement)xn;

                if (xe.Name == type)
                {
                    xe.InnerText = str;

                    break;
                }
            }

            xmlDoc.Save(@"Data\UserDataxml.xml");

            return true;
        }

        //自动判断异常，重建数据文件
        private bool xmlError()
        {
            string str;
         
            string str2;
            
            //存放软件当前路径
            //然后向软件当前路径新建一个名为Data的新文件夹
            string strCurrent = Environment.CurrentDirectory + "\\Data";

            // This is the same folder the relative load paths resolve to, since both use the
            // current directory; creating it is a no-op when it exists.
            Directory.CreateDirectory(strCurrent);

            //数据文件的路径

           str = strCurrent + "\\UserDataxml.xml";

           str2 = strCurrent + "\\UserDatadtd.dtd";



           // The dtd is written only when absent. The xml is written even when it exists, as this is
           // only called after loading it failed, e.g. because it is malformed.
           if (!File.Exists(str2))
           {
               StreamWriter sw2 = File.CreateText(str2);
               sw2.WriteLine(Resources.UserDatadtd);
               sw2.Close();
           }


            StreamWriter sw = File.CreateText(str);
            sw.WriteLine(Resources.UserDataxml);
            sw.Close();
            // Always true; the callers ignore the result.
            return true;
        }
    }
}
