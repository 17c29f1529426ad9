/*
 * Adds IDataReader extension methods that read one column of the current row and return a
 * caller-given default when that column holds DBNull. Each type has two overloads: by column name,
 * resolved once with GetOrdinal, or by ordinal. The Get variants unbox the raw value with a direct
 * cast, so the stored type must match exactly. The To variants go through Convert and accept any
 * convertible value. The FromString variant parses trimmed text.
 */
using System;
using System.Data;


namespace JalviNo.SharedLib
{
	using String = System.String;
	public static class DataReaderExtensions
	{
		#region Boolean Get helpers

		public static Boolean GetBooleanWithDefault(this IDataReader dr, string columnName, Boolean defaultValue)
		{
			// The default only replaces a null value; an unknown column name fails in GetOrdinal
			// instead of returning it.
			int ordinal = dr.GetOrdinal(columnName);

			if (dr.IsDBNull(ordinal))
			{
				return defaultValue;
			}

			// This is an unboxing cast, so a column stored as a number, for example Int16 or Byte,
			// throws InvalidCastException here instead of being read as a Boolean.
			return (Boolean)dr[ordinal];
		}

		public static Boolean GetBooleanWithDefault(this IDataReader dr, int columnOrdinal, Boolean defaultValue)
		{
			if (dr.IsDBNull(columnOrdinal))
			{
				return defaultValue;
			}

			return (Boolean)dr[columnOrdinal];
		}

		#endregion

		#region Byte Get helpers

		public static Byte GetByteWithDefault(this IDataReader dr, string columnName, Byte defaultValue)
		{
			int ordinal = dr.GetOrdinal(columnName);

			if (dr.IsDBNull(ordinal))
			{
				return defaultValue;
			}

			return (Byte)dr[ordinal];
		}

		public static Byte GetByteWithDefault(this IDataReader dr, int columnOrdinal, Byte defaultValue)
		{
			if (dr.IsDBNull(columnOrdinal))
			{
				return defaultValue;
			}

			return (Byte)dr[columnOrdinal];
		}

		#endregion

		#region Int16 Get helpers

		public static Int16 GetInt16WithDefault(this IDataReader dr, string columnName, Int16 defaultValue)
		{
			int ordinal = dr.GetOrdinal(columnName);

			if (dr.IsDBNull(ordinal))
			{
				return defaultValue;
			}

			// Unboxing needs the exact type, so a Byte value read here as Int16 throws even though
			// it would fit.
			return (Int16)dr[ordinal];
		}

		public static Int16 GetInt16WithDefault(this IDataReader dr, int columnOrdinal, Int16 defaultValue)
		{
			if (dr.IsDBNull(columnOrdinal))
			{
				return defaultValue;
			}

			return (Int16)dr[columnOrdinal];
		}

		#endregion

		#region Int32 Get helpers

		public static Int32 GetInt32WithDefault(this IDataReader dr, string columnName, Int32 defaultValue)
		{
			int ordinal = dr.GetOrdinal(columnName);

			if (dr.IsDBNull(ordinal))
			{
				return defaultValue;
			}

			return (Int32)dr[ordinal];
		}

		public static Int32 GetInt32WithDefault(this IDataReader dr, int columnOrdinal, Int32 defaultValue)
		{
			if (dr.IsDBNull(columnOrdinal))
			{
				return defaultValue;
			}

			return (Int32)dr[columnOrdinal];
		}

		public static Int32 ToInt32WithDefault(this IDataReader dr, string columnName, Int32 defaultValue)
		{
			int ordinal = dr.GetOrdinal(columnName);

			if (dr.IsDBNull(ordinal))
			{
				return defaultValue;
			}

			// Unlike the cast in GetInt32WithDefault, Convert widens, rounds or parses the value.
			// A Byte 7 gives 7, a Double 2.5 rounds to 2, a string "42" gives 42, and a value
			// beyond Int32 range throws OverflowException.
			return Convert.ToInt32(dr[ordinal]);
		}

		public static Int32 ToInt32WithDefault(this IDataReader dr, int columnOrdinal, Int32 defaultValue)
		{
			if (dr.IsDBNull(columnOrdinal))
			{
				return defaultValue;
			}

			return Convert.ToInt32(dr[columnOrdinal]);
		}

		#endregion

		#region Single Get helpers

		public static Single GetSingleWithDefault(this IDataReader dr, string columnName, Single defaultValue)
		{
			int ordinal = dr.GetOrdinal(columnName);

			if (dr.IsDBNull(ordinal))
			{
				return defaultValue;
			}

			return (Single)dr[ordinal];
		}

		public static Single GetSingleWithDefault(this IDataReader dr, int columnOrdinal, Single defaultValue)
		{
			if (dr.IsDBNull(columnOrdinal))
			{
				return defaultValue;
			}

			return (Single)dr[columnOrdinal];
		}

		#endregion

		#region Double Get helpers

		public static Double GetDoubleWithDefault(this IDataReader dr, string columnName, Double defaultValue)
		{
			int ordinal = dr.GetOrdinal(columnName);

			if (dr.IsDBNull(ordinal))
			{
				return defaultValue;
			}

			return (Double)dr[ordinal];
		}

		public static Double GetDoubleWithDefault(this IDataReader dr, int columnOrdinal, Double defaultValue)
		{
			if (dr.IsDBNull(columnOrdinal))
			{
				return defaultValue;
			}

			return (Double)dr[columnOrdinal];
		}

		public static Double ToDoubleWithDefault(this IDataReader dr, string columnName, Double defaultValue)
		{
			int ordinal = dr.GetOrdinal(columnName);

			if (dr.IsDBNull(ordinal))
			{
				return defaultValue;
			}

			// Convert accepts any numeric type, so an Int32 value of 3 comes back as 3.0, where
			// GetDoubleWithDefault would throw.
			return Convert.ToDouble(dr[ordinal]);
		}

		public static Double ToDoubleWithDefault(this IDataReader dr, int columnOrdinal, Double defaultValue)
		{
			if (dr.IsDBNull(columnOrdinal))
			{
				return defaultValue;
			}

			return Convert.ToDouble(dr[columnOrdinal]);
		}

		#endregion

		#region String Get helpers

		public static String GetStringWithDefault(this IDataReader dr, string columnName, String defaultValue)
		{
			int ordinal = dr.GetOrdinal(columnName);

			if (dr.IsDBNull(ordinal))
			{
				return defaultValue;
			}

			// A non-string value, such as a number, throws here rather than being formatted as
			// text.
			return (String)dr[ordinal];
		}

		public static String GetStringWithDefault(this IDataReader dr, int columnOrdinal, String defaultValue)
		{
			if (dr.IsDBNull(columnOrdinal))
			{
				return defaultValue;
			}

			return (String)dr[columnOrdinal];
		}

		#endregion

		#region Int32 From String Get helpers

		// get a parsed value assuming that the incoming value is a
		// formatted Int32 string which we then parse.
		public static Int32 ToInt32FromStringWithDefault(this IDataReader dr, string columnName, Int32 defaultValue)
		{
			int ordinal = dr.GetOrdinal(columnName);
			// Resolves the name once, then shares the ordinal overload's trimming and parsing.
			return ToInt32FromStringWithDefault(dr, ordinal, defaultValue);
		}

		public static Int32 ToInt32FromStringWithDefault(this IDataReader dr, int columnOrdinal, Int32 defaultValue)
		{
			// Starting from the default lets both a null value and blank text fall through to it.
			var parsed = defaultValue;

			if (!dr.IsDBNull(columnOrdinal))
			{
				// The column must hold a string; the cast throws for any other stored type.
				string value = (String)dr[columnOrdinal];
				value = value.Trim();

				if (value != String.Empty)
				{
					// Text such as " 42 " trims to "42" and parses to 42. Non-numeric text like
					// "4a" throws FormatException instead of yielding the default.
					parsed = Int32.Parse(value);
				}
			}

			return parsed;
		}

		#endregion
	}
}
