using System;
using System.IO;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Daj_sciezke_TEMPSystem_PROC {
/// <summary>
/// Gives where work files go in RET_Sciezka_do_temp_a (callers join a file name to it directly).
/// v_Czy_CSharp_ is true, this being the C# program, whose work files are tables of the database
/// (PlusiNazwa_ROB_losowy's name is a table name): the answer is empty, the names stand alone (a
/// plain file goes to the working folder). Without it the answer would be the system's folder for
/// temporary files, ending with the folder separator. That folder is made when it is missing:
/// v_Czy_jest_Directory_ says whether it was there, v_Czy_potrafie_zalozyc_ whether it could be made,
/// v_Dysk is its drive or root, RET_System the system it runs on. Written from its callers
/// (IDaj_sciezke_TEMPSystem_PROC).
/// </summary>
public class Daj_sciezke_TEMPSystem_PROC : IDaj_sciezke_TEMPSystem_PROC {

public ExecutionControl executionControl;
public FieldStack reflect;

private DataPelny_plik data_RET_Sciezka_do_temp_a = new DataPelny_plik();

[ParentProgram(true, true)]
public object parent;

public Daj_sciezke_TEMPSystem_PROC() {
reflect = new FieldStack(this, true);
}

public Daj_sciezke_TEMPSystem_PROC(object parentControl) {
parent = parentControl;
reflect = new FieldStack(this, true);
}

public virtual DataPelny_plik RET_Sciezka_do_temp_a { get { return data_RET_Sciezka_do_temp_a; } }
public virtual string RET_System { get; set; }
public virtual bool v_Czy_CSharp_ { get; set; }
public virtual string v_Czy_CSharp__String { get { return Language.Str(v_Czy_CSharp_, "X"); } set { v_Czy_CSharp_ = Language.ValBool(value, "X"); } }
public virtual bool v_Czy_jest_Directory_ { get; set; }
public virtual string v_Czy_jest_Directory__String { get { return Language.Str(v_Czy_jest_Directory_, "X"); } set { v_Czy_jest_Directory_ = Language.ValBool(value, "X"); } }
public virtual bool v_Czy_potrafie_zalozyc_ { get; set; }
public virtual string v_Czy_potrafie_zalozyc__String { get { return Language.Str(v_Czy_potrafie_zalozyc_, "X"); } set { v_Czy_potrafie_zalozyc_ = Language.ValBool(value, "X"); } }
public virtual string v_Dysk { get; set; }

public static Daj_sciezke_TEMPSystem_PROC Provide(object parentControl) {
return new Daj_sciezke_TEMPSystem_PROC(parentControl);
}

public virtual void Run() {
executionControl = new ExecutionControl('Q', true, true, true, true);
FormStack.Stack.Add(executionControl);
string folder = Path.GetTempPath();
if(!folder.EndsWith(Path.DirectorySeparatorChar.ToString())) {
folder += Path.DirectorySeparatorChar;
}
v_Czy_CSharp_ = true;
RET_System = Environment.OSVersion.Platform.ToString();
v_Dysk = Path.GetPathRoot(folder);
v_Czy_jest_Directory_ = Directory.Exists(folder);
v_Czy_potrafie_zalozyc_ = v_Czy_jest_Directory_;
if(!v_Czy_jest_Directory_) {
try {
Directory.CreateDirectory(folder);
v_Czy_potrafie_zalozyc_ = true;
} catch(IOException) {
} catch(UnauthorizedAccessException) {
}
}
RET_Sciezka_do_temp_a.Pelny_plik = v_Czy_CSharp_ ? "" : folder;
Terminate();
FormStack.Stack.Remove(executionControl);
}

public virtual void Run(string ParamRET_Sciezka_do_temp_a) {
RET_Sciezka_do_temp_a.field_Pelny_plik = Language.ZeroStr(ParamRET_Sciezka_do_temp_a, RET_Sciezka_do_temp_a.FormatPelny_plik);
Run();
}

public virtual void Terminate() {
}

public virtual void CloseForm() {
}

public virtual bool ProcessKeys(bool sendKeyBack) {
return false;
}

} // class
}
