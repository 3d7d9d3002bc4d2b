/*
 * Holds the data side of the Wydruk form: a Przygotowanie link, two table objects, a few single
 * value holders, a large grid of Datawartosc fields, and the two constructors. Every field is
 * created by its initializer, and C# runs those before any constructor body, so none of them is
 * null when InitializeComponent or RegisterFields is called. The Datawartosc grid has three
 * prefixes (AMB, AMP, AMN). Each has thirteen keys, 01 to 12 and RR, and each key has seven
 * fields. Both constructors call InitializeComponent and then RegisterFields. The one taking a
 * Przygotowanie sets parent between those two calls.
 */
using System.Windows.Forms;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
    public partial class Wydruk : Form
    {
        /// <summary>
        /// Attributes only take effect when something reads them through reflection, so
        /// ParentProgram(false, true) changes nothing inside this file. The field is public and not
        /// readonly, so code outside the class can read or replace it. Only the constructor that
        /// takes a Przygotowanie assigns it here; after the parameterless constructor it stays
        /// null.
        /// </summary>
        [ParentProgram(false, true)]
        public Przygotowanie parent;

        /// <summary>
        /// Each Wydruk builds its own TableAMNKaSTra when it is created, so two open forms never
        /// start out sharing one. The field is public and writable, so replacing it later leaves
        /// any code still holding the first object working on a different instance.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
        /// <summary>
        /// Same pattern as the table above: a new TableROB_Opcje is made per form, before the
        /// constructor body runs. The odd suffix Link356 is part of the name and must be matched
        /// exactly wherever the field is referenced.
        /// </summary>
        public TableROB_Opcje tableROB_OpcjeLink356 = new TableROB_Opcje();

        /// <summary>
        /// data_v_DATA and data_v_DATA_DO share the type DataData, but each gets its own new
        /// object. Writing one does not alter the other through a shared reference.
        /// </summary>
        DataData data_v_DATA = new DataData();
        /// <summary>
        /// One DataMiesiac and one DataRok holder, each created once per form and private to
        /// Wydruk, since no access modifier is given.
        /// </summary>
        DataMiesiac data_v_MIESIAC = new DataMiesiac();
        DataRok data_v_ROK = new DataRok();
        DataData data_v_DATA_DO = new DataData();
        /// <summary>
        /// The two DataKRST holders carry the _999 and _99 suffixes. The same suffixes reappear on
        /// every Brutto, AMB, AMP and AMN group below, where they sit next to a third suffix, _9,
        /// that has no DataKRST partner.
        /// </summary>
        DataKRST data_v_KRST_999 = new DataKRST();
        DataKRST data_v_KRST_99 = new DataKRST();
        /// <summary>
        /// The suffixes SyStan and SyZak used throughout the grid match these two holders by name.
        /// Their types differ: SyStan is a DataKonto_anal_ and SyZak is a DataSY_zakladu_Z, the
        /// same type as data_vSyZakOld further down.
        /// </summary>
        DataKonto_anal_ data_v_SyStan = new DataKonto_anal_();
        DataSY_zakladu_Z data_v_SyZak = new DataSY_zakladu_Z();
        /// <summary>
        /// The Brutto set has six fields, with the suffixes _999, _99, _9, _SyStan, _SyZak and
        /// _Ogolem in that order. Unlike each AMB, AMP and AMN key, it has no unsuffixed field.
        /// Code that walks the seven-field pattern therefore cannot treat Brutto as one more key
        /// without allowing for that gap.
        /// </summary>
        Datawartosc data_v_Brutto_999 = new Datawartosc();
        Datawartosc data_v_Brutto_99 = new Datawartosc();
        Datawartosc data_v_Brutto_9 = new Datawartosc();
        Datawartosc data_v_Brutto_SyStan = new Datawartosc();
        Datawartosc data_v_Brutto_SyZak = new Datawartosc();
        Datawartosc data_v_Brutto_Ogolem = new Datawartosc();
        /// <summary>
        /// Start of the AMB block: 91 Datawartosc fields. These are thirteen keys (01 through 12,
        /// then RR) times seven fields, always in the order plain, _999, _99, _9, _SyStan, _SyZak,
        /// _Ogolem. For example, key 03 runs from data_v_AMB_03 to data_v_AMB_03_Ogolem. Every name
        /// gets its own new object, so no two fields begin by sharing an instance.
        /// </summary>
        Datawartosc data_v_AMB_01 = new Datawartosc();
        Datawartosc data_v_AMB_01_999 = new Datawartosc();
        Datawartosc data_v_AMB_01_99 = new Datawartosc();
        Datawartosc data_v_AMB_01_9 = new Datawartosc();
        Datawartosc data_v_AMB_01_SyStan = new Datawartosc();
        Datawartosc data_v_AMB_01_SyZak = new Datawartosc();
        Datawartosc data_v_AMB_01_Ogolem = new Datawartosc();
        /// <summary>
        /// Key 02 repeats key 01 exactly apart from the number. The block stays regular through 12,
        /// so a field for any key and suffix can be found by name alone.
        /// </summary>
        Datawartosc data_v_AMB_02 = new Datawartosc();
        Datawartosc data_v_AMB_02_999 = new Datawartosc();
        Datawartosc data_v_AMB_02_99 = new Datawartosc();
        Datawartosc data_v_AMB_02_9 = new Datawartosc();
        Datawartosc data_v_AMB_02_SyStan = new Datawartosc();
        Datawartosc data_v_AMB_02_SyZak = new Datawartosc();
        Datawartosc data_v_AMB_02_Ogolem = new Datawartosc();
        Datawartosc data_v_AMB_03 = new Datawartosc();
        Datawartosc data_v_AMB_03_999 = new Datawartosc();
        Datawartosc data_v_AMB_03_99 = new Datawartosc();
        Datawartosc data_v_AMB_03_9 = new Datawartosc();
        Datawartosc data_v_AMB_03_SyStan = new Datawartosc();
        Datawartosc data_v_AMB_03_SyZak = new Datawartosc();
        Datawartosc data_v_AMB_03_Ogolem = new Datawartosc();
        Datawartosc data_v_AMB_04 = new Datawartosc();
        Datawartosc data_v_AMB_04_999 = new Datawartosc();
        Datawartosc data_v_AMB_04_99 = new Datawartosc();
        Datawartosc data_v_AMB_04_9 = new Datawartosc();
        Datawartosc data_v_AMB_04_SyStan = new Datawartosc();
        Datawartosc data_v_AMB_04_SyZak = new Datawartosc();
        Datawartosc data_v_AMB_04_Ogolem = new Datawartosc();
        Datawartosc data_v_AMB_05 = new Datawartosc();
        Datawartosc data_v_AMB_05_999 = new Datawartosc();
        Datawartosc data_v_AMB_05_99 = new Datawartosc();
        Datawartosc data_v_AMB_05_9 = new Datawartosc();
        Datawartosc data_v_AMB_05_SyStan = new Datawartosc();
        Datawartosc data_v_AMB_05_SyZak = new Datawartosc();
        Datawartosc data_v_AMB_05_Ogolem = new Datawartosc();
        Datawartosc data_v_AMB_06 = new Datawartosc();
        Datawartosc data_v_AMB_06_999 = new Datawartosc();
        Datawartosc data_v_AMB_06_99 = new Datawartosc();
        Datawartosc data_v_AMB_06_9 = new Datawartosc();
        Datawartosc data_v_AMB_06_SyStan = new Datawartosc();
        Datawartosc data_v_AMB_06_SyZak = new Datawartosc();
        Datawartosc data_v_AMB_06_Ogolem = new Datawartosc();
        Datawartosc data_v_AMB_07 = new Datawartosc();
        Datawartosc data_v_AMB_07_999 = new Datawartosc();
        Datawartosc data_v_AMB_07_99 = new Datawartosc();
        Datawartosc data_v_AMB_07_9 = new Datawartosc();
        Datawartosc data_v_AMB_07_SyStan = new Datawartosc();
        Datawartosc data_v_AMB_07_SyZak = new Datawartosc();
        Datawartosc data_v_AMB_07_Ogolem = new Datawartosc();
        Datawartosc data_v_AMB_08 = new Datawartosc();
        Datawartosc data_v_AMB_08_999 = new Datawartosc();
        Datawartosc data_v_AMB_08_99 = new Datawartosc();
        Datawartosc data_v_AMB_08_9 = new Datawartosc();
        Datawartosc data_v_AMB_08_SyStan = new Datawartosc();
        Datawartosc data_v_AMB_08_SyZak = new Datawartosc();
        Datawartosc data_v_AMB_08_Ogolem = new Datawartosc();
        Datawartosc data_v_AMB_09 = new Datawartosc();
        Datawartosc data_v_AMB_09_999 = new Datawartosc();
        Datawartosc data_v_AMB_09_99 = new Datawartosc();
        Datawartosc data_v_AMB_09_9 = new Datawartosc();
        Datawartosc data_v_AMB_09_SyStan = new Datawartosc();
        Datawartosc data_v_AMB_09_SyZak = new Datawartosc();
        Datawartosc data_v_AMB_09_Ogolem = new Datawartosc();
        Datawartosc data_v_AMB_10 = new Datawartosc();
        Datawartosc data_v_AMB_10_999 = new Datawartosc();
        Datawartosc data_v_AMB_10_99 = new Datawartosc();
        Datawartosc data_v_AMB_10_9 = new Datawartosc();
        Datawartosc data_v_AMB_10_SyStan = new Datawartosc();
        Datawartosc data_v_AMB_10_SyZak = new Datawartosc();
        Datawartosc data_v_AMB_10_Ogolem = new Datawartosc();
        Datawartosc data_v_AMB_11 = new Datawartosc();
        Datawartosc data_v_AMB_11_999 = new Datawartosc();
        Datawartosc data_v_AMB_11_99 = new Datawartosc();
        Datawartosc data_v_AMB_11_9 = new Datawartosc();
        Datawartosc data_v_AMB_11_SyStan = new Datawartosc();
        Datawartosc data_v_AMB_11_SyZak = new Datawartosc();
        Datawartosc data_v_AMB_11_Ogolem = new Datawartosc();
        Datawartosc data_v_AMB_12 = new Datawartosc();
        Datawartosc data_v_AMB_12_999 = new Datawartosc();
        Datawartosc data_v_AMB_12_99 = new Datawartosc();
        Datawartosc data_v_AMB_12_9 = new Datawartosc();
        Datawartosc data_v_AMB_12_SyStan = new Datawartosc();
        Datawartosc data_v_AMB_12_SyZak = new Datawartosc();
        Datawartosc data_v_AMB_12_Ogolem = new Datawartosc();
        /// <summary>
        /// RR is the thirteenth AMB key, after 12. It uses the same seven suffixes as the
        /// monthly-numbered keys, so the block ends with data_v_AMB_RR_Ogolem.
        /// </summary>
        Datawartosc data_v_AMB_RR = new Datawartosc();
        Datawartosc data_v_AMB_RR_999 = new Datawartosc();
        Datawartosc data_v_AMB_RR_99 = new Datawartosc();
        Datawartosc data_v_AMB_RR_9 = new Datawartosc();
        Datawartosc data_v_AMB_RR_SyStan = new Datawartosc();
        Datawartosc data_v_AMB_RR_SyZak = new Datawartosc();
        Datawartosc data_v_AMB_RR_Ogolem = new Datawartosc();
        /// <summary>
        /// The AMP block mirrors AMB field for field. It has the same thirteen keys, the same seven
        /// suffixes in the same order, and 91 fields. Changing the suffix set in one block without
        /// the others would break that symmetry.
        /// </summary>
        Datawartosc data_v_AMP_01 = new Datawartosc();
        Datawartosc data_v_AMP_01_999 = new Datawartosc();
        Datawartosc data_v_AMP_01_99 = new Datawartosc();
        Datawartosc data_v_AMP_01_9 = new Datawartosc();
        Datawartosc data_v_AMP_01_SyStan = new Datawartosc();
        Datawartosc data_v_AMP_01_SyZak = new Datawartosc();
        Datawartosc data_v_AMP_01_Ogolem = new Datawartosc();
        Datawartosc data_v_AMP_02 = new Datawartosc();
        Datawartosc data_v_AMP_02_999 = new Datawartosc();
        Datawartosc data_v_AMP_02_99 = new Datawartosc();
        Datawartosc data_v_AMP_02_9 = new Datawartosc();
        Datawartosc data_v_AMP_02_SyStan = new Datawartosc();
        Datawartosc data_v_AMP_02_SyZak = new Datawartosc();
        Datawartosc data_v_AMP_02_Ogolem = new Datawartosc();
        Datawartosc data_v_AMP_03 = new Datawartosc();
        Datawartosc data_v_AMP_03_999 = new Datawartosc();
        Datawartosc data_v_AMP_03_99 = new Datawartosc();
        Datawartosc data_v_AMP_03_9 = new Datawartosc();
        Datawartosc data_v_AMP_03_SyStan = new Datawartosc();
        Datawartosc data_v_AMP_03_SyZak = new Datawartosc();
        Datawartosc data_v_AMP_03_Ogolem = new Datawartosc();
        Datawartosc data_v_AMP_04 = new Datawartosc();
        Datawartosc data_v_AMP_04_999 = new Datawartosc();
        Datawartosc data_v_AMP_04_99 = new Datawartosc();
        Datawartosc data_v_AMP_04_9 = new Datawartosc();
        Datawartosc data_v_AMP_04_SyStan = new Datawartosc();
        Datawartosc data_v_AMP_04_SyZak = new Datawartosc();
        Datawartosc data_v_AMP_04_Ogolem = new Datawartosc();
        Datawartosc data_v_AMP_05 = new Datawartosc();
        Datawartosc data_v_AMP_05_999 = new Datawartosc();
        Datawartosc data_v_AMP_05_99 = new Datawartosc();
        Datawartosc data_v_AMP_05_9 = new Datawartosc();
        Datawartosc data_v_AMP_05_SyStan = new Datawartosc();
        Datawartosc data_v_AMP_05_SyZak = new Datawartosc();
        Datawartosc data_v_AMP_05_Ogolem = new Datawartosc();
        Datawartosc data_v_AMP_06 = new Datawartosc();
        Datawartosc data_v_AMP_06_999 = new Datawartosc();
        Datawartosc data_v_AMP_06_99 = new Datawartosc();
        Datawartosc data_v_AMP_06_9 = new Datawartosc();
        Datawartosc data_v_AMP_06_SyStan = new Datawartosc();
        Datawartosc data_v_AMP_06_SyZak = new Datawartosc();
        Datawartosc data_v_AMP_06_Ogolem = new Datawartosc();
        Datawartosc data_v_AMP_07 = new Datawartosc();
        Datawartosc data_v_AMP_07_999 = new Datawartosc();
        Datawartosc data_v_AMP_07_99 = new Datawartosc();
        Datawartosc data_v_AMP_07_9 = new Datawartosc();
        Datawartosc data_v_AMP_07_SyStan = new Datawartosc();
        Datawartosc data_v_AMP_07_SyZak = new Datawartosc();
        Datawartosc data_v_AMP_07_Ogolem = new Datawartosc();
        Datawartosc data_v_AMP_08 = new Datawartosc();
        Datawartosc data_v_AMP_08_999 = new Datawartosc();
        Datawartosc data_v_AMP_08_99 = new Datawartosc();
        Datawartosc data_v_AMP_08_9 = new Datawartosc();
        Datawartosc data_v_AMP_08_SyStan = new Datawartosc();
        Datawartosc data_v_AMP_08_SyZak = new Datawartosc();
        Datawartosc data_v_AMP_08_Ogolem = new Datawartosc();
        Datawartosc data_v_AMP_09 = new Datawartosc();
        Datawartosc data_v_AMP_09_999 = new Datawartosc();
        Datawartosc data_v_AMP_09_99 = new Datawartosc();
        Datawartosc data_v_AMP_09_9 = new Datawartosc();
        Datawartosc data_v_AMP_09_SyStan = new Datawartosc();
        Datawartosc data_v_AMP_09_SyZak = new Datawartosc();
        Datawartosc data_v_AMP_09_Ogolem = new Datawartosc();
        Datawartosc data_v_AMP_10 = new Datawartosc();
        Datawartosc data_v_AMP_10_999 = new Datawartosc();
        Datawartosc data_v_AMP_10_99 = new Datawartosc();
        Datawartosc data_v_AMP_10_9 = new Datawartosc();
        Datawartosc data_v_AMP_10_SyStan = new Datawartosc();
        Datawartosc data_v_AMP_10_SyZak = new Datawartosc();
        Datawartosc data_v_AMP_10_Ogolem = new Datawartosc();
        Datawartosc data_v_AMP_11 = new Datawartosc();
        Datawartosc data_v_AMP_11_999 = new Datawartosc();
        Datawartosc data_v_AMP_11_99 = new Datawartosc();
        Datawartosc data_v_AMP_11_9 = new Datawartosc();
        Datawartosc data_v_AMP_11_SyStan = new Datawartosc();
        Datawartosc data_v_AMP_11_SyZak = new Datawartosc();
        Datawartosc data_v_AMP_11_Ogolem = new Datawartosc();
        Datawartosc data_v_AMP_12 = new Datawartosc();
        Datawartosc data_v_AMP_12_999 = new Datawartosc();
        Datawartosc data_v_AMP_12_99 = new Datawartosc();
        Datawartosc data_v_AMP_12_9 = new Datawartosc();
        Datawartosc data_v_AMP_12_SyStan = new Datawartosc();
        Datawartosc data_v_AMP_12_SyZak = new Datawartosc();
        Datawartosc data_v_AMP_12_Ogolem = new Datawartosc();
        /// <summary>
        /// AMP's RR group closes the block with the same seven suffixes as its numbered keys.
        /// </summary>
        Datawartosc data_v_AMP_RR = new Datawartosc();
        Datawartosc data_v_AMP_RR_999 = new Datawartosc();
        Datawartosc data_v_AMP_RR_99 = new Datawartosc();
        Datawartosc data_v_AMP_RR_9 = new Datawartosc();
        Datawartosc data_v_AMP_RR_SyStan = new Datawartosc();
        Datawartosc data_v_AMP_RR_SyZak = new Datawartosc();
        Datawartosc data_v_AMP_RR_Ogolem = new Datawartosc();
        /// <summary>
        /// The AMN block is the third copy of the grid, again 91 fields, shaped like AMB and AMP.
        /// Together the three blocks hold 273 Datawartosc fields, plus the six Brutto ones above.
        /// </summary>
        Datawartosc data_v_AMN_01 = new Datawartosc();
        Datawartosc data_v_AMN_01_999 = new Datawartosc();
        Datawartosc data_v_AMN_01_99 = new Datawartosc();
        Datawartosc data_v_AMN_01_9 = new Datawartosc();
        Datawartosc data_v_AMN_01_SyStan = new Datawartosc();
        Datawartosc data_v_AMN_01_SyZak = new Datawartosc();
        Datawartosc data_v_AMN_01_Ogolem = new Datawartosc();
        Datawartosc data_v_AMN_02 = new Datawartosc();
        Datawartosc data_v_AMN_02_999 = new Datawartosc();
        Datawartosc data_v_AMN_02_99 = new Datawartosc();
        Datawartosc data_v_AMN_02_9 = new Datawartosc();
        Datawartosc data_v_AMN_02_SyStan = new Datawartosc();
        Datawartosc data_v_AMN_02_SyZak = new Datawartosc();
        Datawartosc data_v_AMN_02_Ogolem = new Datawartosc();
        Datawartosc data_v_AMN_03 = new Datawartosc();
        Datawartosc data_v_AMN_03_999 = new Datawartosc();
        Datawartosc data_v_AMN_03_99 = new Datawartosc();
        Datawartosc data_v_AMN_03_9 = new Datawartosc();
        Datawartosc data_v_AMN_03_SyStan = new Datawartosc();
        Datawartosc data_v_AMN_03_SyZak = new Datawartosc();
        Datawartosc data_v_AMN_03_Ogolem = new Datawartosc();
        Datawartosc data_v_AMN_04 = new Datawartosc();
        Datawartosc data_v_AMN_04_999 = new Datawartosc();
        Datawartosc data_v_AMN_04_99 = new Datawartosc();
        Datawartosc data_v_AMN_04_9 = new Datawartosc();
        Datawartosc data_v_AMN_04_SyStan = new Datawartosc();
        Datawartosc data_v_AMN_04_SyZak = new Datawartosc();
        Datawartosc data_v_AMN_04_Ogolem = new Datawartosc();
        Datawartosc data_v_AMN_05 = new Datawartosc();
        Datawartosc data_v_AMN_05_999 = new Datawartosc();
        Datawartosc data_v_AMN_05_99 = new Datawartosc();
        Datawartosc data_v_AMN_05_9 = new Datawartosc();
        Datawartosc data_v_AMN_05_SyStan = new Datawartosc();
        Datawartosc data_v_AMN_05_SyZak = new Datawartosc();
        Datawartosc data_v_AMN_05_Ogolem = new Datawartosc();
        Datawartosc data_v_AMN_06 = new Datawartosc();
        Datawartosc data_v_AMN_06_999 = new Datawartosc();
        Datawartosc data_v_AMN_06_99 = new Datawartosc();
        Datawartosc data_v_AMN_06_9 = new Datawartosc();
        Datawartosc data_v_AMN_06_SyStan = new Datawartosc();
        Datawartosc data_v_AMN_06_SyZak = new Datawartosc();
        Datawartosc data_v_AMN_06_Ogolem = new Datawartosc();
        Datawartosc data_v_AMN_07 = new Datawartosc();
        Datawartosc data_v_AMN_07_999 = new Datawartosc();
        Datawartosc data_v_AMN_07_99 = new Datawartosc();
        Datawartosc data_v_AMN_07_9 = new Datawartosc();
        Datawartosc data_v_AMN_07_SyStan = new Datawartosc();
        Datawartosc data_v_AMN_07_SyZak = new Datawartosc();
        Datawartosc data_v_AMN_07_Ogolem = new Datawartosc();
        Datawartosc data_v_AMN_08 = new Datawartosc();
        Datawartosc data_v_AMN_08_999 = new Datawartosc();
        Datawartosc data_v_AMN_08_99 = new Datawartosc();
        Datawartosc data_v_AMN_08_9 = new Datawartosc();
        Datawartosc data_v_AMN_08_SyStan = new Datawartosc();
        Datawartosc data_v_AMN_08_SyZak = new Datawartosc();
        Datawartosc data_v_AMN_08_Ogolem = new Datawartosc();
        Datawartosc data_v_AMN_09 = new Datawartosc();
        Datawartosc data_v_AMN_09_999 = new Datawartosc();
        Datawartosc data_v_AMN_09_99 = new Datawartosc();
        Datawartosc data_v_AMN_09_9 = new Datawartosc();
        Datawartosc data_v_AMN_09_SyStan = new Datawartosc();
        Datawartosc data_v_AMN_09_SyZak = new Datawartosc();
        Datawartosc data_v_AMN_09_Ogolem = new Datawartosc();
        Datawartosc data_v_AMN_10 = new Datawartosc();
        Datawartosc data_v_AMN_10_999 = new Datawartosc();
        Datawartosc data_v_AMN_10_99 = new Datawartosc();
        Datawartosc data_v_AMN_10_9 = new Datawartosc();
        Datawartosc data_v_AMN_10_SyStan = new Datawartosc();
        Datawartosc data_v_AMN_10_SyZak = new Datawartosc();
        Datawartosc data_v_AMN_10_Ogolem = new Datawartosc();
        Datawartosc data_v_AMN_11 = new Datawartosc();
        Datawartosc data_v_AMN_11_999 = new Datawartosc();
        Datawartosc data_v_AMN_11_99 = new Datawartosc();
        Datawartosc data_v_AMN_11_9 = new Datawartosc();
        Datawartosc data_v_AMN_11_SyStan = new Datawartosc();
        Datawartosc data_v_AMN_11_SyZak = new Datawartosc();
        Datawartosc data_v_AMN_11_Ogolem = new Datawartosc();
        Datawartosc data_v_AMN_12 = new Datawartosc();
        Datawartosc data_v_AMN_12_999 = new Datawartosc();
        Datawartosc data_v_AMN_12_99 = new Datawartosc();
        Datawartosc data_v_AMN_12_9 = new Datawartosc();
        Datawartosc data_v_AMN_12_SyStan = new Datawartosc();
        Datawartosc data_v_AMN_12_SyZak = new Datawartosc();
        Datawartosc data_v_AMN_12_Ogolem = new Datawartosc();
        /// <summary>
        /// AMN's RR group is the last entry of the grid; the remaining fields are single holders
        /// outside the pattern.
        /// </summary>
        Datawartosc data_v_AMN_RR = new Datawartosc();
        Datawartosc data_v_AMN_RR_999 = new Datawartosc();
        Datawartosc data_v_AMN_RR_99 = new Datawartosc();
        Datawartosc data_v_AMN_RR_9 = new Datawartosc();
        Datawartosc data_v_AMN_RR_SyStan = new Datawartosc();
        Datawartosc data_v_AMN_RR_SyZak = new Datawartosc();
        Datawartosc data_v_AMN_RR_Ogolem = new Datawartosc();
        /// <summary>
        /// MetBil and MetPod are two separate DataS_Metoda_amortyzacji objects of the same type,
        /// created per form. Neither belongs to the grid, and neither carries a suffix.
        /// </summary>
        DataS_Metoda_amortyzacji data_v_MetBil = new DataS_Metoda_amortyzacji();
        DataS_Metoda_amortyzacji data_v_MetPod = new DataS_Metoda_amortyzacji();
        /// <summary>
        /// The name lacks the underscore after v that every other data field has, so searches for
        /// the data_v_ prefix will miss it. It has the same type as data_v_SyZak but is a separate
        /// object created alongside it.
        /// </summary>
        DataSY_zakladu_Z data_vSyZakOld = new DataSY_zakladu_Z();

        /// <summary>
        /// Parameterless construction leaves parent null. Every other field is already built by its
        /// initializer, and the form then goes through the same
        /// InitializeComponent-then-RegisterFields sequence as the other overload.
        /// </summary>
        public Wydruk() {
            InitializeComponent();
            // Called last in both constructors, so it always runs after InitializeComponent and
            // after every field initializer. In this overload it runs with parent still null.
            RegisterFields();
        }

        /// <summary>
        /// This overload ties the form to a Przygotowanie. The argument is stored without any
        /// check, so passing null gives the same parent state as the parameterless constructor.
        /// </summary>
        public Wydruk(Przygotowanie parentControl) {
            InitializeComponent();
            // The assignment sits between the two calls. InitializeComponent therefore runs while
            // parent is still null, and RegisterFields runs with it set; moving this line above or
            // below would change what each call sees.
            parent = parentControl;
            // Ends construction in the same way as the parameterless constructor, so both
            // overloads give RegisterFields the same fully initialized field set. Only the value
            // of parent differs between the two paths.
            RegisterFields();
        }
    }
}
