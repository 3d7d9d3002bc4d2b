/*
 * Fills RET_Konto with an account value. Run first loads three settings (vInfraEXE, vInfraUser,
 * vInfraPass) through the Daj_parametry_Wpisz_domyslne program. It then runs the nested
 * DajParametrROZKOSZ task, which reads ROK from the AMParAmor table and asks for the A_ROZKOSZ
 * flag, writing the result into the parent's vObslugaMPK. TaskFinalize branches on that flag: it
 * calls the external WczytajKonto user function, or shows a message through the PlusiKomunikat
 * program. Every value is registered in a FieldStack so the runtime can read and write it by name,
 * and TaskInitialize must run before TaskFinalize because only the child task sets vObslugaMPK.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor;
namespace ZenteNor.XTPKOpis_wybor_konta {
  /// <summary>
  /// Both constructors register the fields at once, so reflect is ready before any Run; the
  /// parameterless one leaves parent null.
  /// </summary>
  public class XTPKOpis_wybor_konta : ZenteNor.AllPrograms.IXTPKOpis_wybor_konta {public XTPKOpis_wybor_konta() { RegisterFields(); }
public XTPKOpis_wybor_konta(object parentControl) {
this.parent = parentControl;
RegisterFields(); }const string format_PAR_OkresO = "#####";public int field_PAR_OkresO;
public virtual string FormatPAR_OkresO { get { return format_PAR_OkresO; } }public bool isDirty_PAR_OkresO = false;
public virtual int PAR_OkresO { 
get { return field_PAR_OkresO; }
set { 
// Only a real change sets the dirty flag and raises the event, so assigning the current value
// again is silent.
if (field_PAR_OkresO != value) {
field_PAR_OkresO = value;
isDirty_PAR_OkresO = true;
if (eventUpdate_PAR_OkresO != null){
eventUpdate_PAR_OkresO(this, null);
}
}}}
public virtual string PAR_OkresO_String { 
get { return Language.Str(PAR_OkresO, format_PAR_OkresO); }
// Text in and out goes through the "#####" format; Language.ValInt gets 0 as its fallback
// argument.
set { PAR_OkresO = Language.ValInt(value, format_PAR_OkresO, null, 0); }}
const string format_RET_Konto = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";public string field_RET_Konto = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
public virtual string FormatRET_Konto { get { return format_RET_Konto; } }public bool isDirty_RET_Konto = false;
public virtual string RET_Konto { 
get { return field_RET_Konto; }
set { 
// The incoming value is normalized with Language.ZeroStr against the 30-character format before
// comparing, so two inputs that normalize alike count as no change.
if (field_RET_Konto != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
field_RET_Konto = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
isDirty_RET_Konto = true;
if (eventUpdate_RET_Konto != null){
eventUpdate_RET_Konto(this, null);
}
}}}
private RalsaDex.DataPelny_plik data_vInfraEXE = new RalsaDex.DataPelny_plik();
/// <summary>
/// vInfraEXE is a nested record whose Pelny_plik value is read and written in TaskInitialize and
/// TaskFinalize, and whose dirty flag is cleared in ResetDirty.
/// </summary>
public virtual RalsaDex.DataPelny_plik vInfraEXE { get { return data_vInfraEXE; } }const string format_vInfraUser = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";public string field_vInfraUser = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
public virtual string FormatvInfraUser { get { return format_vInfraUser; } }public bool isDirty_vInfraUser = false;
public virtual string vInfraUser { 
get { return field_vInfraUser; }
set { 
if (field_vInfraUser != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
field_vInfraUser = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
isDirty_vInfraUser = true;
if (eventUpdate_vInfraUser != null){
eventUpdate_vInfraUser(this, null);
}
}}}
const string format_vInfraPass = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";public string field_vInfraPass = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
public virtual string FormatvInfraPass { get { return format_vInfraPass; } }public bool isDirty_vInfraPass = false;
public virtual string vInfraPass { 
get { return field_vInfraPass; }
set { 
if (field_vInfraPass != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
field_vInfraPass = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
isDirty_vInfraPass = true;
if (eventUpdate_vInfraPass != null){
eventUpdate_vInfraPass(this, null);
}
}}}
const string format_vObslugaMPK = "X";public bool field_vObslugaMPK;
public virtual string FormatvObslugaMPK { get { return format_vObslugaMPK; } }public bool isDirty_vObslugaMPK = false;
public virtual bool vObslugaMPK { 
get { return field_vObslugaMPK; }
set { 
if (field_vObslugaMPK != value) {
field_vObslugaMPK = value;
isDirty_vObslugaMPK = true;
if (eventUpdate_vObslugaMPK != null){
eventUpdate_vObslugaMPK(this, null);
}
}}}
public virtual string vObslugaMPK_String { 
get { return Language.Str(vObslugaMPK, format_vObslugaMPK); }
// Language.ValBool gets false as its fallback argument, and its result goes through the setter
// above, so a change raises eventUpdate_vObslugaMPK.
set { vObslugaMPK = Language.ValBool(value, format_vObslugaMPK, null, false); }}
public ExecutionControl executionControl;
[ParentProgram(true, true)]
public object parent;
public DajParametrROZKOSZ TaskDajParametrROZKOSZ;
public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
public FieldStack reflect;
public event System.EventHandler eventUpdate_PAR_OkresO;
public event System.EventHandler eventUpdate_RET_Konto;
public event System.EventHandler eventUpdate_vInfraUser;
public event System.EventHandler eventUpdate_vInfraPass;
public event System.EventHandler eventUpdate_vObslugaMPK;
/// <summary>
/// Each Register call supplies a getter, a setter through the property (dirty flag and event), a
/// raw field setter that skips both, and a dirty-flag reader; vInfraEXE registers its own fields
/// under "vInfraEXE".
/// </summary>
void RegisterFields() {
reflect = new FieldStack(this, true);
reflect.Register("PAR OkresO", null, typeof(int), delegate() { return this.PAR_OkresO; }, delegate(Object val) { this.PAR_OkresO = (int)val; }, delegate(Object val) { this.field_PAR_OkresO = (int)val; }, delegate() { return this.isDirty_PAR_OkresO; });
reflect.Register("RET Konto", null, typeof(string), delegate() { return this.RET_Konto; }, delegate(Object val) { this.RET_Konto = (string)val; }, delegate(Object val) { this.field_RET_Konto = (string)val; }, delegate() { return this.isDirty_RET_Konto; });
data_vInfraEXE.Register(reflect, "vInfraEXE");
reflect.Register("vInfraUser", null, typeof(string), delegate() { return this.vInfraUser; }, delegate(Object val) { this.vInfraUser = (string)val; }, delegate(Object val) { this.field_vInfraUser = (string)val; }, delegate() { return this.isDirty_vInfraUser; });
reflect.Register("vInfraPass", null, typeof(string), delegate() { return this.vInfraPass; }, delegate(Object val) { this.vInfraPass = (string)val; }, delegate(Object val) { this.field_vInfraPass = (string)val; }, delegate() { return this.isDirty_vInfraPass; });
reflect.Register("vObslugaMPK", null, typeof(bool), delegate() { return this.vObslugaMPK; }, delegate(Object val) { this.vObslugaMPK = (bool)val; }, delegate(Object val) { this.field_vObslugaMPK = (bool)val; }, delegate() { return this.isDirty_vObslugaMPK; });
}
/// <summary>
/// Called after each row load, so a dirty flag only reflects changes made after that point; the
/// vInfraEXE flag is cleared here too.
/// </summary>
void ResetDirty() {
isDirty_PAR_OkresO = false;
isDirty_RET_Konto = false;
vInfraEXE.isDirty_Pelny_plik = false;
isDirty_vInfraUser = false;
isDirty_vInfraPass = false;
isDirty_vObslugaMPK = false;
}
public static XTPKOpis_wybor_konta Provide(object parentControl) {
XTPKOpis_wybor_konta newXTPKOpis_wybor_konta = new XTPKOpis_wybor_konta(parentControl);
return newXTPKOpis_wybor_konta;
}

/// <summary>
/// Each setting is fetched with its current value passed as the default, and the returned RET_ALFA
/// text replaces it. A fresh program instance is provided for each call, so only the third instance
/// stays in the field for Terminate, CloseForm and ProcessKeys to reach. The child task runs last
/// and sets vObslugaMPK.
/// </summary>
void TaskInitialize() {
ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
ProgDaj_parametry_Wpisz_domyslne.Run("ZENTENOR", 0, "INFRAEXE", false, 0, vInfraEXE.Pelny_plik, "ZENTENOR", "ZENTENOR");
vInfraEXE.Pelny_plik = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
ProgDaj_parametry_Wpisz_domyslne.Run("ZENTENOR", 0, "INFRAUSER", false, 0, vInfraUser, "ZENTENOR", "ZENTENOR");
vInfraUser = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
ProgDaj_parametry_Wpisz_domyslne.Run("ZENTENOR", 0, "INFRAPASS", false, 0, vInfraPass, "ZENTENOR", "ZENTENOR");
vInfraPass = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
TaskDajParametrROZKOSZ = DajParametrROZKOSZ.Provide(this);
TaskDajParametrROZKOSZ.Run();
}

/// <summary>
/// With the flag on, the argument is one pipe-joined string: the fixed prefix, the trimmed
/// vInfraEXE path, "MAG_" plus the upper-cased current user twice, a caption, and the trimmed
/// current RET_Konto. For user "abc" this gives "MAG_ABC" in both places. The returned object is
/// cast to string and stored through the RET_Konto setter.
/// </summary>
void TaskFinalize() {
if (vObslugaMPK)
{
RET_Konto = (string)External.ExecuteUserFunction("MELVONIAMagic.WczytajKonto", new Object[]{"ZENTENOR|" + Strings.STrim(vInfraEXE.Pelny_plik) + "|" + Strings.STrim("MAG_" + KMPRuntime.Auth.Users.User(0).ToUpper()) + "|" + Strings.STrim("MAG_" + KMPRuntime.Auth.Users.User(0).ToUpper()) + "|Wybór konta ksiegowego|" + Strings.STrim(RET_Konto)});
}
// The two ifs test opposite values of the flag, so exactly one branch runs.
if (!vObslugaMPK)
{
ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
ProgPlusiKomunikat_Plus_zabezp_.Run("Aktualne parametry aplokacji wyłączają obsługę kont FK");
}
}

/// <summary>
/// The execution control is pushed on FormStack for the whole run and removed only after Terminate.
/// </summary>
public virtual void Run() {
executionControl = new ExecutionControl('Q', true, true, true, true);
FormStack.Stack.Add(executionControl);
TaskInitialize();
// RowLoadData returns false on its first call here, so ApplicationEvents is not reached and
// control goes straight to TaskFinalize.
for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
executionControl.ApplicationEvents();}
TaskFinalize();
Terminate();
FormStack.Stack.Remove(executionControl);
}
/// <summary>
/// Writes the backing fields directly, so neither dirty flags nor update events fire; a null period
/// keeps the previous value, while RET_Konto is always replaced, with null going through
/// Language.ZeroStr.
/// </summary>
public virtual void Run(int? ParamPAR_OkresO, string ParamRET_Konto) {
if (ParamPAR_OkresO != null) field_PAR_OkresO = (int)ParamPAR_OkresO;
field_RET_Konto = Language.ZeroStr(ParamRET_Konto, FormatRET_Konto);
Run();
}
/// <summary>
/// Forwards to each child program that has been created; children never provided stay null and are
/// skipped.
/// </summary>
public virtual void Terminate() {
if (TaskDajParametrROZKOSZ != null){ TaskDajParametrROZKOSZ.Terminate(); }if (ProgDaj_parametry_Wpisz_domyslne != null){ ProgDaj_parametry_Wpisz_domyslne.Terminate(); }if (ProgPlusiKomunikat_Plus_zabezp_ != null){ ProgPlusiKomunikat_Plus_zabezp_.Terminate(); }}

public virtual void CloseForm() {
if (TaskDajParametrROZKOSZ != null){TaskDajParametrROZKOSZ.CloseForm();}if (ProgDaj_parametry_Wpisz_domyslne != null){ ProgDaj_parametry_Wpisz_domyslne.CloseForm(); }if (ProgPlusiKomunikat_Plus_zabezp_ != null){ ProgPlusiKomunikat_Plus_zabezp_.CloseForm(); }}

public virtual bool RowLoadData(int RowNumber) {
executionControl.DisableKeys = true;
bool initialize = DataInitialize(RowNumber);
executionControl.CurrentDataRow = RowNumber;
bool escPool = true;
// escPool starts true, so the || short-circuits, Keyboard.PoolEscKey is not called, and the test
// below is false on every call.
escPool = escPool || Keyboard.PoolEscKey();
if (initialize && ! escPool) {
ResetDirty();
executionControl.DisableKeys = false;
return true;
}
ResetDirty();
executionControl.DisableKeys = false;
return false;
}
bool DataInitialize(int RowNumber) {
return true;
}
/// <summary>
/// Passes the key to every existing child and then always reports false.
/// </summary>
public virtual bool ProcessKeys(bool sendKeyBack) {
if (TaskDajParametrROZKOSZ != null){ TaskDajParametrROZKOSZ.ProcessKeys(sendKeyBack); }if (ProgDaj_parametry_Wpisz_domyslne != null){ ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack); }if (ProgPlusiKomunikat_Plus_zabezp_ != null){ ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack); }return false;
}

}
}
namespace ZenteNor.XTPKOpis_wybor_konta {
  /// <summary>
  /// Reads the first AMParAmor row and uses its ROK to fetch the A_ROZKOSZ flag into the parent's
  /// vObslugaMPK.
  /// </summary>
  public class DajParametrROZKOSZ {public DajParametrROZKOSZ() { RegisterFields(); }
public DajParametrROZKOSZ(XTPKOpis_wybor_konta parentControl) {
this.parent = parentControl;
RegisterFields(); }
[ParentProgram(false, true)]
public XTPKOpis_wybor_konta parent;
private DataEngine DataSource0tableAMParZentenor;
public ExecutionControl executionControl;
public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
public FieldStack reflect;
public RalsaDex.TableAMParAmor tableAMParZentenorLink0 = new RalsaDex.TableAMParAmor();
void RegisterFields() {
reflect = new FieldStack(this, false);
// Only Okres_obrot and ROK are registered, matching the two columns selected in InitDatabase.
tableAMParZentenorLink0.RegisterOkres_obrot(reflect);
tableAMParZentenorLink0.RegisterROK(reflect);
}
void ResetDirty() {
tableAMParZentenorLink0.ResetDirty();
}
public static DajParametrROZKOSZ Provide(XTPKOpis_wybor_konta parentControl) {
DajParametrROZKOSZ newDajParametrROZKOSZ = new DajParametrROZKOSZ(parentControl);
return newDajParametrROZKOSZ;
}

void RowInitialize() {
ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
// The parent's current vObslugaMPK is the default, and RET_LOG.Tak_Nie_P replaces it; when no row
// exists, ROK is 0 from DataInitialize.
ProgDaj_parametry_Wpisz_domyslne.Run("ZENTENOR", (int)tableAMParZentenorLink0.ROK, "A_ROZKOSZ", parent.vObslugaMPK);
parent.vObslugaMPK = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
}

/// <summary>
/// Must run before the row loop, because DataInitialize reads the source stored here; the empty
/// filter and key-1 order make row 0 the first row in that key order.
/// </summary>
void InitDatabase() {
tableAMParZentenorLink0.SetFields("[Okres_obrot.],ROK");
tableAMParZentenorLink0.CreateTable();
tableAMParZentenorLink0.SetWhereFilter("");
tableAMParZentenorLink0.SetOrder(tableAMParZentenorLink0.GetKey(1, false));
DataSource0tableAMParZentenor = tableAMParZentenorLink0.GetSource();
}

public virtual void Run() {
executionControl = new ExecutionControl('M', true, true, true, true);
FormStack.Stack.Add(executionControl);
InitDatabase();
for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
RowInitialize();
// Each mode writes the table row back with Update; in any other mode the row is left as read.
if (executionControl.IsCreateMode) {
tableAMParZentenorLink0.Update();
}
if (executionControl.IsUpdateMode) {
tableAMParZentenorLink0.Update();
}
if (executionControl.IsDeleteMode) {
tableAMParZentenorLink0.Update();
}
executionControl.ApplicationEvents();}
Terminate();
FormStack.Stack.Remove(executionControl);
}
public virtual void Terminate() {
if (ProgDaj_parametry_Wpisz_domyslne != null){ ProgDaj_parametry_Wpisz_domyslne.Terminate(); }}

public virtual void CloseForm() {
if (ProgDaj_parametry_Wpisz_domyslne != null){ ProgDaj_parametry_Wpisz_domyslne.CloseForm(); }}

public virtual bool RowLoadData(int RowNumber) {
executionControl.DisableKeys = true;
bool initialize;
bool escPool = true;
escPool = escPool || Keyboard.PoolEscKey();
// escPool is always true, so once CurrentDataRow is not -1 the call ends with false. When it is
// -1, the row is loaded and CurrentDataRow becomes RowNumber, so the next call stops the loop.
if (executionControl.CurrentDataRow != -1) {
if (escPool) {
executionControl.DisableKeys = false;
return false;
}
}
initialize = DataInitialize(RowNumber);
executionControl.CurrentDataRow = RowNumber;
if (initialize) {
ResetDirty();
executionControl.DisableKeys = false;
return true;
}
ResetDirty();
executionControl.DisableKeys = false;
return false;
}
/// <summary>
/// Re-reads the source each time and takes only row 0. With no row, identity is reset and both
/// fields are zeroed. It always returns true, so it never ends the loop by itself.
/// </summary>
bool DataInitialize(int RowNumber) {
tableAMParZentenorLink0.ResetIdentity();
if (DataSource0tableAMParZentenor != null) DataSource0tableAMParZentenor.ReinitSource();
if (DataSource0tableAMParZentenor != null) if (DataSource0tableAMParZentenor.HasRow(0)) {
DataRowView DataSource0RowView = DataSource0tableAMParZentenor.ReadRow(0);
tableAMParZentenorLink0.ReadIdentity(DataSource0RowView);
tableAMParZentenorLink0.ReadOkres_obrot(DataSource0RowView);
tableAMParZentenorLink0.ReadROK(DataSource0RowView);
 }
 else {
tableAMParZentenorLink0.ResetIdentity();
tableAMParZentenorLink0.Okres_obrot = 0;
tableAMParZentenorLink0.ROK = 0;
}
return true;
}
public virtual bool ProcessKeys(bool sendKeyBack) {
if (ProgDaj_parametry_Wpisz_domyslne != null){ ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack); }return false;
}

}
}
