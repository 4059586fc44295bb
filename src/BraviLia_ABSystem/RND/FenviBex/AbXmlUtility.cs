using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;

namespace FenviBex
{
    /// <summary>
    /// This utility can be used for serializing and deserializing objects. The objects must have their type declared and there must be no circular references within the objects.
    /// </summary>
    public class AbXmlUtility
    {
        /// <summary>
        /// This function saves the specified object to the specified file.
        /// </summary>
        /// <param name="objectToSave">Object To Be Saved</param>
        /// <param name="filePath">File name</param>
        public static bool SaveObjectToFile(object objectToSave, string filePath)
        {
            if (objectToSave == null || string.IsNullOrWhiteSpace(filePath))
            {
                ABLogger.LogInfo(MethodInfo.GetCurrentMethod(), "Invalid parameters passed.");
                return false;
            }
            try
            {
                FileInfo fileInfo = new FileInfo(filePath);
                if (fileInfo.IsReadOnly && fileInfo.Exists)
                {
                    fileInfo.IsReadOnly = false;
                }

                XmlSerializer xs = new XmlSerializer(objectToSave.GetType());
                TextWriter writer = new StreamWriter(filePath, false);

                if (writer != null)
                {
                    xs.Serialize(writer, objectToSave);
                    writer.Close();
                }
                else
                {
                    ABLogger.LogInfo(MethodInfo.GetCurrentMethod(), string.Format("Unable to create file {0}.", filePath));
                    return false;
                }
            }
            catch (Exception ex)
            {
                ABLogger.LogException(MethodInfo.GetCurrentMethod(), ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// This function reads an object from the specified file.
        /// </summary>
        /// <param name="objType">The Object Type To Be Read From The File - typeof(Person)</param>
        /// <param name="filePath">File Name</param>
        public static object ReadObjectFromFile(Type objType, string filePath)
        {
            object objectToRead = null;
            if (string.IsNullOrWhiteSpace(filePath))
            {
                return objectToRead;
            }
            try
            {
                XmlReader reader = XmlReader.Create(filePath);
                if (reader != null)
                {
                    XmlSerializer serializer = new XmlSerializer(objType);

                    if (serializer.CanDeserialize(reader) == false)
                    {
                        reader.Close();
                        ABLogger.LogInfo(MethodInfo.GetCurrentMethod(), "File Type And Selected Type Are Not Same");
                        return objectToRead;
                    }
                    objectToRead = serializer.Deserialize(reader);
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                ABLogger.LogException(MethodInfo.GetCurrentMethod(), ex);
            }
            return objectToRead;
        }

        /// <summary>
        /// This function serializes the specified object and returns an XML document.
        /// </summary>
        /// <param name="objectToSave">Object To Be Serialized</param>
        public static string SaveObjectToString(object objectToSave)
        {
            if (objectToSave == null)
            {
                ABLogger.LogInfo(MethodInfo.GetCurrentMethod(), "Invalid parameters passed.");
                return string.Empty;
            }
            XmlDocument xmldoc = new XmlDocument(); ;
            StringWriter xmlwriter = new StringWriter();
            XmlSerializer xmlserializer = new XmlSerializer(objectToSave.GetType());
            string xmlString = string.Empty;
            try
            {
                xmlserializer.Serialize(xmlwriter, objectToSave);
                xmlString = xmlwriter.ToString();
                xmlwriter.Close();
            }
            catch (Exception ex)
            {
                ABLogger.LogException(MethodInfo.GetCurrentMethod(), ex);
                return string.Empty;
            }
            return xmlString;
        }

        /// <summary>
        /// This function converts the serialized XML data to the specified object.
        /// </summary>
        /// <param name="objType">The Object Type To Be Read From The String - typeof(Person)</param>
        /// <param name="xmlDocumentString">The Serialized XML Data</param>
        public static object ReadObjectFromString(Type objType, string xmlDocumentString)
        {
            object objectToRead = null;
            if (string.IsNullOrWhiteSpace(xmlDocumentString))
            {
                return objectToRead;
            }
            try
            {
                XmlSerializer serializer = new XmlSerializer(objType);
                XmlTextReader textReader = new XmlTextReader(new StringReader(xmlDocumentString));
                textReader.DtdProcessing = DtdProcessing.Prohibit;

                if (serializer.CanDeserialize(textReader) == false)
                {
                    return null;
                }
                objectToRead = serializer.Deserialize(textReader);
            }
            catch (Exception ex)
            {
                ABLogger.LogException(MethodInfo.GetCurrentMethod(), ex);
            }
            return objectToRead;
        }

        public static void WriteElement(XmlWriter xmlWriter, string elementName, object value)
        {
            xmlWriter.WriteStartElement(elementName);
            if (value == null)
            {
                xmlWriter.WriteString(string.Empty);
            }
            else if (value.GetType() == typeof(Guid))
            {
                xmlWriter.WriteValue(ABConvert.ToString(value));
            }
            else if (value.GetType() == typeof(DBNull))
            {
                xmlWriter.WriteValue(string.Empty);
            }
            else
            {
                xmlWriter.WriteValue(value);
            }
            xmlWriter.WriteEndElement();
        }

        public static void WriteAttribute(XmlWriter xmlWriter, string attributeName, string attributeValue)
        {
            xmlWriter.WriteAttributeString(attributeName, attributeValue);
        }

    }
}
