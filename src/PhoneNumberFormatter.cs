/*
 * Turns a free-form phone number into the form "(+33) 6 12 34 56 78". It keeps only digits and
 * '+', turns leading zeros into '+', picks a dialing code from the static table, checks the
 * remaining digit count against that entry and groups the digits. Invalid input raises
 * InvalidPhoneNumberFormatException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using com.evrivo.lib.NetStandard.PhoneUtils.Exceptions;
using com.evrivo.lib.NetStandard.PhoneUtils.Models;

namespace com.evrivo.lib.NetStandard.PhoneUtils {

public static class PhoneNumberFormatter
    {

        /// <summary>
        /// The lookup below tries entries in list order, so France is tested before Belgium.
        /// </summary>
        static List<PhoneNumberIndicatif> Indicatifs = new List<PhoneNumberIndicatif>()
        {
            new PhoneNumberIndicatif(){ Pays = "France", Indicatif = "+33", NumberAfterIndicatif=9},
            new PhoneNumberIndicatif(){ Pays = "Belgique", Indicatif = "+32", NumberAfterIndicatif=8}

        };


        public static string FormatePhoneNumber(string phoneNumber)
        {
            // We remove all of the unwanted characters and replace the '00' indicatif by a '+' character
            phoneNumber = Regex.Replace(phoneNumber, "[^0-9+]", "");

            // One to four leading zeros become a single '+', so "0612345678" gives "+612345678"
            // and "0033612345678" gives "+33612345678".
            phoneNumber = Regex.Replace(phoneNumber, @"^[0]{1,4}", "+");

            if (phoneNumber.Length < 8)
            {
                throw new InvalidPhoneNumberFormatException("Format du numéro de téléphone invalide");
            }

            // Remove and '+' characters except the one at the start of the number
            phoneNumber = phoneNumber[0] + phoneNumber.Substring(1, phoneNumber.Length - 1).Replace("+", "");

            PhoneNumberIndicatif indicatifDetected ;

            // Check if the number is a french number starting with 0 (now replaced by '+')
            if (phoneNumber.Length == 10 && phoneNumber.ElementAt(0) == '+')
            {
                // A national French number has 10 digits, so once its zero becomes '+' the string
                // is 10 characters long; "+612345678" then becomes "+33612345678".
                indicatifDetected = Indicatifs.First(i => i.Pays == "France");
                phoneNumber = indicatifDetected.Indicatif + phoneNumber.Substring(1);
            }
            else
            {
                // Matches a code found anywhere in the string; with no match the result is null.
                indicatifDetected = Indicatifs.FirstOrDefault(i => phoneNumber.Contains(i.Indicatif)) ;
            }


            if (indicatifDetected == null)
            {
                throw new InvalidPhoneNumberFormatException("Format du numéro de téléphone invalide");
            }

            // The digits after the code must equal the entry's count exactly, which is 9 for
            // France and 8 for Belgium.
            var result = phoneNumber.Substring(indicatifDetected.Indicatif.Length);

            // Throw exception if the format is not valid
            if (result.Length != indicatifDetected.NumberAfterIndicatif)
            {
                throw new InvalidPhoneNumberFormatException("Format du numéro de téléphone invalide");
            }

            string formatted = "(" + indicatifDetected.Indicatif + ") ";
            // Each digit at an even index gets a trailing space, so "612345678" gives "6 12 34 56
            // 78 ", and TrimEnd removes the last space.
            for (int i = 0; i < result.Length; i++)
            {
                if (i % 2 == 0)
                {
                    formatted += result[i] + " ";
                }
                else
                {
                    formatted += result[i];
                }
            }

            return formatted.TrimEnd();
        }

    }
}
