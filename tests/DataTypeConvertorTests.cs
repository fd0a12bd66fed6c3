/*
 * Checks DataTypeConvertor's six static lookups between .NET Type, DbType and SqlDbType: a full
 * round trip on int, the string case where several SQL types lead back to one .NET type, byte[]
 * paired with Image both ways, and the ApplicationException thrown wherever a value has no
 * mapping.
 */
using System;
using System.Data;
using Xunit;

namespace MyDataTypeTools.Tests {
    /// <summary>
    /// Job 1: DataTypeConvertor maps between .NET Type, DbType and SqlDbType.
    /// </summary>
    public class DataTypeConvertorTests {
        [Fact]
        public void AllSixLookupsAgreeOnOneRow() {
            Assert.Equal(typeof(int), DataTypeConvertor.ToNetType(DbType.Int32));
            Assert.Equal(typeof(int), DataTypeConvertor.ToNetType(SqlDbType.Int));
            Assert.Equal(DbType.Int32, DataTypeConvertor.ToDbType(typeof(int)));
            Assert.Equal(DbType.Int32, DataTypeConvertor.ToDbType(SqlDbType.Int));
            Assert.Equal(SqlDbType.Int, DataTypeConvertor.ToSqlDbType(typeof(int)));
            Assert.Equal(SqlDbType.Int, DataTypeConvertor.ToSqlDbType(DbType.Int32));
        }

        /// <summary>
        /// The mapping is not one-to-one: NVarChar, NChar and NText all lead back to string or
        /// DbType.String, yet going forward from string or DbType.String yields VarChar, so
        /// NVarChar taken to string and back comes out as VarChar.
        /// </summary>
        [Fact]
        public void FirstMatchingRowWins() {
            Assert.Equal(SqlDbType.VarChar, DataTypeConvertor.ToSqlDbType(typeof(string)));
            Assert.Equal(SqlDbType.VarChar, DataTypeConvertor.ToSqlDbType(DbType.String));
            Assert.Equal(typeof(string), DataTypeConvertor.ToNetType(SqlDbType.NVarChar));
            Assert.Equal(typeof(string), DataTypeConvertor.ToNetType(SqlDbType.NChar));
            Assert.Equal(DbType.String, DataTypeConvertor.ToDbType(SqlDbType.NText));
        }

        [Fact]
        public void ByteArrayMapsToImage() {
            Assert.Equal(SqlDbType.Image, DataTypeConvertor.ToSqlDbType(typeof(byte[])));
            Assert.Equal(typeof(byte[]), DataTypeConvertor.ToNetType(SqlDbType.Image));
        }

        [Fact]
        public void EachLookupThrowsWhereNoRowMatches() {
            Assert.Throws<ApplicationException>(() => DataTypeConvertor.ToDbType(typeof(float)));
            // int? is a distinct Type from int, so the nullable form finds no mapping even though
            // int has one.
            Assert.Throws<ApplicationException>(() => DataTypeConvertor.ToSqlDbType(typeof(int?)));
            // The cast picks the Type overload; a null Type gives ApplicationException, not
            // ArgumentNullException.
            Assert.Throws<ApplicationException>(() => DataTypeConvertor.ToDbType((Type)null));
            Assert.Throws<ApplicationException>(() => DataTypeConvertor.ToNetType(DbType.Currency));
            Assert.Throws<ApplicationException>(() => DataTypeConvertor.ToNetType(SqlDbType.Money));
        }
    }
}
