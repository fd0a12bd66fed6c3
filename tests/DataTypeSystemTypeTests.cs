/*
 * Checks that each of DataTypeSystemType's sixteen shortcut properties returns the very Type
 * object that typeof gives for the matching system type, so code may compare a shortcut by
 * reference against typeof or against a type resolved elsewhere.
 */
using System;
using Xunit;

namespace MyDataTypeTools.Tests {
    /// <summary>
    /// Job 2: DataTypeSystemType's shortcuts are the system types themselves.
    /// </summary>
    public class DataTypeSystemTypeTests {
        [Fact]
        public void GettersGiveTheSameTypesAsTypeof() {
            // Assert.Same compares references rather than calling Equals; it holds because the
            // runtime keeps one Type object per loaded type.
            Assert.Same(typeof(bool), DataTypeSystemType.TypeBoolean);
            Assert.Same(typeof(byte), DataTypeSystemType.TypeByte);
            Assert.Same(typeof(char), DataTypeSystemType.TypeChar);
            Assert.Same(typeof(DateTime), DataTypeSystemType.TypeDateTime);
            Assert.Same(typeof(decimal), DataTypeSystemType.TypeDecimal);
            Assert.Same(typeof(double), DataTypeSystemType.TypeDouble);
            Assert.Same(typeof(short), DataTypeSystemType.TypeInt16);
            Assert.Same(typeof(int), DataTypeSystemType.TypeInt32);
            Assert.Same(typeof(long), DataTypeSystemType.TypeInt64);
            Assert.Same(typeof(sbyte), DataTypeSystemType.TypeSByte);
            // A shortcut needs no convertor mapping: the DataTypeConvertor tests show float throws
            // when asked for a DbType.
            Assert.Same(typeof(float), DataTypeSystemType.TypeSingle);
            Assert.Same(typeof(string), DataTypeSystemType.TypeString);
            Assert.Same(typeof(TimeSpan), DataTypeSystemType.TypeTimeSpan);
            Assert.Same(typeof(ushort), DataTypeSystemType.TypeUInt16);
            Assert.Same(typeof(uint), DataTypeSystemType.TypeUInt32);
            Assert.Same(typeof(ulong), DataTypeSystemType.TypeUInt64);
        }
    }
}
