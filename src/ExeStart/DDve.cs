/*
 * Exposes numbered setting keys as static read-only properties on the partial class DDve. Each
 * getter hands a key number to GetKeyInt, GetKeyString or GetKeyBool, chosen by the property's
 * type, and returns the result unchanged. Nothing is cached, so every property read performs a
 * fresh lookup. Most getters pass the number that appears in the property name as a literal key.
 */
namespace ExeStart
{
    public partial class DDve
    {

        /// <summary>
        /// An int property goes through GetKeyInt; changing a property's type here also means
        /// switching the helper, or the build fails on the mismatched return type.
        /// </summary>
        public static int _ve2224PflichtfeldEKBezugnahme
        {
            get { return GetKeyInt(2224); }
        }

        public static int _ve2225MethodePreisanpassungen
        {
            get { return GetKeyInt(2225); }
        }

        public static int _ve2226VkParProFreigabeZb
        {
            get { return GetKeyInt(2226); }
        }

        /// <summary>
        /// This getter does no further parsing of the string, so any interpretation of the text is
        /// left to the caller.
        /// </summary>
        public static string _ve2227VkParProBelegSperre
        {
            get { return GetKeyString(2227); }
        }

        public static int _ve2228VkParProNeueZb
        {
            get { return GetKeyInt(2228); }
        }

        public static string _ve2229VkAutorisBelegSperre
        {
            get { return GetKeyString(2229); }
        }

        /// <summary>
        /// Bool settings come straight from GetKeyBool, so how a stored value maps to true or false
        /// is decided there, not here.
        /// </summary>
        public static bool _ve2230AutomatikFBAUmlagAktiv
        {
            get { return GetKeyBool(2230); }
        }

        public static string _ve2231AutomatikFBAUmlagVonLager
        {
            get { return GetKeyString(2231); }
        }

        public static string _ve2232AutomatikFBAUmlagZuLagerListe
        {
            get { return GetKeyString(2232); }
        }

        public static string _ve2233VkStapelSaLimitBelegSperre
        {
            get { return GetKeyString(2233); }
        }

        public static bool _ve2234KennwortAbfrageFokusAufKennwort
        {
            get { return GetKeyBool(2234); }
        }

        public static string _ve2235VSLabel1Abrechnungsnummer
        {
            get { return GetKeyString(2235); }
        }

        public static int _ve2236VSLabel1Spediteur
        {
            get { return GetKeyInt(2236); }
        }

        public static bool _ve2237LoqateAbholungKeinePruefung
        {
            get { return GetKeyBool(2237); }
        }

        public static bool _ve2238InfoSuchNurZugewieseneBenutzer
        {
            get { return GetKeyBool(2238); }
        }

        public static string _ve2239LogLagerOrtWGuts
        {
            get { return GetKeyString(2239); }
        }

        public static int _ve2240StornoWEBSNochNachXTagenOhneKennMoeglich
        {
            get { return GetKeyInt(2240); }
        }

        public static int _ve2241StornoWERSNochNachXTagenOhneKennMoeglich
        {
            get { return GetKeyInt(2241); }
        }

        public static string _ve2242DssammBelegsperreStatusN
        {
            get { return GetKeyString(2242); }
        }

        public static bool _ve2243DoppeltPruefKundenvestlNrAr
        {
            get { return GetKeyBool(2243); }
        }

        public static int _ve2244GutscheincodeMaxProz
        {
            get { return GetKeyInt(2244); }
        }

        public static int _ve2245GutscheincodeMaxAnzahlProTag
        {
            get { return GetKeyInt(2245); }
        }

        public static string _ve2246VkWareneingangStandardLager
        {
            get { return GetKeyString(2246); }
        }

        /// <summary>
        /// Reads its own key, 2247, independently of the string setting above; nothing here keeps
        /// the two values in step.
        /// </summary>
        public static int _ve2247VkWareneingangStandardLagerManKey
        {
            get { return GetKeyInt(2247); }
        }

        public static string _ve2248VkSnDruckQrCodeLink
        {
            get { return GetKeyString(2248); }
        }

        public static string _ve2249EkSnDruckQrCodeLink
        {
            get { return GetKeyString(2249); }
        }

        public static string _ve2250HelpdeskBezWeitereDaten
        {
            get { return GetKeyString(2250); }
        }

        public static int _ve2251LVSAktiv
        {
            get { return GetKeyInt(2251); }
        }

        /// <summary>
        /// This getter passes MaxCount as the key instead of a literal number, so the key it reads
        /// follows whatever value MaxCount holds.
        /// </summary>
        public static string _ve2252LVSVoreinstellungen
        {
            get { return GetKeyString(MaxCount); }
        }

    }
}
