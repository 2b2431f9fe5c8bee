using System.Runtime.Serialization;

namespace Privotix.T4RDock.Activation.Models
{
    /// <summary>
    /// API 호출 결과 값
    /// </summary>
    [DataContract]
    public class LicenseResponceModel
    {
        /// <summary>
        /// 성공여부
        /// </summary>
        [DataMember]
        public int success { get; set; } = 0;

        /// <summary>
        /// Response 코드
        /// </summary>
        [DataMember]
        public string? code { get; set; }
    }
}
