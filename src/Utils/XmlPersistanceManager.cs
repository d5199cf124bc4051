/*
 * Reads and writes objects as XML with XmlSerializer, implementing the PersistanceManger contract
 * for a file named by a Uri, for XML held in a string, and for writing to a file path. Both read
 * paths take the same steps: a reader that refuses DTDs and resolves nothing external, a
 * CanDeserialize check on the root element, and a fallback to the caller's default object when
 * that check fails. Every failure is logged through NLog and rethrown.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using NLog;

namespace AltaRo.Utils
{
    /// <summary>
    /// extends PersistanceManger
    /// </summary>        
    public class XmlPersistanceManager : PersistanceManger
    {
        private readonly Logger logger = LogManager.GetLogger("XmlPersistanceManager");
        
        /// <summary>
        /// Desearlizes the xml specified by uri
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="uri"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override T Deserialize<T>(Uri uri, T obj)
        {
            try
            {
                // Only the local path of the Uri is opened, so a file Uri for C:\cfg\map.xml reads
                // C:\cfg\map.xml.
                using (XmlTextReader xmlTextReader = new XmlTextReader(uri.LocalPath))
                {
                    // Prohibit makes the reader throw when the document contains a DTD, and a null
                    // resolver keeps it from fetching any external entity or schema; both are set
                    // before the serializer first reads.
                    xmlTextReader.DtdProcessing = DtdProcessing.Prohibit;
                    xmlTextReader.XmlResolver = null;
                    var serializer = new XmlSerializer(typeof(T));
                    // CanDeserialize checks whether the root element is one the serializer for T
                    // can read; if it is not, the obj passed in is returned unchanged, so a
                    // document with another root gives the caller's default rather than an error.
                    if (serializer.CanDeserialize(xmlTextReader))
                    {
                        obj = (T)serializer.Deserialize(xmlTextReader);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                // A bare throw keeps the original exception and stack trace after logging.
                throw;
            }
            
            return obj;
        }

        /// <summary>
        /// Deserializes the given content
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="content"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override T Deserialize<T>(string content, T obj)
        {
            try
            {
                // Same steps as the Uri overload, reading from memory; an empty string makes the
                // reader throw, and that is logged and rethrown.
                using (StringReader stringReader = new StringReader(content))
                {
                    using (XmlTextReader xmlTextReader = new XmlTextReader(stringReader))
                    {
                        xmlTextReader.DtdProcessing = DtdProcessing.Prohibit;
                        xmlTextReader.XmlResolver = null;

                        var serializer = new XmlSerializer(typeof(T));
                        if (serializer.CanDeserialize(xmlTextReader))
                        {
                            obj = (T) serializer.Deserialize(xmlTextReader);
                        }
                    }           
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                throw;
            }
            return obj;
        }

        /// <summary>
        /// Serializes an object to the given path
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <param name="destinationPath"></param>
        public override void Serialize<T>(T obj, string destinationPath)
        {
            try
            {                
                FileInfo file = new FileInfo(destinationPath);
                // Nothing is written when the path has no parent directory, as for a root such as
                // C:\. The folder is not created here, so a missing folder makes the writer throw.
                if (!string.IsNullOrEmpty(file.DirectoryName) && file.Directory != null)
                {
                    // The writer creates or truncates the file, and the using block closes it
                    // after serialization.
                    using (XmlTextWriter xmlTextWriter=new XmlTextWriter(destinationPath, Encoding.UTF8))
                    {
                        var serializer = new XmlSerializer(typeof(T));
                        serializer.Serialize(xmlTextWriter, obj);
                    }                    
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                throw;
            }
        }
    }
}
