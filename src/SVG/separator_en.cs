using System;
using System.Globalization;

namespace Tellerex.SVG
{
    sealed class separator_en
    {
        /// <summary>
        /// I valori vengono arrotondati a 3 decimali
        /// </summary>
        internal static string get_value_3_digits(string value)
        {
            string ret = "0";

            CultureInfo myCultureInfo = new CultureInfo("en-US", false);
            NumberFormatInfo mynfi = myCultureInfo.NumberFormat;

            try
            {
                // float.Parse reads the input with the current culture, and only the output is
                // formatted with en-US.
                ret = float.Parse(value).ToString("#.###", mynfi);

                if (ret == "")
                {
                    ret = "0";
                }
            }
            catch
            {
                // A value with a unit or a percent, such as "50%", is written as given.
                ret = value;
            }

            return ret;
        }

        /// <summary>
        /// I valori vengono convertiti in stile inglese
        /// </summary>
        internal static string get_value(string value)
        {
            string ret = "";
            CultureInfo myCultureInfo = new CultureInfo("en-US", false);
            NumberFormatInfo mynfi = myCultureInfo.NumberFormat;

            try
            {
                // Any parse failure is rethrown here, unlike get_value_3_digits, which writes the
                // value as given.
                ret = float.Parse(value).ToString(mynfi);
                return ret;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
