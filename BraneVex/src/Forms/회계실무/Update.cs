using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

namespace BraneVex.Forms.회계실무
{
    /// <summary>
    /// Runs an update script (the XML of 설치.디비컨트롤's script file: /updateScript/dv with day,
    /// summary and content) held as bytes, as LKDUpdateService receives it from the RIMAGE row
    /// GUBUN = '스크립트'.
    /// </summary>
    public class Update
    {
        /// <summary>
        /// Runs the content of every dv whose day (yyyyMMdd) is not before lastDate, in order.
        /// A failing statement does not stop the rest; each result goes to the console.
        /// </summary>
        public void runScriptNewVersion(byte[] script, string lastDate)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                using (MemoryStream ms = new MemoryStream(script))
                    doc.Load(ms);

                foreach (XmlNode node in doc.SelectNodes("/updateScript/dv"))
                {
                    if (Convert.ToInt64(node["day"].InnerText) < Convert.ToInt64(lastDate))
                        continue;
                    Console.WriteLine(IxveNix.Win.DataAccess.ExecuteNoneException(node["content"].InnerText, CommandType.Text, ""));
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
    }
}
