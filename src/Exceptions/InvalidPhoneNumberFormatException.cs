/*
 * Exception carrying only a message, thrown when a phone number can't be formatted.
 */
using System;

namespace com.evrivo.lib.NetStandard.PhoneUtils.Exceptions {
    public class InvalidPhoneNumberFormatException : Exception
    {
        public InvalidPhoneNumberFormatException(string message) : base(message)
        {
        }
    }
}
