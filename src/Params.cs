/*
 * Typed application settings are stored in a database table through a shared ParamsTableAdapter,
 * with one row per code holding separate string, number and date columns. The requested type T
 * picks the column: DateTime uses the date column; decimal, int, bool and float use the number
 * column; every other type uses the string column. SetValue only updates rows that already exist,
 * GetValue inserts a default row when the code is missing, and OnlyGetValue returns the default
 * without writing.
 */
using System;
using System.Linq;
using EltaZo.DataTableAdapters;

namespace EltaZo
{
    public static class Params
    {
        public static void SetValue(string paramCode, object value)
        {
            Data.ParamsRow _param = _paramAD.GetDataByID(paramCode).FirstOrDefault();
            // Unknown codes are ignored here, so a row must first be created, for example by a
            // GetValue call.
            if (_param == null) return;
            // A null value throws at this call, because GetType is invoked on it.
            Type _type = value.GetType();
            if (_type == typeof(DateTime))
                _param.DateValue = Convert.ToDateTime(value);
            else if (_type == typeof(decimal) || _type == typeof(int) || _type == typeof(bool) || _type == typeof(float))
                _param.NumberValue = Convert.ToDecimal(value);
            else
                _param.StringValue = value.ToString();
            _paramAD.Update(_param);
        }

        public static T GetValue<T>(string paramCode, string category,  object defaultValue)
        {
            Data.ParamsRow _param = _paramAD.GetDataByID(paramCode).FirstOrDefault();
            string _strValue = string.Empty;
            decimal _numberValue = 0;
            DateTime? _dateValue = null;
            if (_param == null)
            {
                if (typeof(T) == typeof(DateTime))
                    _dateValue = Convert.ToDateTime(defaultValue);
                else if (typeof(T) == typeof(decimal) || typeof(T) == typeof(int) || typeof(T) == typeof(bool) || typeof(T) == typeof(float))
                    _numberValue = Convert.ToDecimal(defaultValue);
                else
                    _strValue = defaultValue.ToString();
                _paramAD.Insert(paramCode, paramCode, _strValue, _numberValue, _dateValue, category);
                // The row is read back after the insert so that the return path below reads the
                // stored values.
                _param = _paramAD.GetDataByID(paramCode).FirstOrDefault();
            }

            // Converting from the number column turns 0 into false and any other value into true
            // for bool, and rounds halves to even for int, so 2.5 becomes 2 and 3.5 becomes 4.
            if (typeof(T) == typeof(DateTime))
                return (T)Convert.ChangeType(_param.DateValue, typeof(T));
            else if (typeof(T) == typeof(decimal) || typeof(T) == typeof(int) || typeof(T) == typeof(bool) || typeof(T) == typeof(float))
                return (T)Convert.ChangeType(_param.NumberValue, typeof(T));
            else
                return (T)Convert.ChangeType(_param.StringValue, typeof(T));
            
        }

        public static T OnlyGetValue<T>(string paramCode, string category, object defaultValue)
        {
            Data.ParamsRow _param = _paramAD.GetDataByID(paramCode).FirstOrDefault();
            string _strValue = string.Empty;
            decimal _numberValue = 0;
            DateTime? _dateValue = null;
            if (_param == null)
            {
                if (typeof(T) == typeof(DateTime))
                    _dateValue = Convert.ToDateTime(defaultValue);
                else if (typeof(T) == typeof(decimal) || typeof(T) == typeof(int) || typeof(T) == typeof(bool) || typeof(T) == typeof(float))
                    _numberValue = Convert.ToDecimal(defaultValue);
                else
                    _strValue = defaultValue.ToString();

                // The default is converted the same way as a stored value, but nothing is written
                // to the table.
                if (typeof(T) == typeof(DateTime))
                    return (T)Convert.ChangeType(_dateValue, typeof(T));
                else if (typeof(T) == typeof(decimal) || typeof(T) == typeof(int) || typeof(T) == typeof(bool) || typeof(T) == typeof(float))
                    return (T)Convert.ChangeType(_numberValue, typeof(T));
                else
                    return (T)Convert.ChangeType(_strValue, typeof(T));
            }
            else
            {
                if (typeof(T) == typeof(DateTime))
                    return (T)Convert.ChangeType(_param.DateValue, typeof(T));
                else if (typeof(T) == typeof(decimal) || typeof(T) == typeof(int) || typeof(T) == typeof(bool) || typeof(T) == typeof(float))
                    return (T)Convert.ChangeType(_param.NumberValue, typeof(T));
                else
                    return (T)Convert.ChangeType(_param.StringValue, typeof(T));
            }
        }

        /// <summary>
        /// This one adapter, created when the type initializes, serves every method.
        /// </summary>
        static ParamsTableAdapter _paramAD = new ParamsTableAdapter();

        
    }
}
