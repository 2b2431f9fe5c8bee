/*
 * Data contract for a license response, carrying an integer success value and a string code.
 */
using System.Runtime.Serialization;

namespace Tallenex.BrileLia.Activation.Models
{
    [DataContract]
    public class LicenseResponceModel
    {
        [DataMember]
        public int success { get; set; }
        [DataMember]
        public string code { get; set; }
    }
}
