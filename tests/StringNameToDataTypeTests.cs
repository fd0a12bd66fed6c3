/*
 * Checks that StringNameToDataType resolves "Int32" and "System.Int32" alike to typeof(int),
 * returns null for an unknown name, and throws NullReferenceException on a null name.
 */
using System;
using Xunit;

namespace MyDataTypeTools.Tests {
    /// <summary>
    /// Job 3: StringNameToDataType resolves a type from its name.
    /// </summary>
    public class StringNameToDataTypeTests {
        [Fact]
        public void NameResolvesWithOrWithoutSystemPrefix() {
            Assert.Same(typeof(int), StringNameToDataType.GetDataTypeSystemType("Int32"));
            Assert.Same(typeof(int), StringNameToDataType.GetDataTypeSystemType("System.Int32"));
        }

        [Fact]
        public void UnknownNameGivesNullAndNullNameThrows() {
            Assert.Null(StringNameToDataType.GetDataTypeSystemType("NoSuchType"));
            // A null name is not treated as unknown, so callers must check for null first.
            Assert.Throws<NullReferenceException>(() => StringNameToDataType.GetDataTypeSystemType(null));
        }
    }
}
