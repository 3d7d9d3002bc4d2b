/*
 * Loads or creates one tableAMNKaSTra record, fills it from the parent program and a series of
 * child tasks, and writes it back. The record is keyed by the parent's Rok, Miesiac, KRST and
 * NrInw values. Run pushes an ExecutionControl onto FormStack, sets up the table in InitDatabase,
 * then loops on RowLoadData. RowLoadData calls DataInitialize, which binds the key parameters and
 * either reads the matching row or builds a defaulted one, then clears the dirty flags. Each
 * loaded row then goes through RowInitialize and is passed to Write. Terminate, CloseForm and
 * ProcessKeys forward to whichever child tasks were created.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

namespace ZenteNor.Otwarcie_mies_
{
    /// <summary>
    /// Holds one record buffer and three fields of its own: _B_E_Z_Z_M_I_A_N, _D_O_T_A_D and vWart.
    /// The three are exposed through reflect but are not in the column list passed to SetFields.
    /// </summary>
    public class Nowa_warstwa
    {
        /// <summary>
        /// Record buffer for the single row this step handles. DataInitialize fills it,
        /// RowInitialize overwrites many of its columns, and Run writes it. Child tasks receive
        /// this object through Provide(this), and this field is public, so they can reach the
        /// buffer as well.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink0 = new TableAMNKaSTra();
        /// <summary>
        /// Format passed to Language.ZeroStr in the initializer and the setter of _B_E_Z_Z_M_I_A_N.
        /// The raw-write delegate in RegisterFields is the only path that stores a value without
        /// that conversion.
        /// </summary>
        const string format__B_E_Z_Z_M_I_A_N = "X";
        /// <summary>
        /// Starts as ZeroStr applied to an empty string, the same conversion the setter applies to
        /// every assigned value.
        /// </summary>
        public string field__B_E_Z_Z_M_I_A_N = Language.ZeroStr("", format__B_E_Z_Z_M_I_A_N);
        const string format__D_O_T_A_D = "X";
        /// <summary>
        /// Initialized with the same ZeroStr conversion its setter uses, applied to an empty
        /// string.
        /// </summary>
        public string field__D_O_T_A_D = Language.ZeroStr("", format__D_O_T_A_D);
        /// <summary>
        /// Display and parse format for vWart, used by vWart_String in both directions. The numeric
        /// setter rounds to two places on its own and does not use this format.
        /// </summary>
        const string format_vWart = "N############.##C";
        /// <summary>
        /// Created fresh in each Run and pushed onto FormStack. RowLoadData uses its CurrentDataRow
        /// to stop the row loop and its DisableKeys to block keys while a row loads.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry built in RegisterFields from either constructor. It holds the table
        /// columns and this class's three fields in the order they are registered.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Dirty flags are set by the setters only on an actual change and cleared by ResetDirty
        /// after each load. They therefore mark edits made since the row was read or defaulted.
        /// </summary>
        public bool isDirty__B_E_Z_Z_M_I_A_N;
        public bool isDirty__D_O_T_A_D;
        /// <summary>
        /// Stored value behind vWart, kept to two decimal places by the setter. The raw-write
        /// delegate registered in RegisterFields stores the value unrounded.
        /// </summary>
        public decimal field_vWart;
        public bool isDirty_vWart;
        /// <summary>
        /// Source of every key value and of many copied columns. DataInitialize and RowInitialize
        /// dereference it, so it must be set before Run, either by the one-argument constructor or
        /// by Provide.
        /// </summary>
        [ParentProgram(false, true)]
        public Otwarcie_mies_ parent;
        /// <summary>
        /// Data engine taken at the end of InitDatabase and null before that. DataInitialize tests
        /// it before binding parameters or reading a row.
        /// </summary>
        private DataEngine DataSource0tableAMNKaSTra;
        /// <summary>
        /// Child task handles. Each is assigned only when RowInitialize creates it, so a task
        /// behind a false condition stays null. Terminate, CloseForm and ProcessKeys skip null
        /// handles.
        /// </summary>
        public Przepisz_CONST_32 TaskPrzepisz_CONST_32;
        public B_O_MM TaskB_O_MM;
        public Cz_skl_ TaskCz_skl_;
        public Stan_BZ TaskStan_BZ;
        public Defkont TaskDefkont;
        public WykazUb TaskWykazUb;
        /// <summary>
        /// Obtained from ClassRepository by interface rather than through a static Provide. It is
        /// created only when the AmBilBiezMM/AmPodBiezMM test and the v_obsluga_MPK flag in
        /// RowInitialize both hold.
        /// </summary>
        public IP_DefKont_do_Rozkosz ProgP_DefKont_do_Rozkosz;
        
        /// <summary>
        /// Leaves parent null, so parent has to be assigned separately before Run.
        /// </summary>
        public Nowa_warstwa()
        {
            RegisterFields();
        }
        
        /// <summary>
        /// Stores the parent before RegisterFields runs, although registration itself never reads
        /// parent.
        /// </summary>
        public Nowa_warstwa(Otwarcie_mies_ parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        
        /// <summary>
        /// Exposes the constant so callers can format text for _B_E_Z_Z_M_I_A_N with the same
        /// format the setter uses.
        /// </summary>
        public virtual string Format_B_E_Z_Z_M_I_A_N {
            get {
                return format__B_E_Z_Z_M_I_A_N;
            }
        }
        
        public virtual string _B_E_Z_Z_M_I_A_N {
            get {
                return field__B_E_Z_Z_M_I_A_N;
            }
            set {
                // Compares the stored field with the converted input, not the raw input. A value
                // that converts to what is already stored therefore leaves the flag and the event
                // untouched. On a real change it stores the converted value, sets the dirty flag,
                // then raises eventUpdate with this as sender and null arguments.
                if(field__B_E_Z_Z_M_I_A_N != Language.ZeroStr(value, format__B_E_Z_Z_M_I_A_N))
                {
                    field__B_E_Z_Z_M_I_A_N = Language.ZeroStr(value, format__B_E_Z_Z_M_I_A_N);
                    isDirty__B_E_Z_Z_M_I_A_N = true;
                    if(eventUpdate__B_E_Z_Z_M_I_A_N != null)
                    {
                        eventUpdate__B_E_Z_Z_M_I_A_N(this, null);
                    }
                }
            }
        }
        
        public virtual string Format_D_O_T_A_D {
            get {
                return format__D_O_T_A_D;
            }
        }
        
        public virtual string _D_O_T_A_D {
            get {
                return field__D_O_T_A_D;
            }
            set {
                // Follows the same change-only pattern as _B_E_Z_Z_M_I_A_N: convert, compare,
                // store, flag, notify.
                if(field__D_O_T_A_D != Language.ZeroStr(value, format__D_O_T_A_D))
                {
                    field__D_O_T_A_D = Language.ZeroStr(value, format__D_O_T_A_D);
                    isDirty__D_O_T_A_D = true;
                    if(eventUpdate__D_O_T_A_D != null)
                    {
                        eventUpdate__D_O_T_A_D(this, null);
                    }
                }
            }
        }
        
        public virtual string FormatvWart {
            get {
                return format_vWart;
            }
        }
        
        public virtual decimal vWart {
            get {
                return field_vWart;
            }
            set {
                // Rounding happens before the comparison, so only a difference that survives
                // rounding to two places is stored, flagged and raised. Numbers.Round is called
                // twice: once for the test and once for the stored value.
                if(field_vWart != Numbers.Round(value, 2))
                {
                    field_vWart = Numbers.Round(value, 2);
                    isDirty_vWart = true;
                    if(eventUpdate_vWart != null)
                    {
                        eventUpdate_vWart(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Text view of vWart. The getter formats with Language.Str and format_vWart. The setter
        /// parses with Language.ValDec using the same format and 0 as the last argument, then
        /// assigns through vWart so rounding, the dirty flag and the event still apply.
        /// </summary>
        public virtual string vWart_String {
            get {
                return Language.Str(vWart, format_vWart);
            }
            set {
                vWart = Language.ValDec(value, format_vWart, 0);
            }
        }
        
        /// <summary>
        /// These events are raised only from the property setters and only on an actual change,
        /// always with null EventArgs. The raw-write delegates and ResetDirty never raise them.
        /// </summary>
        public event EventHandler eventUpdate__B_E_Z_Z_M_I_A_N;
        
        public event EventHandler eventUpdate__D_O_T_A_D;
        
        public event EventHandler eventUpdate_vWart;
        
        /// <summary>
        /// Builds reflect and registers entries in a fixed order. Columns Rok through SyMod come
        /// first, then _B_E_Z_Z_M_I_A_N, then columns LiczUmAm through Komentarz, then _D_O_T_A_D,
        /// then columns OdpisBil through Pusste114, and vWart last. The column order matches the
        /// list given to SetFields in InitDatabase.
        /// </summary>
        private void RegisterFields()
        {
            // Recreated with this object as owner and false as the second argument; every Register
            // call below adds to this instance.
            reflect = new FieldStack(this, false);
            tableAMNKaSTraLink0.RegisterRok(reflect);
            tableAMNKaSTraLink0.RegisterMiesiac(reflect);
            tableAMNKaSTraLink0.RegisterKRST(reflect);
            tableAMNKaSTraLink0.RegisterNrInw(reflect);
            tableAMNKaSTraLink0.RegisterDSP(reflect);
            tableAMNKaSTraLink0.RegisterSyRodzWNP(reflect);
            tableAMNKaSTraLink0.RegisterNazwa(reflect);
            tableAMNKaSTraLink0.RegisterSyZak(reflect);
            tableAMNKaSTraLink0.RegisterSyStan(reflect);
            tableAMNKaSTraLink0.RegisterSyMod(reflect);
            // Registers four delegates: read the property, write through the property (change
            // check, flag, event), write the field directly with no check, flag or event, and
            // report the dirty flag. Both writers cast to string, so passing any other non-null
            // object throws InvalidCastException.
            reflect.Register("---B E Z   Z M I A N", null, typeof(string),
            delegate
            {
                return _B_E_Z_Z_M_I_A_N;
            },
            delegate(object val)
            {
                _B_E_Z_Z_M_I_A_N = (string) val;
            },
            delegate(object val)
            {
                field__B_E_Z_Z_M_I_A_N = (string) val;
            },
            delegate
            {
                return isDirty__B_E_Z_Z_M_I_A_N;
            });
            tableAMNKaSTraLink0.RegisterLiczUmAm(reflect);
            tableAMNKaSTraLink0.RegisterRachBilPod(reflect);
            tableAMNKaSTraLink0.RegisterMetodaBil(reflect);
            tableAMNKaSTraLink0.RegisterMetodaPod(reflect);
            tableAMNKaSTraLink0.RegisterStopaUstBil(reflect);
            tableAMNKaSTraLink0.RegisterStopaUstPod(reflect);
            tableAMNKaSTraLink0.RegisterStopaBil(reflect);
            tableAMNKaSTraLink0.RegisterStopaPod(reflect);
            tableAMNKaSTraLink0.RegisterWspPodwBil(reflect);
            tableAMNKaSTraLink0.RegisterWspPodwPod(reflect);
            tableAMNKaSTraLink0.RegisterWspSkupNskup(reflect);
            tableAMNKaSTraLink0.RegisterBlokadaBil(reflect);
            tableAMNKaSTraLink0.RegisterBlokadaPod(reflect);
            tableAMNKaSTraLink0.RegisterSezon(reflect);
            tableAMNKaSTraLink0.RegisterSyRoMaj(reflect);
            tableAMNKaSTraLink0.RegisterSyGrRoMaj(reflect);
            tableAMNKaSTraLink0.RegisterSyGoWy(reflect);
            tableAMNKaSTraLink0.RegisterSyRodzDz(reflect);
            tableAMNKaSTraLink0.RegisterSyGrWNP(reflect);
            tableAMNKaSTraLink0.RegisterSyDost(reflect);
            tableAMNKaSTraLink0.RegisterSyDotacji(reflect);
            tableAMNKaSTraLink0.RegisterDzZakup(reflect);
            tableAMNKaSTraLink0.RegisterDzPrzych(reflect);
            tableAMNKaSTraLink0.RegisterDzRozch(reflect);
            tableAMNKaSTraLink0.RegisterDzEkspl(reflect);
            tableAMNKaSTraLink0.RegisterRokProd(reflect);
            tableAMNKaSTraLink0.RegisterMiesProd(reflect);
            tableAMNKaSTraLink0.RegisterNrFabr(reflect);
            tableAMNKaSTraLink0.RegisterIloCzSkl(reflect);
            tableAMNKaSTraLink0.RegisterSyTyp(reflect);
            tableAMNKaSTraLink0.RegisterIloKontMPK(reflect);
            tableAMNKaSTraLink0.RegisterKomentarz(reflect);
            // Registered after Komentarz and before OdpisBil, with the same four delegates as
            // _B_E_Z_Z_M_I_A_N.
            reflect.Register("-----------D O T A D", null, typeof(string),
            delegate
            {
                return _D_O_T_A_D;
            },
            delegate(object val)
            {
                _D_O_T_A_D = (string) val;
            },
            delegate(object val)
            {
                field__D_O_T_A_D = (string) val;
            },
            delegate
            {
                return isDirty__D_O_T_A_D;
            });
            tableAMNKaSTraLink0.RegisterOdpisBil(reflect);
            tableAMNKaSTraLink0.RegisterOdpisPod(reflect);
            tableAMNKaSTraLink0.RegisterWPBORR(reflect);
            tableAMNKaSTraLink0.RegisterWPPrzychRR(reflect);
            tableAMNKaSTraLink0.RegisterWPRozOgRR(reflect);
            tableAMNKaSTraLink0.RegisterWPRozCzRR(reflect);
            tableAMNKaSTraLink0.RegisterWPBrutto(reflect);
            tableAMNKaSTraLink0.RegisterUmBORR(reflect);
            tableAMNKaSTraLink0.RegisterUmPrzychRR(reflect);
            tableAMNKaSTraLink0.RegisterUmRozOgRR(reflect);
            tableAMNKaSTraLink0.RegisterUmRozCzRR(reflect);
            tableAMNKaSTraLink0.RegisterUmBiezRR(reflect);
            tableAMNKaSTraLink0.RegisterUmKorRR(reflect);
            tableAMNKaSTraLink0.RegisterUmNarast(reflect);
            tableAMNKaSTraLink0.RegisterWPBOMM(reflect);
            tableAMNKaSTraLink0.RegisterWPPrzychMM(reflect);
            tableAMNKaSTraLink0.RegisterWPRozOgMM(reflect);
            tableAMNKaSTraLink0.RegisterWPRozCzMM(reflect);
            tableAMNKaSTraLink0.RegisterUmBOMM(reflect);
            tableAMNKaSTraLink0.RegisterUmPrzychMM(reflect);
            tableAMNKaSTraLink0.RegisterUmRozOgMM(reflect);
            tableAMNKaSTraLink0.RegisterUmRozCzMM(reflect);
            tableAMNKaSTraLink0.RegisterUmBiezMM(reflect);
            tableAMNKaSTraLink0.RegisterUmKorMM(reflect);
            tableAMNKaSTraLink0.RegisterAmBilBORR(reflect);
            tableAMNKaSTraLink0.RegisterAmBilBiezRR(reflect);
            tableAMNKaSTraLink0.RegisterAmBilKorRR(reflect);
            tableAMNKaSTraLink0.RegisterAmPodBORR(reflect);
            tableAMNKaSTraLink0.RegisterAmPodBiezRR(reflect);
            tableAMNKaSTraLink0.RegisterAmPodKorRR(reflect);
            tableAMNKaSTraLink0.RegisterAmPodRozCzRR(reflect);
            tableAMNKaSTraLink0.RegisterAmBilBOMM(reflect);
            tableAMNKaSTraLink0.RegisterAmBilBiezMM(reflect);
            tableAMNKaSTraLink0.RegisterAmBilKorMM(reflect);
            tableAMNKaSTraLink0.RegisterAmPodBOMM(reflect);
            tableAMNKaSTraLink0.RegisterAmPodBiezMM(reflect);
            tableAMNKaSTraLink0.RegisterAmPodKorMM(reflect);
            tableAMNKaSTraLink0.RegisterAmPodRozCzMM(reflect);
            tableAMNKaSTraLink0.RegisterAmNKUPRR(reflect);
            tableAMNKaSTraLink0.RegisterAmNKUPMM(reflect);
            tableAMNKaSTraLink0.RegisterDotacNKUPNarast(reflect);
            tableAMNKaSTraLink0.RegisterDotacNKUPRR(reflect);
            tableAMNKaSTraLink0.RegisterDotacNKUPMM(reflect);
            tableAMNKaSTraLink0.RegisterDotacNRozCzRR(reflect);
            tableAMNKaSTraLink0.RegisterDotacNRozCzMM(reflect);
            tableAMNKaSTraLink0.RegisterUlgaInwNarast(reflect);
            tableAMNKaSTraLink0.RegisterUlgaInwRR(reflect);
            tableAMNKaSTraLink0.RegisterUlgaInwMM(reflect);
            tableAMNKaSTraLink0.RegisterUlgaInwRozCzRR(reflect);
            tableAMNKaSTraLink0.RegisterUlgaInwRozCzMM(reflect);
            tableAMNKaSTraLink0.RegisterWskRozchCa(reflect);
            tableAMNKaSTraLink0.RegisterWskPrzerzutu(reflect);
            tableAMNKaSTraLink0.RegisterWskLaczenia(reflect);
            tableAMNKaSTraLink0.RegisterWskPodzialu(reflect);
            tableAMNKaSTraLink0.RegisterWspPrzeceny(reflect);
            tableAMNKaSTraLink0.RegisterWskZmianKRST(reflect);
            tableAMNKaSTraLink0.RegisterWskModerniz(reflect);
            tableAMNKaSTraLink0.RegisterWskDokOper(reflect);
            tableAMNKaSTraLink0.RegisterWskWNP(reflect);
            tableAMNKaSTraLink0.RegisterWskModOpis(reflect);
            tableAMNKaSTraLink0.RegisterAmPodRozOgRR(reflect);
            tableAMNKaSTraLink0.RegisterAmPodRozOgMM(reflect);
            tableAMNKaSTraLink0.RegisterAmPodNarast(reflect);
            tableAMNKaSTraLink0.RegisterAmBilRozCzRR(reflect);
            tableAMNKaSTraLink0.RegisterAmBilRozCzMM(reflect);
            tableAMNKaSTraLink0.RegisterAmBilNarast(reflect);
            tableAMNKaSTraLink0.RegisterSumaIloCzSkl(reflect);
            tableAMNKaSTraLink0.RegisterNrProgNapr(reflect);
            tableAMNKaSTraLink0.RegisterPuste111(reflect);
            tableAMNKaSTraLink0.RegisterZmianaZLpNa_D(reflect);
            tableAMNKaSTraLink0.RegisterPuste113(reflect);
            tableAMNKaSTraLink0.RegisterPusste114(reflect);
            // Registered last. Its writers unbox to decimal, so a boxed int or double throws
            // InvalidCastException instead of being converted, and a null throws as well.
            reflect.Register("vWart", null, typeof(decimal),
            delegate
            {
                return vWart;
            },
            delegate(object val)
            {
                vWart = (decimal) val;
            },
            delegate(object val)
            {
                field_vWart = (decimal) val;
            },
            delegate
            {
                return isDirty_vWart;
            });
        }
        
        /// <summary>
        /// Clears this class's three flags and the table's own flags. RowLoadData calls it after
        /// every DataInitialize so values that were just read or defaulted do not count as edits.
        /// </summary>
        private void ResetDirty()
        {
            isDirty__B_E_Z_Z_M_I_A_N = false;
            isDirty__D_O_T_A_D = false;
            isDirty_vWart = false;
            tableAMNKaSTraLink0.ResetDirty();
        }
        
        /// <summary>
        /// Factory that builds the step for a given parent; it does the same as the one-argument
        /// constructor.
        /// </summary>
        public static Nowa_warstwa Provide(Otwarcie_mies_ parentControl)
        {
            Nowa_warstwa result;
            result = new Nowa_warstwa(parentControl);
            return result;
        }
        
        /// <summary>
        /// Runs after a row is loaded and before it is written, and the order of its steps matters.
        /// Parent values are copied first, then the child tasks run one after another against the
        /// same record. The assignments after Cz_skl_ override whatever earlier steps left in those
        /// columns.
        /// </summary>
        private void RowInitialize()
        {
            // DSP, SyZak, SyStan and SyMod come from the parent's v_N_* selection objects. The
            // other copied columns come from the parent's own tableAMNKaSTra record. The three
            // casts convert those parent members to long.
            tableAMNKaSTraLink0.DSP = parent.v_N_DSP.DSP;
            tableAMNKaSTraLink0.SyRodzWNP = parent.tableAMNKaSTra.SyRodzWNP;
            tableAMNKaSTraLink0.Nazwa = parent.tableAMNKaSTra.Nazwa;
            tableAMNKaSTraLink0.SyZak = (long) parent.v_N_SyZak.SY_zakladu_Z;
            tableAMNKaSTraLink0.SyStan = (long) parent.v_N_SyStan.Konto_anal_;
            tableAMNKaSTraLink0.SyMod = (long) parent.v_N_SyMod.Konto_anal_;
            tableAMNKaSTraLink0.AmPodNarast = parent.tableAMNKaSTra.AmPodNarast;
            tableAMNKaSTraLink0.AmBilNarast = parent.tableAMNKaSTra.AmBilNarast;
            // Each child is created with this step as owner and run at once. The handle is kept so
            // Terminate, CloseForm and ProcessKeys can reach it later.
            TaskPrzepisz_CONST_32 = Przepisz_CONST_32.Provide(this);
            TaskPrzepisz_CONST_32.Run();
            // Copied after Przepisz_CONST_32 has run, so the record holds the parent's WskWNP when
            // B_O_MM starts, whatever that earlier task did.
            tableAMNKaSTraLink0.WskWNP = parent.tableAMNKaSTra.WskWNP;
            TaskB_O_MM = B_O_MM.Provide(this);
            TaskB_O_MM.Run();
            // Stan_BZ always runs, after B_O_MM.
            TaskStan_BZ = Stan_BZ.Provide(this);
            TaskStan_BZ.Run();
            // Defkont runs only when PAR_ZAM_ROKU and v_obsluga_MPK are both true. Otherwise
            // TaskDefkont keeps its earlier value, which is null on a first pass.
            if(parent.PAR_ZAM_ROKU && parent.v_obsluga_MPK)
            {
                TaskDefkont = Defkont.Provide(this);
                TaskDefkont.Run();
            }
            // Tested after B_O_MM, Stan_BZ and possibly Defkont have run, so it sees their
            // results. Either column above zero qualifies. For example, AmBilBiezMM 0 with
            // AmPodBiezMM 12.50 enters the block, while both at 0 or below skips it.
            if(tableAMNKaSTraLink0.AmBilBiezMM > 0 || tableAMNKaSTraLink0.AmPodBiezMM > 0)
            {                
                if(parent.v_obsluga_MPK)
                {
                   // Run with parent.v_N_Rok.Rok passed twice, then Miesiac and v_N_KRST, each
                   // wrapped as a nullable int, then parent.v_N_NrInw.S_Indeks.
                   ProgP_DefKont_do_Rozkosz = ClassRepository.Repository.Provide<IP_DefKont_do_Rozkosz>(this);
                   ProgP_DefKont_do_Rozkosz.Run(new int?(parent.v_N_Rok.Rok), new int?(parent.v_N_Rok.Rok), new int?(parent.v_N_Mc.Miesiac), new int?(parent.v_N_KRST), parent.v_N_NrInw.S_Indeks);
                }
            }
            // WykazUb runs only when v_wykazub is set and v_wiele_przerzutow is not.
            if(parent.v_wykazub && !parent.v_wiele_przerzutow)
            {
                TaskWykazUb = WykazUb.Provide(this);
                TaskWykazUb.Run();
            }
            // Cz_skl_ always runs and is the last child task, before the column adjustments below.
            TaskCz_skl_ = Cz_skl_.Provide(this);
            TaskCz_skl_.Run();
            // The two conditions are complementary, so exactly one branch runs and AmBilRozCzMM
            // always ends at 0. Without PAR_ZAM_ROKU the RR column is taken from the parent; with
            // it, RR is zeroed too.
            if(!parent.PAR_ZAM_ROKU)
            {
                tableAMNKaSTraLink0.AmBilRozCzRR = parent.tableAMNKaSTra.AmBilRozCzRR;
                tableAMNKaSTraLink0.AmBilRozCzMM = 0;
            }
            if(parent.PAR_ZAM_ROKU)
            {
                tableAMNKaSTraLink0.AmBilRozCzRR = 0;
                tableAMNKaSTraLink0.AmBilRozCzMM = 0;
            }
            // The parent's WPBrutto must be positive and equal to all five other values. Example:
            // WPBrutto, UmNarast, WPBORR, WPBOMM, UmBORR and AmBilBORR all at 8400.00 enter the
            // block. If any one is 8399.99, or all are 0, the block is skipped and the record
            // keeps what the tasks computed.
            if(parent.tableAMNKaSTra.WPBrutto > 0 && parent.tableAMNKaSTra.WPBrutto == parent.tableAMNKaSTra.UmNarast && 
                 parent.tableAMNKaSTra.WPBrutto == parent.tableAMNKaSTra.WPBORR && parent.tableAMNKaSTra.WPBrutto == parent.tableAMNKaSTra.WPBOMM && 
                 parent.tableAMNKaSTra.WPBrutto == parent.tableAMNKaSTra.UmBORR && parent.tableAMNKaSTra.WPBrutto == parent.tableAMNKaSTra.AmBilBORR)
            {
                // Zeroes AmPodBiezRR, AmPodBiezMM, AmNKUPRR and AmNKUPMM. Restores AmPodBOMM and
                // AmBilBOMM from the parent, replacing what the child tasks set in them.
                tableAMNKaSTraLink0.AmPodBiezRR = 0;
                tableAMNKaSTraLink0.AmPodBiezMM = 0;
                tableAMNKaSTraLink0.AmNKUPRR = 0;
                tableAMNKaSTraLink0.AmNKUPMM = 0;
                tableAMNKaSTraLink0.AmPodBOMM = parent.tableAMNKaSTra.AmPodBOMM;
                tableAMNKaSTraLink0.AmBilBOMM = parent.tableAMNKaSTra.AmBilBOMM;
            }
        }
        
        /// <summary>
        /// Run calls this before the row loop. Without it DataSource0tableAMNKaSTra stays null and
        /// DataInitialize neither reads nor defaults the record. It declares the columns and calls
        /// CreateTable. It then sets an equality filter on the four key columns and orders by key
        /// 1, and only after all of that takes the data source.
        /// </summary>
        private void InitDatabase()
        {
            // Names table columns only, in the same order as RegisterFields. _B_E_Z_Z_M_I_A_N,
            // _D_O_T_A_D and vWart are not among them.
            tableAMNKaSTraLink0.SetFields("Rok,Miesiac,KRST,NrInw,DSP,SyRodzWNP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SyGrWNP,SyDost,SyDotacji,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,AmPodRozOgRR,AmPodRozOgMM,AmPodNarast,AmBilRozCzRR,AmBilRozCzMM,AmBilNarast,SumaIloCzSkl,NrProgNapr,Puste111,ZmianaZLpNa_D,Puste113,Pusste114");
            tableAMNKaSTraLink0.CreateTable();
            // @RokMin, @MiesiacMin, @KRSTMin and @NrInwMin are bound in DataInitialize from parent
            // values. Every key column is matched for equality, so only rows sharing that one key
            // combination come back.
            tableAMNKaSTraLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink0.SetOrder(tableAMNKaSTraLink0.GetKey(1, true));
            // Taken only after fields, filter and order are set.
            DataSource0tableAMNKaSTra = tableAMNKaSTraLink0.GetSource();
        }

        public virtual void Run()
        {
            // The control stays on FormStack for the whole pass and is removed only after
            // Terminate has reached the child tasks.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // RowLoadData both loads a row and decides whether to continue. If CurrentDataRow is
            // -1 on the first call, row 0 loads, the call returns true and CurrentDataRow becomes
            // 0. The next call with RowNumber 1 then returns false, so the body runs once. If
            // CurrentDataRow is not -1 at the start, the body never runs.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                // Each of the four mode checks calls the same Write. The row is written once for
                // every mode flag set on executionControl.
                if (executionControl.IsCreateMode)
                {
                    tableAMNKaSTraLink0.Write();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMNKaSTraLink0.Write();
                }
                if (executionControl.IsSelectMode)
                {
                    tableAMNKaSTraLink0.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMNKaSTraLink0.Write();
                }
                // Called once for each processed row, after its writes.
                executionControl.ApplicationEvents();
            }
            // Child tasks are terminated while the control is still on FormStack; it is removed
            // right after.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Forwards Terminate to each child that was created. The null checks are needed because
        /// Defkont, WykazUb and the repository program are created only under conditions, and every
        /// handle is null if RowInitialize never ran.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskPrzepisz_CONST_32 != null)
            {
                TaskPrzepisz_CONST_32.Terminate();
            }
            if (TaskB_O_MM != null)
            {
                TaskB_O_MM.Terminate();
            }
            if (TaskCz_skl_ != null)
            {
                TaskCz_skl_.Terminate();
            }
            if (TaskStan_BZ != null)
            {
                TaskStan_BZ.Terminate();
            }
            if (TaskDefkont != null)
            {
                TaskDefkont.Terminate();
            }
            if (TaskWykazUb != null)
            {
                TaskWykazUb.Terminate();
            }
            if (ProgP_DefKont_do_Rozkosz != null)
            {                
                ProgP_DefKont_do_Rozkosz.Terminate();
            }
        }

        
        /// <summary>
        /// Forwards CloseForm to the created children, with the same null checks and order as
        /// Terminate.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskPrzepisz_CONST_32 != null)
            {
                TaskPrzepisz_CONST_32.CloseForm();
            }
            if (TaskB_O_MM != null)
            {
                TaskB_O_MM.CloseForm();
            }
            if (TaskCz_skl_ != null)
            {
                TaskCz_skl_.CloseForm();
            }
            if (TaskStan_BZ != null)
            {
                TaskStan_BZ.CloseForm();
            }
            if (TaskDefkont != null)
            {
                TaskDefkont.CloseForm();
            }
            if (TaskWykazUb != null)
            {
                TaskWykazUb.CloseForm();
            }
            if (ProgP_DefKont_do_Rozkosz != null)
            {
                ProgP_DefKont_do_Rozkosz.CloseForm();
            }
        }
        
        /// <summary>
        /// Returns true only when a row was loaded by this call. DisableKeys is set while loading
        /// and cleared again on each of the three return paths.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool lRowNumber;
            lRowNumber = true;
            
            // lRowNumber is still true here, so any CurrentDataRow other than -1 ends the loop at
            // once without touching the record.
            if (executionControl.CurrentDataRow != -1)
            {
                if (lRowNumber)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // CurrentDataRow is set to RowNumber whatever DataInitialize returns, and that is what
            // makes the next call stop.
            lRowNumber = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (lRowNumber)
            {
                // Flags are cleared after loading, so only changes made later, such as
                // RowInitialize's, count as edits.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Binds the key parameters and re-queries. It then either copies every column of the first
        /// returned row into the buffer or, when nothing comes back, builds a new record on the
        /// parent's key with default values. Returns true in every case, including a null data
        /// source, where the buffer gets only the identity reset below.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Identity is cleared first, so with a null data source the buffer carries no identity
            // from an earlier load.
            tableAMNKaSTraLink0.ResetIdentity();
            
            if(DataSource0tableAMNKaSTra != null)
            {
                // Each key gets the same value for its Min and Max parameter, passed through the
                // table's Prepare methods. ReinitSource then re-runs the query with those values.
                DataSource0tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink0.PrepareRok(parent.v_N_Rok.Rok));
                DataSource0tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink0.PrepareRok(parent.v_N_Rok.Rok));
                DataSource0tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink0.PrepareMiesiac(parent.v_N_Mc.Miesiac));
                DataSource0tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink0.PrepareMiesiac(parent.v_N_Mc.Miesiac));
                DataSource0tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink0.PrepareKRST(parent.v_N_KRST));
                DataSource0tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink0.PrepareKRST(parent.v_N_KRST));
                DataSource0tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink0.PrepareNrInw(parent.v_N_NrInw.S_Indeks));
                DataSource0tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink0.PrepareNrInw(parent.v_N_NrInw.S_Indeks));
                DataSource0tableAMNKaSTra.ReinitSource();
            }
            
            if(DataSource0tableAMNKaSTra != null)
            {
                // Only row 0 is read; the equality filter on all four key columns selects that
                // single key combination.
                if(DataSource0tableAMNKaSTra.HasRow(0))
                {
                    DataRowView DataSource0tableAMNKaSTraRow;
                    DataSource0tableAMNKaSTraRow = DataSource0tableAMNKaSTra.ReadRow(0);
                    // The identity is read together with the columns, unlike the else branch,
                    // which resets it.
                    tableAMNKaSTraLink0.ReadIdentity(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadRok(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadMiesiac(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadKRST(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadNrInw(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadDSP(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadSyRodzWNP(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadNazwa(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadSyZak(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadSyStan(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadSyMod(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadLiczUmAm(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadRachBilPod(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadMetodaBil(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadMetodaPod(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadStopaUstBil(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadStopaUstPod(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadStopaBil(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadStopaPod(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWspPodwBil(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWspPodwPod(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWspSkupNskup(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadBlokadaBil(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadBlokadaPod(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadSezon(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadSyRoMaj(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadSyGrRoMaj(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadSyGoWy(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadSyRodzDz(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadSyGrWNP(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadSyDost(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadSyDotacji(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadDzZakup(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadDzPrzych(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadDzRozch(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadDzEkspl(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadRokProd(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadMiesProd(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadNrFabr(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadIloCzSkl(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadSyTyp(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadIloKontMPK(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadKomentarz(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadOdpisBil(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadOdpisPod(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWPBORR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWPPrzychRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWPRozOgRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWPRozCzRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWPBrutto(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadUmBORR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadUmPrzychRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadUmRozOgRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadUmRozCzRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadUmBiezRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadUmKorRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadUmNarast(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWPBOMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWPPrzychMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWPRozOgMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWPRozCzMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadUmBOMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadUmPrzychMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadUmRozOgMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadUmRozCzMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadUmBiezMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadUmKorMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmBilBORR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmBilBiezRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmBilKorRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmPodBORR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmPodBiezRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmPodKorRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmPodRozCzRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmBilBOMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmBilBiezMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmBilKorMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmPodBOMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmPodBiezMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmPodKorMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmPodRozCzMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmNKUPRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmNKUPMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadDotacNKUPNarast(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadDotacNKUPRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadDotacNKUPMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadDotacNRozCzRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadDotacNRozCzMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadUlgaInwNarast(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadUlgaInwRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadUlgaInwMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadUlgaInwRozCzRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadUlgaInwRozCzMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWskRozchCa(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWskPrzerzutu(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWskLaczenia(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWskPodzialu(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWspPrzeceny(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWskZmianKRST(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWskModerniz(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWskDokOper(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWskWNP(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadWskModOpis(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmPodRozOgRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmPodRozOgMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmPodNarast(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmBilRozCzRR(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmBilRozCzMM(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadAmBilNarast(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadSumaIloCzSkl(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadNrProgNapr(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadPuste111(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadZmianaZLpNa_D(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadPuste113(DataSource0tableAMNKaSTraRow);
                    tableAMNKaSTraLink0.ReadPusste114(DataSource0tableAMNKaSTraRow);
                }
                else
                {
                    // No row matched: identity is reset again and the four key columns come from
                    // the parent, so the record carries the requested key when Run writes it.
                    tableAMNKaSTraLink0.ResetIdentity();
                    tableAMNKaSTraLink0.Rok = parent.v_N_Rok.Rok;
                    tableAMNKaSTraLink0.Miesiac = parent.v_N_Mc.Miesiac;
                    tableAMNKaSTraLink0.KRST = parent.v_N_KRST;
                    tableAMNKaSTraLink0.NrInw = parent.v_N_NrInw.S_Indeks;
                    // Remaining columns get plain defaults: empty strings, 0, false, and
                    // Dates.InitialDate for the four Dz date columns.
                    tableAMNKaSTraLink0.DSP = "";
                    tableAMNKaSTraLink0.SyRodzWNP = "";
                    tableAMNKaSTraLink0.Nazwa = "";
                    tableAMNKaSTraLink0.SyZak = 0;
                    tableAMNKaSTraLink0.SyStan = 0;
                    tableAMNKaSTraLink0.SyMod = 0;
                    tableAMNKaSTraLink0.LiczUmAm = "";
                    tableAMNKaSTraLink0.RachBilPod = "";
                    tableAMNKaSTraLink0.MetodaBil = "";
                    tableAMNKaSTraLink0.MetodaPod = "";
                    tableAMNKaSTraLink0.StopaUstBil = false;
                    tableAMNKaSTraLink0.StopaUstPod = false;
                    tableAMNKaSTraLink0.StopaBil = 0;
                    tableAMNKaSTraLink0.StopaPod = 0;
                    tableAMNKaSTraLink0.WspPodwBil = 0;
                    tableAMNKaSTraLink0.WspPodwPod = 0;
                    tableAMNKaSTraLink0.WspSkupNskup = 0;
                    tableAMNKaSTraLink0.BlokadaBil = false;
                    tableAMNKaSTraLink0.BlokadaPod = false;
                    tableAMNKaSTraLink0.Sezon = false;
                    tableAMNKaSTraLink0.SyRoMaj = "";
                    tableAMNKaSTraLink0.SyGrRoMaj = "";
                    tableAMNKaSTraLink0.SyGoWy = "";
                    tableAMNKaSTraLink0.SyRodzDz = "";
                    tableAMNKaSTraLink0.SyGrWNP = "";
                    tableAMNKaSTraLink0.SyDost = 0;
                    tableAMNKaSTraLink0.SyDotacji = "";
                    tableAMNKaSTraLink0.DzZakup = Dates.InitialDate;
                    tableAMNKaSTraLink0.DzPrzych = Dates.InitialDate;
                    tableAMNKaSTraLink0.DzRozch = Dates.InitialDate;
                    tableAMNKaSTraLink0.DzEkspl = Dates.InitialDate;
                    tableAMNKaSTraLink0.RokProd = 0;
                    tableAMNKaSTraLink0.MiesProd = 0;
                    tableAMNKaSTraLink0.NrFabr = "";
                    tableAMNKaSTraLink0.IloCzSkl = 0;
                    tableAMNKaSTraLink0.SyTyp = "";
                    tableAMNKaSTraLink0.IloKontMPK = 0;
                    // The one non-blank default: Komentarz starts as Users.User(0) in upper case.
                    tableAMNKaSTraLink0.Komentarz = Users.User(0).ToUpper();
                    tableAMNKaSTraLink0.OdpisBil = 0;
                    tableAMNKaSTraLink0.OdpisPod = 0;
                    tableAMNKaSTraLink0.WPBORR = 0;
                    tableAMNKaSTraLink0.WPPrzychRR = 0;
                    tableAMNKaSTraLink0.WPRozOgRR = 0;
                    tableAMNKaSTraLink0.WPRozCzRR = 0;
                    tableAMNKaSTraLink0.WPBrutto = 0;
                    tableAMNKaSTraLink0.UmBORR = 0;
                    tableAMNKaSTraLink0.UmPrzychRR = 0;
                    tableAMNKaSTraLink0.UmRozOgRR = 0;
                    tableAMNKaSTraLink0.UmRozCzRR = 0;
                    tableAMNKaSTraLink0.UmBiezRR = 0;
                    tableAMNKaSTraLink0.UmKorRR = 0;
                    tableAMNKaSTraLink0.UmNarast = 0;
                    tableAMNKaSTraLink0.WPBOMM = 0;
                    tableAMNKaSTraLink0.WPPrzychMM = 0;
                    tableAMNKaSTraLink0.WPRozOgMM = 0;
                    tableAMNKaSTraLink0.WPRozCzMM = 0;
                    tableAMNKaSTraLink0.UmBOMM = 0;
                    tableAMNKaSTraLink0.UmPrzychMM = 0;
                    tableAMNKaSTraLink0.UmRozOgMM = 0;
                    tableAMNKaSTraLink0.UmRozCzMM = 0;
                    tableAMNKaSTraLink0.UmBiezMM = 0;
                    tableAMNKaSTraLink0.UmKorMM = 0;
                    tableAMNKaSTraLink0.AmBilBORR = 0;
                    tableAMNKaSTraLink0.AmBilBiezRR = 0;
                    tableAMNKaSTraLink0.AmBilKorRR = 0;
                    tableAMNKaSTraLink0.AmPodBORR = 0;
                    tableAMNKaSTraLink0.AmPodBiezRR = 0;
                    tableAMNKaSTraLink0.AmPodKorRR = 0;
                    tableAMNKaSTraLink0.AmPodRozCzRR = 0;
                    tableAMNKaSTraLink0.AmBilBOMM = 0;
                    tableAMNKaSTraLink0.AmBilBiezMM = 0;
                    tableAMNKaSTraLink0.AmBilKorMM = 0;
                    tableAMNKaSTraLink0.AmPodBOMM = 0;
                    tableAMNKaSTraLink0.AmPodBiezMM = 0;
                    tableAMNKaSTraLink0.AmPodKorMM = 0;
                    tableAMNKaSTraLink0.AmPodRozCzMM = 0;
                    tableAMNKaSTraLink0.AmNKUPRR = 0;
                    tableAMNKaSTraLink0.AmNKUPMM = 0;
                    tableAMNKaSTraLink0.DotacNKUPNarast = 0;
                    tableAMNKaSTraLink0.DotacNKUPRR = 0;
                    tableAMNKaSTraLink0.DotacNKUPMM = 0;
                    tableAMNKaSTraLink0.DotacNRozCzRR = 0;
                    tableAMNKaSTraLink0.DotacNRozCzMM = 0;
                    tableAMNKaSTraLink0.UlgaInwNarast = 0;
                    tableAMNKaSTraLink0.UlgaInwRR = 0;
                    tableAMNKaSTraLink0.UlgaInwMM = 0;
                    tableAMNKaSTraLink0.UlgaInwRozCzRR = 0;
                    tableAMNKaSTraLink0.UlgaInwRozCzMM = 0;
                    tableAMNKaSTraLink0.WskRozchCa = false;
                    tableAMNKaSTraLink0.WskPrzerzutu = false;
                    tableAMNKaSTraLink0.WskLaczenia = false;
                    tableAMNKaSTraLink0.WskPodzialu = false;
                    tableAMNKaSTraLink0.WspPrzeceny = false;
                    tableAMNKaSTraLink0.WskZmianKRST = false;
                    tableAMNKaSTraLink0.WskModerniz = false;
                    tableAMNKaSTraLink0.WskDokOper = false;
                    tableAMNKaSTraLink0.WskWNP = false;
                    tableAMNKaSTraLink0.WskModOpis = false;
                    tableAMNKaSTraLink0.AmPodRozOgRR = 0;
                    tableAMNKaSTraLink0.AmPodRozOgMM = 0;
                    tableAMNKaSTraLink0.AmPodNarast = 0;
                    tableAMNKaSTraLink0.AmBilRozCzRR = 0;
                    tableAMNKaSTraLink0.AmBilRozCzMM = 0;
                    tableAMNKaSTraLink0.AmBilNarast = 0;
                    tableAMNKaSTraLink0.SumaIloCzSkl = "";
                    tableAMNKaSTraLink0.NrProgNapr = 0;
                    tableAMNKaSTraLink0.Puste111 = 0;
                    tableAMNKaSTraLink0.ZmianaZLpNa_D = false;
                    tableAMNKaSTraLink0.Puste113 = false;
                    tableAMNKaSTraLink0.Pusste114 = "";
                }
            }
            // Reached after either branch, and also when the data source is null.
            return true;
        }

        /// <summary>
        /// Passes sendKeyBack to each created child in the same order as Terminate. Their results
        /// are discarded and this method always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskPrzepisz_CONST_32 != null)
            {
                TaskPrzepisz_CONST_32.ProcessKeys(sendKeyBack);
            }
            if (TaskB_O_MM != null)
            {
                TaskB_O_MM.ProcessKeys(sendKeyBack);
            }
            if (TaskCz_skl_ != null)
            {
                TaskCz_skl_.ProcessKeys(sendKeyBack);
            }
            if (TaskStan_BZ != null)
            {
                TaskStan_BZ.ProcessKeys(sendKeyBack);
            }
            if (TaskDefkont != null)
            {
                TaskDefkont.ProcessKeys(sendKeyBack);
            }
            if (TaskWykazUb != null)
            {
                TaskWykazUb.ProcessKeys(sendKeyBack);
            }
            if (ProgP_DefKont_do_Rozkosz != null)
            {
                ProgP_DefKont_do_Rozkosz.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
