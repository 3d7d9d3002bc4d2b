/*
 * Builds the form's field registry. One FieldStack bound to the form is created, and then every
 * data item the printout uses is registered with it under a text name. Three kinds of registration
 * feed that same stack: column registrations made through the table objects tableAMNKaSTra and
 * tableROB_OpcjeLink356, data_ members that register themselves when given the stack and a name,
 * and two plain fields registered inline through getter, setter and dirty-check delegates. The
 * stack is the only shared state, and every later call depends on it having been assigned first.
 * Most of the registrations form three grids of the same shape, each thirteen periods by seven
 * variants.
 */
namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
    using KMPRuntime;
    
    
    public partial class Wydruk : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs as a single straight pass with no branching, so the calls below fully decide the
        /// registry it leaves behind. A second call does not add to the earlier registry: the next
        /// line replaces reflect with a fresh FieldStack, and every entry is registered again into
        /// that new stack.
        /// </summary>
        private void RegisterFields()
        {
            // The form itself is passed to the stack as its owner object. This assignment must
            // stay first, because every later line hands reflect to a Register call. Moving any
            // registration above it would pass whatever reflect held before, not the new stack.
            reflect = new global::KMPRuntime.Lang.FieldStack((object)(this), false);
            // The table object registers its own columns, one method per column, each receiving
            // the stack. No name string appears on these lines, so the column names are decided
            // inside those methods. This run makes twenty-two such calls; one more column,
            // WPBrutto, is registered later, next to the Brutto group.
            tableAMNKaSTra.RegisterRok(reflect);
            tableAMNKaSTra.RegisterMiesiac(reflect);
            tableAMNKaSTra.RegisterKRST(reflect);
            tableAMNKaSTra.RegisterNrInw(reflect);
            tableAMNKaSTra.RegisterSyZak(reflect);
            tableAMNKaSTra.RegisterSyStan(reflect);
            tableAMNKaSTra.RegisterSyRoMaj(reflect);
            tableAMNKaSTra.RegisterSyGoWy(reflect);
            tableAMNKaSTra.RegisterNazwa(reflect);
            // From here the columns come in Bil/Pod pairs registered side by side:
            // StopaBil/StopaPod, WspPodwBil/WspPodwPod and MetodaBil/MetodaPod.
            tableAMNKaSTra.RegisterStopaBil(reflect);
            tableAMNKaSTra.RegisterStopaPod(reflect);
            tableAMNKaSTra.RegisterWspPodwBil(reflect);
            tableAMNKaSTra.RegisterWspPodwPod(reflect);
            tableAMNKaSTra.RegisterMetodaBil(reflect);
            tableAMNKaSTra.RegisterMetodaPod(reflect);
            tableAMNKaSTra.RegisterRachBilPod(reflect);
            tableAMNKaSTra.RegisterSezon(reflect);
            tableAMNKaSTra.RegisterWskRozchCa(reflect);
            tableAMNKaSTra.RegisterWskWNP(reflect);
            tableAMNKaSTra.RegisterUlgaInwNarast(reflect);
            tableAMNKaSTra.RegisterDzEkspl(reflect);
            tableAMNKaSTra.RegisterWspSkupNskup(reflect);
            // From here the data_ members register themselves, each receiving the stack and the
            // name it is stored under. The name and the identifier follow a visible pairing in
            // which hyphens and spaces in the name become underscores. For example, "v-DATA DO"
            // belongs to data_v_DATA_DO, so a member can be found from its registered name.
            data_v_DATA.Register(reflect, "v-DATA");
            data_v_MIESIAC.Register(reflect, "v-MIESIAC");
            data_v_ROK.Register(reflect, "v-ROK");
            data_v_DATA_DO.Register(reflect, "v-DATA DO");
            // The KRST names use three descending suffixes: 999, 99 and 9. The first two are data_
            // members, while the third is registered by hand just below, so this set is split
            // across two registration styles.
            data_v_KRST_999.Register(reflect, "v-KRST 999");
            data_v_KRST_99.Register(reflect, "v-KRST 99");
            // v-KRST 9 is a plain long field rather than a data_ member, so its registration is
            // written out in full: the name, a null second argument, the value type typeof(long),
            // a getter, two setters and a dirty check. The lambdas capture this, so they read and
            // write the form's fields when they are invoked, not when they are registered. If
            // v_KRST_9 is 5 now and 7 later, the getter returns a boxed 7, and it boxes a new
            // object on each call. The dirty check returns isDirty_v_KRST_9 as it stands at call
            // time, and none of these delegates sets that flag.
            reflect.Register("v-KRST 9", (string)null, typeof(long), new global::KMPRuntime.Lang.FieldStack.GetValue(() => (object)(v_KRST_9)), new global::KMPRuntime.Lang.FieldStack.SetValue((object val) => { 
                                                                                                        // The unboxing cast requires exactly a boxed long. A
                                                                                                        // boxed long 12 sets the field to 12, but a boxed
                                                                                                        // int 12 throws InvalidCastException even though int
                                                                                                        // widens to long, and a null val throws
                                                                                                        // NullReferenceException. Any value sent through
                                                                                                        // this setter must therefore already be a long.
                                                                                                        v_KRST_9 = ((long)(val)); 
                                                                                                        
            }), new global::KMPRuntime.Lang.FieldStack.SetValue((object val) => { 
                                                                                                        // The second setter writes field_v_KRST_9 under the
                                                                                                        // same unboxing rule and leaves v_KRST_9 untouched,
                                                                                                        // so the two fields can differ until each setter is
                                                                                                        // called. Another inline field like this one needs
                                                                                                        // all three companion members: the value field, its
                                                                                                        // field_ twin and its isDirty_ flag.
                                                                                                        field_v_KRST_9 = ((long)(val)); 
                                                                                                        
            }), new global::KMPRuntime.Lang.FieldStack.IsDirty(() => isDirty_v_KRST_9));
            // The SyStan and SyZak pair appears again below in the Brutto group and in every
            // period block, each time alongside 999, 99, 9 and Ogolem.
            data_v_SyStan.Register(reflect, "v-SyStan");
            data_v_SyZak.Register(reflect, "v-SyZak");
            // WPBrutto is the only tableAMNKaSTra column registered outside the first run of
            // column calls. It sits directly before the Brutto data_ members, so it is registered
            // next to them.
            tableAMNKaSTra.RegisterWPBrutto(reflect);
            // The Brutto group uses six of the seven variant suffixes found in the period grids:
            // 999, 99, 9, SyStan, SyZak and Ogolem. This method registers no unsuffixed
            // data_v_Brutto member.
            data_v_Brutto_999.Register(reflect, "v-Brutto 999");
            data_v_Brutto_99.Register(reflect, "v-Brutto 99");
            data_v_Brutto_9.Register(reflect, "v-Brutto 9");
            data_v_Brutto_SyStan.Register(reflect, "v-Brutto SyStan");
            data_v_Brutto_SyZak.Register(reflect, "v-Brutto SyZak");
            data_v_Brutto_Ogolem.Register(reflect, "v-Brutto Ogólem");
            // The first of three grids starts here: AMB, followed by AMP and AMN, all with the
            // same shape. For each period 01 to 12, and then RR, seven entries appear in a fixed
            // order: the bare period, then 999, 99, 9, SyStan, SyZak and Ogolem. That gives
            // thirteen times seven, 91 registrations per grid and 273 across all three. Adding a
            // variant to keep the grids parallel means adding it thirteen times in each grid.
            data_v_AMB_01.Register(reflect, "v-AMB-01");
            data_v_AMB_01_999.Register(reflect, "v-AMB-01-999");
            data_v_AMB_01_99.Register(reflect, "v-AMB-01-99");
            data_v_AMB_01_9.Register(reflect, "v-AMB-01-9");
            data_v_AMB_01_SyStan.Register(reflect, "v-AMB-01-SyStan");
            data_v_AMB_01_SyZak.Register(reflect, "v-AMB-01-SyZak");
            // The total variant's registered name is written out on each line, so its spelling
            // comes from that string and not from the identifier, which ends in Ogolem without
            // diacritics in every block.
            data_v_AMB_01_Ogolem.Register(reflect, "v-AMB-01-Ogólem");
            // Period 02 repeats period 01's seven variants. Each later period up to 12 does the
            // same, changing only the two digits in both the identifier and the name.
            data_v_AMB_02.Register(reflect, "v-AMB-02");
            data_v_AMB_02_999.Register(reflect, "v-AMB-02-999");
            data_v_AMB_02_99.Register(reflect, "v-AMB-02-99");
            data_v_AMB_02_9.Register(reflect, "v-AMB-02-9");
            data_v_AMB_02_SyStan.Register(reflect, "v-AMB-02-SyStan");
            data_v_AMB_02_SyZak.Register(reflect, "v-AMB-02-SyZak");
            data_v_AMB_02_Ogolem.Register(reflect, "v-AMB-02-Ogółem");
            data_v_AMB_03.Register(reflect, "v-AMB-03");
            data_v_AMB_03_999.Register(reflect, "v-AMB-03-999");
            data_v_AMB_03_99.Register(reflect, "v-AMB-03-99");
            data_v_AMB_03_9.Register(reflect, "v-AMB-03-9");
            data_v_AMB_03_SyStan.Register(reflect, "v-AMB-03-SyStan");
            data_v_AMB_03_SyZak.Register(reflect, "v-AMB-03-SyZak");
            data_v_AMB_03_Ogolem.Register(reflect, "v-AMB-03-Ogółem");
            data_v_AMB_04.Register(reflect, "v-AMB-04");
            data_v_AMB_04_999.Register(reflect, "v-AMB-04-999");
            data_v_AMB_04_99.Register(reflect, "v-AMB-04-99");
            data_v_AMB_04_9.Register(reflect, "v-AMB-04-9");
            data_v_AMB_04_SyStan.Register(reflect, "v-AMB-04-SyStan");
            data_v_AMB_04_SyZak.Register(reflect, "v-AMB-04-SyZak");
            data_v_AMB_04_Ogolem.Register(reflect, "v-AMB-04-Ogółem");
            data_v_AMB_05.Register(reflect, "v-AMB-05");
            data_v_AMB_05_999.Register(reflect, "v-AMB-05-999");
            data_v_AMB_05_99.Register(reflect, "v-AMB-05-99");
            data_v_AMB_05_9.Register(reflect, "v-AMB-05-9");
            data_v_AMB_05_SyStan.Register(reflect, "v-AMB-05-SyStan");
            data_v_AMB_05_SyZak.Register(reflect, "v-AMB-05-SyZak");
            data_v_AMB_05_Ogolem.Register(reflect, "v-AMB-05-Ogółem");
            data_v_AMB_06.Register(reflect, "v-AMB-06");
            data_v_AMB_06_999.Register(reflect, "v-AMB-06-999");
            data_v_AMB_06_99.Register(reflect, "v-AMB-06-99");
            data_v_AMB_06_9.Register(reflect, "v-AMB-06-9");
            data_v_AMB_06_SyStan.Register(reflect, "v-AMB-06-SyStan");
            data_v_AMB_06_SyZak.Register(reflect, "v-AMB-06-SyZak");
            data_v_AMB_06_Ogolem.Register(reflect, "v-AMB-06-Ogółem");
            data_v_AMB_07.Register(reflect, "v-AMB-07");
            data_v_AMB_07_999.Register(reflect, "v-AMB-07-999");
            data_v_AMB_07_99.Register(reflect, "v-AMB-07-99");
            data_v_AMB_07_9.Register(reflect, "v-AMB-07-9");
            data_v_AMB_07_SyStan.Register(reflect, "v-AMB-07-SyStan");
            data_v_AMB_07_SyZak.Register(reflect, "v-AMB-07-SyZak");
            data_v_AMB_07_Ogolem.Register(reflect, "v-AMB-07-Ogółem");
            data_v_AMB_08.Register(reflect, "v-AMB-08");
            data_v_AMB_08_999.Register(reflect, "v-AMB-08-999");
            data_v_AMB_08_99.Register(reflect, "v-AMB-08-99");
            data_v_AMB_08_9.Register(reflect, "v-AMB-08-9");
            data_v_AMB_08_SyStan.Register(reflect, "v-AMB-08-SyStan");
            data_v_AMB_08_SyZak.Register(reflect, "v-AMB-08-SyZak");
            data_v_AMB_08_Ogolem.Register(reflect, "v-AMB-08-Ogółem");
            data_v_AMB_09.Register(reflect, "v-AMB-09");
            data_v_AMB_09_999.Register(reflect, "v-AMB-09-999");
            data_v_AMB_09_99.Register(reflect, "v-AMB-09-99");
            data_v_AMB_09_9.Register(reflect, "v-AMB-09-9");
            data_v_AMB_09_SyStan.Register(reflect, "v-AMB-09-SyStan");
            data_v_AMB_09_SyZak.Register(reflect, "v-AMB-09-SyZak");
            data_v_AMB_09_Ogolem.Register(reflect, "v-AMB-09-Ogółem");
            data_v_AMB_10.Register(reflect, "v-AMB-10");
            data_v_AMB_10_999.Register(reflect, "v-AMB-10-999");
            data_v_AMB_10_99.Register(reflect, "v-AMB-10-99");
            data_v_AMB_10_9.Register(reflect, "v-AMB-10-9");
            data_v_AMB_10_SyStan.Register(reflect, "v-AMB-10-SyStan");
            data_v_AMB_10_SyZak.Register(reflect, "v-AMB-10-SyZak");
            data_v_AMB_10_Ogolem.Register(reflect, "v-AMB-10-Ogółem");
            data_v_AMB_11.Register(reflect, "v-AMB-11");
            data_v_AMB_11_999.Register(reflect, "v-AMB-11-999");
            data_v_AMB_11_99.Register(reflect, "v-AMB-11-99");
            data_v_AMB_11_9.Register(reflect, "v-AMB-11-9");
            data_v_AMB_11_SyStan.Register(reflect, "v-AMB-11-SyStan");
            data_v_AMB_11_SyZak.Register(reflect, "v-AMB-11-SyZak");
            data_v_AMB_11_Ogolem.Register(reflect, "v-AMB-11-Ogółem");
            data_v_AMB_12.Register(reflect, "v-AMB-12");
            data_v_AMB_12_999.Register(reflect, "v-AMB-12-999");
            data_v_AMB_12_99.Register(reflect, "v-AMB-12-99");
            data_v_AMB_12_9.Register(reflect, "v-AMB-12-9");
            data_v_AMB_12_SyStan.Register(reflect, "v-AMB-12-SyStan");
            data_v_AMB_12_SyZak.Register(reflect, "v-AMB-12-SyZak");
            data_v_AMB_12_Ogolem.Register(reflect, "v-AMB-12-Ogółem");
            // RR follows the twelve numbered periods and carries the same seven variants. It is
            // the thirteenth block of the grid, yet the numbering does not continue as 13.
            data_v_AMB_RR.Register(reflect, "v-AMB-RR");
            data_v_AMB_RR_999.Register(reflect, "v-AMB-RR-999");
            data_v_AMB_RR_99.Register(reflect, "v-AMB-RR-99");
            data_v_AMB_RR_9.Register(reflect, "v-AMB-RR-9");
            data_v_AMB_RR_SyStan.Register(reflect, "v-AMB-RR-SyStan");
            data_v_AMB_RR_SyZak.Register(reflect, "v-AMB-RR-SyZak");
            data_v_AMB_RR_Ogolem.Register(reflect, "v-AMB-RR-Ogółem");
            // The second grid, AMP, has the same shape as the AMB grid: thirteen blocks of seven.
            // Each name is "v-AMP-" plus the period plus the variant suffix, so
            // data_v_AMP_07_SyZak is registered under "v-AMP-07-SyZak".
            data_v_AMP_01.Register(reflect, "v-AMP-01");
            data_v_AMP_01_999.Register(reflect, "v-AMP-01-999");
            data_v_AMP_01_99.Register(reflect, "v-AMP-01-99");
            data_v_AMP_01_9.Register(reflect, "v-AMP-01-9");
            data_v_AMP_01_SyStan.Register(reflect, "v-AMP-01-SyStan");
            data_v_AMP_01_SyZak.Register(reflect, "v-AMP-01-SyZak");
            data_v_AMP_01_Ogolem.Register(reflect, "v-AMP-01-Ogólem");
            data_v_AMP_02.Register(reflect, "v-AMP-02");
            data_v_AMP_02_999.Register(reflect, "v-AMP-02-999");
            data_v_AMP_02_99.Register(reflect, "v-AMP-02-99");
            data_v_AMP_02_9.Register(reflect, "v-AMP-02-9");
            data_v_AMP_02_SyStan.Register(reflect, "v-AMP-02-SyStan");
            data_v_AMP_02_SyZak.Register(reflect, "v-AMP-02-SyZak");
            data_v_AMP_02_Ogolem.Register(reflect, "v-AMP-02-Ogólem");
            data_v_AMP_03.Register(reflect, "v-AMP-03");
            data_v_AMP_03_999.Register(reflect, "v-AMP-03-999");
            data_v_AMP_03_99.Register(reflect, "v-AMP-03-99");
            data_v_AMP_03_9.Register(reflect, "v-AMP-03-9");
            data_v_AMP_03_SyStan.Register(reflect, "v-AMP-03-SyStan");
            data_v_AMP_03_SyZak.Register(reflect, "v-AMP-03-SyZak");
            data_v_AMP_03_Ogolem.Register(reflect, "v-AMP-03-Ogólem");
            data_v_AMP_04.Register(reflect, "v-AMP-04");
            data_v_AMP_04_999.Register(reflect, "v-AMP-04-999");
            data_v_AMP_04_99.Register(reflect, "v-AMP-04-99");
            data_v_AMP_04_9.Register(reflect, "v-AMP-04-9");
            data_v_AMP_04_SyStan.Register(reflect, "v-AMP-04-SyStan");
            data_v_AMP_04_SyZak.Register(reflect, "v-AMP-04-SyZak");
            data_v_AMP_04_Ogolem.Register(reflect, "v-AMP-04-Ogólem");
            data_v_AMP_05.Register(reflect, "v-AMP-05");
            data_v_AMP_05_999.Register(reflect, "v-AMP-05-999");
            data_v_AMP_05_99.Register(reflect, "v-AMP-05-99");
            data_v_AMP_05_9.Register(reflect, "v-AMP-05-9");
            data_v_AMP_05_SyStan.Register(reflect, "v-AMP-05-SyStan");
            data_v_AMP_05_SyZak.Register(reflect, "v-AMP-05-SyZak");
            data_v_AMP_05_Ogolem.Register(reflect, "v-AMP-05-Ogólem");
            data_v_AMP_06.Register(reflect, "v-AMP-06");
            data_v_AMP_06_999.Register(reflect, "v-AMP-06-999");
            data_v_AMP_06_99.Register(reflect, "v-AMP-06-99");
            data_v_AMP_06_9.Register(reflect, "v-AMP-06-9");
            data_v_AMP_06_SyStan.Register(reflect, "v-AMP-06-SyStan");
            data_v_AMP_06_SyZak.Register(reflect, "v-AMP-06-SyZak");
            data_v_AMP_06_Ogolem.Register(reflect, "v-AMP-06-Ogólem");
            data_v_AMP_07.Register(reflect, "v-AMP-07");
            data_v_AMP_07_999.Register(reflect, "v-AMP-07-999");
            data_v_AMP_07_99.Register(reflect, "v-AMP-07-99");
            data_v_AMP_07_9.Register(reflect, "v-AMP-07-9");
            data_v_AMP_07_SyStan.Register(reflect, "v-AMP-07-SyStan");
            data_v_AMP_07_SyZak.Register(reflect, "v-AMP-07-SyZak");
            data_v_AMP_07_Ogolem.Register(reflect, "v-AMP-07-Ogólem");
            data_v_AMP_08.Register(reflect, "v-AMP-08");
            data_v_AMP_08_999.Register(reflect, "v-AMP-08-999");
            data_v_AMP_08_99.Register(reflect, "v-AMP-08-99");
            data_v_AMP_08_9.Register(reflect, "v-AMP-08-9");
            data_v_AMP_08_SyStan.Register(reflect, "v-AMP-08-SyStan");
            data_v_AMP_08_SyZak.Register(reflect, "v-AMP-08-SyZak");
            data_v_AMP_08_Ogolem.Register(reflect, "v-AMP-08-Ogólem");
            data_v_AMP_09.Register(reflect, "v-AMP-09");
            data_v_AMP_09_999.Register(reflect, "v-AMP-09-999");
            data_v_AMP_09_99.Register(reflect, "v-AMP-09-99");
            data_v_AMP_09_9.Register(reflect, "v-AMP-09-9");
            data_v_AMP_09_SyStan.Register(reflect, "v-AMP-09-SyStan");
            data_v_AMP_09_SyZak.Register(reflect, "v-AMP-09-SyZak");
            data_v_AMP_09_Ogolem.Register(reflect, "v-AMP-09-Ogólem");
            data_v_AMP_10.Register(reflect, "v-AMP-10");
            data_v_AMP_10_999.Register(reflect, "v-AMP-10-999");
            data_v_AMP_10_99.Register(reflect, "v-AMP-10-99");
            data_v_AMP_10_9.Register(reflect, "v-AMP-10-9");
            data_v_AMP_10_SyStan.Register(reflect, "v-AMP-10-SyStan");
            data_v_AMP_10_SyZak.Register(reflect, "v-AMP-10-SyZak");
            data_v_AMP_10_Ogolem.Register(reflect, "v-AMP-10-Ogólem");
            data_v_AMP_11.Register(reflect, "v-AMP-11");
            data_v_AMP_11_999.Register(reflect, "v-AMP-11-999");
            data_v_AMP_11_99.Register(reflect, "v-AMP-11-99");
            data_v_AMP_11_9.Register(reflect, "v-AMP-11-9");
            data_v_AMP_11_SyStan.Register(reflect, "v-AMP-11-SyStan");
            data_v_AMP_11_SyZak.Register(reflect, "v-AMP-11-SyZak");
            data_v_AMP_11_Ogolem.Register(reflect, "v-AMP-11-Ogólem");
            data_v_AMP_12.Register(reflect, "v-AMP-12");
            data_v_AMP_12_999.Register(reflect, "v-AMP-12-999");
            data_v_AMP_12_99.Register(reflect, "v-AMP-12-99");
            data_v_AMP_12_9.Register(reflect, "v-AMP-12-9");
            data_v_AMP_12_SyStan.Register(reflect, "v-AMP-12-SyStan");
            data_v_AMP_12_SyZak.Register(reflect, "v-AMP-12-SyZak");
            data_v_AMP_12_Ogolem.Register(reflect, "v-AMP-12-Ogólem");
            // This is the RR block of the AMP grid; the third grid begins right after it.
            data_v_AMP_RR.Register(reflect, "v-AMP-RR");
            data_v_AMP_RR_999.Register(reflect, "v-AMP-RR-999");
            data_v_AMP_RR_99.Register(reflect, "v-AMP-RR-99");
            data_v_AMP_RR_9.Register(reflect, "v-AMP-RR-9");
            data_v_AMP_RR_SyStan.Register(reflect, "v-AMP-RR-SyStan");
            data_v_AMP_RR_SyZak.Register(reflect, "v-AMP-RR-SyZak");
            data_v_AMP_RR_Ogolem.Register(reflect, "v-AMP-RR-Ogólem");
            // The third grid, AMN, again has thirteen blocks of seven. These are data_ members
            // registering themselves, which are separate calls from the tableAMNKaSTra column
            // registrations at the top, even though the identifiers share the letters AMN.
            data_v_AMN_01.Register(reflect, "v-AMN-01");
            data_v_AMN_01_999.Register(reflect, "v-AMN-01-999");
            data_v_AMN_01_99.Register(reflect, "v-AMN-01-99");
            data_v_AMN_01_9.Register(reflect, "v-AMN-01-9");
            data_v_AMN_01_SyStan.Register(reflect, "v-AMN-01-SyStan");
            data_v_AMN_01_SyZak.Register(reflect, "v-AMN-01-SyZak");
            data_v_AMN_01_Ogolem.Register(reflect, "v-AMN-01-Ogólem");
            data_v_AMN_02.Register(reflect, "v-AMN-02");
            data_v_AMN_02_999.Register(reflect, "v-AMN-02-999");
            data_v_AMN_02_99.Register(reflect, "v-AMN-02-99");
            data_v_AMN_02_9.Register(reflect, "v-AMN-02-9");
            data_v_AMN_02_SyStan.Register(reflect, "v-AMN-02-SyStan");
            data_v_AMN_02_SyZak.Register(reflect, "v-AMN-02-SyZak");
            data_v_AMN_02_Ogolem.Register(reflect, "v-AMN-02-Ogólem");
            data_v_AMN_03.Register(reflect, "v-AMN-03");
            data_v_AMN_03_999.Register(reflect, "v-AMN-03-999");
            data_v_AMN_03_99.Register(reflect, "v-AMN-03-99");
            data_v_AMN_03_9.Register(reflect, "v-AMN-03-9");
            data_v_AMN_03_SyStan.Register(reflect, "v-AMN-03-SyStan");
            data_v_AMN_03_SyZak.Register(reflect, "v-AMN-03-SyZak");
            data_v_AMN_03_Ogolem.Register(reflect, "v-AMN-03-Ogólem");
            data_v_AMN_04.Register(reflect, "v-AMN-04");
            data_v_AMN_04_999.Register(reflect, "v-AMN-04-999");
            data_v_AMN_04_99.Register(reflect, "v-AMN-04-99");
            data_v_AMN_04_9.Register(reflect, "v-AMN-04-9");
            data_v_AMN_04_SyStan.Register(reflect, "v-AMN-04-SyStan");
            data_v_AMN_04_SyZak.Register(reflect, "v-AMN-04-SyZak");
            data_v_AMN_04_Ogolem.Register(reflect, "v-AMN-04-Ogólem");
            data_v_AMN_05.Register(reflect, "v-AMN-05");
            data_v_AMN_05_999.Register(reflect, "v-AMN-05-999");
            data_v_AMN_05_99.Register(reflect, "v-AMN-05-99");
            data_v_AMN_05_9.Register(reflect, "v-AMN-05-9");
            data_v_AMN_05_SyStan.Register(reflect, "v-AMN-05-SyStan");
            data_v_AMN_05_SyZak.Register(reflect, "v-AMN-05-SyZak");
            data_v_AMN_05_Ogolem.Register(reflect, "v-AMN-05-Ogólem");
            data_v_AMN_06.Register(reflect, "v-AMN-06");
            data_v_AMN_06_999.Register(reflect, "v-AMN-06-999");
            data_v_AMN_06_99.Register(reflect, "v-AMN-06-99");
            data_v_AMN_06_9.Register(reflect, "v-AMN-06-9");
            data_v_AMN_06_SyStan.Register(reflect, "v-AMN-06-SyStan");
            data_v_AMN_06_SyZak.Register(reflect, "v-AMN-06-SyZak");
            data_v_AMN_06_Ogolem.Register(reflect, "v-AMN-06-Ogólem");
            data_v_AMN_07.Register(reflect, "v-AMN-07");
            data_v_AMN_07_999.Register(reflect, "v-AMN-07-999");
            data_v_AMN_07_99.Register(reflect, "v-AMN-07-99");
            data_v_AMN_07_9.Register(reflect, "v-AMN-07-9");
            data_v_AMN_07_SyStan.Register(reflect, "v-AMN-07-SyStan");
            data_v_AMN_07_SyZak.Register(reflect, "v-AMN-07-SyZak");
            data_v_AMN_07_Ogolem.Register(reflect, "v-AMN-07-Ogólem");
            data_v_AMN_08.Register(reflect, "v-AMN-08");
            data_v_AMN_08_999.Register(reflect, "v-AMN-08-999");
            data_v_AMN_08_99.Register(reflect, "v-AMN-08-99");
            data_v_AMN_08_9.Register(reflect, "v-AMN-08-9");
            data_v_AMN_08_SyStan.Register(reflect, "v-AMN-08-SyStan");
            data_v_AMN_08_SyZak.Register(reflect, "v-AMN-08-SyZak");
            data_v_AMN_08_Ogolem.Register(reflect, "v-AMN-08-Ogólem");
            data_v_AMN_09.Register(reflect, "v-AMN-09");
            data_v_AMN_09_999.Register(reflect, "v-AMN-09-999");
            data_v_AMN_09_99.Register(reflect, "v-AMN-09-99");
            data_v_AMN_09_9.Register(reflect, "v-AMN-09-9");
            data_v_AMN_09_SyStan.Register(reflect, "v-AMN-09-SyStan");
            data_v_AMN_09_SyZak.Register(reflect, "v-AMN-09-SyZak");
            data_v_AMN_09_Ogolem.Register(reflect, "v-AMN-09-Ogólem");
            data_v_AMN_10.Register(reflect, "v-AMN-10");
            data_v_AMN_10_999.Register(reflect, "v-AMN-10-999");
            data_v_AMN_10_99.Register(reflect, "v-AMN-10-99");
            data_v_AMN_10_9.Register(reflect, "v-AMN-10-9");
            data_v_AMN_10_SyStan.Register(reflect, "v-AMN-10-SyStan");
            data_v_AMN_10_SyZak.Register(reflect, "v-AMN-10-SyZak");
            data_v_AMN_10_Ogolem.Register(reflect, "v-AMN-10-Ogólem");
            data_v_AMN_11.Register(reflect, "v-AMN-11");
            data_v_AMN_11_999.Register(reflect, "v-AMN-11-999");
            data_v_AMN_11_99.Register(reflect, "v-AMN-11-99");
            data_v_AMN_11_9.Register(reflect, "v-AMN-11-9");
            data_v_AMN_11_SyStan.Register(reflect, "v-AMN-11-SyStan");
            data_v_AMN_11_SyZak.Register(reflect, "v-AMN-11-SyZak");
            data_v_AMN_11_Ogolem.Register(reflect, "v-AMN-11-Ogólem");
            data_v_AMN_12.Register(reflect, "v-AMN-12");
            data_v_AMN_12_999.Register(reflect, "v-AMN-12-999");
            data_v_AMN_12_99.Register(reflect, "v-AMN-12-99");
            data_v_AMN_12_9.Register(reflect, "v-AMN-12-9");
            data_v_AMN_12_SyStan.Register(reflect, "v-AMN-12-SyStan");
            data_v_AMN_12_SyZak.Register(reflect, "v-AMN-12-SyZak");
            data_v_AMN_12_Ogolem.Register(reflect, "v-AMN-12-Ogólem");
            // This RR block closes the last of the three grids, bringing the grid registrations to
            // 273 in total.
            data_v_AMN_RR.Register(reflect, "v-AMN-RR");
            data_v_AMN_RR_999.Register(reflect, "v-AMN-RR-999");
            data_v_AMN_RR_99.Register(reflect, "v-AMN-RR-99");
            data_v_AMN_RR_9.Register(reflect, "v-AMN-RR-9");
            data_v_AMN_RR_SyStan.Register(reflect, "v-AMN-RR-SyStan");
            data_v_AMN_RR_SyZak.Register(reflect, "v-AMN-RR-SyZak");
            data_v_AMN_RR_Ogolem.Register(reflect, "v-AMN-RR-Ogólem");
            // This is the second hand-written registration, following the v-KRST 9 pattern but
            // with typeof(bool). The getter boxes v_jest_w_opcji, the first setter writes that
            // field, the second writes field_v_jest_w_opcji, and the dirty check reads
            // isDirty_v_jest_w_opcji at call time.
            reflect.Register("v-jest w opcji", (string)null, typeof(bool), new global::KMPRuntime.Lang.FieldStack.GetValue(() => (object)(v_jest_w_opcji)), new global::KMPRuntime.Lang.FieldStack.SetValue((object val) => { 
                                                                                                        // The cast requires a boxed bool. A boxed true sets
                                                                                                        // the field, while a null val throws
                                                                                                        // NullReferenceException, and a boxed int such as 1
                                                                                                        // throws InvalidCastException instead of being read
                                                                                                        // as true.
                                                                                                        v_jest_w_opcji = ((bool)(val)); 
                                                                                                        
            }), new global::KMPRuntime.Lang.FieldStack.SetValue((object val) => { 
                                                                                                        // Writes only the field_ twin. As with v-KRST 9,
                                                                                                        // neither setter updates the field written by the
                                                                                                        // other.
                                                                                                        field_v_jest_w_opcji = ((bool)(val)); 
                                                                                                        
            }), new global::KMPRuntime.Lang.FieldStack.IsDirty(() => isDirty_v_jest_w_opcji));
            // A second table object registers two columns whose method names, KRST and NrInw, also
            // appear among the tableAMNKaSTra calls at the top. Here they are called on
            // tableROB_OpcjeLink356, so each table adds its own entries to the same stack.
            tableROB_OpcjeLink356.RegisterKRST(reflect);
            tableROB_OpcjeLink356.RegisterNrInw(reflect);
            // MetBil and MetPod sit beside the MetodaBil and MetodaPod columns registered from
            // tableAMNKaSTra. They are separate data_ members, each registered under its own name.
            data_v_MetBil.Register(reflect, "v-MetBil");
            data_v_MetPod.Register(reflect, "v-MetPod");
            // The last entry does not follow the pattern used above: the name vSyZakOld has no
            // hyphen after the v, and the identifier has no data_v_ prefix split. The
            // name-to-identifier pairing described earlier therefore does not apply to it.
            data_vSyZakOld.Register(reflect, "vSyZakOld");
        }
    }
}
