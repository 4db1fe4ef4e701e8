// Stands in for the maker's Enterprise framework (Enterprise.Common.XmlSerialization), which no registry serves: only what src/ calls.
using System;
using System.IO;

namespace Enterprise.Common.XmlSerialization
{
    /// <summary>
    /// Gives XML serializers.
    /// </summary>
    public interface IXmlSerializerProvider
    {
        /// <summary>
        /// Returns the serializer of a type.
        /// </summary>
        /// <typeparam name="T">The serialized type.</typeparam>
        /// <returns>The serializer.</returns>
        XmlSerializer<T> GetXmlSerializer<T>();
    }

    /// <summary>
    /// Gives the serializers of <see cref="System.Xml.Serialization" />.
    /// </summary>
    public sealed class XmlSerializerProvider : IXmlSerializerProvider
    {
        /// <summary>
        /// Returns the serializer of a type.
        /// </summary>
        /// <typeparam name="T">The serialized type.</typeparam>
        /// <returns>The serializer.</returns>
        public XmlSerializer<T> GetXmlSerializer<T>()
        {
            return new XmlSerializer<T>();
        }
    }

    /// <summary>
    /// Writes objects of one type to XML and reads them back, over <see cref="System.Xml.Serialization.XmlSerializer" />.
    /// </summary>
    /// <typeparam name="T">The serialized type.</typeparam>
    public sealed class XmlSerializer<T>
    {
        private readonly System.Xml.Serialization.XmlSerializer _serializer =
            new System.Xml.Serialization.XmlSerializer(typeof(T));

        /// <summary>
        /// Writes the object to XML.
        /// </summary>
        /// <param name="value">The object.</param>
        /// <returns>The XML.</returns>
        public string Serialize(T value)
        {
            using (var writer = new StringWriter())
            {
                _serializer.Serialize(writer, value);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Reads an object from XML.
        /// </summary>
        /// <param name="xml">The XML.</param>
        /// <returns>The object.</returns>
        /// <exception cref="InvalidSchemaException">The XML is corrupt or does not fit the type.</exception>
        public T Deserialize(string xml)
        {
            try
            {
                using (var reader = new StringReader(xml))
                {
                    return (T)_serializer.Deserialize(reader);
                }
            }
            catch (InvalidOperationException exception)
            {
                var message = exception.InnerException == null
                    ? exception.Message
                    : exception.Message + " " + exception.InnerException.Message;
                throw new InvalidSchemaException(message, exception);
            }
        }
    }
}
