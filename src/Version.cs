/*
 * Converts a version record to and from an XML-RPC struct keyed by "id", "name" and "date". The
 * constructor reads those keys, parsing the date from eight-digit text. ToXmlRpcStruct writes them
 * back in the same layout.
 */
using CookComputing.XmlRpc;
using System;

namespace BRIRIBEX.Backlog
{
    /// <summary>
    /// バージョン管理
    /// </summary>
    public class Version
    {
        #region メンバ変数定義

        public int Id { get; private set; }
        public string Name { get; private set; }
        public DateTime Date { get; private set; }

        /// <summary>
        /// Parsing and formatting both use this pattern, so dates read and dates written have the
        /// same eight-digit form.
        /// </summary>
        private static string DateFormat = "yyyyMMdd";

        /// <summary>
        /// 属性名
        /// </summary>
        private class AttributeNames
        {
            /// <summary>
            /// ID
            /// </summary>
            public const string ID = "id";
            /// <summary>
            /// Name
            /// </summary>
            public const string NAME = "name";
            /// <summary>
            /// Date
            /// </summary>
            public const string DATE = "date";
        }

        #endregion

        public Version() { }

        /// <summary>
        /// カスタムデータを生成
        /// </summary>
        /// <param name="param">バージョン管理情報構造体</param>
        public Version(XmlRpcStruct param)
            : this()
        {
            // The value is parsed from its text form, so either an integer or numeric text is
            // accepted; non-numeric text throws FormatException.
            this.Id = int.Parse(param[AttributeNames.ID].ToString());
            this.Name = param[AttributeNames.NAME].ToString();

            // Empty date text leaves Date at DateTime.MinValue.
            if(!String.IsNullOrEmpty(param[AttributeNames.DATE].ToString()))
                this.Date = DateTime.ParseExact(param[AttributeNames.DATE].ToString(), DateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);
        }

        /// <summary>
        /// バージョン管理情報構造体に変換する。
        /// </summary>
        /// <returns>バージョン管理情報構造体</returns>
        public XmlRpcStruct ToXmlRpcStruct()
        {
            XmlRpcStruct value = new XmlRpcStruct();

            value[AttributeNames.ID] = this.Id;
            value[AttributeNames.NAME] = this.Name;
            // MinValue becomes empty text; otherwise 5 March 2012 becomes "20120305".
            value[AttributeNames.DATE] = this.Date == DateTime.MinValue ? String.Empty : this.Date.ToString(DateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo);

            return value;
        }
    }
}
