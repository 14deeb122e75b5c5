/*
 * Root of an imported code file: a Root element holding repeated tblAssgTimeDtl rows with no
 * wrapper element. Deserialize reads the file at the given path and closes it afterwards.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace dorbenor.quariza.XMLModels.KodIpower
{
    [XmlRoot(ElementName = "Root")]
    public class ImportKodow
    {
        [XmlElement(ElementName = "tblAssgTimeDtl")]
        public List<AssgTimeDtl> AssgTimeDtl { get; set; }


        /// <summary>
        /// T is limited to ImportKodow or a subtype, and the serializer is built for T, so the
        /// result matches the cast.
        /// </summary>
        public static T Deserialize<T>(string nazwaPliku) where T : ImportKodow
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
            using (StreamReader reader = new StreamReader(nazwaPliku))
            {
                return (T)xmlSerializer.Deserialize(reader);
            }
        }
    }
}
