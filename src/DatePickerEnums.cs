/*
 * Declares two enumerations for the date picker. One lists the selectable range presets and a
 * ClearAll option. The other lists the outcomes of checking a from/to range.
 */
namespace Bradaren.PersianSpanDatePicker
{
    public enum DatePickerItems
    {
        /// <summary>
        /// Today is the first member, so it is the default value 0 of an unassigned
        /// DatePickerItems.
        /// </summary>
        Today,
        Yesterday,
        Tomorrow,
        ThisWeek,
        LastWeek,
        NextWeek,
        LastSevenDays,
        NextSevenDays,
        ThisMonth,
        LastMonth,
        NextMonth,
        LastOneMonth,
        NextOneMonth,
        ThisYear,
        LastYear,
        NextYear,
        YearTillNow,
        LastOneYear,
        NextOneYear,
        MonthTillNow,
        ClearAll
    }

    public enum DatePickerRangeStatuses
    {
        /// <summary>
        /// Unknown is the first member, so it is the default value 0 of an unassigned
        /// DatePickerRangeStatuses.
        /// </summary>
        Unknown,
        Valid,
        FromBeforeTo,
        InvalidFromDate,
        InvalidToDate
    }
}
