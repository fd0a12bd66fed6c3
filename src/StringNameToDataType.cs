/*
 * Resolves a type name, with or without its "System." prefix, to a Type, or gives null.
 */
using System;

namespace MyDataTypeTools {
    public class StringNameToDataType {
        public StringNameToDataType() { }

        public static Type GetDataTypeSystemType(string parDataTypeName) {
            // For example, "Int32" becomes "System.Int32", while any name already containing
            // "System." is left unchanged. A null name throws here, outside the try.
            if (parDataTypeName.IndexOf("System.") < 0) parDataTypeName = "System." + parDataTypeName;

            try {
                return Type.GetType(parDataTypeName);
            }
            catch (Exception) {
            }

            return null;
        }
    }
}
