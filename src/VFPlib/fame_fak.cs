/*
 * Defines the shared code values that the rest of the library compares against stored fields and
 * passes between routines: numeric type and status IDs, short string codes, one-based slot
 * positions, element counts, field widths and ID range starts. It also holds one SQL expression
 * and a few mutable static fields. Nearly every member is a const or static readonly field, so
 * reading them needs no setup and no call order. The exceptions are _klNoFoundMeldung,
 * _aFaxFilesCount and _aFaxFiles, whose values are shared by everything in the process. Many
 * families reuse the same small numbers and strings, so a value only has meaning together with the
 * family it came from.
 */
using System;
using System.Collections.Generic;

namespace VFPlib
{
    /// <summary>
    /// Static holder reached as fameh.Name, with the nested _EVE, _Evb and _En classes reached as
    /// fameh._En.Name. const members are copied into each calling assembly at compile time, so a
    /// changed value only takes effect in other assemblies after they are rebuilt.
    /// </summary>
    public static class fameh
    {
    /// <summary>
    /// Data-set names written as upper-case text. Compare by value, not by member name: _fe_DsAukt
    /// holds "DSXML" and _fe_DsUpdsmain holds "UPDSMAIN" without the DS prefix.
    /// </summary>
    public const string _fe_Dsmain = "DSMAIN", _fe_Dsfina = "DSFINA", _fe_Dsform = "DSFORM", _fe_Dsimport = "DSIMPORT", _fe_Dsinfo = "DSINFO", _fe_DsUpdsmain = "UPDSMAIN", _fe_DsProd = "DSPROD", _fe_DsChef = "DSCHEF"
        , _fe_DsSamm = "DSSAMM", _fe_DsWTyp = "DSWTYP", _fe_DsAukt = "DSXML", _fe_DsLVS = "DSLVS", _fe_DsOnline = "DSONLINE";

    public const string _k_CRYPT_PAOKENNWRT = "PaOkEnNwRt";

    /// <summary>
    /// Single-letter codes, each distinct (G, U, K, P, A). A stored field that is wider and
    /// blank-padded must be trimmed before an exact comparison with these.
    /// </summary>
    public const string _bsgara_Garantie = "G", _bsgara_Kulanz = "U", _bsgara_Kostenpflichtig = "K", _bsgara_Pruefen = "P", _bsgara_KulanzAnfrage = "A";

    /// <summary>
    /// Document-kind numbers 1 through 32 with no gap, and the two-digit number in each name equals
    /// its value. EK-prefixed members take 1–10 and 30–32, VK-prefixed members take 11–29. Being
    /// const, they can serve directly as case labels.
    /// </summary>
    public const int _kb01_EK_An = 1 ;
    public const int _kb02_EK_Bs = 2 ;
    public const int _kb03_EK_Rs = 3 ;
    public const int _kb04_EK_RsGs = 4 ;
    public const int _kb05_EK_WeBs = 5 ;
    public const int _kb06_EK_WeRs = 6 ;
    public const int _kb07_EK_Ba = 7 ;
    public const int _kb08_EK_ErlRS	= 8 ;
    public const int _kb09_EK_LfRg = 9 ;
    public const int _kb10_EK_LfGs = 10 ;
    public const int _kb11_VK_Ang = 11 ;
    public const int _kb12_VK_AB = 12 ;
    public const int _kb13_VK_SA = 13 ;
    public const int _kb14_VK_WM = 14 ;
    public const int _kb15_VK_LS = 15 ;
    public const int _kb16_VK_LT = 16 ;
    public const int _kb17_VK_Kom = 17 ;
    public const int _kb18_VK_VA = 18 ;
    public const int _kb19_VK_ProfRg = 19 ;
    public const int _kb20_VK_RG = 20 ;
    public const int _kb21_VK_GS = 21 ;
    public const int _kb22_VK_NachLS = 22 ;
    public const int _kb23_VK_WA = 23 ;
    public const int _kb24_VK_WRG = 24 ;
    public const int _kb25_VK_KV = 25 ;
    public const int _kb26_VK_WGS = 26 ;
    public const int _kb27_VK_WNachLS = 27 ;
    public const int _kb28_VK_WartV = 28 ;
    public const int _kb29_VK_WE = 29 ;
    public const int _kb30_EK_2RS = 30 ;
    public const int _kb31_EK_VED = 31 ;
    public const int _kb32_EK_WVE = 32 ;

    /// <summary>
    /// Type numbers 1–12, all distinct. _vs_Typ_Einkauf shares the value 1 with _vs_Typ below,
    /// although the two belong to different families.
    /// </summary>
    public const int _vs_Typ_Einkauf = 1 ;
    public const int _vs_Typ_Verkauf_AE = 2 ;
    public const int _vs_Typ_Verkauf_L = 3 ;
    public const int _vs_Typ_Einkauf_Bedarf = 4 ;
    public const int _vs_Typ_Allgemein = 5 ;
    public const int _vs_Typ_St_ArEtGr = 6 ;
    public const int _vs_Typ_St_Leist = 7 ;
    public const int _vs_Typ_Einkauf_Preisliste = 8 ;
    public const int _vs_Typ_Verkauf_Preisliste = 9 ;
    public const int _vs_Typ_dssamm_sammauft = 10 ;
    public const int _vs_Typ_dssamm_sammaueb = 11 ;
    public const int _vs_Typ_St_Preisliste = 12 ;

    /// <summary>
    /// Attribute positions 1–8 with no gap, a separate family from the _vs_Typ_* values above. A
    /// value of 1 here means the type attribute, not purchase.
    /// </summary>
    public const int _vs_Typ = 1 ;
    public const int _vs_ID = 2 ;
    public const int _vs_Feld = 3 ;
    public const int _vs_Ben = 4 ;
    public const int _vs_Width = 5 ;
    public const int _vs_Align = 6 ;
    public const int _vs_Color = 7 ;
    public const int _vs_Index = 8 ;

    /// <summary>
    /// IDs 1–54 in one unbroken run. The six base price IDs 6–11 repeat in three later blocks at
    /// fixed offsets: EU is base+17, Br is base+26 and EUBr is base+32. For example, arvkpreis3 = 8
    /// gives arvkpreis3EU = 25, arvkpreis3Br = 34 and arvkprs3EUBr = 40.
    /// </summary>
    public const int _vs_ID_VK_aranummer = 1 ;
    public const int _vs_ID_VK_arben = 2 ;
    public const int _vs_ID_VK_mlbestand = 3 ;
    public const int _vs_ID_VK_mlbestellt = 4 ;
    public const int _vs_ID_VK_xTermin = 5 ;
    public const int _vs_ID_VK_arvkpreis1 = 6 ;
    public const int _vs_ID_VK_arvkpreis2 = 7 ;
    public const int _vs_ID_VK_arvkpreis3 = 8 ;
    public const int _vs_ID_VK_arvkpreis4 = 9 ;
    public const int _vs_ID_VK_arvkpreis5 = 10 ;
    public const int _vs_ID_VK_arvkpreis6 = 11 ;
    public const int _vs_ID_VK_arherstnr = 12 ;
    public const int _vs_ID_VK_kkkat = 13 ;
    public const int _vs_ID_VK_xVkpreisKz = 14 ;
    public const int _vs_ID_VK_xBedarf = 15 ;
    public const int _vs_ID_VK_mldispmen = 16 ;
    public const int _vs_ID_VK_xVorbVorf = 17 ;
    public const int _vs_ID_VK_mlletztek1 = 18 ;
    public const int _vs_ID_VK_mldispdat = 19 ;
    public const int _vs_ID_VK_arleanz = 20 ;
    public const int _vs_ID_VK_mlekpreis = 21 ;
    public const int _vs_ID_VK_xEkWaeh = 22 ;
    public const int _vs_ID_VK_arvkpreis1EU = 23 ;
    public const int _vs_ID_VK_arvkpreis2EU = 24 ;
    public const int _vs_ID_VK_arvkpreis3EU = 25 ;
    public const int _vs_ID_VK_arvkpreis4EU = 26 ;
    public const int _vs_ID_VK_arvkpreis5EU = 27 ;
    public const int _vs_ID_VK_arvkpreis6EU = 28 ;
    public const int _vs_ID_VK_mlekpreisEU = 29 ;
    public const int _vs_ID_VK_mlletztek1EU = 30 ;
    public const int _vs_ID_VK_xVkpreisKzEU = 31 ;
    public const int _vs_ID_VK_arvkpreis1Br = 32 ;
    public const int _vs_ID_VK_arvkpreis2Br = 33 ;
    public const int _vs_ID_VK_arvkpreis3Br = 34 ;
    public const int _vs_ID_VK_arvkpreis4Br = 35 ;
    public const int _vs_ID_VK_arvkpreis5Br = 36 ;
    public const int _vs_ID_VK_arvkpreis6Br = 37 ;
    public const int _vs_ID_VK_arvkprs1EUBr = 38 ;
    public const int _vs_ID_VK_arvkprs2EUBr = 39 ;
    public const int _vs_ID_VK_arvkprs3EUBr = 40 ;
    public const int _vs_ID_VK_arvkprs4EUBr = 41 ;
    public const int _vs_ID_VK_arvkprs5EUBr = 42 ;
    public const int _vs_ID_VK_arvkprs6EUBr = 43 ;
    public const int _vs_ID_VK_xVkprsKzEUBr = 44 ;
    public const int _vs_ID_VK_xVkpreisKzBr = 45 ;
    public const int _vs_ID_VK_mlbestwe = 46 ;
    public const int _vs_ID_VK_katext = 47 ;
    public const int _vs_ID_VK_aolago1 = 48 ;
    public const int _vs_ID_VK_mlrepbest = 49 ;
    public const int _vs_ID_VK_albestnr = 50 ;
    public const int _vs_ID_VK_mlbest2 = 51 ;
    public const int _vs_ID_VK_kkkat2 = 52 ;
    public const int _vs_ID_VK_kaeltext = 53 ;
    public const int _vs_ID_VK_xLieferzeit = 54 ;

    /// <summary>
    /// Three-letter codes, each distinct within this group. "SRN" also appears as
    /// _fk_bp_SRNStammdatenRepNeu in another family, so equal text does not mean the same meaning.
    /// </summary>
    public const string _kc_dsblfd_ADRESSEN = "ADR", _kc_dsblfd_AEL = "LAE", _kc_dsblfd_BESTKK = "LBK", _kc_dsblfd_BESTLK = "LBL", _kc_dsblfd_KASSKK = "LKK", _kc_dsblfd_LAGERK = "LLG",
        _kc_dsblfd_OBESTKK = "LOK", _kc_dsblfd_RECHKK = "LRK", _kc_dsblfd_RECHLK = "LRL", _kc_dsblfd_SERN = "SRN", _kc_dsblfd_VSUPSDAT = "UPS", _kc_dsblfd_HDMAIN = "HDM",
        _kc_dsblfd_HDBAUM = "HDS";

    /// <summary>
    /// Two-letter codes, all distinct within this group. Several do not follow their member name,
    /// for example _ik_FiKunden = "DB", _ik_FiLief = "KR", _ik_KOA = "FA" and _ik_Variation1 =
    /// "TG", so look them up by value.
    /// </summary>
    public const string _ik_Kunden = "KD", _ik_Lief = "LF", _ik_Inter = "IN", _ik_Adressen = "AD", _ik_Artikel = "AR", _ik_Ersatzteile = "ET", _ik_Leistungen = "LE", _ik_WLeistungen = "WL"
        , _ik_WerbeMark = "WM", _ik_WerbeMarkIn = "WI", _ik_BLZ = "BL", _ik_PLZ = "PL", _ik_Preislisten = "PR", _ik_FiKunden = "DB", _ik_FiLief = "KR", _ik_FiBuch = "BU"
        , _ik_OnlKunden = "OK", _ik_OnlArtikel = "OA", _ik_OnlGruppen = "OG", _ik_OnlHersteller = "OH", _ik_OnlNKunden = "ON", _ik_OnlBestell = "OB", _ik_OnlKategorien = "KO"
        , _ik_KurzNotiz = "NO", _ik_KurzNotizIn = "NI", _ik_KurzNotizAel = "NA", _ik_KurzNotizLief = "NL", _ik_Gruppen = "GR", _ik_KatArtikel = "KA", _ik_Hersteller = "HR"
        , _ik_Sachkonten = "SK", _ik_SerienNr = "SN", _ik_AelLief = "AL", _ik_KAenlesen = "KE", _ik_Rabatte = "RA", _ik_Versand = "VS", _ik_Inventur = "IV", _ik_WVorlage = "WV"
        , _ik_Preisliste1 = "P1", _ik_KOA = "FA", _ik_KST = "FS", _ik_KTR = "FR", _ik_OB = "FB", _ik_Dokument = "DO", _ik_KatAEL2 = "K2", _ik_KatAEL3 = "K3", _ik_VkPos = "VK"
        , _ik_Kollekt = "KL", _ik_MandAuf = "MA", _ik_Variation1 = "TG", _ik_Variation2 = "TF", _ik_Anlagen = "AN", _ik_AlternativKomp = "AK", _ik_KurzNotizErsatz = "NE"
        , _ik_Helpdesk = "HD", _ik_Gewichtskl = "GK", _ik_ArtGewichtskl = "AG", _ik_GewichtsklVer = "GV", _ik_PreisZuschlaege = "ZU", _ik_ProjektPreise = "PJ";


    /// <summary>
    /// Several groups share one declaration and overlap numerically. IDs are 1–6, limits are 60,
    /// 30, 6, 10 and 15, attribute positions are 1–6 and field-type codes are 1–7. For example,
    /// _k_gaBF_ID_AEL, _k_gaBF_Seite and _k_gaBF_FeldTyp_Char all equal 1. _En._k_gaBF_ID_Bestaende
    /// = 12 and _k_gaBF_ID_Zubehoer = 13 add to the ID group.
    /// </summary>
    public const int 
    _k_gaBF_ID_AEL = 1, _k_gaBF_ID_Kund = 2, _k_gaBF_ID_Lief = 3, _k_gaBF_ID_Ser = 4, _k_gaBF_ID_AELLief = 5, _k_gaBF_ID_CRMKund = 6, _k_gaBF_Max1 = 60, _k_gaBF_Max1_CRMKund = 30,
    _k_gaBF_Max2 = 6, _k_gaBF_MaxAelLief = 10, _k_gaBF_MaxCRMKund = 15, _k_gaBF_Seite = 1, _k_gaBF_Position = 2, _k_gaBF_Caption = 3, _k_gaBF_FeldTyp = 4, _k_gaBF_FeldLaenge = 5,
    _k_gaBF_Dezimalstellen = 6, _k_gaBF_FeldTyp_Char = 1, _k_gaBF_FeldTyp_Num = 2, _k_gaBF_FeldTyp_Date = 3, _k_gaBF_FeldTyp_Bit = 4, _k_gaBF_FeldTyp_CharLook = 5,
    _k_gaBF_FeldTyp_NumLook = 6, _k_gaBF_FeldTyp_Date_Bezug = 7;

    /// <summary>
    /// Limits of 12 and 30. _k_gaBP_LeereSeite is literal placeholder text, so it compares equal
    /// only to exactly "[...]".
    /// </summary>
    public const int _k_gaBP_Max = 12, _k_gaBP_PosMax = 30;
    public const string _k_gaBP_LeereSeite = "[...]";

    /// <summary>
    /// The two marker strings are wrapped in '#' on both sides. The source codes are the single
    /// letters P and F.
    /// </summary>
    public const string _k_vkrabatt_PRLIST = "#PRLIST#", _k_vkrabatt_FIXPREIS = "#FIXPREIS#", _k_vkrabatt_SOURCE_P = "P", _k_vkrabatt_SOURCE_F = "F";

    /// <summary>
    /// Positions inside one four-field rounding block, in the order Art, Dez, Zahl, Rich.
    /// _k_VKPreisRunden_* repeats this block four times from position 3.
    /// </summary>
    public const int _vkr_Art = 1, _vkr_Dez = 2, _vkr_Zahl = 3, _vkr_Rich = 4;

    /// <summary>
    /// byte codes with 0 for none, so a default-initialized byte reads as _vkr_Kein.
    /// _vkr_Auf/_vkr_Ab below reuse 1 and 2 with a different meaning.
    /// </summary>
    public const byte _vkr_Kein = 0, _vkr_Netto = 1, _vkr_Brutto = 2;

    public const byte _vkr_Auf = 1, _vkr_Ab = 2;

    /// <summary>
    /// Mode numbers 0–5. Zero is search, which is what an unassigned int field holds by default.
    /// </summary>
    public const int _stMod0_Suchen = 0;
    public const int _stMod1_Aendern = 1;
    public const int _stMod2_Neu = 2;
    public const int _stMod3_Copy = 3;
    public const int _stMod4_AendernUndRaus = 4;
    public const int _stMod5_NeuUndRaus = 5;

    /// <summary>
    /// Incoming payment kinds 1–14. Note that _dZEZartLastschriftEinzug equals _dZEZartLastschrift
    /// (both 5). A switch cannot list both as case labels, because C# rejects duplicate case
    /// values.
    /// </summary>
    public const int _dZEZartKeineAngabe = 1;
    public const int _dZEZartBar = 2;
    public const int _dZEZartScheck = 3;
    public const int _dZEZartUeberweisung = 4;
    public const int _dZEZartLastschrift = 5;
    public const int _dZEZartSonstiges = 6;
    public const int _dZEZartAusgleichGutschrift = 7;
    public const int _dZEZartVerrechnung = 8;
    /// <summary>
    /// Same value 5 as _dZEZartLastschrift, so the two members cannot be told apart from a stored
    /// number. The separate debit kind is _dZEZartLastschriftAbbuch = 9.
    /// </summary>
    public const int _dZEZartLastschriftEinzug = 5;
    public const int _dZEZartLastschriftAbbuch = 9;
    public const int _dZEZartImportfinance = 10;
    public const int _dZEZartKasse = 11;
    public const int _dZEZartGutUeberw = 12;
    public const int _dZEZartGutScheck = 13;
    public const int _dZEPaypal = 14;

    /// <summary>
    /// Outgoing kinds 1–8 carry the same numbers as the incoming kinds of the same name.
    /// _dZAZartImportFinance keeps 10 as on the incoming side, so no outgoing member equals 9.
    /// </summary>
    public const int _dZAZartKeineAngabe = 1;
    public const int _dZAZartBar = 2;
    public const int _dZAZartScheck = 3;
    public const int _dZAZartUeberweisung = 4;
    public const int _dZAZartLastschrift = 5;
    public const int _dZAZartSonstiges = 6;
    public const int _dZAZartAusgleichGutschrift = 7;
    public const int _dZAZartVerrechnung = 8;
    public const int _dZAZartImportFinance = 10;

    /// <summary>
    /// Operators 1–16. _info_operator_count equals the highest value (_info_operator_Vorwoche =
    /// 16), so a loop from 1 to count inclusive visits every operator once.
    /// </summary>
    public const int _info_operator_gleich = 1, _info_operator_ungleich = 2, _info_operator_zwischen = 3, _info_operator_groesser = 4, _info_operator_kleiner = 5,
            _info_operator_tagesdatum = 6, _info_operator_lfdmonat = 7, _info_operator_lfdJahr = 8, _info_operator_genau_gleich = 9, _info_operator_nicht_genau_gleich = 10,
            _info_operator_existiert = 11, _info_operator_inlist = 12, _info_operator_externe_liste = 13, _info_operator_NOT_inlist = 14, _info_operator_NOT_externe_liste = 15,
            _info_operator_Vorwoche = 16, _info_operator_count = 16;


    public const int _info_IDNormalFeld = 1000; // siehe matrix1.prg: IDmin = IIF(gicallmatrix[9,1].tableid=@artikel,1001,1); Anfangswert für normale Titelzeilen + Kriterien

    public const int _info_MaxEingFilter = 12;    // Herabsetzung von #Define L_CountFilter | Array gxfilter[L_CountFilter,5] Filter-Eingabe, Definition (xfilter_Feld,xfilter_Nur,xfilter_Operator,Xwert1,Xwert2) [OHNE ITABS]

    /// <summary>
    /// _fk_bevk_ReparaturArtikel and _fk_bevk_Preisliste are both 4, so a stored 4 cannot be split
    /// between them and they cannot be separate case labels. _fk_h_kzbeleg = 8 is outside the 1–4
    /// run.
    /// </summary>
    public const int _fk_bevk_Artikel = 1, _fk_bevk_Ersatzteile = 2, _fk_bevk_Leistung = 3, _fk_bevk_ReparaturArtikel = 4, _fk_bevk_Preisliste = 4, _fk_h_kzbeleg = 8;

    public const int _fk_kdlspreis_KeineAngabe = 1, _fk_kdlspreis_Ohne_Preise = 2, _fk_kdlspreis_Mit_Preisen = 3;

    /// <summary>
    /// _fk_krakenn holds a leading blank followed by V, R and A, the first letters of the three
    /// single codes. The single codes are padded to two characters with a trailing blank, so "V"
    /// does not equal _fk_krakva ("V ") under exact string comparison.
    /// </summary>
    public const string _fk_krakenn = " VRA", _fk_krakva = "V ", _fk_krakra = "R ", _fk_krakab = "A ";

    public const int _fk_KzCtrl1_Tagesdatum = 1, _fk_KzCtrl1_Lfd_Monat_letzter_Tag = 2, _fk_KzCtrl1_Folgemonat_erster_Tag = 3, _fk_KzCtrl1_Folgemonat_letzter_Tag = 4,
    _fk_KzCtrl1_2_Monat_erster_Tag = 5, _fk_KzCtrl1_2_Monat_letzter_Tag = 6, _fk_KzCtrl1_Folgemonat_15 = 7, _fk_KzCtrl1_3_Monat_erster_Tag = 8, _fk_KzCtrl1_4_Monat_erster_Tag = 9,
    _fk_KzCtrl1_5_Monat_erster_Tag = 10;

    /// <summary>
    /// Values 1–7. The highest, _fk_kdzbkenn_Sichere = 7, matches _fk_kdzbkenn_max below.
    /// </summary>
    public const int _fk_kdzbkenn_KeineAngabe = 1, _fk_kdzbkenn_Rechnung = 2, _fk_kdzbkenn_VScheck = 3, _fk_kdzbkenn_NachnahmeBar = 4, _fk_kdzbkenn_Vorkasse = 5,
    _fk_kdzbkenn_Lastschrift = 6, _fk_kdzbkenn_Sichere = 7;

    /// <summary>
    /// Values 1–4, and the highest matches _fk_kdliefsp_max = 4.
    /// </summary>
    public const int _fk_kdliefsp_Nein = 1, _fk_kdliefsp_Ja = 2, _fk_kdliefsp_Lief_und_BS = 3, _fk_kdliefsp_Lief_BS_AB = 4;

    public const int _fk_kdversich_Ja = 3;

    /// <summary>
    /// _fk_laakenn is the two single codes joined, "Z" then "S", in one string.
    /// </summary>
    public const string _fk_laakenn = "ZS", _fk_laakza = "Z", _fk_laaksa = "S";

    public const int _fk_l_kzbeleg = 1;

    public const int _fk_max_anzahl_cursor_im_de = 20;

    public const int _fk_UPS_Laenge_Paket_Nr = 18;
    public const int _fk_TOF_Laenge_Paket_Nr = 24;

    public const int _fk_zaei_SkontoToleranz = 3;

    /// <summary>
    /// Values 0–7 with zero meaning none, so an int left at its default reads as _fk_zk_Ohne.
    /// </summary>
    public const int _fk_zk_Ohne = 0,
                        _fk_zk_Gesperrt = 1,
                        _fk_zk_ScheckNetto = 2,
                        _fk_zk_UeberwNetto = 3,
                        _fk_zk_LastsNetto = 4,
                        _fk_zk_ScheckSkonto = 5,
                        _fk_zk_UeberwSkonto = 6,
                        _fk_zk_LastsSkonto = 7;

    /// <summary>
    /// Upper bounds for one-based value sets. Where the members are shown, each max equals the
    /// highest member: kdlspreis 3, kdliefsp 4 and kdzbkenn 7.
    /// </summary>
    public const int _fk_kdversich_max = 7, _fk_kdlspreis_max = 3, _fk_kdmahnkz_max = 6, _fk_kdliefsp_max = 4, _fk_kdzbkenn_max = 7, _fk_lfzahlart_max = 6;

    public const int _fk_StandardMandant_WWS = 1;

    // Logistik
    public const int _k_logistik_Keine = 1,
    _k_logistik_Klinkhammer = 2,
    _k_logistik_mention = 3,
    _k_logistik_coglas = 4,
    _k_logistik_KelvinWMS = 5,
    _k_logistik_Klinkhammer_CD = 6;

    // SAMMAUF - STATUSANZEIGE
    public const string _k_sammstat_Unbearbeitet = "N", _k_sammstat_SammelnInArbeit = "S", _k_sammstat_WareGesammelt = "W", _k_sammstat_Fehlbestand = "V", _k_sammstat_BestandOK = "B",
    _k_sammstat_Kontrolle = "K", _k_sammstat_Teilverpackt = "T", _k_sammstat_PackenInArbeit = "P", _k_sammstat_Fertig = "F", _k_sammstat_Verschiedene = "X", _k_sammstat_ScanInArbeit = "I",
    _k_sammstat_NichtFertig = _k_sammstat_Unbearbeitet + _k_sammstat_SammelnInArbeit + _k_sammstat_WareGesammelt + _k_sammstat_Fehlbestand + _k_sammstat_BestandOK + _k_sammstat_Kontrolle +
    _k_sammstat_Teilverpackt + _k_sammstat_PackenInArbeit + _k_sammstat_ScanInArbeit + _k_sammstat_Verschiedene;

    // Packstatus in sammauf kopf 
    public const string _k_klstatus_Unbearbeitet = " ",
    _k_klstatus_Erledigt = "E",
    _k_klstatus_PackAbbruch = "P",
    _k_klstatus_RestListe = "R",
    _k_klstatus_InArbeit = "I",
    _k_klstatus_geloescht = "L",
    _k_klstatus_storniert = "S";

    /// <summary>
    /// Four of the seven pack statuses, in fixed order: a single blank " ", "P", "R" and "I". "E",
    /// "L" and "S" are excluded. The field is readonly but the array is not, so any code can
    /// overwrite an element for every later reader. A trimmed or empty field value will not match
    /// the blank entry.
    /// </summary>
    public static readonly string[] _k_klstatus_Offene_Listen = new string[] { _k_klstatus_Unbearbeitet, _k_klstatus_PackAbbruch, _k_klstatus_RestListe, _k_klstatus_InArbeit };

    // KopfUpdate_Fehlgeschlagen == 0 , KopfUpdate_Erfolgt == 1 , KopfUpdate_NichtErfolgt == 2 ; --> samm_fncUp
    public const int _k_samm_KopfUpdate_Fehlgeschlagen = 0, _k_samm_KopfUpdate_Erfolgt = 1, _k_samm_KopfUpdate_NichtErfolgt = 2;

    /// <summary>
    /// Slots 1–26 with no gap. The ten price-stage slots run from aapvkstp1 = 15 to aapvkstp10 =
    /// 24, so stage n sits at 14+n. For example, stage 7 is 21.
    /// </summary>
    public const int _k_VKPreise_aapid = 1, _k_VKPreise_aapidkun = 2, _k_VKPreise_aapidavk = 3, _k_VKPreise_aapidmit = 4, _k_VKPreise_aaorder = 5, _k_VKPreise_aapbez = 6,
    _k_VKPreise_aapbem = 7, _k_VKPreise_aapBruCalc = 8, _k_VKPreise_aapPrEkA = 9, _k_VKPreise_aapPrEkE = 10, _k_VKPreise_aapPrEkL = 11, _k_VKPreise_aapPrEkG = 12,
    _k_VKPreise_aapStafRab = 13, _k_VKPreise_aapFormel = 14, _k_VKPreise_aapvkstp1 = 15, _k_VKPreise_aapvkstp2 = 16, _k_VKPreise_aapvkstp3 = 17, _k_VKPreise_aapvkstp4 = 18,
    _k_VKPreise_aapvkstp5 = 19, _k_VKPreise_aapvkstp6 = 20, _k_VKPreise_aapvkstp7 = 21, _k_VKPreise_aapvkstp8 = 22, _k_VKPreise_aapvkstp9 = 23, _k_VKPreise_aapvkstp10 = 24,
    _k_VKPreise_aapWarnRoh = 25, _k_VKPreise_aapMaxNach = 26;

    /// <summary>
    /// Equals the highest slot above (_k_VKPreise_aapMaxNach = 26). Being static readonly rather
    /// than const, it is read at run time and cannot appear in constant expressions or case labels.
    /// </summary>
    public static readonly int _k_VKPreise_Count = 26;      // fGet_aarastVKPreisKl() / itab_aarast_VKPreiseKL in frm_180.prg

    /// <summary>
    /// Slots 1–18. After ID (1) and currency (2) come four blocks of _vkr_Art, _vkr_Dez, _vkr_Zahl
    /// and _vkr_Rich for the suffixes A, E, L and G. Slot = 3 + 4·block + (_vkr_* − 1). For
    /// example, DezL uses block 2 and _vkr_Dez = 2, giving 3 + 8 + 1 = 12 =
    /// _k_VKPreisRunden_auDezL. _k_VKPreisRunden_Count = 18 equals the last slot.
    /// </summary>
    public const int _k_VKPreisRunden_aupid = 1, _k_VKPreisRunden_auwaehrung = 2, _k_VKPreisRunden_auArtA = 3, _k_VKPreisRunden_auDezA = 4,
    _k_VKPreisRunden_auZahlA = 5, _k_VKPreisRunden_auRichA = 6, _k_VKPreisRunden_auArtE = 7, _k_VKPreisRunden_auDezE = 8, _k_VKPreisRunden_auZahlE = 9,
    _k_VKPreisRunden_auRichE = 10, _k_VKPreisRunden_auArtL = 11, _k_VKPreisRunden_auDezL = 12, _k_VKPreisRunden_auZahlL = 13, _k_VKPreisRunden_auRichL = 14,
    _k_VKPreisRunden_auArtG = 15, _k_VKPreisRunden_auDezG = 16, _k_VKPreisRunden_auZahlG = 17, _k_VKPreisRunden_auRichG = 18, 
    _k_VKPreisRunden_Count = 18;


    /// <summary>
    /// Slots 1–3, with _Eu_Count equal to the last. "EUR" is the ISO 4217 code for the euro.
    /// </summary>
    public const int _Eu_Kurs = 1, _Eu_Einh = 2, _Eu_Dez = 3, _Eu_Count = 3;
    public const string _fk_Waehrung_EURO = "EUR";

    /// <summary>
    /// Mixes widths (10, 10, 10, 20, 50) with positions 1–3 for user, assignment and removed.
    /// _kv_fl_Benutzer and _kv_Benutzer are unrelated numbers.
    /// </summary>
    public const int _kv_fl_Benutzer = 10, _kv_fl_Zuordnung = 10, _kv_fl_Kennwort = 10, _kv_fl_Schlussel = 20, _kv_fl_Name2 = 50, _kv_Benutzer = 1, _kv_Zuordnung = 2, _kv_Entfernt = 3;

    /// <summary>
    /// Form numbers 1–73 with no gap. _ft_Form_Count equals the last, so sizing by count plus one
    /// allows direct one-based indexing.
    /// </summary>
    public const int _ft_Form_Belege = 1, _ft_Form_Mahnung = 2, _ft_Form_Scheck = 3, _ft_Form_Ueber = 4, _ft_Form_Lastschrift = 5, _ft_Form_Weet = 6, _ft_Form_Erinnerung = 7,
    _ft_Form_UpsNn = 8, _ft_Form_UpsAdr = 9, _ft_Form_TofNn = 10, _ft_Form_TofAdr = 11, _ft_Form_GpaNn = 12, _ft_Form_GpaAdr = 13, _ft_Form_GpaCs = 14, _ft_Form_XxxNn = 15,
    _ft_Form_XxxAdr = 16, _ft_Form_Email = 17, _ft_Form_Avis = 18, _ft_Form_UpsForm = 19, _ft_Form_Waet = 20, _ft_Form_Pdf = 21, _ft_Form_Fax = 22, _ft_Form_Systemschein = 23,
    _ft_Form_Checkliste1 = 24, _ft_Form_Checkliste2 = 25, _ft_Form_InvNr = 26, _ft_Form_AdressEt = 27, _ft_Form_Wbet = 28, _ft_Form_Weet2 = 29, _ft_Form_MahnBA = 30, _ft_Form_ManRep = 31,
    _ft_Form_MahnPdf = 32, _ft_Form_MahnFact = 33, _ft_Form_MahnFax = 34, _ft_Form_InvListe = 35, _ft_Form_InvBew = 36, _ft_Form_InvDiff = 37, _ft_Form_InvInv = 38, _ft_Form_Sn = 39,
    _ft_Form_MahnFactPdf = 40, _ft_Form_MahnFactFax = 41, _ft_Form_GridDrucken = 42, _ft_Form_Auswertung = 43, _ft_Form_Weet3 = 44, _ft_Form_Weet4 = 45, _ft_Form_Weet5 = 46,
    _ft_Form_KasBon = 47, _ft_Form_KasEinAu = 48, _ft_Form_ManBest = 49, _ft_Form_Weet_PreisSchild1 = 50, _ft_Form_Weet_PreisSchild2 = 51, _ft_Form_Weet_PreisSchild3 = 52,
    _ft_Form_Weet_PreisSchild4 = 53, _ft_Form_Weet_PreisSchild5 = 54, _ft_Form_Weet6 = 55, _ft_Form_Weet7 = 56, _ft_Form_Weet8 = 57, _ft_Form_Weet9 = 58, _ft_Form_Weet10 = 59,
    _ft_Form_LagerA = 60, _ft_Form_LagerU_Q = 61, _ft_Form_LagerU_H = 62, _ft_Form_LagerW = 63, _ft_Form_AdressEt2 = 64, _ft_Form_RsSchein = 65, _ft_Form_DSVAdr = 66,
    _ft_Form_WaDatenBlatt = 67, _ft_Form_Kommliste = 68, _ft_Form_Packliste = 69, _ft_Form_Palettenliste = 70, _ft_Form_RueckBest = 71, _ft_Form_GelangBest = 72, _ft_Form_Begleitschein = 73,
    _ft_Form_Count = 73;

    public const int _fl_addrnr = 6, _fl_adnummer = 10, _fl_aelnummer = 20, _fl_banknr = 2, _fl_beaname = 20, _fl_beanummer = 4, _fl_belegnr = 9, _fl_benennung = 150, _fl_bestnr = 40,
    _fl_blz = 8, _fl_factornr = 8, _fl_herstnr = 60, _fl_kategorie = 10, _fl_fkennworte = 10, _fl_krlfdnr = 4, _fl_kundennr = 9, _fl_kzselekt = 6, _fl_lager = 10, _fl_lago1 = 25, _fl_lalfdnr = 4,
    _fl_lfkdnummer = 12, _fl_liefnr = 9, _fl_lplfdnr = 5, _fl_opk = 3, _fl_palfdnr = 5, _fl_picture = 40, _fl_posnr = 3, _fl_sernr = 40, _fl_telefon = 25, _fl_ustid = 15, _fl_zalfdnr = 9,
    _fl_zelfdnr = 9, _fl_ZwiLager = 20;

    /// <summary>
    /// _best_belegart and _best_delete hold the same five letters. Membership of a single letter
    /// can be checked with Contains or IndexOf on these strings; _best_StatusDelete is a separate
    /// four-letter set.
    /// </summary>
    public const string _best_belegart = "ABKLJ", _best_delete = "ABKLJ", _best_StatusDelete = "ASWF";

    //OnlineInfo
    public const string _itscope_Distributor = "#ITSCOPE";
    /// <summary>
    /// Marker strings that each begin with '#', the same form as _itscope_Distributor.
    /// </summary>
    public const string _Nordanex_Distributor = "#NORDANEX";
    public const string _COP_Distributor = "#COP";
    public const string _SynaxonEgis_Distributor = "#EGIS";

    // a_OnlKatalogUpdataART
    public const int _OnlineInfo_ITScope = 1, _OnlineInfo_IngramMicro = 2, _OnlineInfo_21stMall = 3, _OnlineInfo_Synaxon = 4, _OnlineInfo_Nordanex = 5, _OnlineInfo_COP = 6;

    // bscrepeko / bscsn
    public const string _fk_bp_SBNStammdaten = "SBN", _fk_bp_S2NStammdaten = "S2N", _fk_bp_SWNStammdaten = "SWN", _fk_bp_SRNStammdatenRepNeu = "SRN", _fk_bp_EKPreisAenderung = "EKP",
    _fk_bp_EKRepEKPreisAenderung = "EKR", _fk_bp_EMP_MischEkPreis = "EMP", _fk_bp_EMR_MischEkRep = "EMR";

    /// <summary>
    /// Three-character codes, all distinct here and from the eight codes declared just above. Some
    /// do not match their names, for example _fk_bp_VKManuell = "MBB" and
    /// _fk_bp_InventurEKAenderung = "I9E", so search by value.
    /// </summary>
    public const string _fk_bp_EBBBelegspeichern = "EBB", _fk_bp_E2BBelegspeichern = "E2B", _fk_bp_EWBBelegspeichern = "EWB", _fk_bp_EFBBelegspeichern = "EFB", _fk_bp_ERBBelegspeichern = "ERB",
    _fk_bp_EVBBelegspeichern = "EVB", _fk_bp_EBSBelegStornieren = "EBS", _fk_bp_E2SBelegStornieren = "E2S", _fk_bp_EWSBelegStornieren = "EWS", _fk_bp_EFSBelegStornieren = "EFS",
    _fk_bp_ERSBelegStornieren = "ERS", _fk_bp_EVSBelegStornieren = "EVS", _fk_bp_HBBEigenverbrauch = "HBB", _fk_bp_IBBInventur = "IBB",
    _fk_bp_I2BInventur = "I2B", _fk_bp_IWBInventur = "IWB", _fk_bp_IFBInventur = "IFB", _fk_bp_IRBInventur = "IRB", _fk_bp_IVBInventur = "IVB", _fk_bp_IIBInventur = "IIB",
    _fk_bp_IPBInventur = "IPB", _fk_bp_VKManuell = "MBB", _fk_bp_VKManuell2 = "M2B", _fk_bp_VKManuellWE = "MWB", _fk_bp_VKManuellFvorfakt = "MFB", _fk_bp_VKManuellRepBest = "MRB",
    _fk_bp_VKManuellResBest = "MVB", _fk_bp_VKManuellFehl = "MXB", _fk_bp_VKManuellInAbw = "MIB", _fk_bp_VKManuellInProd = "MPB", _fk_bp_VKManuellZurueck = "MZB",
    _fk_bp_VBBBelegspeichern = "VBB", _fk_bp_VFBBelegspeichern = "VFB", _fk_bp_VRBBelegspeichern = "VRB", _fk_bp_VVBBelegspeichern = "VVB", _fk_bp_VXBBelegspeichern = "VXB",
    _fk_bp_VBSBelegStornieren = "VBS", _fk_bp_VRSBelegStornieren = "VRS", _fk_bp_VEKNeuerMischEK = "VEK", _fk_bp_VERNeuerMischEKRep = "VER",
    _fk_bp_EYYNeuerReinEK = "EYY", _fk_bp_LBBLagerBeleg = "LBB", _fk_bp_L2BLagerBeleg = "L2B", _fk_bp_LFBLagerBeleg = "LFB", _fk_bp_LRBLagerBeleg = "LRB", _fk_bp_LVBLagerBeleg = "LVB",
    _fk_bp_LEKLagerMischEK = "LEK", _fk_bp_LERLagerMischEKRep = "LER", _fk_bp_LBSLagerBelegStornieren = "LBS", _fk_bp_L2SLagerBelegStornieren = "L2S", _fk_bp_LFSLagerBelegStornieren = "LFS",
    _fk_bp_LRSLagerBelegStornieren = "LRS", _fk_bp_LVSLagerBelegStornieren = "LVS", _fk_bp_InventurEKAenderung = "I9E";

    public const int _wva_Kenn = 0; // Tabelle der Benutzer-Variablen für BSWMCR, BSWMLO, BSWMPL &, Die ID für Kundenserviceart (WinWerkstatt)
    public const int _wva_Benennung = 1;
    public const int _wva_Formular = 2;
    public const int _wva_StammTyp = 3;
    public const int _wva_Berechtigung = 4;
    public const int _wva_Alias = 5;
    public const int _wva_FeldName = 6;
    public const int _wva_StammForm = 7;
    public const int _wva_Projekt = 8;
    public const int _wva_FeldAdNummer = 9;
    public const int _wva_LocateFor = 10;
    public const int _wva_NummerTyp = 11;
    /// <summary>
    /// Unlike the one-based families, _wva_* starts at 0 (_wva_Kenn). That is why _wva_Count is 12
    /// while the last index, _wva_NummerTyp, is 11: an array of length 12 fits exactly.
    /// </summary>
    public const int _wva_Count = 12;   // anzahl der Elemente des Arrays wvarares

    // im wvustams angezeigter Kenn: wird in fnuststblist() von fnwmcrreadkenn() gelesen  Stamm im UserSetting prüfen ist Ja!
    public const string _wvk_VK = "VK", _wvk_EK = "EK", _wvk_ZE = "ZE", _wvk_ZA = "ZA";
    /// <summary>
    /// Two-letter codes that reuse texts from the _ik_* family, such as "KD", "LF", "AR", "WM" and
    /// "HD". The text alone does not reveal which family a stored code belongs to.
    /// </summary>
    public const string _wvk_WM = "WM", _wvk_VS = "VS", _wvk_KD = "KD", _wvk_LF = "LF", _wvk_AR = "AR", _wvk_ET = "ET", _wvk_LV = "LV", _wvk_AG = "AG", _wvk_LE = "LE", _wvk_LG = "LG";
    public const string _wvk_DO = "DO", _wvk_IN = "IN", _wvk_WA = "WA", _wvk_SK = "SK", _wvk_FD = "FD", _wvk_FK = "FK", _wvk_FM = "FM", _wvk_AD = "AD", _wvk_BA = "BA", _wvk_FB = "FB", _wvk_KK = "KK";
    public const string _wvk_HD = "HD";

    /// <summary>
    /// Values 0–7 with zero meaning no setting.
    /// </summary>
    public const int _k_DrTrWeg_KeineAngabe = 0, _k_DrTrWeg_EMailPdfTreiber = 1, _k_DrTrWeg_EMailPdfMailer = 2, _k_DrTrWeg_EMailMitAnhang = 3, _k_DrTrWeg_Datei = 4,
    _k_DrTrWeg_FTP = 5, _k_DrTrWeg_Soap = 6, _k_DrTrWeg_Predi = 7;

    /// <summary>
    /// Here zero is PDF, not "none", so a format field left at its int default of 0 reads as PDF.
    /// </summary>
    public const int _k_DrFormat_PDF = 0, _k_DrFormat_openTRANS10 = 1, _k_DrFormat_EANCOM = 2, _k_DrFormat_XimantiX = 3, _k_DrFormat_openTRANS21 = 4, _k_DrFormat_SECRYPT = 5,
        _k_DrFormat_XRechnung = 6;

    /// <summary>
    /// Zero means no setting, and 1 and 2 name the two variants that also appear in _k_DrFormat_*
    /// with different numbers (3 and 5).
    /// </summary>
    public const int _k_ElRgTyp_KeineAngabe = 0, _k_ElRgTyp_XimantiX = 1, _k_ElRgTyp_SECRYPT = 2;

    // define_mail.prg
    public const string _fk_vet_BFFBelegfussFactor = "BFF", _fk_vet_BFNBelegfussNormal = "BFN", _fk_vet_BKOBelegKopf = "BKO";
    /// <summary>
    /// Three-character text codes. Member names and values differ in places: _fk_vet_MABetreffEmail
    /// is "MBE", and the four members named BF1BelegFussBlock2–5 hold "BF2" to "BF5".
    /// </summary>
    public const string _fk_vet_KONtoauszug = "KON", _fk_vet_KOSKontoSaldo = "KOS", _fk_vet_MABetreffEmail = "MBE", _fk_vet_MA1Mahnung = "MA1", _fk_vet_MA2Mahnung = "MA2",
        _fk_vet_MA3Mahnung = "MA3", _fk_vet_MA4Mahnung = "MA4", _fk_vet_RM1Erinnerung = "RM1", _fk_vet_RM2Erinnerung = "RM2", _fk_vet_RM3Erinnerung = "RM3",
        _fk_vet_BM1Erinnerung = "BM1", _fk_vet_BM2Erinnerung = "BM2", _fk_vet_BM3Erinnerung = "BM3", _fk_vet_OR1EmailRegistrierung = "OR1", _fk_vet_OR2EmailRegistrierung = "OR2",
        _fk_vet_ZAVZahlungsavis = "ZAV", _fk_vet_EMLLieferverzug = "EML", _fk_vet_EMVVersandinfo = "EMV", _fk_vet_EMBEmailText = "EMB", _fk_vet_EVKEmailTextVk = "EVK",
        _fk_vet_EEKEmailTextEk = "EEK", _fk_vet_EELEmailTextElRg = "EEL", _fk_vet_EMMEmailMahnText = "EMM", _fk_vet_EBVEmailBetreffVk = "EBV", _fk_vet_EBEEmailBetreffEk = "EBE",
        _fk_vet_BA1Mahnung = "BA1", _fk_vet_BA2Mahnung = "BA2", _fk_vet_BA3Mahnung = "BA3", _fk_vet_EMTVKTerminInfo = "EMT", _fk_vet_EMWVKWmFertigInfo = "EMW", _fk_vet_EW1EmailTextWA = "EW1",
        _fk_vet_EW2EmailTextWA = "EW2", _fk_vet_ESISignaturEmail = "ESI", _fk_vet_BF1BelegFussBlock1 = "BF1", _fk_vet_BF1BelegFussBlock2 = "BF2", _fk_vet_BF1BelegFussBlock3 = "BF3",
        _fk_vet_BF1BelegFussBlock4 = "BF4", _fk_vet_BF1BelegFussBlock5 = "BF5", _fk_vet_BFKasBon = "BFK", _fk_vet_EMZZEVorkasseInfo = "EMZ";

    public const int _Notizen_BLEinkauf = 1, _Notizen_BLVerkauf = 2,
        _Notizen_SDArtikel = 3, _Notizen_SDErsatzteile = 4,
        _Notizen_SDGruppen = 5,
        _Notizen_SDWerkstattleistungen = 6, _Notizen_SDWerkstattleistungenGruppen = 7, _Notizen_SDLeistungen = 8,
        _Notizen_SDAdressen = 9,
        _Notizen_SDDokumente = 10,
        _Notizen_SDMitarbeiter = 11,
        _Notizen_SDPreisliste = 12,
        _Notizen_SDKunden = 13,
        _Notizen_SDLieferanten = 14,
        _Notizen_SDInteressenten = 15,
        _Notizen_SDAlternativkomponenten = 16;

    /// <summary>
    /// Values are not contiguous: 1–10 plus 11, 41 and 61–64. A range test such as value &lt;= 10
    /// leaves out the two-digit members.
    /// </summary>
    public const int _n_Speich = 1, _n_Speich_und_teilen = 11, _n_Speich_und_drucken = 2, _n_Auftragsbestaetigung = 3, _n_Sammelauftrag = 4, _n_Speich_Sammelauftrag = 41, _n_Werkstattmontage = 5,
        _n_Lieferschein = 6, _n_LeihTeststellung = 61, _n_Kommissionierung = 62, _n_Voraustausch = 63, _n_ProformaRechnung = 64, _n_Rechnung = 7, _n_Speich_und_faxen = 8, _n_Speich_und_erledigen = 9,
        _n_Speich_und_RS = 10;

    /// <summary>
    /// Eleven consecutive numbers, 11030 through 11040. The List is readonly as a reference only,
    /// so Add or Remove changes it for every caller. Contains scans it linearly.
    /// </summary>
    public static readonly List<int> k_PfadListe = new List<int> { 11030, 11031, 11032, 11033, 11034, 11035, 11036, 11037, 11038, 11039, 11040 };
    /// <summary>
    /// Nested static class with a single count, read as fameh._EVE._Count. _Evb below has the same
    /// shape.
    /// </summary>
    public static class _EVE
    {
        public const int _Count = 2236;
    }
    public static class _Evb
    {
        public const int _Count = 834;
    }
    // wwsibl
    public const int _wsbnummer = 1, _wstkag = 2, _wstkbs = 3, _wstkgs = 4, _wstkva = 5, _wstwkv = 6, _wstwwa = 7, _wstwgs = 8, _wstebs = 9, _wsters = 10,
        _wszbkbs = 11, _wszbkgs = 12, _wszbkva = 13, _wszbwkv = 14, _wszbwwa = 15, _wszbwwag = 16, _wszbwwak = 17, _wszbwgs = 18, _wskdkat = 19, _wsinkat = 20, _wslfkat = 21,
        _wsanzvag = 22, _wsabproz = 23, _wsbbelve = 24, _wsbname = 25, _wsarbkenn = 26, _wsisdn = 27, _wsbsekpref = 28, _wsposek = 29, _wsposvk = 30, _wsbbelek = 31, _wsbsvkpref = 32,
        _wsdopath = 33, _wswopath = 34, _wszbwwau = 35, _wsapverk = 36, _wsapeink = 37, _wscomm = 38, _wsbaud = 39, _wsisdnpr = 40, _wsanzvab = 41, _wsanzvsa = 42, _wsanzvwm = 43, _wsanzvls = 44,
        _wsanzvva = 45, _wsanzvrg = 46, _wsanzvgs = 47, _wsanzvnl = 48, _wsanzvkv = 49, _wsanzvwa = 50;

    /// <summary>
    /// Eleven nines, larger than int.MaxValue (2147483647), so it must be long. Comparing it
    /// against an int field first widens the int.
    /// </summary>
    public const long _ipk_gw_ctrl_Summe = 99999999999;
    public const int _ipk_gw_ctrl_Multi = 100;

    /// <summary>
    /// The single digits "0"–"7" are stored as strings, so they never equal the int values 0–7
    /// without a conversion.
    /// </summary>
    public const string _k_xxcData_Mandant = "0", _k_xxcData_Kunden = "1", _k_xxcData_Lieferanten = "2", _k_xxcData_AEL = "3", _k_xxcData_AELVK = "4", _k_xxcData_Mitarbeiter = "5", _k_xxcData_VkRabatt = "6", _k_xxcData_Lager = "7";

    /// <summary>
    /// Range starts and ends 100000 apart. _En._k_ID_DynPreis_Beg repeats the 400000 start.
    /// </summary>
    public const int _id_ID_DynPreis_Beg = 400000, _id_ID_DynPreis_End = 500000;

    /// <summary>
    /// Page numbers start at 1 separately for each form family. The same number names different
    /// pages: 2 is further data for articles, prices for services and group data for groups.
    /// </summary>
    public const int _iSeite_Ael_Stammdaten = 1, _iSeite_Ael_Weiteredaten = 2, _iSeite_Ael_Bestaende = 3, _iSeite_Ael_Bedarf = 4, _iSeite_Ael_Preise = 5, _iSeite_Ael_PreiseWaeh = 6,
    _iSeite_Ael_Kategorien = 7, _iSeite_Ael_Notizen = 8, _iSeite_Ael_Lieferanten = 9, _iSeite_Ael_Kunden = 10, _iSeite_Ael_Zubehoer = 11, _iSeite_Ael_Katalog = 12, _iSeite_Ael_Online = 13,
    _iSeite_Ael_BF = 14;

    public const int _iSeite_LE_Stammdaten = 1, _iSeite_LE_Preise = 2, _iSeite_LE_PreiseWaeh = 3, _iSeite_LE_Kategorien = 4, _iSeite_LE_Notizen = 5, _iSeite_LE_Kunden = 6;

    public const int _iSeite_Gr_Stammdaten = 1, _iSeite_Gr_Gruppendaten = 2, _iSeite_Gr_Preise = 3, _iSeite_Gr_PreiseWaeh = 4, _iSeite_Gr_Kategorien = 5, _iSeite_Gr_Notizen = 6, _iSeite_Gr_Kunden = 7;

    /// <summary>
    /// Mutable static with an initial value of true. Any assignment changes it for all later
    /// readers in the process until it is set again.
    /// </summary>
    public static bool _klNoFoundMeldung = true;   // Fehlermeldung wird gesetzt, wenn Datei nicht gefunden (siehe fgInitSysFiles(), pbkal02.prg, Kopf 01)

    // wwsibl
    public static class _En
    {
        public const string _xoper_DELETE = "DELETE", _xoper_SAVE = "SAVE", _xoper_UNITE = "UNITE";
        /// <summary>
        /// Comma-separated column lists written as one string each, with ", " between names.
        /// </summary>
        public const string _mlink_Kunden = "kdnummer, kdadnummer, kdbnummer, kdfactornr, kdustid, kdvart, kdtyp";
        public const string _mlink_Adressen = "adnummer, adbnummer, adanummer, adname1, adname2, adname3, adstrasse, adlandkz, adplz, adort, adland, adurl, adiln, adbstkz";
        /// <summary>
        /// The + joins two literals into one constant at compile time.
        /// </summary>
        public const string _mlink_Adresspa = "panummer, paname1, paname2, paname3, palfdnr, pafunk, patelefon1, patelefon2, patelefon3," +
        "patelefon4, patelint1, patelint2, patelint3, patelint4, pafax, pafaxint, paemail, paanummer, pageburt";
        public const string _mlink_Lief = "lfnummer, lfbnummer, lfkdnummer, lfzb, lffibkonto, lfadnummer, lfustid";

        /// <summary>
        /// XML element names, matched case-sensitively by XML. The two ffus entries use lower-case
        /// starts unlike the others, and _ZusatzXmlTag_FFKasseGutschrift holds the shorter
        /// "FFKasGutschr", so use the value, not the member name.
        /// </summary>
        public const string _ZusatzXmlTag_FFEndKd = "FFEndKd", _ZusatzXmlTag_FFFrLog = "FFFrLog", _ZusatzXmlTag_FFTanss = "FFTanss", _ZusatzXmlTag_FFWaet = "FFWaet",
        _ZusatzXmlTag_FFDsxml = "FFDsxml", _ZusatzXmlTag_FFHerstNr = "FFHerstNr", _ZusatzXmlTag_FFAlnwAnz = "FFAlnwAnz", _ZusatzXmlTag_FFAlnwDat = "FFAlnwDat",
        _ZusatzXmlTag_FFSaIntID = "FFSaIntID", _ZusatzXmlTag_FFProv = "FFProv", _ZusatzXmlTag_FFKostenPosList = "FFKostenPosList", _ZusatzXmlTag_FFGarMon = "FFGarMon",
        _ZusatzXmlTag_FFGarKeine = "FFGarKeine", _ZusatzXmlTag_FFVkPreisInfo = "FFVkPreisInfo", _ZusatzXmlTag_FFPosRgaBest = "FFPosRgaBest", _ZusatzXmlTag_FFSalesTax = "FFSalesTax",
        _ZusatzXmlTag_FFRmaNr = "FFRmaNr", _ZusatzXmlTag_FFKasseGutschrift = "FFKasGutschr", _ZusatzXmlTag_FFKasseAnzGutschrift = "FFKasAnzGutschr",
        _ZusatzXmlTag_FFEKAufAbBew = "FFEKAufAbBew", _ZusatzXmlTag_FFManMnUstId = "FFManMnUstId", _ZusatzXmlTag_FFTermArt = "FFFFTermArt", _ZusatzXmlTag_FFFreigabeAp = "FFFreigabeAp",
        _ZusatzXmlTag_FFWKoopKz = "FFWKoopKz", _ZusatzXmlTag_FFWKoopNurEk = "FFWKoopNurEk", _ZusatzXmlTag_FFWKoopProz = "FFWKoopProz", _ZusatzXmlTag_FFMautMan = "FFMautMan",
        _ZusatzXmlTag_FFWmKdBelege = "FFWmKdBelege", _ZusatzXmlTag_FFExtGutschNummer = "FFExtGutschNummer", _ZusatzXmlTag_FFExtGutschOffen = "FFExtGutschOffen", _ZusatzXmlTag_FFGsCode = "FFGsCode",
        _ZusatzXmlTag_ffUsTaxRate = "ffustaxrate", _ZusatzXmlTag_ffUsPosTaxRate = "ffUsPosTaxRate", _ZusatzXmlTag_FFVpeKz = "FFVpeKz", _ZusatzXmlTag_FFVpeKoef = "FFVpeKoef",
        _ZusatzXmlTag_FFUstFernVk = "FFUstFernVk";

        /// <summary>
        /// Numbers 1–17 with no gap. _k_meLogistics_Counter equals the last, so looping from 1 to
        /// Counter covers each entry once.
        /// </summary>
        public const int _k_meLogistics_CS5 = 1, _k_meLogistics_Easylog = 2, _k_meLogistics_UPSWorldship = 3, _k_meLogistics_GLS = 4, _k_meLogistics_TOF = 5, _k_meLogistics_Heidler = 6,
            _k_meLogistics_DSV = 7, _k_meLogistics_EasyFLEX = 8, _k_meLogistics_DPDCSV = 9, _k_meLogistics_AmazonMWS = 10, _k_meLogistics_DHLShipSrv = 11, _k_meLogistics_DPDCloudWeb = 12, 
            _k_meLogistics_DHLInternetMarke = 13, _k_meLogistics_DHLExpress = 14, _k_meLogistics_DHLRetoure = 15, _k_meLogistics_DHLFreight = 16, _k_meLogistics_KuehneUndNagel = 17, _k_meLogistics_Counter = 17;

        // Packliste
        public const byte _k_loprop_Einzelartikel = 1, _k_loprop_Kartons = 2, _k_loprop_Paletten = 3;

        /// <summary>
        /// Identity texts compared as whole strings. One contains the non-ASCII letter ü, so the
        /// text must stay in its exact spelling.
        /// </summary>
        public const string _k_meLogistics_Ident_Amazon_Shipping_Services = "Amazon Shipping Services", _k_meLogistics_Ident_DHL_Geschaeftskundenversand = "DHL",
            _k_meLogistics_Ident_DPD_Cloud_Webservice = "DPD Cloud Webservice", _k_meLogistics_Ident_DHL_InternetMarke = "DHL Internetmarke", _k_meLogistics_Ident_DHL_Express = "DHL Express",
            _k_meLogistics_Ident_DHL_Freight = "DHL Freight", _k_meLogistics_Ident_Kuehne_und_Nagel = "Kühne und Nagel";

        // Lagerorte
        public const int _k_Lagerort_ohneLagerort = -1, _k_Lagerort_Kommissionierbereich = 1, _k_Lagerort_RMA = 2, _k_Lagerort_Nachschub = 3, _k_Lagerort_Wareneingang = 4, _k_Lagerort_Packplatz = 5,
        _k_Lagerort_MinusmengenVerkauf = 6, _k_Lagerort_WagenBehaelter = 7, _k_Lagerort_Crossdocking = 8;

        // Kommissionierstrategien
        public const int _k_sos_NiedrigsteMenge = 1,    // Kunden in Welle gruppieren: pck_crsITab(itab_ktlManageKunden), Kunden wellenübergreifend, je kundentrager die niedrigste menge
        _k_sos_FirstInFirstOut = 2,      // in Lagerort arrangieren, kdbelnr aufsteigend u kdbelpos aufsteigend
        _k_sos_VollstaendigeMengen = 3,  // in Lagerort arrangieren, Pick nach Kundeinnenverpackung
        _k_sos_Verpackungseinheiten = 4, // in Lagerort arrangieren, Pick nach Kundeinnenverpackung, Rest aus Karton dazu
        _k_sos_VerpEinheitenUeberVPE = 5;// in Lagerort arrangieren, Pick nach Kundeinnenverpackung, Rest aus Kundeinnenverpackung dazu, ggf. auch ganze Kundeninnenverpackungen

        /// <summary>
        /// _k_ID_DynPreis_Beg repeats fameh._id_ID_DynPreis_Beg (400000). _k_ID_DynKatProz_Beg
        /// shares 800000 with _k_itabBF_id_Beg_WerkBest.
        /// </summary>
        public const int _k_ID_DynPreis_Beg = 400000, _k_ID_DynKatProz_Beg = 800000;

        /// <summary>
        /// Marker text delimited by '#' on both sides, like the other markers in this class.
        /// </summary>
        public const string _k_Bild_in_Datenbank = "#Mention Datenbank#";
        public const int _k_SD_AR_KatBild_Count = 10;  // Für Hauptkatkalogbild + 9 -> (1-10)
        public const int _k_aImInfo_len = 41;

        // wws2020
        public const string _kcBestkkNotiz = " ISNULL((SELECT TOP 1 cast(knnotizen as CHAR(254)) FROM kundennt WITH(NOLOCK) WHERE knnummer = bskundennr and knmankey = bskdmankey and knbelnr = bsbelnr and knbeltyp = bsbeltyp and knbelnr > 0 ORDER by knsatzid desc), SPACE(254)) ";

        /// <summary>
        /// Two more IDs for the _k_gaBF_ID_* family.
        /// </summary>
        public const int _k_gaBF_ID_Bestaende = 12, _k_gaBF_ID_Zubehoer = 13;

        /// <summary>
        /// Starts step by 100000, from 500000 up to 1000000. An ID n falls in the block whose start
        /// is the largest start not above n; for example, 712345 falls in the ArtikelSD block.
        /// </summary>
        public const int _k_itabBF_id_Beg_Katart = 500000, _k_itabBF_id_Beg_Herst = 600000, _k_itabBF_id_Beg_ArtikelSD = 700000, _k_itabBF_id_Beg_WerkBest = 800000,
        _k_itabBF_id_Beg_WerkRech = 900000, _k_itabBF_id_Beg_KundAbspr = 1000000;

        // VKWahl_MAX
        public const int _k_VKWahl_MaxVKPreise_ekupdate = 6, _k_VKWahl_MaxVKPreise_preisupdate = 15, _k_VKWahl_MaxVKPreise_vevkpkat = 125;
    }

    /// <summary>
    /// Mutable statics shared process-wide. _aFaxFilesCount starts at 0 while _aFaxFiles starts
    /// with one element, so the count is not the array's Length, and code that changes one has to
    /// update the other.
    /// </summary>
    public static int _aFaxFilesCount = 0;   // mfaxit (für count von gerneierten PDF), mfaxitG
    public static string[] _aFaxFiles = new string[] { "" };
    }
}
