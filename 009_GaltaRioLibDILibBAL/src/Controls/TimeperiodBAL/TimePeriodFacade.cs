using System;
using System.Collections.Generic;
using System.Text;

namespace GaltaRio.Lib.DI_LibBAL.Controls.TimeperiodBAL
{
    /// <summary>
    /// The time period formats of a DI database and their checks. A time period is a year, a
    /// month or a day ("2005", "2005.03", "2005.03.31") or a range of two of the same kind joined
    /// by '-' ("2004-2005", "2004.01-2004.06", "2004.01.01-2004.06.30").
    /// </summary>
    public static class TimePeriodFacade
    {
        #region Private Variables

        private const char RangeSeparator = '-';
        private const char MaskDigit = '0';

        private static readonly string[] Formats = new string[] { "yyyy", "yyyy.mm", "yyyy.mm.dd", "yyyy-yyyy", "yyyy.mm-yyyy.mm", "yyyy.mm.dd-yyyy.mm.dd" };

        /// <summary>The periodicity of a time period whose dates have one, two or three parts: SDMX's frequency codes.</summary>
        private static readonly string[] Periodicities = new string[] { "A", "M", "D" };

        #endregion

        #region Public Properties

        /// <summary>
        /// The formats a time period may take, year first, with their input masks.
        /// </summary>
        public static List<TimePeriodFormat> FormatCollection
        {
            get
            {
                List<TimePeriodFormat> RetVal = new List<TimePeriodFormat>();
                foreach (string Format in Formats)
                {
                    RetVal.Add(new TimePeriodFormat(Format));
                }
                return RetVal;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the input mask of a format or of a time period: each letter or digit becomes a
        /// digit place ('0'), separators stay. "yyyy.mm" and "2005.03" both give "0000.00".
        /// </summary>
        public static string GetMaskValue(string timePeriodOrFormat)
        {
            StringBuilder RetVal = new StringBuilder();
            foreach (char Character in timePeriodOrFormat ?? string.Empty)
            {
                RetVal.Append(char.IsLetterOrDigit(Character) ? MaskDigit : Character);
            }
            return RetVal.ToString();
        }

        /// <summary>
        /// Checks a time period typed into a mask, place by place: in each part of a range the
        /// first group of digit places is the year, the second the month (01 to 12) and the third
        /// the day (which must exist in that month). A group not yet filled with digits (blanks or
        /// prompt characters) is not checked, so a time period being typed stays valid until a
        /// filled group is wrong.
        /// </summary>
        public static bool ValidateDate(string mask, string timePeriod)
        {
            bool RetVal = true;
            int Year = 0;
            int Month = 0;
            int Group = 0;
            int Index = 0;

            mask = mask ?? string.Empty;
            timePeriod = (timePeriod ?? string.Empty).PadRight(mask.Length);

            while (RetVal && Index < mask.Length)
            {
                if (mask[Index] == RangeSeparator)
                {
                    // the second date of a range starts again with its year
                    Group = 0;
                    Year = 0;
                    Month = 0;
                    Index++;
                }
                else if (mask[Index] != MaskDigit)
                {
                    Index++;
                }
                else
                {
                    int Start = Index;
                    while (Index < mask.Length && mask[Index] == MaskDigit)
                    {
                        Index++;
                    }
                    Group++;

                    int Value;
                    string Digits = timePeriod.Substring(Start, Index - Start);
                    if (IsFilled(Digits) && int.TryParse(Digits, out Value))
                    {
                        switch (Group)
                        {
                            case 1:
                                Year = Value;
                                break;
                            case 2:
                                Month = Value;
                                RetVal = Month >= 1 && Month <= 12;
                                break;
                            case 3:
                                RetVal = Value >= 1 && Value <= MaxDay(Year, Month);
                                break;
                        }
                    }
                }
            }
            return RetVal;
        }

        /// <summary>
        /// Checks a whole time period, as a database keeps it: one of the formats, each digit place
        /// a digit, months and days as ValidateDate checks them, years from 1 and a range that does
        /// not end before it starts. Gives its first and last day and its periodicity ("A" for
        /// years, "M" for months, "D" for days); false when the time period is not valid.
        /// </summary>
        public static bool TryGetDates(string timePeriod, out DateTime startDate, out DateTime endDate, out string periodicity)
        {
            startDate = DateTime.MinValue;
            endDate = DateTime.MinValue;
            periodicity = string.Empty;
            string Mask = GetMaskValue(timePeriod);
            if (FormatCollection.FindIndex(Format => Format.MaskValue == Mask) < 0)
            {
                return false;
            }
            string[] Dates = timePeriod.Split(RangeSeparator);
            if (!IsFilled(string.Concat(Dates).Replace(".", string.Empty)) || !ValidateDate(Mask, timePeriod)
                || !TryGetDate(Dates[0], true, out startDate) || !TryGetDate(Dates[Dates.Length - 1], false, out endDate))
            {
                return false;
            }
            periodicity = Periodicities[Dates[0].Split('.').Length - 1];
            return startDate <= endDate;
        }

        #endregion

        #region Private Methods

        /// <summary>The first (or last) day of a year, month or day "yyyy[.mm[.dd]]" whose digits are checked.</summary>
        private static bool TryGetDate(string date, bool first, out DateTime day)
        {
            string[] Parts = date.Split('.');
            int Year = int.Parse(Parts[0]);
            int Month = Parts.Length > 1 ? int.Parse(Parts[1]) : (first ? 1 : 12);
            day = DateTime.MinValue;
            if (Year < 1)
            {
                return false;
            }
            day = new DateTime(Year, Month, Parts.Length > 2 ? int.Parse(Parts[2]) : (first ? 1 : DateTime.DaysInMonth(Year, Month)));
            return true;
        }

        private static bool IsFilled(string digits)
        {
            foreach (char Character in digits)
            {
                if (!char.IsDigit(Character))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Days of the month; while the year or the month is not yet typed, the most the month can
        /// have (29 for February, 31 for an unknown month).
        /// </summary>
        private static int MaxDay(int year, int month)
        {
            if (month < 1 || month > 12)
            {
                return 31;
            }
            return DateTime.DaysInMonth(year >= 1 && year <= 9999 ? year : 2000, month);
        }

        #endregion
    }
}
