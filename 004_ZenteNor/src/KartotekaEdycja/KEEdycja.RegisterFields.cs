/*
 * Builds the name-based field registry for the KEEdycja edit form and tracks whether any of its
 * data has changed. RegisterFields gives a FieldStack a getter, two setters and a dirty check for
 * each of the form's own variables, and asks each of thirteen table objects to add its columns to
 * the same stack. Each form variable has a matching isDirty_ flag. ResetDirty clears those flags
 * and resets each table, and IsDirty combines the flags with the tables' own answers. Provide
 * keeps one shared static form instance and decides whether to reuse or rebuild it.
 */
using System.Windows.Forms;
using System.Drawing.Text;
using KMPRuntime.Lang;
using SCG = System.Collections.Generic;
using RalsaDex;
namespace ZenteNor.KartotekaEdycja
{
	/// <summary>
	/// Specifies the form to use in part Edycja of control KartotekaEdycja.
	/// </summary>
	public partial class KEEdycja : Form
	{
		/// <summary>
		/// Must run before anything reads or writes values through reflect, since it creates the
		/// stack. Form variables are registered with seven arguments: the name, a null, the value
		/// type, a getter, a setter that goes through the property, a second setter that writes the
		/// field_ backing member directly and skips the property's body, and a dirty check.
		/// </summary>
		private void RegisterFields()
		{
			// A new stack is created on each call, so calling RegisterFields again drops every
			// earlier registration held in reflect.
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			tableKastra_KOP.RegisterRok(reflect);
			tableKastra_KOP.RegisterMiesiac(reflect);
			tableKastra_KOP.RegisterKRST(reflect);
			tableKastra_KOP.RegisterNrInw(reflect);
			tableKastra_KOP.RegisterDSP(reflect);
			// A string member's setters use a plain reference cast, so a null val is stored as
			// null, while a non-string value throws InvalidCastException.
			reflect.Register("Stacz", null, typeof(string), delegate { return Stacz; }, delegate(object val) { Stacz = (string)val; }, delegate(object val) { field_Stacz = (string)val; }, delegate { return isDirty_Stacz; });
			tableKastra_KOP.RegisterNazwa(reflect);
			// From here most groups repeat one pattern: a tableKastra_KOP column, a vJest boolean,
			// then the columns of one link table, and each link table starts with its Rok column.
			tableKastra_KOP.RegisterSyZak(reflect);
			// Bool setters unbox val, so a null val throws NullReferenceException, and a boxed
			// value of another type, such as the int 1, throws InvalidCastException instead of
			// becoming true.
			reflect.Register("vJestZaklad", null, typeof(bool), delegate { return vJestZaklad; }, delegate(object val) { vJestZaklad = (bool)val; }, delegate(object val) { field_vJestZaklad = (bool)val; }, delegate { return isDirty_vJestZaklad; });
			tableAMSZaklLink16.RegisterRok(reflect);
			tableAMSZaklLink16.RegisterSyZak(reflect);
			tableAMSZaklLink16.RegisterNaZak(reflect);
			tableKastra_KOP.RegisterSyStan(reflect);
			reflect.Register("vJestStanKosy", null, typeof(bool), delegate { return vJestStanKosy; }, delegate(object val) { vJestStanKosy = (bool)val; }, delegate(object val) { field_vJestStanKosy = (bool)val; }, delegate { return isDirty_vJestStanKosy; });
			tableAMStanKoszLink29.RegisterRok(reflect);
			tableAMStanKoszLink29.RegisterSyZak(reflect);
			tableAMStanKoszLink29.RegisterSyStan(reflect);
			tableAMStanKoszLink29.RegisterNaStan(reflect);
			tableKastra_KOP.RegisterSyMod(reflect);
			reflect.Register("vJestMatOdp", null, typeof(bool), delegate { return vJestMatOdp; }, delegate(object val) { vJestMatOdp = (bool)val; }, delegate(object val) { field_vJestMatOdp = (bool)val; }, delegate { return isDirty_vJestMatOdp; });
			tableAMSMOdLink42.RegisterRok(reflect);
			tableAMSMOdLink42.RegisterSyZak(reflect);
			tableAMSMOdLink42.RegisterSyStan(reflect);
			tableAMSMOdLink42.RegisterSyMOd(reflect);
			tableAMSMOdLink42.RegisterNaMOd(reflect);
			tableKastra_KOP.RegisterSyDost(reflect);
			reflect.Register("vJestDostawca", null, typeof(bool), delegate { return vJestDostawca; }, delegate(object val) { vJestDostawca = (bool)val; }, delegate(object val) { field_vJestDostawca = (bool)val; }, delegate { return isDirty_vJestDostawca; });
			tableAMSlDostLink56.RegisterRok(reflect);
			tableAMSlDostLink56.RegisterDostawca(reflect);
			tableAMSlDostLink56.RegisterNaDostaw(reflect);
			tableKastra_KOP.RegisterSyRoMaj(reflect);
			reflect.Register("vJestRoMaj", null, typeof(bool), delegate { return vJestRoMaj; }, delegate(object val) { vJestRoMaj = (bool)val; }, delegate(object val) { field_vJestRoMaj = (bool)val; }, delegate { return isDirty_vJestRoMaj; });
			tableAMRoMajLink68.RegisterRok(reflect);
			tableAMRoMajLink68.RegisterSyRoMaj(reflect);
			tableAMRoMajLink68.RegisterNaRoMaj(reflect);
			tableAMRoMajLink68.RegisterSyGrRoMaj(reflect);
			tableKastra_KOP.RegisterSyGrRoMaj(reflect);
			reflect.Register("vJestSzGrRoMaj", null, typeof(bool), delegate { return vJestSzGrRoMaj; }, delegate(object val) { vJestSzGrRoMaj = (bool)val; }, delegate(object val) { field_vJestSzGrRoMaj = (bool)val; }, delegate { return isDirty_vJestSzGrRoMaj; });
			tableAMGrupRoMaLink80.RegisterRok(reflect);
			tableAMGrupRoMaLink80.RegisterSyGrRoMaj(reflect);
			tableKastra_KOP.RegisterSyGoWy(reflect);
			reflect.Register("vJestSSGW", null, typeof(bool), delegate { return vJestSSGW; }, delegate(object val) { vJestSSGW = (bool)val; }, delegate(object val) { field_vJestSSGW = (bool)val; }, delegate { return isDirty_vJestSSGW; });
			tableAMSSGWLink91.RegisterRok(reflect);
			tableAMSSGWLink91.RegisterSyGoWy(reflect);
			tableAMSSGWLink91.RegisterNaGoWy(reflect);
			tableKastra_KOP.RegisterSyRodzDz(reflect);
			reflect.Register("vJestRodyDy", null, typeof(bool), delegate { return vJestRodyDy; }, delegate(object val) { vJestRodyDy = (bool)val; }, delegate(object val) { field_vJestRodyDy = (bool)val; }, delegate { return isDirty_vJestRodyDy; });
			tableAMRodzDzLink103.RegisterRok(reflect);
			tableAMRodzDzLink103.RegisterSyRoDz(reflect);
			tableAMRodzDzLink103.RegisterNaRoDz(reflect);
			tableKastra_KOP.RegisterWskWNP(reflect);
			tableKastra_KOP.RegisterSyRodzWNP(reflect);
			reflect.Register("vJestRodyajWNP", null, typeof(bool), delegate { return vJestRodyajWNP; }, delegate(object val) { vJestRodyajWNP = (bool)val; }, delegate(object val) { field_vJestRodyajWNP = (bool)val; }, delegate { return isDirty_vJestRodyajWNP; });
			tableAMRodzWNPLink116.RegisterRok(reflect);
			tableAMRodzWNPLink116.RegisterSyRodzWNP(reflect);
			tableAMRodzWNPLink116.RegisterNaRodzWNP(reflect);
			tableAMRodzWNPLink116.RegisterSyGrWNP(reflect);
			tableKastra_KOP.RegisterSyGrWNP(reflect);
			reflect.Register("vJestGrupaWNP", null, typeof(bool), delegate { return vJestGrupaWNP; }, delegate(object val) { vJestGrupaWNP = (bool)val; }, delegate(object val) { field_vJestGrupaWNP = (bool)val; }, delegate { return isDirty_vJestGrupaWNP; });
			tableAMSGrpWNPLink128.RegisterRok(reflect);
			tableAMSGrpWNPLink128.RegisterSyGrWNP(reflect);
			tableKastra_KOP.RegisterSyDotacji(reflect);
			reflect.Register("vJestDotacja", null, typeof(bool), delegate { return vJestDotacja; }, delegate(object val) { vJestDotacja = (bool)val; }, delegate(object val) { field_vJestDotacja = (bool)val; }, delegate { return isDirty_vJestDotacja; });
			tableAMSDotacLink138.RegisterRok(reflect);
			tableAMSDotacLink138.RegisterSyDotac(reflect);
			tableAMSDotacLink138.RegisterNaDotac(reflect);
			tableKastra_KOP.RegisterSezon(reflect);
			// vI through vXII are registered one by one, each with its own getter, setters and
			// dirty flag. Each one therefore appears separately in the stack, in ResetDirty and in
			// IsDirty.
			reflect.Register("vI", null, typeof(string), delegate { return vI; }, delegate(object val) { vI = (string)val; }, delegate(object val) { field_vI = (string)val; }, delegate { return isDirty_vI; });
			reflect.Register("vII", null, typeof(string), delegate { return vII; }, delegate(object val) { vII = (string)val; }, delegate(object val) { field_vII = (string)val; }, delegate { return isDirty_vII; });
			reflect.Register("vIII", null, typeof(string), delegate { return vIII; }, delegate(object val) { vIII = (string)val; }, delegate(object val) { field_vIII = (string)val; }, delegate { return isDirty_vIII; });
			reflect.Register("vIV", null, typeof(string), delegate { return vIV; }, delegate(object val) { vIV = (string)val; }, delegate(object val) { field_vIV = (string)val; }, delegate { return isDirty_vIV; });
			reflect.Register("vV", null, typeof(string), delegate { return vV; }, delegate(object val) { vV = (string)val; }, delegate(object val) { field_vV = (string)val; }, delegate { return isDirty_vV; });
			reflect.Register("vVI", null, typeof(string), delegate { return vVI; }, delegate(object val) { vVI = (string)val; }, delegate(object val) { field_vVI = (string)val; }, delegate { return isDirty_vVI; });
			reflect.Register("vVII", null, typeof(string), delegate { return vVII; }, delegate(object val) { vVII = (string)val; }, delegate(object val) { field_vVII = (string)val; }, delegate { return isDirty_vVII; });
			reflect.Register("vVIII", null, typeof(string), delegate { return vVIII; }, delegate(object val) { vVIII = (string)val; }, delegate(object val) { field_vVIII = (string)val; }, delegate { return isDirty_vVIII; });
			reflect.Register("vIX", null, typeof(string), delegate { return vIX; }, delegate(object val) { vIX = (string)val; }, delegate(object val) { field_vIX = (string)val; }, delegate { return isDirty_vIX; });
			reflect.Register("vX", null, typeof(string), delegate { return vX; }, delegate(object val) { vX = (string)val; }, delegate(object val) { field_vX = (string)val; }, delegate { return isDirty_vX; });
			reflect.Register("vXI", null, typeof(string), delegate { return vXI; }, delegate(object val) { vXI = (string)val; }, delegate(object val) { field_vXI = (string)val; }, delegate { return isDirty_vXI; });
			reflect.Register("vXII", null, typeof(string), delegate { return vXII; }, delegate(object val) { vXII = (string)val; }, delegate(object val) { field_vXII = (string)val; }, delegate { return isDirty_vXII; });
			// These tableKastra_KOP columns have no form-level flag here. Their change state only
			// reaches IsDirty through tableKastra_KOP.IsDirty().
			tableKastra_KOP.RegisterMiesProd(reflect);
			tableKastra_KOP.RegisterRokProd(reflect);
			tableKastra_KOP.RegisterNrFabr(reflect);
			tableKastra_KOP.RegisterIloCzSkl(reflect);
			tableKastra_KOP.RegisterSyTyp(reflect);
			reflect.Register("vJestTyp", null, typeof(bool), delegate { return vJestTyp; }, delegate(object val) { vJestTyp = (bool)val; }, delegate(object val) { field_vJestTyp = (bool)val; }, delegate { return isDirty_vJestTyp; });
			tableAMSTypLink185.RegisterRok(reflect);
			tableAMSTypLink185.RegisterSyTyp(reflect);
			tableAMSTypLink185.RegisterNaTyp(reflect);
			reflect.Register("VE_WskUzywania", null, typeof(bool), delegate { return VE_WskUzywania; }, delegate(object val) { VE_WskUzywania = (bool)val; }, delegate(object val) { field_VE_WskUzywania = (bool)val; }, delegate { return isDirty_VE_WskUzywania; });
			tableKastra_KOP.RegisterDzPrzych(reflect);
			tableKastra_KOP.RegisterDzRozch(reflect);
			tableKastra_KOP.RegisterDzEkspl(reflect);
			// Decimal setters need a boxed decimal. A boxed double such as 1.5 fails the (decimal)
			// unboxing even though the number fits.
			reflect.Register("POMWBruttoBO", null, typeof(decimal), delegate { return POMWBruttoBO; }, delegate(object val) { POMWBruttoBO = (decimal)val; }, delegate(object val) { field_POMWBruttoBO = (decimal)val; }, delegate { return isDirty_POMWBruttoBO; });
			reflect.Register("POMUmorzenieBO", null, typeof(decimal), delegate { return POMUmorzenieBO; }, delegate(object val) { POMUmorzenieBO = (decimal)val; }, delegate(object val) { field_POMUmorzenieBO = (decimal)val; }, delegate { return isDirty_POMUmorzenieBO; });
			// The registered name contains a space, "v_Pierwszy raz", while the member is
			// v_Pierwszy_raz. Lookups through the stack must use the spaced name.
			reflect.Register("v_Pierwszy raz", null, typeof(bool), delegate { return v_Pierwszy_raz; }, delegate(object val) { v_Pierwszy_raz = (bool)val; }, delegate(object val) { field_v_Pierwszy_raz = (bool)val; }, delegate { return isDirty_v_Pierwszy_raz; });
			reflect.Register("KLUsun", null, typeof(string), delegate { return KLUsun; }, delegate(object val) { KLUsun = (string)val; }, delegate(object val) { field_KLUsun = (string)val; }, delegate { return isDirty_KLUsun; });
			reflect.Register("KLWart", null, typeof(string), delegate { return KLWart; }, delegate(object val) { KLWart = (string)val; }, delegate(object val) { field_KLWart = (string)val; }, delegate { return isDirty_KLWart; });
			reflect.Register("KLCzSkl", null, typeof(string), delegate { return KLCzSkl; }, delegate(object val) { KLCzSkl = (string)val; }, delegate(object val) { field_KLCzSkl = (string)val; }, delegate { return isDirty_KLCzSkl; });
			reflect.Register("KLOpis", null, typeof(string), delegate { return KLOpis; }, delegate(object val) { KLOpis = (string)val; }, delegate(object val) { field_KLOpis = (string)val; }, delegate { return isDirty_KLOpis; });
			reflect.Register("KLKonta", null, typeof(string), delegate { return KLKonta; }, delegate(object val) { KLKonta = (string)val; }, delegate(object val) { field_KLKonta = (string)val; }, delegate { return isDirty_KLKonta; });
			reflect.Register("KLKart", null, typeof(string), delegate { return KLKart; }, delegate(object val) { KLKart = (string)val; }, delegate(object val) { field_KLKart = (string)val; }, delegate { return isDirty_KLKart; });
		}
		/// <summary>
		/// Clears all thirty-five form-level flags, then has each of the thirteen table objects
		/// reset itself. A member added in RegisterFields also needs its flag cleared here and read
		/// in IsDirty, or its changes are not tracked.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_Stacz = false;
			isDirty_vJestZaklad = false;
			isDirty_vJestStanKosy = false;
			isDirty_vJestMatOdp = false;
			isDirty_vJestDostawca = false;
			isDirty_vJestRoMaj = false;
			isDirty_vJestSzGrRoMaj = false;
			isDirty_vJestSSGW = false;
			isDirty_vJestRodyDy = false;
			isDirty_vJestRodyajWNP = false;
			isDirty_vJestGrupaWNP = false;
			isDirty_vJestDotacja = false;
			isDirty_vI = false;
			isDirty_vII = false;
			isDirty_vIII = false;
			isDirty_vIV = false;
			isDirty_vV = false;
			isDirty_vVI = false;
			isDirty_vVII = false;
			isDirty_vVIII = false;
			isDirty_vIX = false;
			isDirty_vX = false;
			isDirty_vXI = false;
			isDirty_vXII = false;
			isDirty_vJestTyp = false;
			isDirty_VE_WskUzywania = false;
			isDirty_POMWBruttoBO = false;
			isDirty_POMUmorzenieBO = false;
			isDirty_v_Pierwszy_raz = false;
			isDirty_KLUsun = false;
			isDirty_KLWart = false;
			isDirty_KLCzSkl = false;
			isDirty_KLOpis = false;
			isDirty_KLKonta = false;
			isDirty_KLKart = false;
			// The form keeps no flags for table columns, so their state is reset through each
			// table object.
			tableKastra_KOP.ResetDirty();
			tableAMSZaklLink16.ResetDirty();
			tableAMStanKoszLink29.ResetDirty();
			tableAMSMOdLink42.ResetDirty();
			tableAMSlDostLink56.ResetDirty();
			tableAMRoMajLink68.ResetDirty();
			tableAMGrupRoMaLink80.ResetDirty();
			tableAMSSGWLink91.ResetDirty();
			tableAMRodzDzLink103.ResetDirty();
			tableAMRodzWNPLink116.ResetDirty();
			tableAMSGrpWNPLink128.ResetDirty();
			tableAMSDotacLink138.ResetDirty();
			tableAMSTypLink185.ResetDirty();
		}
		/// <summary>
		/// Returns true when any form flag is set or any table reports a change. It returns false
		/// only when all thirty-five flags are false and all thirteen tables answer false.
		/// </summary>
		private bool IsDirty()
		{
			bool dirty = false;
			// Every form flag is read with |=, which involves only field reads and never stops
			// early.
			dirty |= isDirty_Stacz;
			dirty |= isDirty_vJestZaklad;
			dirty |= isDirty_vJestStanKosy;
			dirty |= isDirty_vJestMatOdp;
			dirty |= isDirty_vJestDostawca;
			dirty |= isDirty_vJestRoMaj;
			dirty |= isDirty_vJestSzGrRoMaj;
			dirty |= isDirty_vJestSSGW;
			dirty |= isDirty_vJestRodyDy;
			dirty |= isDirty_vJestRodyajWNP;
			dirty |= isDirty_vJestGrupaWNP;
			dirty |= isDirty_vJestDotacja;
			dirty |= isDirty_vI;
			dirty |= isDirty_vII;
			dirty |= isDirty_vIII;
			dirty |= isDirty_vIV;
			dirty |= isDirty_vV;
			dirty |= isDirty_vVI;
			dirty |= isDirty_vVII;
			dirty |= isDirty_vVIII;
			dirty |= isDirty_vIX;
			dirty |= isDirty_vX;
			dirty |= isDirty_vXI;
			dirty |= isDirty_vXII;
			dirty |= isDirty_vJestTyp;
			dirty |= isDirty_VE_WskUzywania;
			dirty |= isDirty_POMWBruttoBO;
			dirty |= isDirty_POMUmorzenieBO;
			dirty |= isDirty_v_Pierwszy_raz;
			dirty |= isDirty_KLUsun;
			dirty |= isDirty_KLWart;
			dirty |= isDirty_KLCzSkl;
			dirty |= isDirty_KLOpis;
			dirty |= isDirty_KLKonta;
			dirty |= isDirty_KLKart;
			// The table checks use ||, so once dirty is true the remaining tables' IsDirty are not
			// called. For example, if isDirty_Stacz is set, none of the thirteen tables are
			// queried, and if only tableKastra_KOP is dirty, the twelve link tables are skipped.
			dirty = dirty || tableKastra_KOP.IsDirty();
			dirty = dirty || tableAMSZaklLink16.IsDirty();
			dirty = dirty || tableAMStanKoszLink29.IsDirty();
			dirty = dirty || tableAMSMOdLink42.IsDirty();
			dirty = dirty || tableAMSlDostLink56.IsDirty();
			dirty = dirty || tableAMRoMajLink68.IsDirty();
			dirty = dirty || tableAMGrupRoMaLink80.IsDirty();
			dirty = dirty || tableAMSSGWLink91.IsDirty();
			dirty = dirty || tableAMRodzDzLink103.IsDirty();
			dirty = dirty || tableAMRodzWNPLink116.IsDirty();
			dirty = dirty || tableAMSGrpWNPLink128.IsDirty();
			dirty = dirty || tableAMSDotacLink138.IsDirty();
			dirty = dirty || tableAMSTypLink185.IsDirty();
			return dirty;
		}
		/// <summary>
		/// Singleton for general KartotekaEdycja.KEEdycja form
		/// </summary>
		public static KEEdycja Provide(KartotekaEdycja parentControl)
		{
			// A new form is built in three cases: there is no instance yet, Runtime.CheckParent
			// returns true for the stored and requested parents, or the stored form is hidden.
			// Because || short-circuits, CheckParent and Visible are only read when singleton is
			// not null.
			if (singleton == null || Runtime.CheckParent(singleton, (object)singleton.parent, parentControl) || !singleton.Visible) {
				if (singleton != null) {
					// A visible form is closed before it is replaced, and reaching this point with
					// a visible form means CheckParent returned true. A hidden form is dropped
					// without Close.
					if (singleton.Visible)
						singleton.Close();
				}
				// The static field now points to the new form, so later calls return it rather
				// than the old one.
				singleton = new KEEdycja(parentControl);
			}
			else {
				// This is the reuse path, reached when the form is non-null, visible and
				// CheckParent returned false. The form is re-enabled, given the requested parent
				// and has its data reset before it is returned.
				singleton.Enabled = true;
				singleton.parent = parentControl;
				singleton.ResetData();
			}
			// Every caller gets the same static instance. Two holders of the returned form share
			// its data, and a later Provide call can reset or replace it under them.
			return singleton;
		}
	}
}
