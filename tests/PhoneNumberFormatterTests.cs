/*
 * xUnit checks of PhoneNumberFormatter.FormatePhoneNumber: national, plus-prefixed and 00-prefixed
 * inputs all map to one "(+code) ..." layout, and unreadable inputs throw
 * InvalidPhoneNumberFormatException with a fixed French message.
 */
using com.evrivo.lib.NetStandard.PhoneUtils.Exceptions;
using Xunit;

namespace com.evrivo.lib.NetStandard.PhoneUtils.Tests {
    public class PhoneNumberFormatterTests
    {
        [Fact]
        public void FormatsFrenchAndBelgianNumbers()
        {
            Assert.Equal("(+33) 6 12 34 56 78", PhoneNumberFormatter.FormatePhoneNumber("06 12 34 56 78"));
            Assert.Equal("(+33) 6 12 34 56 78", PhoneNumberFormatter.FormatePhoneNumber("+33 6.12.34.56.78"));
            Assert.Equal("(+33) 6 12 34 56 78", PhoneNumberFormatter.FormatePhoneNumber("0033612345678"));
            // The eight Belgian digits after 32 come out grouped 1-2-2-2-1, whatever grouping the
            // input used.
            Assert.Equal("(+32) 2 12 34 56 7", PhoneNumberFormatter.FormatePhoneNumber("+32 2 123 45 67"));
        }

        [Theory]
        [InlineData("")]                   // empty or too short
        [InlineData("+44 20 7946 0958")]   // unknown prefix
        [InlineData("+33 6 12 34 56 7")]   // wrong digit count after the prefix
        public void RejectsUnreadableNumbers(string phoneNumber)
        {
            var exception = Assert.Throws<InvalidPhoneNumberFormatException>(() => PhoneNumberFormatter.FormatePhoneNumber(phoneNumber));
            // The message is compared exactly, so any change to its wording fails this test.
            Assert.Equal("Format du numéro de téléphone invalide", exception.Message);
        }
    }
}
