/*
 * Steps v_data.Data from parent.parent.parent.PAR_BO.Data one Dates.Add(date, 0, 1, 0) step per
 * pass. On each pass it may run LinkWriteDefKont, LinkWrite_DefZdarz and Zdarz_dod, which build
 * their keys from v_data through their parent field. TaskInitialize sets the start date,
 * RowInitialize runs the children and then advances the date, and RowLoadData ends the loop once
 * the date is past PAR_BZ plus one step.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
namespace ZenteNor.Otwarcie_mies_
{
public class Od_BO_do_BZ
{
RalsaDex.DataData data_v_data=new RalsaDex.DataData();
 public KMPRuntime.Flow.ExecutionControl executionControl;
 public LinkWriteDefKont TaskLinkWriteDefKont;
 public LinkWrite_DefZdarz TaskLinkWrite_DefZdarz;
 public Zdarz_dod TaskZdarz_dod;
 public KMPRuntime.Lang.FieldStack reflect;
[ParentProgram(false, true)]
 public Defkont parent;
public Od_BO_do_BZ()
{
RegisterFields();
}

 public Od_BO_do_BZ(Defkont parentControl)
 {
parent = parentControl;
RegisterFields();
}
 public virtual RalsaDex.DataData v_data
 {
get {return data_v_data;}
 }

 private void RegisterFields()
{
reflect = new KMPRuntime.Lang.FieldStack (this, false);
 data_v_data.Register(reflect, "v-data");
}
 private void ResetDirty()
 {
v_data.isDirty_Data = false;
}

 public static Od_BO_do_BZ Provide(Defkont parentControl)
{
return new Od_BO_do_BZ(parentControl);
}
 
 private void TaskInitialize()
 {
v_data.Data = parent.parent.parent.PAR_BO.Data;
}
 
 private void RowInitialize()
 {
 // The condition groups as (A && B) || C: every date other than PAR_BO is handled, and the PAR_BO
 // date is handled only when v_JEST_NOWY_MC is false.
 if(parent.v_JEST_NOWY_MC == false && v_data.Data == parent.parent.parent.PAR_BO.Data || v_data.Data != parent.parent.parent.PAR_BO.Data)
 {
TaskLinkWriteDefKont=LinkWriteDefKont.Provide(this);
TaskLinkWriteDefKont.Run();
// Runs when v_JEST_NOWY_MC is false and v_jest is true, or when v_JEST_NOWY_MC and
// v_jest_nowe_zdarz are both true.
if(parent.v_JEST_NOWY_MC == false && parent.v_jest == true || parent.v_JEST_NOWY_MC == true && parent.v_jest_nowe_zdarz == true)
{
TaskLinkWrite_DefZdarz=LinkWrite_DefZdarz.Provide(this);
TaskLinkWrite_DefZdarz.Run();
}
 if(parent.parent.parent.v_wiele_zdarzen == true)
{
TaskZdarz_dod=Zdarz_dod.Provide(this);
TaskZdarz_dod.Run();
}
 }
// The date advances after the children have run, whether or not any ran, so during a pass they see
// that pass's date.
v_data.Data = KMPRuntime.Lang.Dates.Add(v_data.Data, 0, 1, 0);
}
 public virtual void Run()
 {
executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
 KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
TaskInitialize();
for(int RowNumber = 0;RowLoadData(RowNumber);RowNumber++)
{
RowInitialize();
executionControl.ApplicationEvents();
}
Terminate();
KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
}
 public virtual void Terminate()
 {
 // Each task field holds only the instance made on the latest pass that created one, so only that
 // instance is forwarded to.
 if(TaskLinkWriteDefKont != null)
 {
TaskLinkWriteDefKont.Terminate();
}
 if(TaskLinkWrite_DefZdarz != null)
 {
TaskLinkWrite_DefZdarz.Terminate();
}
 if(TaskZdarz_dod != null)
 {
TaskZdarz_dod.Terminate();
}
}
 public virtual void CloseForm()
 {
 if(TaskLinkWriteDefKont != null)
 {
TaskLinkWriteDefKont.CloseForm();
}
 if(TaskLinkWrite_DefZdarz != null)
 {
TaskLinkWrite_DefZdarz.CloseForm();
}
 if(TaskZdarz_dod != null)
 {
TaskZdarz_dod.CloseForm();
}
}
 public virtual bool RowLoadData(int RowNumber)
 {
executionControl.DisableKeys = true;
bool Proceed;
// Test0 is checked only after the first pass has set CurrentDataRow. For example, with PAR_BZ
// equal to PAR_BO, passes run for PAR_BO and PAR_BO plus one step, and the third check ends the
// loop.
bool Test0 = v_data.Data > KMPRuntime.Lang.Dates.Add(parent.parent.parent.PAR_BZ.Data, 0, 1, 0);
 if(executionControl.CurrentDataRow != -1)
 {
 if(Test0)
 {
executionControl.DisableKeys = false;
return false;
}
 }
Proceed = DataInitialize(RowNumber);
executionControl.CurrentDataRow = RowNumber;
 if(Proceed)
 {
ResetDirty();
executionControl.DisableKeys = false;
return true;
}

ResetDirty();
executionControl.DisableKeys = false;
return false;
}
 private bool DataInitialize(int RowNumber)
 {
return true;
}
 public virtual bool ProcessKeys (bool sendKeyBack)
{
 if(TaskLinkWriteDefKont != null)
 {
TaskLinkWriteDefKont.ProcessKeys(sendKeyBack);
}
 if(TaskLinkWrite_DefZdarz != null)
 {
TaskLinkWrite_DefZdarz.ProcessKeys(sendKeyBack);
}
 if(TaskZdarz_dod != null)
 {
TaskZdarz_dod.ProcessKeys(sendKeyBack);
}
// Returns false whatever the children return.
return false;
}

}

}
