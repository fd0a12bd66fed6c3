/*
 * Exposes System.Type objects for the common numeric, character, date and time types plus string
 * as static properties. Each getter calls Type.GetType with the namespace-qualified name on every
 * access, without caching the result. These core types resolve without an assembly name, so each
 * property returns the same object as the matching typeof. Every member is static, so nothing
 * depends on an instance.
 */
using System;

namespace MyDataTypeTools {
    public class DataTypeSystemType {
        public DataTypeSystemType() {
        }

        public static Type TypeBoolean {
            get { return System.Type.GetType("System.Boolean"); }
        }

        public static Type TypeByte {
            get { return System.Type.GetType("System.Byte"); }
        }

        /// <summary>
        /// Char, SByte, Single, TimeSpan and the unsigned types have no row in DataTypeConvertor,
        /// so passing them to it throws.
        /// </summary>
        public static Type TypeChar {
            get { return System.Type.GetType("System.Char"); }
        }

        public static Type TypeDateTime {
            get { return System.Type.GetType("System.DateTime"); }
        }

        public static Type TypeDecimal {
            get { return System.Type.GetType("System.Decimal"); }
        }

        public static Type TypeDouble {
            get { return System.Type.GetType("System.Double"); }
        }

        public static Type TypeInt16 {
            get { return System.Type.GetType("System.Int16"); }
        }

        public static Type TypeInt32 {
            get { return System.Type.GetType("System.Int32"); }
        }

        public static Type TypeInt64 {
            get { return System.Type.GetType("System.Int64"); }
        }

        public static Type TypeSByte {
            get { return System.Type.GetType("System.SByte"); }
        }

        public static Type TypeSingle {
            get { return System.Type.GetType("System.Single"); }
        }

        public static Type TypeString {
            get { return System.Type.GetType("System.String"); }
        }

        public static Type TypeTimeSpan {
            get { return System.Type.GetType("System.TimeSpan"); }
        }

        public static Type TypeUInt16 {
            get { return System.Type.GetType("System.UInt16"); }
        }

        public static Type TypeUInt32 {
            get { return System.Type.GetType("System.UInt32"); }
        }

        public static Type TypeUInt64 {
            get { return System.Type.GetType("System.UInt64"); }
        }
    }
}
