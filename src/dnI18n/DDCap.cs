using dnI18n.Properties;

using System;
using System.Collections.Generic;
using System.Linq;

namespace dnI18n
{
    public static class DDCap
    {
        /// <summary>
        /// Liefert die i18n Capption über das Tabellen - Feldpaar in der aktuell eingestellten Sprache
        /// </summary>
        public static string fTsg(string cTabFeld, bool lUnitTestMitCaptionInhalt = false)
        {
            // return value
            string cCaption = "";

            // Hilfsvariable
            string cCaptionDD = ""; //Hilfsvariable

            //Caption geht für UnitTests an die Tabelle, Feldpaar weiter
            bool lUnitTestMitCaption = false;

            //Erstellen eines neuen DictFeldKZ
            DDCap_DictFeldKz mDFK = new DDCap_DictFeldKz();

            // Keys in both dictionaries are looked up in upper case, for example "kunde_kunnr"
            // becomes "KUNDE_KUNNR".
            cTabFeld = cTabFeld.ToUpperInvariant();

            // The DelNeu dictionary takes precedence. The Itab dictionary is consulted only when
            // DelNeu has no entry for the key.
            if (mDFK.eFeldBezNeu.ContainsKey(cTabFeld))
            {
                // suche Tbl_Feld erstmal nur in der DelNeu-Struktur
                cCaptionDD = mDFK.eFeldBezNeu[cTabFeld];
            }
            else if (mDFK.eFeldBezItab.ContainsKey(cTabFeld))
            {
                // dann noch die Itab auf dieses Bezeichnung testen
                cCaptionDD = mDFK.eFeldBezItab[cTabFeld];
            }

            if (cCaptionDD != "")
            {
                //JoinedTable 
                const char joineChar = '+';

                //Result from ResourceManager
                string c2Caption = Resources.ResourceManager.GetString(cCaptionDD);

                // A resource entry under the whole caption text takes priority over splitting it
                // at "+".
                if (c2Caption != null)
                {
                    cCaption = c2Caption;
                }
                else if(c2Caption == null && cCaptionDD.Contains(joineChar))
                {

                    // Separieren vons Tabellenfeldpaare mit einem + am JoinedTable
                    List<string> source = cCaptionDD.Split(joineChar).ToList();
                    // Each part of a joined caption is translated on its own and then concatenated
                    // with no separator. For example, "A + 'x'" gives the translation of A
                    // followed by x.
                    List<string> result = new List<string>();

                    //Leerzeichen entfernen am Tabellenfeldpaar!
                    foreach (var joinedTable in source)
                    {
                        string cleandStr = joinedTable.Trim();

                        //mit ' ' umschlossene Bezeichnungen sind in Textbausteinen für den dnr2iexcel und dnr2auwe enthalten. Man kann somit solche Bezeichnungen in ein i18n Paar aufnehmen.
                        try
                        {
                            c2Caption = Resources.ResourceManager.GetString(cleandStr);

                            if (c2Caption == null)
                            {
                                if (cleandStr.StartsWith("'"))
                                {
                                    // A part quoted with single quotes is literal text and is
                                    // shown without its quotes.
                                    c2Caption = cleandStr.Trim('\'');
                                }
                                else
                                {
                                    //Anzeigen bei UnitTest sonst leer.
                                    if (lUnitTestMitCaptionInhalt)
                                    {
                                        // In unit-test mode, a single untranslated part blanks the
                                        // whole caption at the end.
                                        lUnitTestMitCaption = true;
                                    }
                                    c2Caption = cleandStr;
                                }
                            }
                        }
                        catch
                        {
                            //Anzeigen bei UnitTest sonst leer.
                            if (lUnitTestMitCaptionInhalt)
                            {
                                lUnitTestMitCaption = true;
                            }
                            // If the resource lookup throws, the raw part text is used so the
                            // caption is still produced.
                            c2Caption = cleandStr;
                        }

                        // neu zusammensetzten
                        result.Add(c2Caption);
                    }

                    cCaption = String.Concat(result);

                }
                else
                {
                    // A whole caption wrapped in single quotes is literal text without its quotes.
                    // Any other untranslated caption is returned unchanged.
                    if (c2Caption == null && cCaptionDD.StartsWith("'") && cCaptionDD.EndsWith("'"))
                    {
                        cCaption = cCaptionDD.Trim('\'');
                    }
                    else
                    {
                        cCaption = cCaptionDD;

                        //Anzeigen bei UnitTest sonst leer.
                        if (lUnitTestMitCaptionInhalt)
                        {
                            lUnitTestMitCaption = true;
                        }
                    }
                }
            }

            // Leer im Unittest bei leeerer Tabelle
            if (lUnitTestMitCaption)
            {
                // When the flag is set, the untranslated caption is replaced with an empty string.
                cCaption = "";
            }

            // Returns an empty string when neither dictionary knows the key.
            return cCaption;
        }

        /// <summary>
        /// Liefert die i18n Capption über das Tabellen - Feldpaar in der aktuell eingestellten Sprache
        /// </summary>
        /// <param name="cTabName">Tabellen z.B Kunde</param>
        /// <param name="cFeldName">Feld z.B. Kunnr</param>
        public static string fTsg(string cTabName, string cFeldName)
        {
            // Builds the key as Table_Field with both parts trimmed, for example " Kunde " and
            // "Kunnr" give "Kunde_Kunnr". A null argument throws.
            return fTsg((cTabName.Trim() + "_" + cFeldName.Trim()));
        }

        /// <summary>
        /// Testet ob es einen i18n Eintrag für das Tabellenfeld gibt, wenn nicht wird die bereits erzeugte Luv_tab - Bezeichnung geliefert
        /// </summary>
        /// <param name="cTabFeld">Tabellenname_Feldname</param>
        /// <param name="lUnitTestMitCaptionInhalt">im UnitTests soll Feldname Tab_Feld als String geliefert werden - ansonsten wird Null String geliefert</param>
        public static string fTsgInSprache(string cTabFeld, bool lUnitTestMitCaptionInhalt = false)
        {
            // return value
            string cCaption = "";

            //Test ob es für dieses Tab_Feld DS einen i18n Eintrag gibt...
            cCaption = fTsg(cTabFeld, lUnitTestMitCaptionInhalt);

            return cCaption;
        }

        /// <summary>
        /// Testet zuerst ob es einen i18n Eintrag für das Tabellenfeld gibt, wenn nicht wird die bereits erzeugte Luv_tab - Bezeichnung geliefert
        /// </summary>
        /// <param name="cTabName">Tabellen z.B VBAK</param>
        /// <param name="cFeldName">Feld z.B. VBELN</param>
        public static string fTsgInSprache(string cTabName, string cFeldName)
        {
            // return value
            string cCaption = "";

            //Test ob es für dieses Tab_Feld DS einen i18n Eintrag gibt...
            cCaption = fTsgInSprache(cTabName.Trim() + "_" + cFeldName.Trim());

            //...wenn nicht wird die von DD gelieferte bereits erstellte Bezeichnung genutzt
            if (cCaption == "")
                cCaption = fTsgInSprache(cFeldName.Trim());

            // Falls back to a lookup by the field name alone when the Table_Field pair gives an
            // empty caption.
            return cCaption;
        }

    }

}
