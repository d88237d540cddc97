/*
 * Holds one country's dialing code and the number of digits expected after that code.
 */
namespace com.evrivo.lib.NetStandard.PhoneUtils.Models {
    public class PhoneNumberIndicatif
    {
        public string Pays { get; set; }
        public string Indicatif { get; set; }
        public int NumberAfterIndicatif { get; set; }
    }
}
