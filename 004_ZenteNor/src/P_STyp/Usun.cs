/*
 * Runs a deletion dialog for one type symbol in the AMSTyp table, for the year taken from further
 * up the parent chain. Run pushes an execution control onto FormStack and calls TaskInitialize,
 * which checks the user's right and starts the Spr_Dok and Spr_Kastra subtasks. It then calls
 * InitDatabase to open the filtered data source and loops over rows through RowLoadData and
 * RowInitialize, writing each row according to the mode the control reports. The flags v_koniec,
 * v_dok_, v_kastra and v_odp are shared state: v_koniec stops the row loop, v_dok_ and v_kastra
 * pick which message or question is shown, and v_odp decides whether an updated row is deleted.
 * Terminate and CloseForm run at the end of Run to release the subtasks and child programs.
 */
namespace ZenteNor.P_STyp
{
    using ZenteNor.AllPrograms;
    using ZenteNor.Const;
    using RalsaDex;
    using KMPRuntime.Attribute;
    using KMPRuntime.Auth;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.CompilerServices;

    public class Usun
    {
        public ExecutionControl executionControl;

        public FieldStack reflect;

        /// <summary>
        /// Each flag pairs a backing value with a dirty marker. The property setters set the dirty
        /// markers, and ResetDirty clears them all together after every row load.
        /// </summary>
        public bool field_v_koniec; public bool isDirty_v_koniec;
        public bool field_v_odp; public bool isDirty_v_odp;
        public bool field_v_dok_; public bool isDirty_v_dok_;
        public bool field_v_kastra; public bool isDirty_v_kastra;

        [ParentProgram(false, true)]
        public Obsluga_wykazu parent;

        /// <summary>
        /// All four flags share the same format string, which is passed to Language.Str and
        /// Language.ValBool when a flag is turned into text and back.
        /// </summary>
        private const string format_v_koniec = "X";
        private const string format_v_odp = "X";
        private const string format_v_dok_ = "X";
        private const string format_v_kastra = "X";
        public DataEngine DataSourcetableAMSTyp;
        public Spr_Kastra TaskSpr_Kastra;
        public Spr_Dok TaskSpr_Dok;
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public IPlusiCentr ProgPlusiCentr;
        public IiTN_decyzja ProgiTN_decyzja;

                                /// <summary>
                                /// Holds the current row's Rok and SyTyp. RegisterFields adds these
                                /// fields to reflect, and DataInitialize loads or clears them for
                                /// each row.
                                /// </summary>
                                public  TableAMSTyp tableAMSTyp = new TableAMSTyp();




        /// <summary>
        /// Each event is raised by its property setter only when the value changes. The add and
        /// remove accessors are synchronized, so they lock on the instance and concurrent
        /// subscriptions do not overwrite each other in the delegate field.
        /// </summary>
        private System.EventHandler eventUpdate_v_koniec_;
        public event System.EventHandler eventUpdate_v_koniec
        {
          [MethodImpl(MethodImplOptions.Synchronized)]
          add    { eventUpdate_v_koniec_ += value; } 
          [MethodImpl(MethodImplOptions.Synchronized)]
          remove { eventUpdate_v_koniec_ -= value; }
        }
        private System.EventHandler eventUpdate_v_odp_;
        public event System.EventHandler eventUpdate_v_odp
        {
          [MethodImpl(MethodImplOptions.Synchronized)]
          add    { eventUpdate_v_odp_ += value; } 
          [MethodImpl(MethodImplOptions.Synchronized)]
          remove { eventUpdate_v_odp_ -= value; }
        }
        private System.EventHandler eventUpdate_v_dok__;
        public event System.EventHandler eventUpdate_v_dok_
        {
          [MethodImpl(MethodImplOptions.Synchronized)]
          add    { eventUpdate_v_dok__ += value; } 
          [MethodImpl(MethodImplOptions.Synchronized)]
          remove { eventUpdate_v_dok__ -= value; }
        }
        private System.EventHandler eventUpdate_v_kastra_;
        public event System.EventHandler eventUpdate_v_kastra
        {
          [MethodImpl(MethodImplOptions.Synchronized)]
          add    { eventUpdate_v_kastra_ += value; } 
          [MethodImpl(MethodImplOptions.Synchronized)]
          remove { eventUpdate_v_kastra_ -= value; }
        }

#region "E0"
   #region "GenHeader"



/// <summary>
/// This constructor leaves parent null. InitDatabase reads parent.parent and parent.tableAMSTyp, so
/// Run needs an instance built with a parent.
/// </summary>
public Usun()
{
    RegisterFields();
}



public Usun(Obsluga_wykazu parentControl)
{
    parent = parentControl;

    RegisterFields();
}




            public virtual string Formatv_koniec
            {
                get { return format_v_koniec; }
            }


            /// <summary>
            /// Assigning the current value does nothing: the dirty marker is not touched and no
            /// event fires. A real change marks the field dirty and raises eventUpdate_v_koniec
            /// with null event args.
            /// </summary>
            public virtual bool v_koniec
            {
                get { return field_v_koniec; }
                set
                {
                    if (field_v_koniec != value)
                    {
                        field_v_koniec = value;
                        isDirty_v_koniec = true;
                        if (eventUpdate_v_koniec_ != null)
                            eventUpdate_v_koniec_(this, null);
                    }
                }
            }



            /// <summary>
            /// The setter parses the text with Language.ValBool and assigns it through the
            /// property, so a parsed change still marks the field dirty and raises the event.
            /// </summary>
            public virtual string v_koniec_String
            {
                get { return Language.Str(v_koniec, format_v_koniec); }
                set { v_koniec = Language.ValBool(value, format_v_koniec, null, false); }
            }






            public virtual string Formatv_odp
            {
                get { return format_v_odp; }
            }


            /// <summary>
            /// Holds the answer to the delete question. Run deletes an updated row only while this
            /// is true.
            /// </summary>
            public virtual bool v_odp
            {
                get { return field_v_odp; }
                set
                {
                    if (field_v_odp != value)
                    {
                        field_v_odp = value;
                        isDirty_v_odp = true;
                        if (eventUpdate_v_odp_ != null)
                            eventUpdate_v_odp_(this, null);
                    }
                }
            }



            public virtual string v_odp_String
            {
                get { return Language.Str(v_odp, format_v_odp); }
                set { v_odp = Language.ValBool(value, format_v_odp, null, false); }
            }






            public virtual string Formatv_dok_
            {
                get { return format_v_dok_; }
            }


            /// <summary>
            /// Read after Spr_Dok has run. When true, it skips the Spr_Kastra check and makes
            /// RowInitialize refuse the deletion.
            /// </summary>
            public virtual bool v_dok_
            {
                get { return field_v_dok_; }
                set
                {
                    if (field_v_dok_ != value)
                    {
                        field_v_dok_ = value;
                        isDirty_v_dok_ = true;
                        if (eventUpdate_v_dok__ != null)
                            eventUpdate_v_dok__(this, null);
                    }
                }
            }



            public virtual string v_dok__String
            {
                get { return Language.Str(v_dok_, format_v_dok_); }
                set { v_dok_ = Language.ValBool(value, format_v_dok_, null, false); }
            }






            public virtual string Formatv_kastra
            {
                get { return format_v_kastra; }
            }


            /// <summary>
            /// Read after Spr_Kastra has run. RowInitialize uses it only when v_dok_ is false.
            /// </summary>
            public virtual bool v_kastra
            {
                get { return field_v_kastra; }
                set
                {
                    if (field_v_kastra != value)
                    {
                        field_v_kastra = value;
                        isDirty_v_kastra = true;
                        if (eventUpdate_v_kastra_ != null)
                            eventUpdate_v_kastra_(this, null);
                    }
                }
            }



            public virtual string v_kastra_String
            {
                get { return Language.Str(v_kastra, format_v_kastra); }
                set { v_kastra = Language.ValBool(value, format_v_kastra, null, false); }
            }






/// <summary>
/// Builds reflect, registering the table's Rok and SyTyp first and then the four flags under
/// hyphenated names. Each flag gets a getter, a setter that goes through the property (dirty
/// marking and event), a raw setter that writes only the backing field, and a dirty reader.
/// </summary>
private void RegisterFields()
{

    reflect = new FieldStack(this, false);

    tableAMSTyp.RegisterRok(reflect);
    tableAMSTyp.RegisterSyTyp(reflect);

    reflect.Register("v-koniec", null, typeof(bool), delegate () {return v_koniec; }, delegate (object val) { v_koniec = (bool)val; }, delegate (object val) { field_v_koniec = (bool)val; }, delegate () { return isDirty_v_koniec; });
    reflect.Register("v-odp", null, typeof(bool), delegate () {return v_odp; }, delegate (object val) { v_odp = (bool)val; }, delegate (object val) { field_v_odp = (bool)val; }, delegate () { return isDirty_v_odp; });
    reflect.Register("v-dok.", null, typeof(bool), delegate () {return v_dok_; }, delegate (object val) { v_dok_ = (bool)val; }, delegate (object val) { field_v_dok_ = (bool)val; }, delegate () { return isDirty_v_dok_; });
    reflect.Register("v-kastra", null, typeof(bool), delegate () {return v_kastra; }, delegate (object val) { v_kastra = (bool)val; }, delegate (object val) { field_v_kastra = (bool)val; }, delegate () { return isDirty_v_kastra; });
}



/// <summary>
/// Clears this program's four markers and the table's own dirty state, so the whole row starts
/// clean.
/// </summary>
private void ResetDirty()
{
    isDirty_v_koniec = false;
    isDirty_v_odp = false;
    isDirty_v_dok_ = false;
    isDirty_v_kastra = false;
    tableAMSTyp.ResetDirty();
}



/// <summary>
/// Factory used to create the program; it always binds the parent, which InitDatabase needs.
/// </summary>
public static Usun Provide(Obsluga_wykazu parentControl)
{
    return new Usun(parentControl);
}
   #endregion
#endregion
#region "GenMethod"



/// <summary>
/// The steps run in order, and each one depends on the flags left by the one before. Without the
/// ST_MODYKLA right, a message is shown and v_koniec is set, which skips both checks and makes
/// RowLoadData return false at once, so no row is processed. Otherwise Spr_Dok runs behind a wait
/// message, and Spr_Kastra runs only if v_dok_ is still false afterwards.
/// </summary>
private void TaskInitialize()
{
    if (!Users.HasRight(AccessRights.ST_MODYKLA))
    {
        ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
        ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
        v_koniec = true;
    }
    if (v_koniec == false)
    {
        // Any earlier instance is terminated before the field is replaced, so at most one wait
        // message and one subtask of each kind stays referenced.
        if (ProgPlusiCentr != null)
            ProgPlusiCentr.Terminate();
        ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
        ProgPlusiCentr.Run("Proszę czekać sprawdzam dokumenty.");
        if (TaskSpr_Dok != null)
            TaskSpr_Dok.Terminate();
        TaskSpr_Dok = Spr_Dok.Provide(this);
        TaskSpr_Dok.Run();
    }
    if (v_koniec == false && v_dok_ == false)
    {
        if (ProgPlusiCentr != null)
            ProgPlusiCentr.Terminate();
        ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
        ProgPlusiCentr.Run("Proszę czekać sprawdzam kartotekę.");
        if (TaskSpr_Kastra != null)
            TaskSpr_Kastra.Terminate();
        TaskSpr_Kastra = Spr_Kastra.Provide(this);
        TaskSpr_Kastra.Run();
    }
}



/// <summary>
/// Puts the F2 key into the keyboard buffer after the row loop has ended.
/// </summary>
private void TaskFinalize()
{
    Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyF2);
}



/// <summary>
/// Picks one of three outcomes from the check flags. If the symbol is in documents, a refusal is
/// shown and v_odp is set to false. If it is only in the register, a different refusal is shown and
/// v_odp is set to false. If it is in neither, a yes/no question is asked with the current v_odp as
/// the default and the answer is stored. Example: v_dok_ false and v_kastra true takes only the
/// second branch.
/// </summary>
private void RowInitialize()
{

    {
        if (v_dok_ == true)
        {
            ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
            ProgPlusiKomunikat_Plus_zabezp_.Run("Symbol typu występuje w dokumentach&źródłowych. Usuwanie niemożliwe.");
            v_odp = false;
        }
        if (v_kastra == true && v_dok_ == false)
        {
            ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
            ProgPlusiKomunikat_Plus_zabezp_.Run("Symbol typu występuje w kartotece ST/WNP.&Usuwanie niemożliwe.");
            v_odp = false;
        }
        if (v_dok_ == false && v_kastra == false)
        {
            ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
            ProgiTN_decyzja.Run("Skasować symbol typu?", v_odp);
            v_odp = ProgiTN_decyzja.Odpowiedz;
        }
    }
}



/// <summary>
/// The filter keeps rows of year RokMin and, unless the option SyTypMinOption equals 1, only the
/// symbol SyTypMin; the filter text refers only to the Min names. Sort order is the control's
/// custom sort when one is set, otherwise key 1.
/// </summary>
private void InitDatabase()
{
    tableAMSTyp.SetFields("Rok,SyTyp");
    tableAMSTyp.CreateTable();
    tableAMSTyp.SetWhereFilter("(Rok = @RokMin) AND ((@SyTypMinOption = 1) OR ((SyTyp = @SyTypMin)))");
    tableAMSTyp.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableAMSTyp.GetKey(1, true));
    DataSourcetableAMSTyp = tableAMSTyp.GetSource();

    // When GetSource gives null, no parameters are set and DataInitialize returns false for every
    // row outside create mode.
    if (DataSourcetableAMSTyp != null)
    {
        DataSourcetableAMSTyp.AddQuery("RokMin", tableAMSTyp.PrepareRok(parent.parent.v0_Rok.Rok));
        DataSourcetableAMSTyp.AddQuery("RokMax", tableAMSTyp.PrepareRok(parent.parent.v0_Rok.Rok));
        DataSourcetableAMSTyp.AddOption("SyTypMin", tableAMSTyp.PrepareSyTyp(parent.tableAMSTyp.SyTyp));
        DataSourcetableAMSTyp.AddOption("SyTypMax", tableAMSTyp.PrepareSyTyp(parent.tableAMSTyp.SyTyp));
        DataSourcetableAMSTyp.InitSource();
    }
}



/// <summary>
/// Order matters. TaskInitialize must run before the loop because its flags govern RowLoadData, and
/// InitDatabase reads executionControl for the sort, so the control must already exist. The control
/// stays on FormStack from the start until after Terminate.
/// </summary>
public virtual void Run()
{
    executionControl = new ExecutionControl('M',false,false,true,false);
    FormStack.Stack.Add(executionControl);

    TaskInitialize();
    InitDatabase();

    // Each pass loads row RowIndex. The loop ends when there is no such row or when v_koniec is
    // set.
    for (int RowIndex = 0; RowLoadData(RowIndex); RowIndex++)
    {
        RowInitialize();

        if (executionControl.IsCreateMode)
        {
            tableAMSTyp.Insert();
        }
        // In update mode the row is updated first and then deleted only if the user confirmed.
        if (executionControl.IsUpdateMode)
        {
            tableAMSTyp.Update();
            if (v_odp == true)
            {
                tableAMSTyp.Delete();
            }
        }
        if (executionControl.IsDeleteMode)
        {
            tableAMSTyp.Delete();
        }
        executionControl.ApplicationEvents();
    }

    TaskFinalize();

    Terminate();  
    FormStack.Stack.Remove(executionControl);
}




/// <summary>
/// Stops the subtasks and child programs, then closes their forms, drops the data source and clears
/// the table identity. The null checks let this run even when a child was never started.
/// </summary>
public virtual void Terminate()
{
    if (TaskSpr_Kastra != null)
        TaskSpr_Kastra.Terminate();
    if (TaskSpr_Dok != null)
        TaskSpr_Dok.Terminate();

    if (ProgPlusiKomunikat_Plus_zabezp_ != null)
        ProgPlusiKomunikat_Plus_zabezp_.Terminate();

    if (ProgPlusiCentr != null)
        ProgPlusiCentr.Terminate();

    if (ProgiTN_decyzja != null)
        ProgiTN_decyzja.Terminate();

    CloseForm();

    DataSourcetableAMSTyp = null;
    tableAMSTyp.ResetIdentity();
}




public virtual void CloseForm()
{
    if (TaskSpr_Kastra != null)
        TaskSpr_Kastra.CloseForm();
    if (TaskSpr_Dok != null)
        TaskSpr_Dok.CloseForm();

    if (ProgPlusiKomunikat_Plus_zabezp_ != null)
        ProgPlusiKomunikat_Plus_zabezp_.CloseForm();

    if (ProgPlusiCentr != null)
        ProgPlusiCentr.CloseForm();

    if (ProgiTN_decyzja != null)
        ProgiTN_decyzja.CloseForm();
}



/// <summary>
/// Keys are disabled while the row is read and re-enabled on both return paths. CurrentDataRow is
/// set even when no row exists. A row counts only if it loaded and v_koniec is false. Dirty flags
/// are cleared either way, so they record only changes made while the row is processed.
/// </summary>
public virtual bool RowLoadData(int RowNumber)
{
    executionControl.DisableKeys = true;
    {
        bool Result;

        Result = DataInitialize(RowNumber);

        executionControl.CurrentDataRow = RowNumber;
        if (Result == true)
        {
            bool ExitRow = v_koniec;
            if (Result == true && ExitRow == false)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
        }
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
    }
}




/// <summary>
/// Outside create mode, it reads row RowNumber and returns false when there is no source or no such
/// row. In create mode it never reads the source: it clears the identity, sets Rok to 0 and SyTyp
/// to empty, and returns true for any row number.
/// </summary>
private bool DataInitialize(int RowNumber)
{

    if (executionControl.IsCreateMode == false)
    {
        tableAMSTyp.ResetIdentity();

        if (DataSourcetableAMSTyp == null)
            return false;
        if (DataSourcetableAMSTyp.HasRow(RowNumber) == false)
            return false;

        DataRowView DataRow = DataSourcetableAMSTyp.ReadRow(RowNumber);
        tableAMSTyp.ReadIdentity(DataRow);

        tableAMSTyp.ReadRok(DataRow);
        tableAMSTyp.ReadSyTyp(DataRow);
    }
    else
    {
        tableAMSTyp.ResetIdentity();




        tableAMSTyp.Rok = 0;
        tableAMSTyp.SyTyp = "";
    }


    return true;
}
   #endregion

   #region "GenTail"

   #region "GenFields"

   #endregion

   #region "GenControls"

   #endregion

   #region "GenProcessKeys"

/// <summary>
/// Forwards the key to the message and decision programs when they exist, ignores their results,
/// and always returns false.
/// </summary>
public virtual bool ProcessKeys(bool sendKeyBack)
{
    if (ProgPlusiKomunikat_Plus_zabezp_ != null)
        ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
    if (ProgiTN_decyzja != null)
        ProgiTN_decyzja.ProcessKeys(sendKeyBack);
    return false;
}

   #endregion
#endregion




}
}
