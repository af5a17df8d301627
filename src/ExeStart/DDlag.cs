/*
 * Reads stock settings from the XML text in AppGlob.VfpDotNetXml_Lag, where scalars sit in
 * elements named "_LAG.<KEY>" and tables in "_LAG.<KEY>.<n>", seven elements per row. Scalars and
 * single cells are cut out by tag search with StrExtract, while whole tables are parsed with
 * XmlDocument into Stock objects, seven consecutive elements per Stock. The GetAlle* methods cache
 * each parsed table in a static field on first call and hand out copies. eListLaeger is filled
 * during static initialization, so the XML must be loaded before DDlag is first touched.
 */
using dnI18n;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace ExeStart
{
	public class DDlag
	{
		/// <summary>
		/// Each cache stays null until its GetAlle* method first succeeds and is never reset here,
		/// so later changes to the XML are not seen by those methods.
		/// </summary>
		private static IEnumerable<Stock> _alleLaeger = null;
		private static IEnumerable<Stock> _alleUserLaeger = null;
		private static IEnumerable<Stock> _alleAktMandantenLaeger = null;
		private static IEnumerable<Stock> _alleUserLaegerBumb = null;
		private static IEnumerable<Stock> _alleUmLaeger = null;


		/// <summary>
		/// Keys into eListLaeger; each _MitLeer entry holds the same names with an empty string
		/// first.
		/// </summary>
		public const string STRLIST_aAlleLaeger = "aAlleLaeger";
		public const string STRLIST_aAlleLaeger_MitLeer = "aAlleLaegerMitLeer";
		public const string STRLIST_aUserAktManLaeger = "aUserAktManLaeger";
		public const string STRLIST_aUserAktManLaeger_MitLeer = "aUserAktManLaegerMitLeer";
		public const string STRLIST_aUmLaeger = "aUmLaeger";

		/// <summary>
		/// Filled once from the XML as it is at type initialization; each value is the first column
		/// of a table, read through eGetListLaeger.
		/// </summary>
		public static Dictionary<string, DDcbxList> eListLaeger = new Dictionary<string, DDcbxList>()
		{
			{STRLIST_aAlleLaeger, eGetListLaeger("_AALLELAEGER", false) },
			{STRLIST_aAlleLaeger_MitLeer, eGetListLaeger("_AALLELAEGER", true) },
			{STRLIST_aUserAktManLaeger, eGetListLaeger("_AUSERAKTMANLAGER", false) },
			{STRLIST_aUserAktManLaeger_MitLeer, eGetListLaeger("_AUSERAKTMANLAGER", true) },
			{STRLIST_aUmLaeger, eGetListLaeger("_AUMLAEGER", false) },
		};

		/// <summary>
		/// True only when the value, upper-cased, equals ".T.", so ".t." also counts and an empty
		/// value gives false.
		/// </summary>
		public static bool _glFremdLaeger => GetLagerValue("_LFREMDLAEGER").ToUpper() == ".T.";
        public static string _gcAelFremdManKey => GetLagerValue("_CAELFREMDMANKEY");
        public static string _cListOhneBest => GetLagerValue("_CLISTOHNEBEST");
        /// <summary>
        /// Joins the Ort of each user stock with commas and no blank entry: "A" and "B" give "A,B".
        /// </summary>
        public static string _gcWherePosUserLagerList => string.Join(",", GetAlleUserLaeger(false).Select(x => x.Ort).ToList());
        /// <summary>
        /// Wraps each Bezeichnung in commas, so "X" and "Y" give ",X,,Y," and a search for ",X,"
        /// matches only the whole name.
        /// </summary>
        public static string _gcUmLaeger => string.Join("", GetAlleUmLaeger(false).Select(x => "," + x.Bezeichnung + ",").ToList());
        public static string _gcWhereUserLager => GetLagerValue("_CWHEREUSERLAGER");

        /// <summary>
        /// Reads rows until the first empty cell in column 1 or 100 rows, so a row with an empty
        /// first cell ends the list even if later rows exist.
        /// </summary>
        private static DDcbxList eGetListLaeger(string cKz, bool lMitLeer)
        {
            var getList = new DDcbxList();

            if (lMitLeer)
            {
                getList.Add("");
            }

            cKz = cKz.ToUpper();

            for (int i = 0; i < 100; i++)
            {
                // The element number is i*7+1, so the loop reads column 1 of each row: elements 1,
                // 8, 15, and so on.
                var lagerXmlName = "_LAG." + cKz.Trim() + "." + ((i * 7) + 1);
                var lagerValue = VFPToolkit.Strings.StrExtract(AppGlob.VfpDotNetXml_Lag, "<" + lagerXmlName + ">", "</" + lagerXmlName + ">", 1, 1);

                if (lagerValue == "")
                {
                    //kein weiteren Lager mehr vorhanden 
                    break;
                }

                getList.Add(lagerValue.Trim());
            }             

            return getList;
        }
        /// <summary>
        /// nZeile is a 1-based row and nSpalte a column 1 to 7, giving element
        /// (nZeile-1)*7+nSpalte; row 2, column 3 reads "_LAG.&lt;NAME&gt;.10".
        /// </summary>
        public static string GetLagerListValue(string cTagLagerName, int nZeile, int nSpalte)
        {
            cTagLagerName = cTagLagerName.ToUpper().Trim();
            var xmlLagerName = string.Format("_LAG.{0}.{1}", cTagLagerName, (nZeile - 1) * 7 + nSpalte);
            return VFPToolkit.Strings.StrExtract(AppGlob.VfpDotNetXml_Lag, "<" + xmlLagerName + ">", "</" + xmlLagerName + ">", 1, 1);
        }
        private static string GetLagerValue(string cTagLagerName)
        {
            cTagLagerName = cTagLagerName.ToUpper().Trim();
            var xmlLagerName = "_LAG." + cTagLagerName;
            return VFPToolkit.Strings.StrExtract(AppGlob.VfpDotNetXml_Lag, "<" + xmlLagerName + ">", "</" + xmlLagerName + ">", 1, 1);
        }
        /// <summary>
        /// Returns a new list on each call, so callers may change it without touching the cache;
        /// mitKeineAngabe inserts a blank Stock (Id 0, empty Ort, null Bezeichnung) at index 0. The
        /// other GetAlle* methods work the same over their own table and field.
        /// </summary>
        public static IEnumerable<Stock> GetAlleLaeger(bool mitKeineAngabe = true)
        {
            if(_alleLaeger == null)
            {
                _alleLaeger = GetLagerValues("_AALLELAEGER");
            }

            var alleLager = new List<Stock>(_alleLaeger);

            if (mitKeineAngabe)
            {
                alleLager.Insert(0, new Stock());
            }

            return alleLager;
        }
        public static IEnumerable<Stock> GetAlleUserLaeger(bool mitKeineAngabe = true)
        {
            if(_alleUserLaeger == null)
            {
                _alleUserLaeger = GetLagerValues("_AUSERLAGER");
            }

            var alleUserLager = new List<Stock>(_alleUserLaeger);

            if (mitKeineAngabe)
            {
                alleUserLager.Insert(0, new Stock());
            }

            return alleUserLager;
        }
        public static IEnumerable<Stock> GetAlleUserLaegerBumb(bool mitKeineAngabe = true)
        {
            if (_alleUserLaegerBumb == null)
            {
                _alleUserLaegerBumb = GetLagerValues("_AUSERLAGERBUMB");
            }

            var alleUserLagerBumb = new List<Stock>(_alleUserLaegerBumb);

            if (mitKeineAngabe)
            {
                alleUserLagerBumb.Insert(0, new Stock());
            }

            return alleUserLagerBumb;
        }
        public static IEnumerable<Stock> GetAlleAktMandantenLaeger(bool mitKeineAngabe = true)
        {
            if(_alleAktMandantenLaeger == null)
            {
                _alleAktMandantenLaeger = GetLagerValues("_AUSERAKTMANLAGER");
            }

            var alleAktUserMandantenLager = new List<Stock>(_alleAktMandantenLaeger);

            if (mitKeineAngabe)
            {
                alleAktUserMandantenLager.Insert(0, new Stock());
            }

            return alleAktUserMandantenLager;
        }
        public static IEnumerable<Stock> GetAlleUmLaeger(bool mitKeineAngabe = true)
        {
            if (_alleUmLaeger == null)
            {
                _alleUmLaeger = GetLagerValues("_AUMLAEGER");
            }

            var alleUmLager = new List<Stock>(_alleUmLaeger);

            if (mitKeineAngabe)
            {
                alleUmLager.Insert(0, new Stock());
            }

            return alleUmLager;
        }

        /// <summary>
        /// Walks the children of the document's first node and collects elements whose name
        /// contains the upper-cased mark; only the first unbroken run counts, since the loop stops
        /// at the first non-matching element after a match. Every seven matches make one Stock and
        /// a shorter remainder is dropped, so 16 matches give two Stocks.
        /// </summary>
        private static IEnumerable<Stock> GetLagerValues(string stockMark)
        {
            XmlDocument myDoc = new XmlDocument();
            myDoc.LoadXml(AppGlob.VfpDotNetXml_Lag); 

            XmlNode root = myDoc.FirstChild; 

            var startFound = false;
            var stockList = new List<Stock>();
            List<XmlElement> stockElements = null;
            int counter = 0;
            foreach(XmlElement node in root.ChildNodes)
            {
                if(node.LocalName.Contains(stockMark.ToUpper()))
                {
                    if (!startFound)
                    {
                        startFound = true;
                        stockElements = new List<XmlElement>();
                    }

                    stockElements.Add(node);

                    counter = counter + 1;
                    if (counter == 7)
                    {
                        stockList.Add(GetStockFromElements(stockElements));
                        // Reusing the list is only correct because GetStockFromElements reads all
                        // its elements before returning.
                        stockElements.Clear();
                        counter = 0;
                    }
                }
                else if (startFound)
                {
                    break; //aus Schleife
                }
            }

            return stockList;
        }

        /// <summary>
        /// Maps by position within the row: 1 Bezeichnung, 2 Ort, 3 Id, 4 MandantenNr, 5
        /// LvsLagerId, 6 LvsXmlString, 7 WeLager; Ek is never set and stays 0.
        /// </summary>
        private static Stock GetStockFromElements(IEnumerable<XmlElement> stockElements)
        {
            int idCount = 0;
            // idCount is captured by the lazy Select, so 1 to 7 are assigned during the single
            // foreach below; a second enumeration would continue at 8.
            var idsWithStockElements = stockElements.Select(x => (++idCount, x.InnerText));

            var stock = new Stock();
            foreach(var (id, innerText) in idsWithStockElements)
            {
                switch(id)
                {
                    case 1:
                        stock.Bezeichnung = innerText;
                        break;
                    case 2:
                        stock.Ort = innerText;
                        break;
                    case 3:
                        // int.Parse throws FormatException on empty or non-numeric text; the
                        // exception leaves GetLagerValues, the cache field stays null, and the
                        // next call parses again.
                        stock.Id = int.Parse(innerText);
                        break;
                    case 4:
                        stock.MandantenNr = int.Parse(innerText);
                        break;
                    case 5:
                        stock.LvsLagerId = int.Parse(innerText);
                        break;
                    case 6:
                        stock.LvsXmlString = innerText;
                        break;
                    case 7:
                        stock.WeLager = innerText;
                        break;
                }
            }

            return stock;
        }
    }

    [Serializable]
    public class Stock
    {
        /// <summary>
        /// Laufende Nummer
        /// </summary>
        public int Id { get; set; } = 0;
        /// <summary>
        /// Bezeichnung des Lagers
        /// </summary>
        public string Bezeichnung { get; set; }
        /// <summary>
        /// Ort des Lagers
        /// </summary>
        public string Ort { get; set; } = string.Empty;
        /// <summary>
        /// Erstauslieferung aus diesem Lager
        /// </summary>
        public decimal Ek { get; set; } = 0;
        /// <summary>
        /// Mandanten Nr. aus Erweiterung
        /// </summary>
        public int MandantenNr { get; set; } = 0;
        /// <summary>
        /// Lagernummer im LVS
        /// </summary>
        public int LvsLagerId {get; set;} = 0;
        /// <summary>
        /// Einstellungen für das LVS für dieses Lager
        /// </summary>
        public string LvsXmlString { get; set; }
        /// <summary>
        /// Für dieses Ort/Lager soll im Web ein Wareneingang angelegt werden
        /// </summary>
        public string WeLager { get; set; }
    }
}
