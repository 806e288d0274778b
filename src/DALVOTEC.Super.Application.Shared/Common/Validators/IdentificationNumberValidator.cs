using System;
using System.Globalization;
using System.Linq;

namespace DALVOTEC.Super.Common.Validators
{
    /// <summary>
    /// Checks an identity number against the rules of its document type.
    /// </summary>
    public static class IdentificationNumberValidator
    {
        /// <summary>
        /// A South African ID number is 13 digits: YYMMDD a real date, digit 11 the citizenship
        /// (0, 1 or 2) and the last digit a Luhn check digit. A passport is 6 to 9 letters or
        /// digits. Any other type needs a number that is not blank.
        /// </summary>
        public static bool IsValidIdentificationNumber(string idNumber, IdentificationType idType)
        {
            if (string.IsNullOrWhiteSpace(idNumber))
            {
                return false;
            }

            switch (idType)
            {
                case IdentificationType.SouthAfricanId:
                    return IsValidSouthAfricanId(idNumber);
                case IdentificationType.Passport:
                    return idNumber.Length >= 6 && idNumber.Length <= 9 && idNumber.All(char.IsLetterOrDigit);
                default:
                    return true;
            }
        }

        private static bool IsValidSouthAfricanId(string idNumber)
        {
            if (idNumber.Length != 13 || !idNumber.All(c => c >= '0' && c <= '9'))
            {
                return false;
            }

            if (!DateTime.TryParseExact(idNumber.Substring(0, 6), "yyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
            {
                return false;
            }

            if (idNumber[10] > '2')
            {
                return false;
            }

            // Luhn: from the right, every second digit is doubled.
            var sum = 0;
            for (var i = 0; i < 13; i++)
            {
                var digit = idNumber[12 - i] - '0';
                if (i % 2 == 1)
                {
                    digit *= 2;
                    if (digit > 9)
                    {
                        digit -= 9;
                    }
                }

                sum += digit;
            }

            return sum % 10 == 0;
        }
    }
}
