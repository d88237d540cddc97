using System;
using com.evrivo.lib.NetStandard.PhoneUtils.Exceptions;

namespace com.evrivo.lib.NetStandard.PhoneUtils.Example {
    public static class Program
    {
        // Prints each phone number given on the command line in its formatted form, or why it can't be read
        public static void Main(string[] args)
        {
            foreach (var phoneNumber in args)
            {
                try
                {
                    Console.WriteLine(PhoneNumberFormatter.FormatePhoneNumber(phoneNumber));
                }
                catch (InvalidPhoneNumberFormatException exception)
                {
                    Console.WriteLine(exception.Message);
                }
            }
        }
    }
}
