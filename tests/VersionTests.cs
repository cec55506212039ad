/*
 * Checks that Version reads an XML-RPC struct's id as an integer and its eight-digit date as a
 * DateTime, and writes the same members back. Each test builds its input through Struct.
 */
using CookComputing.XmlRpc;
using System;
using Xunit;

namespace BRIRIBEX.Backlog
{
    public class VersionTests
    {
        /// <summary>
        /// Name is always "1.0", so only id and date vary between tests.
        /// </summary>
        private static XmlRpcStruct Struct(string id, string date)
        {
            XmlRpcStruct param = new XmlRpcStruct();
            param["id"] = id;
            param["name"] = "1.0";
            param["date"] = date;
            return param;
        }

        [Fact]
        public void ReadsIdNameAndDate()
        {
            Version version = new Version(Struct("12", "20261213"));

            Assert.Equal(12, version.Id);
            Assert.Equal("1.0", version.Name);
            Assert.Equal(new DateTime(2026, 12, 13), version.Date);
        }

        [Fact]
        public void WritesTheSameMembers()
        {
            // Thai culture uses the Buddhist calendar, where 2026 would show as 2569. This checks
            // that the date is written the same way under any current culture.
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("th-TH");
            XmlRpcStruct value = new Version(Struct("12", "20261213")).ToXmlRpcStruct();

            // The id must come back as an int, since the string "12" would not equal 12.
            Assert.Equal(12, value["id"]);
            Assert.Equal("1.0", value["name"]);
            Assert.Equal("20261213", value["date"]);
        }

        [Fact]
        public void EmptyDateLeavesMinValueAndIsWrittenBackEmpty()
        {
            Version version = new Version(Struct("12", ""));

            Assert.Equal(DateTime.MinValue, version.Date);
            Assert.Equal("", version.ToXmlRpcStruct()["date"]);
        }

        [Fact]
        public void IdThatIsNoIntegerThrows()
        {
            Assert.Throws<FormatException>(() => new Version(Struct("v12", "20261213")));
        }
    }
}
