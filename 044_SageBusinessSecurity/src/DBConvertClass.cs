using System;

namespace Sage.Business.Security
{
    /// <summary>
    /// This class helps ensure that database value conversion is done consistently
    /// and ensures that proper values are returned for null database values.
    /// </summary>
    internal class DBConvertClass
    {
        private DBConvertClass()
        {

        }

        /// <summary>
        /// Tests a value to see if it is an empty value.
        /// </summary>
        /// <param name="oValueToTest">The value to test.</param>
        /// <returns>
        /// <i>True</i> is the value is an empty value, otherwise <i>False</i> is returned.
        /// </returns>
        public static bool EmptyValue(
            object oValueToTest)
        {
            return oValueToTest == null || oValueToTest is DBNull;
        }

        /// <summary>
        /// This method handles the conversion of database values in null cases.
        /// </summary>
        /// <param name="oValueToConvert">
        /// The database value to convert.
        /// </param>
        /// <returns>
        /// Returns the <i>int64</i> converted value of the database value.
        /// If the database value is either <i>null</i> or <i>DBNull.Value</i>, 
        /// <i>0</i> is returned.
        /// </returns>
        public static Int64 ToInt64(object oValueToConvert)
        {
            if (EmptyValue(oValueToConvert))
                return 0;

            return Convert.ToInt64(oValueToConvert);
        }

        /// <summary>
        /// This method handles the conversion of database values in null cases.
        /// </summary>
        /// <param name="oValueToConvert">
        /// The database value to convert.
        /// </param>
        /// <returns>
        /// Returns the <i>int32</i> converted value of the database value.
        /// If the database value is either <i>null</i> or <i>DBNull.Value</i>, 
        /// <i>0</i> is returned.
        /// </returns>
        public static int ToInt32(object oValueToConvert)
        {
            if (EmptyValue(oValueToConvert))
                return 0;

            return Convert.ToInt32(oValueToConvert);
        }

        /// <summary>
        /// This method handles the conversion of database values in null cases.
        /// </summary>
        /// <param name="oValueToConvert">
        /// The database value to convert.
        /// </param>
        /// <returns>
        /// Returns the <i>int16</i> converted value of the database value.
        /// If the database value is either <i>null</i> or <i>DBNull.Value</i>, 
        /// <i>0</i> is returned.
        /// </returns>
        public static short ToInt16(object oValueToConvert)
        {
            if (EmptyValue(oValueToConvert))
                return 0;

            return Convert.ToInt16(oValueToConvert);
        }

        /// <summary>
        /// Converts database value into a <i>Boolean</i> value.
        /// </summary>
        /// <param name="oValueToConvert">
        /// The database value to convert.
        /// </param>
        /// <returns>
        /// Returns the <i>bool</i> converted value of the database value.
        /// If the database value is either <i>null</i> or <i>DBNull.Value</i>, 
        /// <i>false</i> is returned.
        /// </returns>
        public static bool ToBoolean(
            object oValueToConvert)
        {
            if (EmptyValue(oValueToConvert))
                return false;

            return Convert.ToBoolean(oValueToConvert);
        }

        /// <summary>
        /// This method handles the conversion of database values in null cases.
        /// </summary>
        /// <param name="oValueToConvert">
        /// The database value to convert.
        /// </param>
        /// <returns>
        /// Returns the <i>DateTime</i> converted value of the database value.
        /// If the database value is either <i>null</i> or <i>DBNull.Value</i>, 
        /// <i>DateTime.MinValue</i> is returned.
        /// </returns>
        public static DateTime ToDateTime(object oValueToConvert)
        {
            if (EmptyValue(oValueToConvert))
                return DateTime.MinValue;

            return Convert.ToDateTime(oValueToConvert);
        }

        /// <summary>
        /// This method handles the conversion of date and time database values.
        /// </summary>
        /// <param name="oDateToConvert">
        /// The database value that contains the date component to convert.
        /// </param>
        /// <param name="oTimeToConvert">
        /// The database value the contains the time component to convert.
        /// </param>
        /// <returns>
        /// Returns the converted <see cref="System.DateTime"/> value.
        /// If either or both of the db values are null,
        /// the year, month and day will only be returned.
        /// </returns>
        public static DateTime ToDateTime(object oDateToConvert, object oTimeToConvert)
        {
            DateTime dtDate = ExtractDatePart(ToDateTime(oDateToConvert));
            if (EmptyValue(oDateToConvert))
                return dtDate;

            DateTime dtTime = ExtractTimePart(ToDateTime(oTimeToConvert));
            if (EmptyValue(oTimeToConvert))
                return dtDate;

            return new DateTime(
                dtDate.Year,
                dtDate.Month,
                dtDate.Day,
                dtTime.Hour,
                dtTime.Minute,
                dtTime.Second);
        }

        /// <summary>
        /// This method zeros out the time component of a date and time value
        /// and returns just a date value.
        /// </summary>
        /// <param name="dtToConvert"></param>
        /// <returns></returns>
        public static DateTime ExtractDatePart(DateTime dtToConvert)
        {
            if (EmptyValue(dtToConvert))
                return DateTime.MinValue;

            return new DateTime(dtToConvert.Year,
                dtToConvert.Month,
                dtToConvert.Day);
        }

        /// <summary>
        /// This method zeros out the date component of a date and time value
        /// and returns just a time value.
        /// </summary>
        /// <param name="dtToConvert"></param>
        /// <returns></returns>
        public static DateTime ExtractTimePart(DateTime dtToConvert)
        {
            if (EmptyValue(dtToConvert))
                return DateTime.MinValue;

            return new DateTime(1, 1, 1,
                dtToConvert.Hour,
                dtToConvert.Minute,
                dtToConvert.Second);
        }

        /// <summary>
        /// This method handles the conversion of database values in null cases.
        /// </summary>
        /// <param name="oValueToConvert">
        /// The database value to convert.
        /// </param>
        /// <returns>
        /// Returns the <i>double</i> converted value of the database value.
        /// If the database value is either <i>null</i> or <i>DBNull.Value</i>, 
        /// <i>0.0</i> is returned.
        /// </returns>
        public static double ToDouble(object oValueToConvert)
        {
            if (EmptyValue(oValueToConvert))
                return 0.0;

            return Convert.ToDouble(oValueToConvert);
        }
    }
}
