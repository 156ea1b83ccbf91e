using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Medusa.models
{
    /// <summary>
    /// Serialized into the report. IsValid is false when the service list itself could not be read,
    /// and ServiceQueryError then holds the exception text.
    /// </summary>
    [DataContract]
    public class ServicesQueryResult
    {
        [DataMember]
        public bool IsValid;

        [DataMember]
        public string ServiceQueryError;

        [DataMember]
        public List<PrilarexServiceInfo> PrilarexServices = new List<PrilarexServiceInfo>();
    }
}
