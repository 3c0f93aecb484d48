/*
 * Deserializes an object of type T from an XML file with XmlSerializer. DTD declarations are
 * skipped and no resolver is set, so no external resources are loaded. File and format errors
 * reach the caller.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ProductLabel
{
    class XmlDeserialization
    {
        string _path;

        public XmlDeserialization(string path)
        {
            _path = path;
        }

        public T Load<T>()
        {
            try
            {
                using (FileStream fs = File.OpenRead(_path))
                using (XmlReader reader = XmlReader.Create(fs, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                {
                    XmlSerializer s = new XmlSerializer(typeof(T));

                    return (T)s.Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
