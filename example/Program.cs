using System;

namespace MyDataTypeTools.Example {
    /// <summary>
    /// Resolves each type name on the command line and prints its DbType and SqlDbType; with no
    /// names it does the same for a few DataTypeSystemType shortcuts.
    /// </summary>
    public static class Program {
        public static void Main(string[] args) {
            if (args.Length == 0) {
                Print(DataTypeSystemType.TypeInt32);
                Print(DataTypeSystemType.TypeString);
                Print(DataTypeSystemType.TypeChar);
                return;
            }
            foreach (string name in args) {
                Type type = StringNameToDataType.GetDataTypeSystemType(name);
                if (type == null) {
                    Console.WriteLine(name + ": unknown type name");
                } else {
                    Print(type);
                }
            }
        }

        /// <summary>
        /// Prints the mappings of one type, or the library's message where it has no row.
        /// </summary>
        private static void Print(Type type) {
            try {
                Console.WriteLine(type.FullName + ": DbType." + DataTypeConvertor.ToDbType(type)
                    + ", SqlDbType." + DataTypeConvertor.ToSqlDbType(type));
            }
            catch (ApplicationException e) {
                Console.WriteLine(type.FullName + ": " + e.Message);
            }
        }
    }
}
