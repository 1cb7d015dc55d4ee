/*
 * Static predicates that check single field values and arrays of them, each returning true when
 * the value passes and false otherwise. The checks fall into families: numeric bounds over int,
 * long, double and their nullable forms, string length limits, date windows tied to today's date,
 * regex patterns for phone, email, fax and URL text, and fixed-value lists. The array and
 * comma-list checks build on the single-value checks through Array.TrueForAll, so their rules
 * follow from the element predicate they pass in. No state is shared between methods; results
 * depend only on the argument and, for the date checks, the current clock.
 */
using System;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;

namespace ObvaRen.TagValidators.Series.Two
{
    public static class ValidatorHelpers
    {
        /// <summary>
        /// Parses with the current culture and accepts 0 through 100 inclusive. A failed parse
        /// leaves convertedVal at 0, which would pass the range test, so the valid flag must stay
        /// in the condition: "abc" gives 0 with valid false and returns false, "100" passes and
        /// "100.1" fails.
        /// </summary>
        public static bool IsPercentValue(string value)
        {
            double convertedVal;
            var valid = double.TryParse(value, out convertedVal);

            if (convertedVal >= 0 && convertedVal <= 100 && valid)
                return true;

            return false;
        }

        /// <summary>
        /// Same parse-then-check shape as IsPercentValue with only the lower bound, so zero counts
        /// as positive: "0" and "12.5" pass, while "-0.1" and unparsable text fail.
        /// </summary>
        public static bool IsPositiveValue(string value)
        {
            double convertedVal;
            var valid = double.TryParse(value, out convertedVal);

            if (convertedVal >= 0 && valid)
                return true;

            return false;
        }

        

        /// <summary>
        /// Extension method where null counts as valid and only text over 250 characters fails,
        /// unlike IsLengthMaxTwoFifty, which rejects null.
        /// </summary>
        public static bool IsTextLengthValid(this string value)
        {
            if (value != null && value.Length > 250)
                return false;

            return true;
        }

        /// <summary>
        /// Null passes; 15 characters pass and 16 fail. It counts characters, not digits, so signs
        /// and separators use up the limit.
        /// </summary>
        public static bool IsNumberLengthValid(string value)
        {
            if (value != null && value.Length > 15)
                return false;

            return true;
        }


        /// <summary>
        /// Same null-tolerant rule with a 50-character limit; IsLengthMaxFifty applies the same
        /// limit but rejects null.
        /// </summary>
        public static bool IsLengthValid(string value)
        {
            if (value != null && value.Length > 50)
                return false;

            return true;
        }

        /// <summary>
        /// The lower bound is December 1900 on today's day of the month, so the cutoff moves within
        /// that December as the month goes on. On the 15th, for example, earlier December days fail
        /// and the 15th passes. December has 31 days, so the constructor accepts every day number.
        /// There is no upper bound.
        /// </summary>
        public static bool IsValidDateTime(DateTime value)
        {
            var minValue = new DateTime(1900, 12, DateTime.Today.Day);
            if (value >= minValue)
                return true;

            return false;
        }

        /// <summary>
        /// The comparison is lifted, so a null value compares false against minValue and returns
        /// false.
        /// </summary>
        public static bool IsValidDateTime(DateTime? value)
        {
            var minValue = new DateTime(1900, 12, DateTime.Today.Day);
            if (value >= minValue)
                return true;

            return false;
        }

        /// <summary>
        /// A parse failure and a value before the moving December-1900 cutoff both return false; a
        /// null string fails the parse.
        /// </summary>
        public static bool IsValidDateTime(string value)
        {
            DateTime convertedVal;

            if (DateTime.TryParse(value, out convertedVal))
            {
                var minValue = new DateTime(1900, 12, DateTime.Today.Day);
                if (convertedVal >= minValue)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Accepts values strictly before today's midnight and not before the December-1900 cutoff.
        /// DateTime.Today has no time part, so any time later today is rejected, while yesterday at
        /// 23:59 passes. For null, both lifted comparisons are false, so null falls through to
        /// true.
        /// </summary>
        public static bool IsValidDate(DateTime? value)
        {
            DateTime minValue = new DateTime(1900, 12, DateTime.Today.Day);

            if (value >= DateTime.Today || value < minValue)
                return false;
                
            return true;
        }


        /// <summary>
        /// Exact, case-sensitive match against three status strings using default string equality,
        /// so "assigned" fails; null is rejected before the lookup.
        /// </summary>
        public static bool IsValidAdvisorAssignStatus(string value)
        {
            string[] Advisorassignstatus = { "Assigned", "Requested", "ReAssignRequested" };
            if (value != null && Array.IndexOf(Advisorassignstatus, value) >= 0)
                return true;
            return false;
        }

        /// <summary>
        /// Same window as the nullable overload: before today's midnight and on or after the moving
        /// December-1900 cutoff.
        /// </summary>
        public static bool IsValidDate(DateTime value)
        {
            DateTime minValue = new DateTime(1900, 12, DateTime.Today.Day);

            if (value >= DateTime.Today || value < minValue)
                return false;

            return true;
        }

        /// <summary>
        /// Compares only the date part, so any time earlier today still counts as today and fails.
        /// There is no lower bound, unlike the DateTime overloads. Null and unparsable text fail.
        /// </summary>
        public static bool IsValidDate(string value)
        {
            DateTime parsed;
            if (value == null || !DateTime.TryParse(value, out parsed) || parsed.Date >= DateTime.Today)
                return false;

            return true;
        }

        /// <summary>
        /// Extension form of IsValidDate(DateTime) with the same window.
        /// </summary>
        public static bool IsValidDateOfBirth(this DateTime value)
        {
            DateTime minValue = new DateTime(1900, 12, DateTime.Today.Day);

            if (value >= DateTime.Today || value < minValue)
                return false;

            return true;
        }

        /// <summary>
        /// Uses &gt; instead of &gt;=, so today's midnight itself passes while any later time today
        /// fails. The lower cutoff matches the other date checks.
        /// </summary>
        public static bool IsDateOfBirthGreaterToday(DateTime value)
        {
            DateTime minValue = new DateTime(1900, 12, DateTime.Today.Day);

            if (value > DateTime.Today || value < minValue)
                return false;

            return true;
        }

        /// <summary>
        /// Allows any run of leading +, #, *, parentheses or brackets, then 6 to 50 groups, each a
        /// digit followed by optional characters from the separator class. "+49 30 123456" has ten
        /// digit groups and matches; "12345" has only five and fails. Regex.Match throws on null.
        /// </summary>
        public static bool IsValidTelephoneNumber(string telephoneNumber)
        {
            var regex = Regex.Match(telephoneNumber, @"^[+#*\(\)\[\]]*([0-9][ ext+-pw#*\(\)\[\]]*){6,50}$");

            return regex.Success;
        }

        /// <summary>
        /// Optional leading +, then digits, at most one hyphen, then digits. Both \d+ parts must
        /// match, so at least two digits are needed: "+49-301" matches, while "5", "1--2" and
        /// anything with spaces fail.
        /// </summary>
        public static bool IsValidPhoneNumber(string number)
        {
            var regex = Regex.Match(number, @"^[+]?\d+[-]?\d+$");

            return regex.Success;
        }

        /// <summary>
        /// Regex-only shape check: a local part of word characters and dots, an @, then a domain of
        /// word characters or hyphens followed by at least one dot-separated label. "a.b@x-y.de"
        /// matches; "a@localhost" fails because it has no dot.
        /// </summary>
        public static bool IsValidEmail(string number)
        {
            var regex = Regex.Match(number, @"^[\w\.]+@[\w-]+(\.[\w-]+)+$");

            return regex.Success;
        }

        public static bool isValidEmail(string emailaddress)
        {
            // Null, empty and whitespace-only input are rejected here. The constructor reports
            // null and empty input with argument exceptions, which the catch below does not
            // handle.
            if (string.IsNullOrWhiteSpace(emailaddress))
                return false;

            try
            {
                MailAddress m = new MailAddress(emailaddress);

                return true;
            }
            catch (FormatException)
            {
                // Only FormatException is treated as invalid input; any other exception propagates
                // to the caller.
                return false;
            }
        }

        public static bool isValidEmailPlainText(string emailaddress)
        {
            string[] split = emailaddress.Split(',')
                .Select(p => p.Trim())
                .Where(p => !string.IsNullOrWhiteSpace(p))
              .ToArray();

            // A list with no usable entries, such as "" or " , ", counts as valid.
            if (split.Count() == 0)
                return true;

            bool checkValidEmail = Array.TrueForAll(split, isValidEmail);
            bool checKMaxFifty = Array.TrueForAll(split, IsLengthMaxFifty);

            if (checkValidEmail && checKMaxFifty)
                return true;

            return false;
        }
        /// <summary>
        /// Removes every space, splits on commas and checks only that each part has at most 50
        /// characters. Digits are not checked, and empty parts pass with length 0, so "12 34,,56"
        /// is accepted.
        /// </summary>
        public static bool isValidPhoneNumPlainText(string phoneNumber)
        {
            var checKMaxFiftyNum = Array.TrueForAll(phoneNumber.Replace(" ", "").Split(','), IsLengthMaxFifty);

            if (checKMaxFiftyNum)
                return true;

            return false;
        }

        /// <summary>
        /// Same rule as IsValidDate(string): the parsed date must be strictly before today, with no
        /// lower bound.
        /// </summary>
        public static bool isValidDoB(string value)
        {
            DateTime parsed;
            if (value == null || !DateTime.TryParse(value, out parsed) || parsed.Date >= DateTime.Today)
                return false;

            return true;
        }


        /// <summary>
        /// Requires an age of at least 18 measured against the UTC date, not local time. The cutoff
        /// is midnight 18 years before today's UTC date. A birth date at that midnight passes, a
        /// later time on the same day fails, and so does the next day.
        /// </summary>
        public static bool IsMCGValidDoB(DateTime value)
        {
            DateTime minValue = DateTime.UtcNow.Date.AddYears(-18);

            if (value > minValue)
                return false;

            return true;
        }

        /// <summary>
        /// Allows letters, digits, whitespace, parentheses, and the class range from ')' to '/',
        /// which takes in * + , - . and /. The * quantifier lets the empty string match. Null
        /// throws from Regex.Match.
        /// </summary>
        public static bool isValidFax(string value)
        {
            var regex = Regex.Match(value, @"^[a-zA-Z0-9\s()-/]*$");

            return regex.Success;
        }

        /// <summary>
        /// Integer parse where a failed parse leaves 0, so valid is required. "7" and "0" pass;
        /// "-1", "1.5" and values outside int range fail.
        /// </summary>
        public static bool IsPositiveIntValue(string value)
        {
            int convertedVal;
            var valid = int.TryParse(value, out convertedVal);

            if (convertedVal >= 0 && valid)
                return true;

            return false;
        }

        public static bool IsPositiveIntValue(int value)
        {
            if (value >= 0)
                return true;

            return false;
        }

        /// <summary>
        /// This and the other nullable overloads below use lifted comparisons, so null returns
        /// false.
        /// </summary>
        public static bool IsPositiveIntValue(int? value)
        {
            if (value >= 0)
                return true;

            return false;
        }

        public static bool IsPositiveLongValue(long value)
        {
            if (value >= 0)
                return true;

            return false;
        }

        public static bool IsPositiveLongValue(long? value)
        {
            if (value >= 0)
                return true;

            return false;
        }

        public static bool IsPositiveValue(double value)
        {
            if (value >= 0)
                return true;

            return false;
        }

        public static bool IsPositiveValue(double? value)
        {
            if (value >= 0)
                return true;

            return false;
        }

        

        /// <summary>
        /// Null passes, and up to nine characters are allowed. Any nine-digit unsigned number, at
        /// most 999999999, fits within int range.
        /// </summary>
        public static bool IsIntLengthValid(string value)
        {
            if (value != null && value.Length > 9)
                return false;

            return true;
        }

        /// <summary>
        /// Requires at least 100, which means three or more integer digits for non-negative values;
        /// 99.9 fails.
        /// </summary>
        public static bool IsValueMinThreeDigit(double value)
        {
            if (value >= 100)
                return true;

            return false;
        }


        public static bool IsValueIntMinTwenty(int value)
        {
            if (value >= 20)
                return true;

            return false;
        }

        public static bool IsValueIntMaxOneFifty(int value)
        {
            if (value <= 150)
                return true;

            return false;
        }

        public static bool IsValueIntMaxOneThousand(int value)
        {
            if (value <= 1000)
                return true;

            return false;
        }

        public static bool IsValueMinTen(double value)
        {
            if (value >= 10)
                return true;

            return false;
        }

        /// <summary>
        /// Lower end of the eight-digit range: -99999999 passes and -100000000 fails.
        /// </summary>
        public static bool IsValueMinMinusEightDigit(double value)
        {
            if (value >= -99999999)
                return true;

            return false;
        }

        public static bool IsValueMinMinusEightDigit(double? value)
        {
            if (value >= -99999999)
                return true;

            return false;
        }

        /// <summary>
        /// The ten-digit literal is beyond int range, so it is a long and is converted to double
        /// for the comparison.
        /// </summary>
        public static bool IsValueMinMinusTenDigit(double value)
        {
            if (value >= -9999999999)
                return true;

            return false;
        }

        public static bool IsValueMinMinusTenDigit(double? value)
        {
            if (value >= -9999999999)
                return true;

            return false;
        }

        public static bool IsValueMinOneDigit(double value)
        {
            if (value >= 1)
                return true;

            return false;
        }

        public static bool IsValueMinOne(double value)
        {
            if (value >= 1)
                return true;

            return false;
        }

        public static bool IsValueMinZero(double value)
        {
            if (value >= 0)
                return true;

            return false;
        }

        public static bool IsValueMinOne(int value)
        {
            if (value >= 1)
                return true;

            return false;
        }

        public static bool IsValueMinTwenty(int value)
        {
            if (value >= 20)
                return true;

            return false;
        }

        public static bool IsValueMaxSixtyFive(int value)
        {
            if (value <= 65)
                return true;

            return false;
        }

        /// <summary>
        /// The inclusive bound uses the nearest double to 0.1, so a value parsed from "0.1"
        /// compares equal and passes.
        /// </summary>
        public static bool IsValueMinZeroPointOne(double value)
        {
            if (value >= 0.1)
                return true;

            return false;
        }

        public static bool IsValueMaxTwentyFive(double value)
        {
            if (value <= 25)
                return true;

            return false;
        }

        public static bool IsValueMaxTwentyFive(double? value)
        {
            if (value <= 25)
                return true;

            return false;
        }

        public static bool IsValueMaxTen(int value)
        {
            if (value <= 10)
                return true;

            return false;
        }

        public static bool IsValueMaxOneHundred(double value)
        {
            if (value <= 100)
                return true;

            return false;
        }

        public static bool IsValueMaxOneHundred(int value)
        {
            if (value <= 100)
                return true;

            return false;
        }

        public static bool IsValueMaxEightDigit(double value)
        {
            if (value <= 99999999)
                return true;

            return false;
        }

        public static bool IsValueMaxEightDigit(double? value)
        {
            if (value <= 99999999)
                return true;

            return false;
        }

        public static bool IsValueMaxEightDigit(int? value)
        {
            if (value <= 99999999)
                return true;

            return false;
        }

        public static bool IsValueMaxEightDigit(long value)
        {
            if (value <= 99999999)
                return true;

            return false;
        }

        public static bool IsValueMaxEightDigit(long? value)
        {
            if (value <= 99999999)
                return true;

            return false;
        }

        public static bool IsValueMaxTenDigit(double value)
        {
            if (value <= 9999999999)
                return true;

            return false;
        }

        public static bool IsValueMaxTenDigit(double? value)
        {
            if (value <= 9999999999)
                return true;

            return false;
        }


        public static bool IsValueMaxEighteenDigit(double value)
        {
            if (value <= 999999999999999999)
                return true;

            return false;
        }

        public static bool IsValueMaxEighteenDigit(double? value)
        {
            if (value <= 999999999999999999)
                return true;

            return false;
        }

        public static bool IsValueMaxEightDigit(int value)
        {
            if (value <= 99999999)
                return true;

            return false;
        }

        public static bool IsValueMaxSixDigit(double value)
        {
            if (value <= 999999)
                return true;

            return false;
        }

        public static bool IsValueMaxSixDigit(double? value)
        {
            if (value <= 999999)
                return true;

            return false;
        }

        /// <summary>
        /// Only NaN fails; positive and negative infinity pass.
        /// </summary>
        public static bool IsValid(double value)
        {
            var valid = double.IsNaN(value);

            if (!valid)
                return true;

            return false;
        }

        /// <summary>
        /// Passes whenever a value is present, including NaN.
        /// </summary>
        public static bool IsValid(double? value)
        {
            if (value.HasValue)
                return true;

            return false;
        }

        /// <summary>
        /// Requires at least two elements without looking at their contents; a null array throws.
        /// </summary>
        public static bool IsValid(string[] value)
        {
            if (value.Length >= 2)
                return true;

            return false;
        }

        public static bool IsValid(int value)
        {
            var valid = double.IsNaN(value);

            if (!valid)
                return true;

            return false;
        }

        public static bool IsValid(DateTime value)
        {
            return true;
        }

        /// <summary>
        /// Null and empty fail, while whitespace-only text passes; this is the same rule as
        /// IsString.
        /// </summary>
        public static bool IsValid(string arg)
        {
            return !String.IsNullOrEmpty(arg);
        }

        /// <summary>
        /// Null fails here, unlike IsLengthValid, which has the same 50 limit but lets null pass.
        /// This is the element check used by the comma-list and array validators.
        /// </summary>
        public static bool IsLengthMaxFifty(string value)
        {
            if (value != null && value.Length <= 50)
                return true;

            return false;
        }

        public static bool IsLengthMaxFifteen(string value)
        {
            if (value != null && value.Length <= 15)
                return true;

            return false;
        }

        public static bool IsLengthMaxTwenty(string value)
        {
            if (value != null && value.Length <= 20)
                return true;

            return false;
        }

        public static bool IsLengthMinThree(string value)
        {
            if (value != null && value.Length >= 3)
                return true;

            return false;
        }

        /// <summary>
        /// Requires exactly four characters; IsValidStringArray_LenFour uses this as its element
        /// check.
        /// </summary>
        public static bool IsLengthEquelFour(string value)
        {
            if (value != null && value.Length == 4)
                return true;

            return false;
        }



        public static bool IsLengthMinOne(string value)
        {
            if (value != null && value.Length >= 1)
                return true;

            return false;
        }

        public static bool IsLengthMinTwo(string value)
        {
            if (value != null && value.Length >= 2)
                return true;

            return false;
        }

        public static bool IsLengthMinFour(string value)
        {
            if (value != null && value.Length >= 4)
                return true;

            return false;
        }

        public static bool IsLengthMinFive(string value)
        {
            if (value != null && value.Length >= 5)
                return true;

            return false;
        }

        public static bool IsLengthMaxTen(string value)
        {
            if (value != null && value.Length <= 10)
                return true;

            return false;
        }

        public static bool IsLengthMaxFive(string value)
        {
            if (value != null && value.Length <= 5)
                return true;

            return false;
        }

        /// <summary>
        /// Counterpart of IsTextLengthValid's 250 limit that rejects null;
        /// IsValidStringArray_MaxLenTwoFifty uses it.
        /// </summary>
        public static bool IsLengthMaxTwoFifty(string value)
        {
            if (value != null && value.Length <= 250)
                return true;


            return false;
        }

        public static bool IsLengthMaxFiveHundred(string value)
        {
            if (value != null && value.Length <= 500)
                return true;


            return false;
        }

        public static bool IsLengthMaxTwentyFiveHundred(string value)
        {
            if (value != null && value.Length <= 2500)
                return true;


            return false;
        }

        public static bool IsLengthMaxHundred(string value)
        {
            if (value != null && value.Length <= 100)
                return true;


            return false;
        }

        public static bool IsLengthMaxThreeHundred(string value)
        {
            if (value != null && value.Length <= 300)
                return true;


            return false;
        }

        public static bool IsLengthMaxThirty(string value)
        {
            if (value != null && value.Length <= 30)
                return true;


            return false;
        }

        /// <summary>
        /// Checks only the string length, not whether the text parses: "abcdefghij" passes, while
        /// "12345.67890", with 11 characters, fails.
        /// </summary>
        public static bool IsValidDoubleMaxTen(string value)
        {
            if (value != null && value.Length <= 10)
                return true;


            return false;
        }

        /// <summary>
        /// Null passes, and non-null strings shorter than ten characters fail.
        /// </summary>
        public static bool IsLengthMinTen(string value)
        {
            if (value != null && value.Length < 10)
                return false;


            return true;
        }

        /// <summary>
        /// Every element needs four or more characters. An empty array passes because TrueForAll is
        /// true when there are no elements. A null element fails, and a null array throws.
        /// </summary>
        public static bool IsValidStringArray_MinLenFour(string[] value)
        {
            if (value.Length >= 0 && !Array.TrueForAll(value, IsLengthMinFour))
                return false;

            return true;
        }

        public static bool IsValidStringArray_LenFour(string[] value)
        {
            if (value.Length >= 0 && !Array.TrueForAll(value, IsLengthEquelFour))
                return false;

            return true;
        }

        public static bool IsValidStringArray_MaxLenFifty(string[] value)
        {
            if (value.Length >= 0 && !Array.TrueForAll(value, IsLengthMaxFifty))
                return false;

            return true;
        }

        public static bool IsValidStringArray_MaxLenTwoFifty(string[] value)
        {
            if (value.Length >= 0 && !Array.TrueForAll(value, IsLengthMaxTwoFifty))
                return false;

            return true;
        }

        /// <summary>
        /// The method group binds to IsPositiveValue(double), so each element must be at least 0.
        /// NaN elements fail because NaN &gt;= 0 is false.
        /// </summary>
        public static bool IsValidDoubleArray_IsPositive(double[] value)
        {
            if (value.Length >= 0 && !Array.TrueForAll(value, IsPositiveValue))
                return false;

            return true;
        }

        public static bool IsValidDoubleArray_MaxValEightDigit(double[] value)
        {
            if (value.Length >= 0 && !Array.TrueForAll(value, IsValueMaxEightDigit))
                return false;

            return true;
        }

        public static bool IsValidGuidArray(string[] value)
        {
            if (value.Length >= 0 && !Array.TrueForAll(value, IsValidGuid))
                return false;

            return true;
        }

        public static bool IsValidStringArray(string[] value)
        {
            if (value.Length >= 0 && !Array.TrueForAll(value, IsString))
                return false;

            return true;
        }

        /// <summary>
        /// Accepts an empty array, or otherwise at most ten elements, each non-null and non-empty.
        /// An 11-element array fails even when every entry is valid.
        /// </summary>
        public static bool IsValidStringArrayOfLengthTen(string[] value)
        {
            if (value.Length == 0)
                return true;

            if (value.Length >= 0 && value.Length <= 10 && Array.TrueForAll(value, IsString))
                return true;

            return false;
        }

        public static bool IsValidDoubleArray(double[] value)
        {
            if (value.Length >= 0 && Array.TrueForAll(value, IsValidDouble))
                return true;

            return false;
        }

        /// <summary>
        /// Takes decimal[] and checks each element with IsValidDecimal.
        /// </summary>
        public static bool IsValidDouble(decimal[] value)
        {
            if (value.Length >= 0 && Array.TrueForAll(value, IsValidDecimal))
                return true;

            return false;
        }

        /// <summary>
        /// Each element must parse as a double under the current culture; null elements fail.
        /// </summary>
        public static bool IsValidDoubleArray(string[] value)
        {
            if (value.Length >= 0 && Array.TrueForAll(value, IsValidDouble))
                return true;

            return false;
        }

        /// <summary>
        /// Formats the value and parses the text back under the same current culture.
        /// </summary>
        public static bool IsValidDouble(double value)
        {
            double outputValue;
            if (double.TryParse(value.ToString(), out outputValue))
                return true;

            return false;
        }

        /// <summary>
        /// A null value formats to empty text, which fails the parse, so null returns false.
        /// </summary>
        public static bool IsValidDouble(double? value)
        {
            double outputValue;
            if (double.TryParse(value.ToString(), out outputValue))
                return true;

            return false;
        }

        /// <summary>
        /// Formats the decimal and parses the resulting text as a double.
        /// </summary>
        public static bool IsValidDecimal(decimal value)
        {
            double outputValue;
            if (double.TryParse(value.ToString(), out outputValue))
                return true;

            return false;
        }

        public static bool IsValidDouble(string value)
        {
            double outputValue;
            if (double.TryParse(value, out outputValue))
                return true;

            return false;
        }

        /// <summary>
        /// Exact, case-sensitive match against two account type literals; null fails.
        /// </summary>
        public static bool IsValidAccountType(string value)
        {
            if (value == "Manual" || value == "FinAPI")
                return true;

            return false;
        }

        /// <summary>
        /// Exact, case-sensitive match against three retirement plan literals.
        /// </summary>
        public static bool IsValidRetirementPlan(string value)
        {
            if (value == "PENSION_WITHOUT_INTEREST" || value == "PENSION_WITH_INTEREST" || value == "ONE_TYPE_INVESTMENT_WITH_INTEREST")
                return true;

            return false;
        }

        /// <summary>
        /// Compares the exact runtime type against five array types, so an object[] holding
        /// strings, an int?[] or a long[] fails. Null throws from GetType.
        /// </summary>
        public static bool IsValidArray(object value)
        {
            if (value.GetType() == typeof(int[]) || value.GetType() == typeof(double[]) || value.GetType() == typeof(string[])
                || value.GetType() == typeof(bool[]) || value.GetType() == typeof(decimal[]))
                return true;

            return false;
        }

        public static bool IsValidIntArray(int[] value)
        {
            if (value.Length >= 0 && Array.TrueForAll(value, IsValidInt))
                return true;

            return false;
        }
        /// <summary>
        /// Each element must parse as an int: "42" passes, while "4.2", null and out-of-range text
        /// fail.
        /// </summary>
        public static bool IsValidIntArray(string[] value)
        {
            if (value.Length >= 0 && Array.TrueForAll(value, IsValidInt))
                return true;

            return false;
        }

        public static bool IsValidInt(int value)
        {
            int outputValue;
            if (int.TryParse(value.ToString(), out outputValue))
                return true;

            return false;
        }

        /// <summary>
        /// Null formats to empty text and fails the parse.
        /// </summary>
        public static bool IsValidInt(int? value)
        {
            int outputValue;
            if (int.TryParse(value.ToString(), out outputValue))
                return true;

            return false;
        }

        public static bool IsValidLong(long value)
        {
            long outputValue;
            if (long.TryParse(value.ToString(), out outputValue))
                return true;

            return false;
        }

        public static bool IsValidLong(long? value)
        {
            long outputValue;
            if (long.TryParse(value.ToString(), out outputValue))
                return true;

            return false;
        }

        /// <summary>
        /// For null, the lifted &lt; test is false and the parse below then fails, so null and
        /// negative values both return false; zero passes.
        /// </summary>
        public static bool IsValidPositiveInt(int? value)
        {
            if (value < 0)
                return false;

            int outputValue;
            if (int.TryParse(value.ToString(), out outputValue))
                return true;

            return false;
        }

        public static bool IsValidInt(string value)
        {
            int outputValue;
            if (int.TryParse(value, out outputValue))
                return true;

            return false;
        }

        public static bool IsString(string value)
        {
            if (!string.IsNullOrEmpty(value))
                return true;

            return false;
        }

        /// <summary>
        /// Checks only that the text is non-empty and at least 32 characters long. The characters
        /// are not inspected, so any 32-character text passes, as do the 32-digit and hyphenated
        /// 36-character forms.
        /// </summary>
        public static bool IsValidGuid(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;

            if (value.Length < 32)
                return false;


            return true;
        }

        public static bool IsValidGuid(Guid guid)
        {
            var value = guid.ToString();

            if (string.IsNullOrEmpty(value))
                return false;

            if (value.Length < 32)
                return false;


            return true;
        }

        public static bool IsValidSiteUrl(string value)
        {
            var regex = Regex.Match(value, @"^(http:\/\/www\.|https:\/\/www\.|http:\/\/|https:\/\/|HTTP:\/\/WWW\.|HTTPS:\/\/WWW\.|HTTP:\/\/|HTTPS:\/\/)?[a-zA-Z0-9]+([\-\.]{1}[a-zA-Z0-9]+)*\.[a-zA-Z]{2,5}(:[0-9]{1,5})?(\/.*)?$");

            return regex.Success;
        }

        public static bool IsValidBoolean(bool value)
        {
            if (value == true || value == false)
                return true;
            return false;
        }

        public static bool IsLengthMaxOneThousand(string value)
        {
            if (value != null && value.Length <= 1000)
                return true;

            return false;
        }

        
        /// <summary>
        /// Uses the runtime type, so a double boxed as object passes while float and decimal fail.
        /// Null throws from GetType.
        /// </summary>
        public static bool isDouble<T>(T value)
        {
            if (value.GetType().FullName == "System.Double")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only int and long count; short, byte and unsigned types fail.
        /// </summary>
        public static bool isInteger<T>(T value)
        {
            if (value.GetType().FullName == "System.Int32" || value.GetType().FullName == "System.Int64")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A runtime-type check like isDouble, so null throws.
        /// </summary>
        public static bool isString<T>(T value)
        {
            if (value.GetType().FullName == "System.String")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// These lowercase isValidTextLength checks reject null and empty text, while the
        /// IsTextLength versions below accept it. Both families cap length inclusively.
        /// </summary>
        public static bool isValidTextLength40(string text)
        {
            if (string.IsNullOrEmpty(text)) return false;
            if (text.Length <= 40) return true;
            return false;
        }

        public static bool isValidMaxTextLength1000(string text)
        {
            if (string.IsNullOrEmpty(text)) return false;
            if (text.Length <= 1000) return true;
            return false;
        }

        public static bool isValidTextLength200(string text)
        {
            if (string.IsNullOrEmpty(text)) return false;
            if (text.Length <= 200) return true;
            return false;
        }

        /// <summary>
        /// Inclusive range from 0 to 9999999999, the largest ten-digit value; negative values and
        /// NaN fail.
        /// </summary>
        public static bool isValidNumberOfDigit(double value)
        {
            if (value >= 0 && value <= 9999999999) return true;
            return false;
        }

        public static bool isValidTextLength50(string text)
        {
            if (string.IsNullOrEmpty(text)) return false;
            if (text.Length <= 50) return true;
            return false;
        }

        /// <summary>
        /// Null or empty counts as valid, and only text longer than 40 characters fails; the checks
        /// below apply the same rule with their own limits.
        /// </summary>
        public static bool IsTextLength40(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            if (text.Length <= 40) return true;
            return false;
        }

        public static bool IsTextLength50(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            if (text.Length <= 50) return true;
            return false;
        }

        public static bool IsTextLength100(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            if (text.Length <= 100) return true;
            return false;
        }

        public static bool IsTextLength200(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            if (text.Length <= 200) return true;
            return false;
        }

        public static bool IsTextLength1000(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            if (text.Length <= 1000) return true;
            return false;
        }
    }
}
