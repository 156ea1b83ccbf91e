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

    /// <summary>
    /// One Prilarex service. IsValid is false when its details could not be read, and
    /// ServiceQueryError then holds the exception text.
    /// </summary>
    [DataContract]
    public class PrilarexServiceInfo
    {
        [DataMember]
        public string ServiceName;

        [DataMember]
        public string Status;

        [DataMember]
        public string ServiceQueryError;

        [DataMember]
        public bool IsValid;
    }
}
