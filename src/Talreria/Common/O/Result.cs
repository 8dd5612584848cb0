/*
 * Holds a success flag and a response object, and converts objects to and from XML text with
 * XmlSerializer.
 */
#pragma warning disable
using System;
using UnityEngine;

using System.Text;

namespace Talreria.Common.O
{
    // 全般のResultレスポンス。
    public class Result
    {
 		public bool succeeded;
        public Talreria.Common.O.Response.Response response;

        public Result() { }

        public string Sereialize()
        {
            string src = string.Empty;
            using (var stream = new System.IO.MemoryStream())
            {
                // Serialises under the runtime type, so Deserialize must be given that same type.
                var serializer = new System.Xml.Serialization.XmlSerializer(this.GetType());
                serializer.Serialize(stream, this);
                // GetBuffer returns the whole internal array, including unused capacity filled
                // with zero bytes. Those bytes decode as '\0' characters, which the Replace
                // strips.
                src = System.Text.Encoding.UTF8.GetString(stream.GetBuffer());
            }
            return src.Replace("\0", string.Empty);
        }

        public static object Deserialize(string src, Type type)
        {
            using (var stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(src)))
            {
                var serializer = new System.Xml.Serialization.XmlSerializer(type);
                var settings = new System.Xml.XmlReaderSettings();
                // DTDs are skipped and no resolver is set, so external entities and schemas are
                // not fetched.
                settings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                settings.XmlResolver = null;
                using (var reader = System.Xml.XmlReader.Create(stream, settings))
                {
                    return serializer.Deserialize(reader);
                }
            }
        }

    }
}
