/*
 * Runs a parameter-editing program over one row of the AMParAmor table, chosen by the period in
 * PARRokS. Run pushes an ExecutionControl onto the form stack and runs the setup sub-programs. It
 * then builds the filtered data source and loops, loading the row and running the KEEdycja editor
 * until RowLoadData ends the loop, and finally tears everything down. Each exposed value is a
 * public field plus a property whose setter normalizes the input, sets a dirty flag and raises
 * that field's update event, but only when the value really changes. The FieldStack in reflect
 * exposes the same values by name to the runtime. While handlers are attached, a change of PARRokS
 * reloads the table row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Data.OleDb;
using System.Data.SqlClient;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.KartotekaEdycja
{
	/// <summary>
	/// Sub-programs get this instance through their Provide calls, and the setup, per-row and
	/// teardown steps all read and write its public fields and properties. The value of PARTryb
	/// selects the branches: "Z" or "B" adds the read, copy-save and remove sub-programs.
	/// </summary>
	public class KartotekaEdycja : ZenteNor.AllPrograms.IKartotekaEdycja
	{
		/// <summary>
		/// Created anew by each call to Run and read by RowLoadData and the row loop, so
		/// RowLoadData depends on Run having set it first.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields from both constructors. For each registered name it holds a
		/// getter, a setter that goes through the property, a raw setter that writes the field
		/// directly, and a dirty query.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Each format_ constant is passed to the Language helpers to normalize or convert its
		/// field. Each isDirty_ flag is set by the matching property setter on a real change and
		/// cleared, together with all the others, in ResetDirty.
		/// </summary>
		private const string format_PARTryb = "X";
		public bool isDirty_PARTryb;
		private const string format_PARRokS = "####";
		public int field_PARRokS;
		public bool isDirty_PARRokS;
		private const string format_PARRok = "####";
		public int field_PARRok;
		public bool isDirty_PARRok;
		private const string format_PARMc = "##";
		public int field_PARMc;
		public bool isDirty_PARMc;
		private const string format_PARKRST = "###Z0";
		public int field_PARKRST;
		public bool isDirty_PARKRST;
		private const string format_PARNrInw = "UUUUUUUUUU";
		public bool isDirty_PARNrInw;
		private const string format_RETZapisac = "X";
		public bool field_RETZapisac;
		public bool isDirty_RETZapisac;
		private const string format_v_modyfikacja = "X";
		public bool field_v_modyfikacja;
		public bool isDirty_v_modyfikacja;
		private const string format_v_1zaklad = "X";
		public bool field_v_1zaklad;
		public bool isDirty_v_1zaklad;
		private const string format_v_1stanowisko = "X";
		public bool field_v_1stanowisko;
		public bool isDirty_v_1stanowisko;
		private const string format_vs_podpowiadac = "X";
		public bool field_vs_podpowiadac;
		public bool isDirty_vs_podpowiadac;
		private const string format_vs_usun = "X";
		public bool field_vs_usun;
		public bool isDirty_vs_usun;
		private const string format_V0_WskUzywania = "X";
		public bool field_V0_WskUzywania;
		public bool isDirty_V0_WskUzywania;
		private const string format_v_miessez12 = "XXXXXXXXXXXX";
		public bool isDirty_v_miessez12;
		private const string format_V0_WarUlepsz = "N#########.##C";
		public decimal field_V0_WarUlepsz;
		public bool isDirty_V0_WarUlepsz;
		private const string format_V0_OdpisBil_BMC = "X";
		public bool field_V0_OdpisBil_BMC;
		public bool isDirty_V0_OdpisBil_BMC;
		private const string format_V0_OdpisPod_BMC = "X";
		public bool field_V0_OdpisPod_BMC;
		public bool isDirty_V0_OdpisPod_BMC;
		private const string format_V0_POM_LiczUmaAm = "XX";
		public bool isDirty_V0_POM_LiczUmaAm;
		private const string format_V0_POM_RachBilPod = "X";
		public bool isDirty_V0_POM_RachBilPod;
		private const string format_v_PnB = "X";
		public bool field_v_PnB;
		public bool isDirty_v_PnB;

		[KMPRuntime.Attribute.ParentProgram(true,true)]
		public object parent;
		/// <summary>
		/// The field initializer runs before either constructor body, so the link object already
		/// exists when RegisterFields registers its three columns into reflect.
		/// </summary>
		public RalsaDex.TableAMParAmor tableAMParAmorLink15 = new RalsaDex.TableAMParAmor();
		/// <summary>
		/// String fields start as ZeroStr of an empty string with their format, the same form the
		/// setters store. Assigning an empty string to a fresh instance therefore compares equal,
		/// and no event is raised.
		/// </summary>
		public string field_PARTryb = KMPRuntime.Lang.Language.ZeroStr("","X");
		/// <summary>
		/// Passed to ValInt only by the PARMc_String setter; the Tak/Nie arrays below are passed to
		/// ValBool in the same way and match the text their String getters return.
		/// </summary>
		public string[] range_PARMc = new string[] {"0-12"}; 
		public string field_PARNrInw = KMPRuntime.Lang.Language.ZeroStr("","UUUUUUUUUU");
		public string[] range_V0_WskUzywania = new string[] {"Tak","Nie"}; 
		public string field_v_miessez12 = KMPRuntime.Lang.Language.ZeroStr("","XXXXXXXXXXXX");
		public string[] range_V0_OdpisBil_BMC = new string[] {"Tak","Nie"}; 
		public string[] range_V0_OdpisPod_BMC = new string[] {"Tak","Nie"}; 
		public string field_V0_POM_LiczUmaAm = KMPRuntime.Lang.Language.ZeroStr("","XX");
		public string[] range_V0_POM_LiczUmaAm = new string[] {"U","UA","NN"}; 
		public string field_V0_POM_RachBilPod = KMPRuntime.Lang.Language.ZeroStr("","X");
		public string[] range_V0_POM_RachBilPod = new string[] {"P","B","O"}; 

		/// <summary>
		/// Null until InitDatabase runs and again after Terminate. LoadTableRow15tableAMParAmor and
		/// DataInitialize both test for null before using it.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource15tableAMParAmor;
		/// <summary>
		/// These sub-program references stay null until their branch creates them, which is why
		/// Terminate, CloseForm and ProcessKeys check each for null before calling it.
		/// </summary>
		public KEEdycja TaskKEEdycja;
		public KECzytaj TaskKECzytaj;
		public KEUsunZKOP TaskKEUsunZKOP;
		public KEKopZapiszDoKastra TaskKEKopZapiszDoKastra;
		public ZenteNor.AllPrograms.IPlusDaj_parametr_PnB_proc ProgPlusDaj_parametr_PnB_proc;
		public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

		/// <summary>
		/// Backing delegates for the eventUpdate_ events. The property setters invoke them
		/// directly, with null EventArgs, on the thread that assigned the value.
		/// </summary>
		private EventHandler handlerUpdate_PARTryb;
		private EventHandler handlerUpdate_PARRokS;
		private EventHandler handlerUpdate_PARRok;
		private EventHandler handlerUpdate_PARMc;
		private EventHandler handlerUpdate_PARKRST;
		private EventHandler handlerUpdate_PARNrInw;
		private EventHandler handlerUpdate_RETZapisac;
		private EventHandler handlerUpdate_v_modyfikacja;
		private EventHandler handlerUpdate_v_1zaklad;
		private EventHandler handlerUpdate_v_1stanowisko;
		private EventHandler handlerUpdate_vs_podpowiadac;
		private EventHandler handlerUpdate_vs_usun;
		private EventHandler handlerUpdate_V0_WskUzywania;
		private EventHandler handlerUpdate_v_miessez12;
		private EventHandler handlerUpdate_V0_WarUlepsz;
		private EventHandler handlerUpdate_V0_OdpisBil_BMC;
		private EventHandler handlerUpdate_V0_OdpisPod_BMC;
		private EventHandler handlerUpdate_V0_POM_LiczUmaAm;
		private EventHandler handlerUpdate_V0_POM_RachBilPod;
		private EventHandler handlerUpdate_v_PnB;
		
		/// <summary>
		/// Leaves parent null; only the other constructor and Provide set it.
		/// </summary>
		public KartotekaEdycja()
		{
			RegisterFields();
		}

		public KartotekaEdycja(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}		
		
		/// <summary>
		/// Each Format property returns its constant unchanged. Run with parameters uses
		/// FormatPARTryb and FormatPARNrInw to normalize the string arguments.
		/// </summary>
		public virtual string FormatPARTryb
		{
			get {
				return format_PARTryb;
			}
		}

		/// <summary>
		/// The setter normalizes the value with ZeroStr once to compare and again to store. An
		/// equal normalized value changes nothing, sets no dirty flag and raises no event. Its
		/// content is tested against "Z" and "B" in TaskInitialize, TaskFinalize and RowInitialize.
		/// </summary>
		public virtual string PARTryb 
		{
			get {
			   return field_PARTryb;
			}
			set {
				if( field_PARTryb != KMPRuntime.Lang.Language.ZeroStr(value, format_PARTryb) )
				{
					field_PARTryb = KMPRuntime.Lang.Language.ZeroStr(value, format_PARTryb);
					isDirty_PARTryb = true;
					if(handlerUpdate_PARTryb != null)
					{
						handlerUpdate_PARTryb(this, null);
					}
				}
			}
		}

		public virtual string FormatPARRokS
		{
			get {
				return format_PARRokS;
			}
		}

		/// <summary>
		/// During Run, Update_PARRokS is attached to this property's event outside DataInitialize,
		/// so assigning a different period here immediately reloads the AMParAmor row for it.
		/// Assigning the current value does nothing.
		/// </summary>
		public virtual int PARRokS 
		{
			get {
			   return field_PARRokS;
			}
			set {
				if( field_PARRokS != value )
				{
					field_PARRokS = value;
					isDirty_PARRokS = true;
					if(handlerUpdate_PARRokS != null)
					{
						handlerUpdate_PARRokS(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Text goes through ValInt with no range list and 0 as the last argument. The getter
		/// formats with the same constant, so the two sides use the same format.
		/// </summary>
		public virtual string PARRokS_String 
		{
			get {
			   return KMPRuntime.Lang.Language.Str(PARRokS, format_PARRokS);
			}
			set {
				PARRokS = KMPRuntime.Lang.Language.ValInt(value, format_PARRokS, null, 0);
			}
		}

		public virtual string FormatPARRok
		{
			get {
				return format_PARRok;
			}
		}

		public virtual int PARRok 
		{
			get {
			   return field_PARRok;
			}
			set {
				if( field_PARRok != value )
				{
					field_PARRok = value;
					isDirty_PARRok = true;
					if(handlerUpdate_PARRok != null)
					{
						handlerUpdate_PARRok(this, null);
					}
				}
			}
		}

		public virtual string PARRok_String 
		{
			get {
			   return KMPRuntime.Lang.Language.Str(PARRok, format_PARRok);
			}
			set {
				PARRok = KMPRuntime.Lang.Language.ValInt(value, format_PARRok, null, 0);
			}
		}

		public virtual string FormatPARMc
		{
			get {
				return format_PARMc;
			}
		}

		public virtual int PARMc 
		{
			get {
			   return field_PARMc;
			}
			set {
				if( field_PARMc != value )
				{
					field_PARMc = value;
					isDirty_PARMc = true;
					if(handlerUpdate_PARMc != null)
					{
						handlerUpdate_PARMc(this, null);
					}
				}
			}
		}

		/// <summary>
		/// This is the only path that hands range_PARMc to ValInt. Assigning the int property
		/// directly skips it, so PARMc = 13 is stored as given and raises the event.
		/// </summary>
		public virtual string PARMc_String 
		{
			get {
			   return KMPRuntime.Lang.Language.Str(PARMc, format_PARMc);
			}
			set {
				PARMc = KMPRuntime.Lang.Language.ValInt(value, format_PARMc, range_PARMc, 0);
			}
		}

		public virtual string FormatPARKRST
		{
			get {
				return format_PARKRST;
			}
		}

		public virtual int PARKRST 
		{
			get {
			   return field_PARKRST;
			}
			set {
				if( field_PARKRST != value )
				{
					field_PARKRST = value;
					isDirty_PARKRST = true;
					if(handlerUpdate_PARKRST != null)
					{
						handlerUpdate_PARKRST(this, null);
					}
				}
			}
		}

		public virtual string PARKRST_String 
		{
			get {
			   return KMPRuntime.Lang.Language.Str(PARKRST, format_PARKRST);
			}
			set {
				PARKRST = KMPRuntime.Lang.Language.ValInt(value, format_PARKRST, null, 0);
			}
		}

		public virtual string FormatPARNrInw
		{
			get {
				return format_PARNrInw;
			}
		}

		/// <summary>
		/// Normalized the same way as PARTryb. Run with parameters always overwrites it, even when
		/// the argument is null, because the string is passed to ZeroStr and not tested for
		/// presence.
		/// </summary>
		public virtual string PARNrInw 
		{
			get {
			   return field_PARNrInw;
			}
			set {
				if( field_PARNrInw != KMPRuntime.Lang.Language.ZeroStr(value, format_PARNrInw) )
				{
					field_PARNrInw = KMPRuntime.Lang.Language.ZeroStr(value, format_PARNrInw);
					isDirty_PARNrInw = true;
					if(handlerUpdate_PARNrInw != null)
					{
						handlerUpdate_PARNrInw(this, null);
					}
				}
			}
		}

		public virtual string FormatRETZapisac
		{
			get {
				return format_RETZapisac;
			}
		}

		/// <summary>
		/// RowInitialize tests this after KEEdycja has run. Only when it is true, PARTryb is "Z" or
		/// "B", and vs_usun is false does KEKopZapiszDoKastra run for the row.
		/// </summary>
		public virtual bool RETZapisac 
		{
			get {
			   return field_RETZapisac;
			}
			set {
				if( field_RETZapisac != value )
				{
					field_RETZapisac = value;
					isDirty_RETZapisac = true;
					if(handlerUpdate_RETZapisac != null)
					{
						handlerUpdate_RETZapisac(this, null);
					}
				}
			}
		}

		public virtual string RETZapisac_String 
		{
			get {
			   return KMPRuntime.Lang.Language.Str(RETZapisac, format_RETZapisac);
			}
			set {
				RETZapisac = KMPRuntime.Lang.Language.ValBool(value, format_RETZapisac, null, false);
			}
		}

		public virtual string Formatv_modyfikacja
		{
			get {
				return format_v_modyfikacja;
			}
		}

		/// <summary>
		/// RowInitialize clears this before each KEEdycja run. RowLoadData then continues the loop
		/// only if it has become true, so this flag decides whether the row is loaded and edited
		/// again.
		/// </summary>
		public virtual bool v_modyfikacja 
		{
			get {
			   return field_v_modyfikacja;
			}
			set {
				if( field_v_modyfikacja != value )
				{
					field_v_modyfikacja = value;
					isDirty_v_modyfikacja = true;
					if(handlerUpdate_v_modyfikacja != null)
					{
						handlerUpdate_v_modyfikacja(this, null);
					}
				}
			}
		}

		public virtual string v_modyfikacja_String 
		{
			get {
			   return KMPRuntime.Lang.Language.Str(v_modyfikacja, format_v_modyfikacja);
			}
			set {
				v_modyfikacja = KMPRuntime.Lang.Language.ValBool(value, format_v_modyfikacja, null, false);
			}
		}

		public virtual string Formatv_1zaklad
		{
			get {
				return format_v_1zaklad;
			}
		}

		public virtual bool v_1zaklad 
		{
			get {
			   return field_v_1zaklad;
			}
			set {
				if( field_v_1zaklad != value )
				{
					field_v_1zaklad = value;
					isDirty_v_1zaklad = true;
					if(handlerUpdate_v_1zaklad != null)
					{
						handlerUpdate_v_1zaklad(this, null);
					}
				}
			}
		}

		public virtual string v_1zaklad_String 
		{
			get {
			   return KMPRuntime.Lang.Language.Str(v_1zaklad, format_v_1zaklad);
			}
			set {
				v_1zaklad = KMPRuntime.Lang.Language.ValBool(value, format_v_1zaklad, null, false);
			}
		}

		public virtual string Formatv_1stanowisko
		{
			get {
				return format_v_1stanowisko;
			}
		}

		public virtual bool v_1stanowisko 
		{
			get {
			   return field_v_1stanowisko;
			}
			set {
				if( field_v_1stanowisko != value )
				{
					field_v_1stanowisko = value;
					isDirty_v_1stanowisko = true;
					if(handlerUpdate_v_1stanowisko != null)
					{
						handlerUpdate_v_1stanowisko(this, null);
					}
				}
			}
		}

		public virtual string v_1stanowisko_String 
		{
			get {
			   return KMPRuntime.Lang.Language.Str(v_1stanowisko, format_v_1stanowisko);
			}
			set {
				v_1stanowisko = KMPRuntime.Lang.Language.ValBool(value, format_v_1stanowisko, null, false);
			}
		}

		public virtual string Formatvs_podpowiadac
		{
			get {
				return format_vs_podpowiadac;
			}
		}

		/// <summary>
		/// Overwritten in TaskInitialize with the Tak_Nie_P result returned by
		/// Daj_parametry_Wpisz_domyslne, which receives the current value as its last argument.
		/// </summary>
		public virtual bool vs_podpowiadac 
		{
			get {
			   return field_vs_podpowiadac;
			}
			set {
				if( field_vs_podpowiadac != value )
				{
					field_vs_podpowiadac = value;
					isDirty_vs_podpowiadac = true;
					if(handlerUpdate_vs_podpowiadac != null)
					{
						handlerUpdate_vs_podpowiadac(this, null);
					}
				}
			}
		}

		public virtual string vs_podpowiadac_String 
		{
			get {
			   return KMPRuntime.Lang.Language.Str(vs_podpowiadac, format_vs_podpowiadac);
			}
			set {
				vs_podpowiadac = KMPRuntime.Lang.Language.ValBool(value, format_vs_podpowiadac, null, false);
			}
		}

		public virtual string Formatvs_usun
		{
			get {
				return format_vs_usun;
			}
		}

		/// <summary>
		/// When true, RowInitialize skips the KEKopZapiszDoKastra step even if RETZapisac is set.
		/// </summary>
		public virtual bool vs_usun 
		{
			get {
			   return field_vs_usun;
			}
			set {
				if( field_vs_usun != value )
				{
					field_vs_usun = value;
					isDirty_vs_usun = true;
					if(handlerUpdate_vs_usun != null)
					{
						handlerUpdate_vs_usun(this, null);
					}
				}
			}
		}

		public virtual string vs_usun_String 
		{
			get {
			   return KMPRuntime.Lang.Language.Str(vs_usun, format_vs_usun);
			}
			set {
				vs_usun = KMPRuntime.Lang.Language.ValBool(value, format_vs_usun, null, false);
			}
		}

		public virtual string FormatV0_WskUzywania
		{
			get {
				return format_V0_WskUzywania;
			}
		}

		public virtual bool V0_WskUzywania 
		{
			get {
			   return field_V0_WskUzywania;
			}
			set {
				if( field_V0_WskUzywania != value )
				{
					field_V0_WskUzywania = value;
					isDirty_V0_WskUzywania = true;
					if(handlerUpdate_V0_WskUzywania != null)
					{
						handlerUpdate_V0_WskUzywania(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Returns "Tak" for true and "Nie" for false, the same order as range_V0_WskUzywania,
		/// which the setter passes to ValBool to read such text back.
		/// </summary>
		public virtual string V0_WskUzywania_String 
		{
			get {
			   if(V0_WskUzywania == true)
			   {
				   return "Tak";
			   }
			   if(V0_WskUzywania == false)
			   {
				   return "Nie";
			   }
			   return "";
			}
			set {
				V0_WskUzywania = KMPRuntime.Lang.Language.ValBool(value, format_V0_WskUzywania, range_V0_WskUzywania, false);
			}
		}

		public virtual string Formatv_miessez12
		{
			get {
				return format_v_miessez12;
			}
		}

		/// <summary>
		/// A plain string value with no _String accessor. Its setter normalizes with ZeroStr like
		/// the other string properties.
		/// </summary>
		public virtual string v_miessez12 
		{
			get {
			   return field_v_miessez12;
			}
			set {
				if( field_v_miessez12 != KMPRuntime.Lang.Language.ZeroStr(value, format_v_miessez12) )
				{
					field_v_miessez12 = KMPRuntime.Lang.Language.ZeroStr(value, format_v_miessez12);
					isDirty_v_miessez12 = true;
					if(handlerUpdate_v_miessez12 != null)
					{
						handlerUpdate_v_miessez12(this, null);
					}
				}
			}
		}

		public virtual string FormatV0_WarUlepsz
		{
			get {
				return format_V0_WarUlepsz;
			}
		}

		/// <summary>
		/// The value is rounded to two places before both the comparison and the store. If the
		/// field holds 5.00 and Round(5.001, 2) yields 5.00, the setter does nothing and raises no
		/// event.
		/// </summary>
		public virtual decimal V0_WarUlepsz 
		{
			get {
			   return field_V0_WarUlepsz;
			}
			set {
				if( field_V0_WarUlepsz != KMPRuntime.Lang.Numbers.Round(value, 2) )
				{
					field_V0_WarUlepsz = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_V0_WarUlepsz = true;
					if(handlerUpdate_V0_WarUlepsz != null)
					{
						handlerUpdate_V0_WarUlepsz(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Text is parsed by ValDec with the display format and 0 as the last argument, then passes
		/// through the rounding setter above.
		/// </summary>
		public virtual string V0_WarUlepsz_String 
		{
			get {
			   return KMPRuntime.Lang.Language.Str(V0_WarUlepsz, format_V0_WarUlepsz);
			}
			set {
				V0_WarUlepsz = KMPRuntime.Lang.Language.ValDec(value, format_V0_WarUlepsz, 0);
			}
		}

		public virtual string FormatV0_OdpisBil_BMC
		{
			get {
				return format_V0_OdpisBil_BMC;
			}
		}

		public virtual bool V0_OdpisBil_BMC 
		{
			get {
			   return field_V0_OdpisBil_BMC;
			}
			set {
				if( field_V0_OdpisBil_BMC != value )
				{
					field_V0_OdpisBil_BMC = value;
					isDirty_V0_OdpisBil_BMC = true;
					if(handlerUpdate_V0_OdpisBil_BMC != null)
					{
						handlerUpdate_V0_OdpisBil_BMC(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Same Tak/Nie mapping as V0_WskUzywania_String, paired with range_V0_OdpisBil_BMC in the
		/// setter.
		/// </summary>
		public virtual string V0_OdpisBil_BMC_String 
		{
			get {
			   if(V0_OdpisBil_BMC == true)
			   {
				   return "Tak";
			   }
			   if(V0_OdpisBil_BMC == false)
			   {
				   return "Nie";
			   }
			   return "";
			}
			set {
				V0_OdpisBil_BMC = KMPRuntime.Lang.Language.ValBool(value, format_V0_OdpisBil_BMC, range_V0_OdpisBil_BMC, false);
			}
		}

		public virtual string FormatV0_OdpisPod_BMC
		{
			get {
				return format_V0_OdpisPod_BMC;
			}
		}

		public virtual bool V0_OdpisPod_BMC 
		{
			get {
			   return field_V0_OdpisPod_BMC;
			}
			set {
				if( field_V0_OdpisPod_BMC != value )
				{
					field_V0_OdpisPod_BMC = value;
					isDirty_V0_OdpisPod_BMC = true;
					if(handlerUpdate_V0_OdpisPod_BMC != null)
					{
						handlerUpdate_V0_OdpisPod_BMC(this, null);
					}
				}
			}
		}

		public virtual string V0_OdpisPod_BMC_String 
		{
			get {
			   if(V0_OdpisPod_BMC == true)
			   {
				   return "Tak";
			   }
			   if(V0_OdpisPod_BMC == false)
			   {
				   return "Nie";
			   }
			   return "";
			}
			set {
				V0_OdpisPod_BMC = KMPRuntime.Lang.Language.ValBool(value, format_V0_OdpisPod_BMC, range_V0_OdpisPod_BMC, false);
			}
		}

		public virtual string FormatV0_POM_LiczUmaAm
		{
			get {
				return format_V0_POM_LiczUmaAm;
			}
		}

		/// <summary>
		/// The setter only normalizes with ZeroStr. The codes in range_V0_POM_LiczUmaAm are not
		/// checked here, so any string is stored.
		/// </summary>
		public virtual string V0_POM_LiczUmaAm 
		{
			get {
			   return field_V0_POM_LiczUmaAm;
			}
			set {
				if( field_V0_POM_LiczUmaAm != KMPRuntime.Lang.Language.ZeroStr(value, format_V0_POM_LiczUmaAm) )
				{
					field_V0_POM_LiczUmaAm = KMPRuntime.Lang.Language.ZeroStr(value, format_V0_POM_LiczUmaAm);
					isDirty_V0_POM_LiczUmaAm = true;
					if(handlerUpdate_V0_POM_LiczUmaAm != null)
					{
						handlerUpdate_V0_POM_LiczUmaAm(this, null);
					}
				}
			}
		}

		public virtual string FormatV0_POM_RachBilPod
		{
			get {
				return format_V0_POM_RachBilPod;
			}
		}

		public virtual string V0_POM_RachBilPod 
		{
			get {
			   return field_V0_POM_RachBilPod;
			}
			set {
				if( field_V0_POM_RachBilPod != KMPRuntime.Lang.Language.ZeroStr(value, format_V0_POM_RachBilPod) )
				{
					field_V0_POM_RachBilPod = KMPRuntime.Lang.Language.ZeroStr(value, format_V0_POM_RachBilPod);
					isDirty_V0_POM_RachBilPod = true;
					if(handlerUpdate_V0_POM_RachBilPod != null)
					{
						handlerUpdate_V0_POM_RachBilPod(this, null);
					}
				}
			}
		}

		public virtual string Formatv_PnB
		{
			get {
				return format_v_PnB;
			}
		}

		/// <summary>
		/// TaskInitialize passes the current value to Daj_parametr_PnB_proc and writes its RET_PnB
		/// result back through this setter.
		/// </summary>
		public virtual bool v_PnB 
		{
			get {
			   return field_v_PnB;
			}
			set {
				if( field_v_PnB != value )
				{
					field_v_PnB = value;
					isDirty_v_PnB = true;
					if(handlerUpdate_v_PnB != null)
					{
						handlerUpdate_v_PnB(this, null);
					}
				}
			}
		}

		public virtual string v_PnB_String 
		{
			get {
			   return KMPRuntime.Lang.Language.Str(v_PnB, format_v_PnB);
			}
			set {
				v_PnB = KMPRuntime.Lang.Language.ValBool(value, format_v_PnB, null, false);
			}
		}

		/// <summary>
		/// Each event uses explicit accessors that lock on this instance, so concurrent subscribe
		/// and unsubscribe calls on the same event do not lose a delegate. Raising happens in the
		/// setters without the lock.
		/// </summary>
		public event EventHandler eventUpdate_PARTryb
		{
			add
			{
				lock(this)
				{
					handlerUpdate_PARTryb += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_PARTryb -= value;
				}
			}
		}
		public event EventHandler eventUpdate_PARRokS
		{
			add
			{
				lock(this)
				{
					handlerUpdate_PARRokS += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_PARRokS -= value;
				}
			}
		}
		public event EventHandler eventUpdate_PARRok
		{
			add
			{
				lock(this)
				{
					handlerUpdate_PARRok += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_PARRok -= value;
				}
			}
		}
		public event EventHandler eventUpdate_PARMc
		{
			add
			{
				lock(this)
				{
					handlerUpdate_PARMc += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_PARMc -= value;
				}
			}
		}
		public event EventHandler eventUpdate_PARKRST
		{
			add
			{
				lock(this)
				{
					handlerUpdate_PARKRST += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_PARKRST -= value;
				}
			}
		}
		public event EventHandler eventUpdate_PARNrInw
		{
			add
			{
				lock(this)
				{
					handlerUpdate_PARNrInw += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_PARNrInw -= value;
				}
			}
		}
		public event EventHandler eventUpdate_RETZapisac
		{
			add
			{
				lock(this)
				{
					handlerUpdate_RETZapisac += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_RETZapisac -= value;
				}
			}
		}
		public event EventHandler eventUpdate_v_modyfikacja
		{
			add
			{
				lock(this)
				{
					handlerUpdate_v_modyfikacja += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_v_modyfikacja -= value;
				}
			}
		}
		public event EventHandler eventUpdate_v_1zaklad
		{
			add
			{
				lock(this)
				{
					handlerUpdate_v_1zaklad += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_v_1zaklad -= value;
				}
			}
		}
		public event EventHandler eventUpdate_v_1stanowisko
		{
			add
			{
				lock(this)
				{
					handlerUpdate_v_1stanowisko += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_v_1stanowisko -= value;
				}
			}
		}
		public event EventHandler eventUpdate_vs_podpowiadac
		{
			add
			{
				lock(this)
				{
					handlerUpdate_vs_podpowiadac += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_vs_podpowiadac -= value;
				}
			}
		}
		public event EventHandler eventUpdate_vs_usun
		{
			add
			{
				lock(this)
				{
					handlerUpdate_vs_usun += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_vs_usun -= value;
				}
			}
		}
		public event EventHandler eventUpdate_V0_WskUzywania
		{
			add
			{
				lock(this)
				{
					handlerUpdate_V0_WskUzywania += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_V0_WskUzywania -= value;
				}
			}
		}
		public event EventHandler eventUpdate_v_miessez12
		{
			add
			{
				lock(this)
				{
					handlerUpdate_v_miessez12 += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_v_miessez12 -= value;
				}
			}
		}
		public event EventHandler eventUpdate_V0_WarUlepsz
		{
			add
			{
				lock(this)
				{
					handlerUpdate_V0_WarUlepsz += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_V0_WarUlepsz -= value;
				}
			}
		}
		public event EventHandler eventUpdate_V0_OdpisBil_BMC
		{
			add
			{
				lock(this)
				{
					handlerUpdate_V0_OdpisBil_BMC += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_V0_OdpisBil_BMC -= value;
				}
			}
		}
		public event EventHandler eventUpdate_V0_OdpisPod_BMC
		{
			add
			{
				lock(this)
				{
					handlerUpdate_V0_OdpisPod_BMC += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_V0_OdpisPod_BMC -= value;
				}
			}
		}
		public event EventHandler eventUpdate_V0_POM_LiczUmaAm
		{
			add
			{
				lock(this)
				{
					handlerUpdate_V0_POM_LiczUmaAm += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_V0_POM_LiczUmaAm -= value;
				}
			}
		}
		public event EventHandler eventUpdate_V0_POM_RachBilPod
		{
			add
			{
				lock(this)
				{
					handlerUpdate_V0_POM_RachBilPod += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_V0_POM_RachBilPod -= value;
				}
			}
		}
		public event EventHandler eventUpdate_v_PnB
		{
			add
			{
				lock(this)
				{
					handlerUpdate_v_PnB += value;
				}
			}
			remove
			{
				lock(this)
				{
					handlerUpdate_v_PnB -= value;
				}
			}
		}
		/// <summary>
		/// Attached to eventUpdate_PARRokS by RegisterUpdateHandlers, so every real change of
		/// PARRokS re-reads the AMParAmor row for the new period.
		/// </summary>
		private void Update_PARRokS(object sender, EventArgs e)
		{
			LoadTableRow15tableAMParAmor();
		}

		private void LoadTableRow15tableAMParAmor()
		{
			if(DataSource15tableAMParAmor != null)
			{
				DataSource15tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink15.PrepareOkres_obrot(PARRokS));
				DataSource15tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink15.PrepareOkres_obrot(PARRokS));
				DataSource15tableAMParAmor.ReinitSource();
			}
			if(DataSource15tableAMParAmor == null)
			{
				return;
			}
			// A matching row copies its identity and the three columns into the link. Otherwise
			// the identity is reset and the columns take 0, "" and false, so values from an
			// earlier period do not remain.
			if(DataSource15tableAMParAmor.HasRow(0))
			{
				System.Data.DataRowView RowDataSource15tableAMParAmor;
				RowDataSource15tableAMParAmor = DataSource15tableAMParAmor.ReadRow(0);
				tableAMParAmorLink15.ReadIdentity(RowDataSource15tableAMParAmor);
				tableAMParAmorLink15.ReadOkres_obrot(RowDataSource15tableAMParAmor);
				tableAMParAmorLink15.ReadWzorNrInw(RowDataSource15tableAMParAmor);
				tableAMParAmorLink15.ReadSezon(RowDataSource15tableAMParAmor);
			}
			else
			{
				tableAMParAmorLink15.ResetIdentity();
				tableAMParAmorLink15.Okres_obrot = 0;
				tableAMParAmorLink15.WzorNrInw = "";
				tableAMParAmorLink15.Sezon = false;
			}
		}		
		
		/// <summary>
		/// Each call adds a new delegate. Registering twice without unregistering would attach
		/// Update_PARRokS twice, and one PARRokS change would then reload the row twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			eventUpdate_PARRokS += new System.EventHandler(Update_PARRokS);
		}

		/// <summary>
		/// Removal matches a delegate to the same method on this instance. If none is attached, the
		/// invocation list is left unchanged, so Terminate can call this even after DataInitialize
		/// has already re-registered.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			eventUpdate_PARRokS -= new System.EventHandler(Update_PARRokS);
		}

		/// <summary>
		/// Each Register call passes the runtime name, which uses hyphens and spaces as written,
		/// then the type and four delegates. The raw setter writes the field directly and so skips
		/// normalization, rounding, the dirty flag and the update event.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, true);
			reflect.Register("PARTryb", null, typeof(string), 
				delegate { return PARTryb; }, 
				delegate(object val) { PARTryb = (string)val; }, 
				delegate(object val) { this.field_PARTryb = (string)val; }, 
				delegate { return isDirty_PARTryb; });
			reflect.Register("PARRokS", null, typeof(int), 
				delegate { return PARRokS; }, 
				delegate(object val) { PARRokS = (int)val; }, 
				delegate(object val) { this.field_PARRokS = (int)val; }, 
				delegate { return isDirty_PARRokS; });
			reflect.Register("PARRok", null, typeof(int), 
				delegate { return PARRok; }, 
				delegate(object val) { PARRok = (int)val; }, 
				delegate(object val) { this.field_PARRok = (int)val; }, 
				delegate { return isDirty_PARRok; });
			reflect.Register("PARMc", null, typeof(int), 
				delegate { return PARMc; }, 
				delegate(object val) { PARMc = (int)val; }, 
				delegate(object val) { this.field_PARMc = (int)val; }, 
				delegate { return isDirty_PARMc; });
			reflect.Register("PARKRST", null, typeof(int), 
				delegate { return PARKRST; }, 
				delegate(object val) { PARKRST = (int)val; }, 
				delegate(object val) { this.field_PARKRST = (int)val; }, 
				delegate { return isDirty_PARKRST; });
			reflect.Register("PARNrInw", null, typeof(string), 
				delegate { return PARNrInw; }, 
				delegate(object val) { PARNrInw = (string)val; }, 
				delegate(object val) { this.field_PARNrInw = (string)val; }, 
				delegate { return isDirty_PARNrInw; });
			reflect.Register("RETZapisac", null, typeof(bool), 
				delegate { return RETZapisac; }, 
				delegate(object val) { RETZapisac = (bool)val; }, 
				delegate(object val) { this.field_RETZapisac = (bool)val; }, 
				delegate { return isDirty_RETZapisac; });
			reflect.Register("v-modyfikacja", null, typeof(bool), 
				delegate { return v_modyfikacja; }, 
				delegate(object val) { v_modyfikacja = (bool)val; }, 
				delegate(object val) { this.field_v_modyfikacja = (bool)val; }, 
				delegate { return isDirty_v_modyfikacja; });
			reflect.Register("v-1zaklad", null, typeof(bool), 
				delegate { return v_1zaklad; }, 
				delegate(object val) { v_1zaklad = (bool)val; }, 
				delegate(object val) { this.field_v_1zaklad = (bool)val; }, 
				delegate { return isDirty_v_1zaklad; });
			reflect.Register("v-1stanowisko", null, typeof(bool), 
				delegate { return v_1stanowisko; }, 
				delegate(object val) { v_1stanowisko = (bool)val; }, 
				delegate(object val) { this.field_v_1stanowisko = (bool)val; }, 
				delegate { return isDirty_v_1stanowisko; });
			reflect.Register("vs-podpowiadac", null, typeof(bool), 
				delegate { return vs_podpowiadac; }, 
				delegate(object val) { vs_podpowiadac = (bool)val; }, 
				delegate(object val) { this.field_vs_podpowiadac = (bool)val; }, 
				delegate { return isDirty_vs_podpowiadac; });
			reflect.Register("vs-usun", null, typeof(bool), 
				delegate { return vs_usun; }, 
				delegate(object val) { vs_usun = (bool)val; }, 
				delegate(object val) { this.field_vs_usun = (bool)val; }, 
				delegate { return isDirty_vs_usun; });
			// The link's three columns are registered between vs-usun and V0-WskUzywania, so they
			// sit at that point in reflect's order.
			tableAMParAmorLink15.RegisterOkres_obrot(reflect);
			tableAMParAmorLink15.RegisterWzorNrInw(reflect);
			tableAMParAmorLink15.RegisterSezon(reflect);
			reflect.Register("V0-WskUzywania", null, typeof(bool), 
				delegate { return V0_WskUzywania; }, 
				delegate(object val) { V0_WskUzywania = (bool)val; }, 
				delegate(object val) { this.field_V0_WskUzywania = (bool)val; }, 
				delegate { return isDirty_V0_WskUzywania; });
			reflect.Register("v-miessez12", null, typeof(string), 
				delegate { return v_miessez12; }, 
				delegate(object val) { v_miessez12 = (string)val; }, 
				delegate(object val) { this.field_v_miessez12 = (string)val; }, 
				delegate { return isDirty_v_miessez12; });
			reflect.Register("V0-WarUlepsz", null, typeof(decimal), 
				delegate { return V0_WarUlepsz; }, 
				delegate(object val) { V0_WarUlepsz = (decimal)val; }, 
				delegate(object val) { this.field_V0_WarUlepsz = (decimal)val; }, 
				delegate { return isDirty_V0_WarUlepsz; });
			reflect.Register("V0-OdpisBil BMC", null, typeof(bool), 
				delegate { return V0_OdpisBil_BMC; }, 
				delegate(object val) { V0_OdpisBil_BMC = (bool)val; }, 
				delegate(object val) { this.field_V0_OdpisBil_BMC = (bool)val; }, 
				delegate { return isDirty_V0_OdpisBil_BMC; });
			reflect.Register("V0-OdpisPod BMC", null, typeof(bool), 
				delegate { return V0_OdpisPod_BMC; }, 
				delegate(object val) { V0_OdpisPod_BMC = (bool)val; }, 
				delegate(object val) { this.field_V0_OdpisPod_BMC = (bool)val; }, 
				delegate { return isDirty_V0_OdpisPod_BMC; });
			reflect.Register("V0-POM-LiczUmaAm", null, typeof(string), 
				delegate { return V0_POM_LiczUmaAm; }, 
				delegate(object val) { V0_POM_LiczUmaAm = (string)val; }, 
				delegate(object val) { this.field_V0_POM_LiczUmaAm = (string)val; }, 
				delegate { return isDirty_V0_POM_LiczUmaAm; });
			reflect.Register("V0-POM-RachBilPod", null, typeof(string), 
				delegate { return V0_POM_RachBilPod; }, 
				delegate(object val) { V0_POM_RachBilPod = (string)val; }, 
				delegate(object val) { this.field_V0_POM_RachBilPod = (string)val; }, 
				delegate { return isDirty_V0_POM_RachBilPod; });
			reflect.Register("v-PnB", null, typeof(bool), 
				delegate { return v_PnB; }, 
				delegate(object val) { v_PnB = (bool)val; }, 
				delegate(object val) { this.field_v_PnB = (bool)val; }, 
				delegate { return isDirty_v_PnB; });
		}

		/// <summary>
		/// Clears all twenty flags of this class and the link's own flags. RowLoadData calls it
		/// after every load, so the flags report changes made since the row was last loaded.
		/// </summary>
		private void ResetDirty() 
		{
			isDirty_PARTryb = false;
			isDirty_PARRokS = false;
			isDirty_PARRok = false;
			isDirty_PARMc = false;
			isDirty_PARKRST = false;
			isDirty_PARNrInw = false;
			isDirty_RETZapisac = false;
			isDirty_v_modyfikacja = false;
			isDirty_v_1zaklad = false;
			isDirty_v_1stanowisko = false;
			isDirty_vs_podpowiadac = false;
			isDirty_vs_usun = false;
			isDirty_V0_WskUzywania = false;
			isDirty_v_miessez12 = false;
			isDirty_V0_WarUlepsz = false;
			isDirty_V0_OdpisBil_BMC = false;
			isDirty_V0_OdpisPod_BMC = false;
			isDirty_V0_POM_LiczUmaAm = false;
			isDirty_V0_POM_RachBilPod = false;
			isDirty_v_PnB = false;
			tableAMParAmorLink15.ResetDirty();
		}

		/// <summary>
		/// Static factory that creates an instance with the given parent, so its RegisterFields
		/// runs as for any other construction.
		/// </summary>
		public static KartotekaEdycja Provide(object parentControl)
		{
			return new ZenteNor.KartotekaEdycja.KartotekaEdycja(parentControl);
		}		
		
		/// <summary>
		/// Runs inside Run after handlers are registered but before InitDatabase, so a PARRokS
		/// change made here finds no data source and skips the reload. The row is first read later,
		/// in DataInitialize.
		/// </summary>
		private void TaskInitialize()
		{
			ProgPlusDaj_parametr_PnB_proc = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_parametr_PnB_proc>(this);
			ProgPlusDaj_parametr_PnB_proc.Run(new System.Nullable<bool>(v_PnB));
			v_PnB = ProgPlusDaj_parametr_PnB_proc.RET_PnB;
			ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
			// The string keys are passed through unchanged, along with the current period and the
			// current vs_podpowiadac value. The result is read back from RET_LOG.
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", new System.Nullable<int>(PARRokS), "PODPOWIEDZ", new System.Nullable<bool>(vs_podpowiadac));
			vs_podpowiadac = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			// Only modes "Z" and "B" run the KECzytaj sub-program at setup.
			if((KMPRuntime.Lang.Strings.StrEquals(PARTryb,"Z") || KMPRuntime.Lang.Strings.StrEquals(PARTryb,"B")))
			{
				TaskKECzytaj = KECzytaj.Provide(this);
				TaskKECzytaj.Run();
			}
			// Only in mode "B", and only when at least one of the two flags is false, are both
			// forced true and the notice shown. In mode "Z" the flags keep whatever values they
			// had.
			if(V0_OdpisBil_BMC == false || V0_OdpisPod_BMC == false)
			{
				if(KMPRuntime.Lang.Strings.StrEquals(PARTryb,"B"))
				{
					V0_OdpisBil_BMC = true;
					V0_OdpisPod_BMC = true;
					ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
					// The notice text is joined with "&" separators before being passed to the
					// message sub-program.
					ProgPlusiKomunikat_Plus_zabezp_.Run("UWAGA!" + "&" + "Zostało włączone liczenie odpisów" + "&" + "za bieżący miesiąc.");
				}
			}
		}

		/// <summary>
		/// Called by Run after the row loop and before Terminate, so KEUsunZKOP runs while the data
		/// source and the sub-programs are still set.
		/// </summary>
		private void TaskFinalize()
		{
			if((KMPRuntime.Lang.Strings.StrEquals(PARTryb,"Z") || KMPRuntime.Lang.Strings.StrEquals(PARTryb,"B")))
			{
				TaskKEUsunZKOP = KEUsunZKOP.Provide(this);
				TaskKEUsunZKOP.Run();
			}
		}

		/// <summary>
		/// Runs once per loaded row, before the create, update or delete check in Run.
		/// </summary>
		private void RowInitialize()
		{
			this.v_modyfikacja = false;
			// Any KEEdycja left from the previous row is terminated before a new one is provided.
			if(TaskKEEdycja != null)
			{
				TaskKEEdycja.Terminate();
			}
			TaskKEEdycja = KEEdycja.Provide(this);
			TaskKEEdycja.Run();
			// The three conditions are nested, so KEKopZapiszDoKastra runs only when RETZapisac is
			// true, PARTryb is "Z" or "B", and vs_usun is false.
			if(RETZapisac == true)
			{
				if((KMPRuntime.Lang.Strings.StrEquals(PARTryb,"Z") || KMPRuntime.Lang.Strings.StrEquals(PARTryb,"B")))
				{
					if(vs_usun == false)
					{
						TaskKEKopZapiszDoKastra = KEKopZapiszDoKastra.Provide(this);
						TaskKEKopZapiszDoKastra.Run();
					}
				}
			}
		}

		/// <summary>
		/// Builds the link's column list, table, parameterized filter and sort key, then takes the
		/// data source. It has to run before the row loop, because DataInitialize reads from that
		/// source.
		/// </summary>
		private void InitDatabase()
		{
			tableAMParAmorLink15.SetFields("[Okres_obrot.],WzorNrInw,Sezon");
			tableAMParAmorLink15.CreateTable();
			// The filter compares the period column with @Okres_obrotMin, which
			// LoadTableRow15tableAMParAmor and DataInitialize supply through AddQuery.
			tableAMParAmorLink15.SetWhereFilter("("
			+ "[Okres_obrot.]" + " = " + "@Okres_obrotMin"
			 + ")");
			// Sorts by the key returned by GetKey(1, true); only row 0 of the result is ever read.
			tableAMParAmorLink15.SetOrder(tableAMParAmorLink15.GetKey(1, true));
			DataSource15tableAMParAmor = tableAMParAmorLink15.GetSource();
		}

		/// <summary>
		/// Order: new control, handlers attached, control pushed on FormStack, setup, data source,
		/// row loop, finalize, teardown, and finally the control removed from FormStack.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			RegisterUpdateHandlers();
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			// RowLoadData decides each pass: the first call loads the row, and later calls
			// continue only while v_modyfikacja is true after the edit.
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				// Each mode flag that is set calls Update on the table link, and the checks are
				// independent of each other.
				if(executionControl.IsCreateMode)
				{
					tableAMParAmorLink15.Update();
				}
				if(executionControl.IsUpdateMode)
				{
					tableAMParAmorLink15.Update();
				}
				if(executionControl.IsDeleteMode)
				{
					tableAMParAmorLink15.Update();
				}
				// Lets the runtime process pending application events before the next RowLoadData
				// decides whether to continue.
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Arguments are written straight into the fields, bypassing the setters, so no dirty flag
		/// is set and no update event fires. A null nullable argument keeps the field's current
		/// value, while both string arguments always replace theirs.
		/// </summary>
		public virtual void Run(
			string ParamPARTryb, 
			System.Nullable<int> ParamPARRokS, 
			System.Nullable<int> ParamPARRok, 
			System.Nullable<int> ParamPARMc, 
			System.Nullable<int> ParamPARKRST, 
			string ParamPARNrInw, 
			System.Nullable<bool> ParamRETZapisac)
		{
			field_PARTryb = KMPRuntime.Lang.Language.ZeroStr(ParamPARTryb, FormatPARTryb);
			if(ParamPARRokS.HasValue)
			{
				field_PARRokS = ParamPARRokS.Value;
			}
			if(ParamPARRok.HasValue)
			{
				field_PARRok = ParamPARRok.Value;
			}
			if(ParamPARMc.HasValue)
			{
				field_PARMc = ParamPARMc.Value;
			}
			if(ParamPARKRST.HasValue)
			{
				field_PARKRST = ParamPARKRST.Value;
			}
			field_PARNrInw = KMPRuntime.Lang.Language.ZeroStr(ParamPARNrInw, FormatPARNrInw);
			if(ParamRETZapisac.HasValue)
			{
				field_RETZapisac = ParamRETZapisac.Value;
			}
			Run();
		}

		/// <summary>
		/// Terminates every sub-program that was created, detaches the PARRokS handler, closes
		/// forms, drops the data source and resets the link identity. Run calls it after
		/// TaskFinalize.
		/// </summary>
		public virtual void Terminate()
		{
			if(TaskKEEdycja != null)
			{
				TaskKEEdycja.Terminate();
			}
			if(TaskKECzytaj != null)
			{
				TaskKECzytaj.Terminate();
			}
			if(TaskKEUsunZKOP != null)
			{
				TaskKEUsunZKOP.Terminate();
			}
			if(TaskKEKopZapiszDoKastra != null)
			{
				TaskKEKopZapiszDoKastra.Terminate();
			}
			if(ProgPlusDaj_parametr_PnB_proc != null)
			{
				ProgPlusDaj_parametr_PnB_proc.Terminate();
			}
			if(ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.Terminate();
			}
			if(ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
			UnregisterUpdateHandlers();
			CloseForm();
			DataSource15tableAMParAmor = null;
			tableAMParAmorLink15.ResetIdentity();
		}

		/// <summary>
		/// Passes CloseForm on to each non-null sub-program; Terminate calls it after terminating
		/// them.
		/// </summary>
		public virtual void CloseForm()
		{
			if(TaskKEEdycja != null)
			{
				TaskKEEdycja.CloseForm();
			}
			if(TaskKECzytaj != null)
			{
				TaskKECzytaj.CloseForm();
			}
			if(TaskKEUsunZKOP != null)
			{
				TaskKEUsunZKOP.CloseForm();
			}
			if(TaskKEKopZapiszDoKastra != null)
			{
				TaskKEKopZapiszDoKastra.CloseForm();
			}
			if(ProgPlusDaj_parametr_PnB_proc != null)
			{
				ProgPlusDaj_parametr_PnB_proc.CloseForm();
			}
			if(ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.CloseForm();
			}
			if(ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
		}
        /// <summary>
        /// Keys are disabled while loading and re-enabled on every return path. Once CurrentDataRow
        /// is no longer -1 and v_modyfikacja is not true, it returns false. If CurrentDataRow
        /// starts at -1, then call 0 loads and sets it to 0, and if the edit leaves v_modyfikacja
        /// false, call 1 returns false.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
			bool Ret;
            executionControl.DisableKeys = true;
			bool notModified = (this.v_modyfikacja != true);
			if(executionControl.CurrentDataRow != -1)
			{
				if(notModified)
				{
					executionControl.DisableKeys = false;
					return(false);
				}
			}
			// DataInitialize returns true on every path, so both branches below reset the dirty
			// flags, and the loop's end comes from the v_modyfikacja check above.
			Ret = this.DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(Ret)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return(true);
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return(false);
			}
        }

		/// <summary>
		/// Handlers are detached while the row is read and re-attached on both returns, so
		/// Update_PARRokS cannot fire during the load. Missing and found rows are handled as in
		/// LoadTableRow15tableAMParAmor.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			tableAMParAmorLink15.ResetIdentity();
			if(DataSource15tableAMParAmor != null)
			{
				DataSource15tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink15.PrepareOkres_obrot(PARRokS));
				DataSource15tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink15.PrepareOkres_obrot(PARRokS));
				DataSource15tableAMParAmor.ReinitSource();
			}
			if(DataSource15tableAMParAmor == null)
			{
				RegisterUpdateHandlers();
				return(true);
			}
			if(DataSource15tableAMParAmor.HasRow(0))
			{
				System.Data.DataRowView RowDataSource15tableAMParAmor;
				RowDataSource15tableAMParAmor = DataSource15tableAMParAmor.ReadRow(0);
				tableAMParAmorLink15.ReadIdentity(RowDataSource15tableAMParAmor);
				tableAMParAmorLink15.ReadOkres_obrot(RowDataSource15tableAMParAmor);
				tableAMParAmorLink15.ReadWzorNrInw(RowDataSource15tableAMParAmor);
				tableAMParAmorLink15.ReadSezon(RowDataSource15tableAMParAmor);
			}
			else
			{
				tableAMParAmorLink15.ResetIdentity();
				tableAMParAmorLink15.Okres_obrot = 0;
				tableAMParAmorLink15.WzorNrInw = "";
				tableAMParAmorLink15.Sezon = false;
			}
			RegisterUpdateHandlers();
			return(true);
		}

		/// <summary>
		/// Forwards the key call to each non-null sub-program except TaskKEEdycja and always
		/// returns false, whatever those calls return.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(TaskKECzytaj != null)
			{
				TaskKECzytaj.ProcessKeys(sendKeyBack);
			}
			if(TaskKEUsunZKOP != null)
			{
				TaskKEUsunZKOP.ProcessKeys(sendKeyBack);
			}
			if(TaskKEKopZapiszDoKastra != null)
			{
				TaskKEKopZapiszDoKastra.ProcessKeys(sendKeyBack);
			}
			if(ProgPlusDaj_parametr_PnB_proc != null)
			{
				ProgPlusDaj_parametr_PnB_proc.ProcessKeys(sendKeyBack);
			}
			if(ProgDaj_parametry_Wpisz_domyslne != null)
			{
				ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
			}
			if(ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			}
			return(false);
		}
	}
}
