using System;

namespace AltaRo.Utils
{
    /// <summary>
    /// this is a helper class for serialization
    /// </summary>
    public abstract class PersistanceManger
    {
        /// <summary>
        /// Derialize based on Uri
        /// </summary>
        /// <typeparam name="T">Type of object</typeparam>
        /// <param name="uri">Uri denoting filename</param>
        /// <param name="obj">Default Object to initialize values</param>
        /// <returns>Object</returns>
        public abstract T Deserialize<T>(Uri uri, T obj);
        /// <summary>
        /// Desearlize based on string content
        /// </summary>
        /// <typeparam name="T">Type of object</typeparam>
        /// <param name="content">XmlContent as string</param>
        /// <param name="obj">Default Object to initialize values</param>
        /// <returns>Object</returns>
        public abstract T Deserialize<T>(string content, T obj);
        /// <summary>
        /// Serailize object to a destination path
        /// </summary>
        /// <typeparam name="T">Type of the object</typeparam>
        /// <param name="obj">Object</param>
        /// <param name="destinationPath">Destination path as string</param>
        public abstract void Serialize<T>(T obj, string destinationPath);
    }
}
