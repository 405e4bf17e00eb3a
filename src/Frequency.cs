/*
 * Defines a fixed set of period frequencies, each with an id, a number of periods per year and a
 * display name. Callers can compare them, list the more or less frequent ones, and look them up by
 * id or name. Comparisons use periods per year, while lookups use Id or the name. Quarterly and
 * Calendar Quarterly, for example, compare as equal but are distinct objects with distinct ids.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Dalrilia.Common
{
    /// <summary>
    /// Summary description for Frequency.
    /// </summary>
    public class Frequency
    {
        #region Constants

        /// <summary>
        /// Static initializers run in textual order, so these instances must stay above the arrays
        /// that list them; otherwise the arrays would hold nulls.
        /// </summary>
        public static readonly Frequency Annually = new Frequency(1, 1, "Annually");
        public static readonly Frequency SixMonthly = new Frequency(2, 2, "Six-Monthly");
        public static readonly Frequency FourMonthly = new Frequency(3, 3, "Four-Monthly");
        /// <summary>
        /// Id 41 keeps this entry distinct from Quarterly (id 4), although both have 4 periods per
        /// year. CalendarMonth uses id 121 in the same way against Monthly.
        /// </summary>
        public static readonly Frequency CalendarQuarterly = new Frequency(41, 4, "Calendar Quarterly");
        public static readonly Frequency Quarterly = new Frequency(4, 4, "Quarterly");
        public static readonly Frequency TwoMonthly = new Frequency(6, 6, "Two-Monthly");
        public static readonly Frequency CalendarMonth = new Frequency(121, 12, "Calendar Month");
        public static readonly Frequency Monthly = new Frequency(12, 12, "Monthly");
        public static readonly Frequency Monthly_13 = new Frequency(13, 13, "Monthly (28 Days)");
        public static readonly Frequency Fortnightly = new Frequency(26, 26, "Fortnightly");
        public static readonly Frequency Weekly = new Frequency(52, 52, "Weekly");
        public static readonly Frequency Daily = new Frequency(365, 365, "Daily");
        public static readonly Frequency Hourly = new Frequency(8760, 8760, "Hourly");

        // Valid
        public static readonly Frequency[] ValidFrequencies = { Frequency.Annually, Frequency.SixMonthly, Frequency.FourMonthly, Frequency.CalendarQuarterly, Frequency.Quarterly, Frequency.TwoMonthly, Frequency.CalendarMonth, Frequency.Monthly, Frequency.Monthly_13, Frequency.Fortnightly, Frequency.Weekly, Frequency.Daily, Frequency.Hourly };
        public static readonly Frequency[] ValidPeriodFrequencies = { Frequency.Monthly };
        public static readonly Frequency[] ValidCycleFrequencies = { Frequency.Annually };

        #endregion

        #region Properties

        public int FrequencyPerYear { get { return _frequencyPerYear; } }
        int _frequencyPerYear;
        public int Id { get { return _id; } }
        int _id;
        public string NumberFormatPrefix { get { return _numberFormatPrefix; } }
        string _numberFormatPrefix;
        string _name;

        #endregion

        #region Constructors

        /// <summary>
        /// NumberFormatPrefix is derived from the name: "Daily" becomes "Day", "Monthly" becomes
        /// "Month", "Weekly" becomes "Week", and "Annually" becomes "Annual" and then "Year". With
        /// a null name, the prefix and ToString are both null.
        /// </summary>
        Frequency(int id, int frequencyPerYear, string name = null)
        {
            _id = id;
            _frequencyPerYear = frequencyPerYear;

            _name = name;
            if (name != null)
                _numberFormatPrefix = name.Replace("ily", "y").Replace("ly", "").Replace("Annual", "Year");
        }

        #endregion

        public override string ToString()
        {
            return _name;
        }

        /// <summary>
        /// Iterates lazily over ValidFrequencies in their declared order. Entries with the same
        /// periods per year are excluded, so Calendar Quarterly is neither higher nor lower than
        /// Quarterly.
        /// </summary>
        public IEnumerable<Frequency> GetHigherFrequencies()
        {
            foreach (Frequency f in ValidFrequencies)
                if (f.FrequencyPerYear > this.FrequencyPerYear)
                    yield return f;
        }

        public IEnumerable<Frequency> GetLowerFrequencies()
        {
            foreach (Frequency f in ValidFrequencies)
                if (f.FrequencyPerYear < this.FrequencyPerYear)
                    yield return f;
        }

        /// <summary>
        /// Compares periods per year only, so Monthly and Calendar Month are neither more nor less
        /// frequent than each other.
        /// </summary>
        public bool IsMoreFrequentThan(Frequency f)
        {
            return this.FrequencyPerYear > f.FrequencyPerYear;
        }

        public bool IsLessFrequentThan(Frequency f)
        {
            return this.FrequencyPerYear < f.FrequencyPerYear;
        }

        /// <summary>
        /// Returns the first valid entry with a matching Id, or null when there is none.
        /// </summary>
        public static Frequency ToObject(int id)
        {
            foreach (Frequency f in ValidFrequencies)
                if (f.Id == id)
                    return f;

            return null;
        }

        /// <summary>
        /// Matches the display name exactly and case-sensitively, for example "Six-Monthly", and
        /// returns null when nothing matches.
        /// </summary>
        public static Frequency ToObject(string s)
        {
            foreach (Frequency f in ValidFrequencies)
                if (f.ToString() == s)
                    return f;

            return null;
        }
    }
}
