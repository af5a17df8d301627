namespace dnI18n {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    [Serializable]
    public class DDcbxList : List<string> {
        public DDcbxList() { }

        public DDcbxList(IEnumerable<string> strList) {
            AddRange(strList);
        }

        /// <summary>
        /// Arrays go through the enumerable constructor, so both fill the list the same way via
        /// AddRange.
        /// </summary>
        public DDcbxList(string[] strArray) : this(strArray.AsEnumerable()) { }

        /// <summary>
        /// Copies the entries into a new list, so later adds or removes on either list don't affect
        /// the other.
        /// </summary>
        public DDcbxList Clone() { return new DDcbxList(this); }
    }
}
