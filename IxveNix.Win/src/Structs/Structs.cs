/*
 * Small data holders: a key/value string pair, a triple of strings, where and order condition
 * lists with an AndOr choice, and a field/header/width/color style entry. Only DictionaryEntryPair
 * does more than store values, since both its string form and its equality are based on Value.
 */
using System.Drawing;

namespace IxveNix.Win.Structs
{
    #region Class
    public class DictionaryEntryPair
    {
        private string _Key = string.Empty;
        private string _Value = string.Empty;

        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }

        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        public DictionaryEntryPair() { }

        public DictionaryEntryPair(string Key, string Value)
        {
            _Key = Key;
            _Value = Value;
        }

        public void AssignValue(string Key, string Value)
        {
            _Key = Key;
            _Value = Value;
        }

        /// <summary>
        /// Returns Value alone, so formatting the object as text never shows its Key.
        /// </summary>
        public override string ToString()
        {
            return Value;
        }

        /// <summary>
        /// Compares Value with obj.ToString(). A pair with Key "1" and Value "A" equals any pair
        /// whose Value is "A", and equals the string "A" itself. A null obj or a null _Value throws
        /// NullReferenceException.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (_Value.Equals(obj.ToString()))
                return true;
            else
                return false;
        }

        // override object.GetHashCode
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

    }

    /// <summary>
    /// 세 값의 묶음 (SQLStringBuilder 에서는 ISNULL ( Value1 , Value2 ) Value3)
    /// </summary>
    public class TrioEntry
    {
        public string Value1 = string.Empty;
        public string Value2 = string.Empty;
        public string Value3 = string.Empty;

        public TrioEntry(string Value1, string Value2, string Value3)
        {
            this.Value1 = Value1;
            this.Value2 = Value2;
            this.Value3 = Value3;
        }
    }

    public class SearchHistoryEntry
    {
        public System.Collections.ArrayList whereCond = null;
        public System.Collections.ArrayList orderCond = null;
        public IxveNix.Win.CaldalixUtils.SQLStringBuilder.AndOr AndOr = CaldalixUtils.SQLStringBuilder.AndOr.AND;

        /// <summary>
        /// The two lists are stored by reference, so later changes to the caller's lists also show
        /// here.
        /// </summary>
        public SearchHistoryEntry(System.Collections.ArrayList whereCond, System.Collections.ArrayList orderCond, CaldalixUtils.SQLStringBuilder.AndOr AndOr)
        {
            this.whereCond = whereCond;
            this.orderCond = orderCond;
            this.AndOr = AndOr;
        }

    }

    public class StyleEntry
    {
        public string FieldName;
        public string HeaderText;
        public int Width;
        public Color Color;

        public StyleEntry(string FieldName, string HeaderText, int Width, Color Color)
        {
            this.FieldName = FieldName;
            this.HeaderText = HeaderText;
            this.Width = Width;
            this.Color = Color;
        }

        /// <summary>
        /// Shorthand constructor that sets the width to 100 and the color to white.
        /// </summary>
        public StyleEntry(string FieldName, string HeaderText)
        {
            this.FieldName = FieldName;
            this.HeaderText = HeaderText;
            this.Width = 100;
            this.Color = Color.White;
        }
    }
    #endregion
}
