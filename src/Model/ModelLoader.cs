using System.Collections.Generic;
using System.IO;
using System.Web.Hosting;
using System.Xml.Serialization;

namespace LegatoVDI_Web.Model
{
    /// <summary>
    /// Reads a list from its data file in the site's App_Data
    /// </summary>
    public static class ModelLoader
    {
        public static List<T> Load<T>(string fileName)
        {
            using (FileStream stream = File.OpenRead(HostingEnvironment.MapPath("~/App_Data/" + fileName)))
            {
                return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(stream);
            }
        }
    }
}
