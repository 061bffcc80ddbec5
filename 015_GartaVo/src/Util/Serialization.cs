/*
 * Converts objects to and from XML with XmlSerializer. GetInstanceFromXml first builds a default
 * instance and replaces it only when the text is not empty. The reader it uses prohibits DTDs and
 * has no resolver, so no external entities are loaded.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace GartaVo.Util
{
	public class Serialization
	{
		public static object GetInstanceFromXml(Type t, string xml)
		{
			// Activator.CreateInstance needs a parameterless constructor; for null or empty xml
			// this fresh instance is the result.
			object obj = Activator.CreateInstance(t);
			if (!string.IsNullOrEmpty(xml))
			{
				XmlSerializer xSerializer = new XmlSerializer(t);
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.DtdProcessing = DtdProcessing.Prohibit;
				settings.XmlResolver = null;
				using (StringReader sr = new StringReader(xml))
				using (XmlReader reader = XmlReader.Create(sr, settings))
				{
					obj = xSerializer.Deserialize(reader);
				}
			}
			return obj;
		}

		public static string GetXmlFromInstance(object instance)
		{
			using (StringWriter sw = new StringWriter())
			{
				// Serializes by the run-time type, so a subclass passed as object is written with
				// its own members; a null instance throws here.
				XmlSerializer xSerializer = new XmlSerializer(instance.GetType());
				xSerializer.Serialize(sw, instance);
				return sw.ToString();
			}
		}

	}

}
