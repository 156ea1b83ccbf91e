/*
 * Turns an object into JSON text in memory by its runtime type, decoding the written bytes as
 * UTF-8.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Medusa.Services
{
    public static class JsonService
    {
        /// <summary>
        /// Writes the object's [DataMember]s as JSON text.
        /// </summary>
        public static string To(object o)
        {
            using (var stream = new MemoryStream())
            {
                // A null argument throws here at o.GetType().
                new DataContractJsonSerializer(o.GetType()).WriteObject(stream, o);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
