/*
 * Writes configuration entries for one program's logical names, using a path chosen from each of
 * that program's rows in the Sciezki table. The Run overload stores P_Nazwa_programu and the
 * column selector P_1_Bie_2_Nast_3_Pop. InitDatabase queries the rows whose Nazaprogramu matches
 * the name, and the loop reads every matching row until DataInitialize fails. For each row,
 * RowInitialize picks one path column by its position in the FieldStack, keeps it in v_Sciezka,
 * and, when it is not blank, passes the row's logical name and that path to InitData.ConfigPut.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusiUstaw_sciezki_PROG_PROC
{
    public class PlusiUstaw_sciezki_PROG_PROC : ZenteNor.AllPrograms.IPlusiUstaw_sciezki_PROG_PROC
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Holds the current row's columns; RowInitialize reads NazwaLogiczna and, by position, one
        /// path column from it.
        /// </summary>
        public TableSciezki tableSciezki = new TableSciezki();

        // Column definitions
        private const string format_P_Nazwa_programu = "XXXXXXXXXX";
        public string field_P_Nazwa_programu = Language.ZeroStr("", format_P_Nazwa_programu);
        public bool isDirty_P_Nazwa_programu;

        /// <summary>
        /// Two-character selector that RowInitialize trims and parses as a number; that number
        /// picks the path column.
        /// </summary>
        private const string format_P_1_Bie_2_Nast_3_Pop = "UU";
        public string field_P_1_Bie_2_Nast_3_Pop = Language.ZeroStr("", format_P_1_Bie_2_Nast_3_Pop);
        public bool isDirty_P_1_Bie_2_Nast_3_Pop;

        /// <summary>
        /// Holds the path chosen for the current row. It is registered in the FieldStack as
        /// "v-Sciezka", and its dirty flag is cleared by ResetDirty.
        /// </summary>
        private DataPelny_plik data_v_Sciezka = new DataPelny_plik();

        [ParentProgram(subRun: true, subInit: true)]
        public object parent;

        public DataEngine DataSourcetableSciezki;

        private event EventHandler onUpdate_P_Nazwa_programu;
        private event EventHandler onUpdate_P_1_Bie_2_Nast_3_Pop;

        public PlusiUstaw_sciezki_PROG_PROC()
        {
            RegisterFields();
        }

        public PlusiUstaw_sciezki_PROG_PROC(object parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        public virtual string FormatP_Nazwa_programu
        {
            get { return format_P_Nazwa_programu; }
        }

        public virtual string P_Nazwa_programu
        {
            get
            {
                return field_P_Nazwa_programu;
            }
            set
            {
                // Only a change that survives ZeroStr normalization stores the value, marks it
                // dirty, and raises the update event with null event args.
                if (field_P_Nazwa_programu != Language.ZeroStr(value, format_P_Nazwa_programu))
                {
                    field_P_Nazwa_programu = Language.ZeroStr(value, format_P_Nazwa_programu);
                    isDirty_P_Nazwa_programu = true;
                    if (onUpdate_P_Nazwa_programu != null) onUpdate_P_Nazwa_programu.Invoke(this, null);
                }
            }
        }

        public virtual string FormatP_1_Bie_2_Nast_3_Pop
        {
            get { return format_P_1_Bie_2_Nast_3_Pop; }
        }

        public virtual string P_1_Bie_2_Nast_3_Pop
        {
            get
            {
                return field_P_1_Bie_2_Nast_3_Pop;
            }
            set
            {
                if (field_P_1_Bie_2_Nast_3_Pop != Language.ZeroStr(value, format_P_1_Bie_2_Nast_3_Pop))
                {
                    field_P_1_Bie_2_Nast_3_Pop = Language.ZeroStr(value, format_P_1_Bie_2_Nast_3_Pop);
                    isDirty_P_1_Bie_2_Nast_3_Pop = true;
                    if (onUpdate_P_1_Bie_2_Nast_3_Pop != null) onUpdate_P_1_Bie_2_Nast_3_Pop.Invoke(this, null);
                }
            }
        }

        public virtual DataPelny_plik v_Sciezka
        {
            get
            {
                return data_v_Sciezka;
            }
        }

        public event EventHandler eventUpdate_P_Nazwa_programu
        {
            add { onUpdate_P_Nazwa_programu += value; }
            remove { onUpdate_P_Nazwa_programu -= value; }
        }

        public event EventHandler eventUpdate_P_1_Bie_2_Nast_3_Pop
        {
            add { onUpdate_P_1_Bie_2_Nast_3_Pop += value; }
            remove { onUpdate_P_1_Bie_2_Nast_3_Pop -= value; }
        }

        /// <summary>
        /// RowInitialize reads a path column by position counted from FieldNum(5), so inserting or
        /// moving a Register call here can change which column it reaches. Each parameter gets a
        /// getter, a setter through the property, a raw setter that bypasses normalization and
        /// dirty tracking, and a dirty-flag reader.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            reflect.Register("P Nazwa programu", null, typeof(string),
                delegate () { return P_Nazwa_programu; },
                delegate (object val) { P_Nazwa_programu = ((string)(val)); },
                delegate (object val) { field_P_Nazwa_programu = ((string)(val)); },
                delegate () { return isDirty_P_Nazwa_programu; });
            reflect.Register("P 1-Bie,2-Nast,3-Pop", null, typeof(string),
                delegate () { return P_1_Bie_2_Nast_3_Pop; },
                delegate (object val) { P_1_Bie_2_Nast_3_Pop = ((string)(val)); },
                delegate (object val) { field_P_1_Bie_2_Nast_3_Pop = ((string)(val)); },
                delegate () { return isDirty_P_1_Bie_2_Nast_3_Pop; });
            tableSciezki.RegisterNaza_programu(reflect);
            tableSciezki.RegisterNazwa_Logiczna(reflect);
            tableSciezki.RegisterSC_biezacy(reflect);
            tableSciezki.RegisterSC_nastepny(reflect);
            tableSciezki.RegisterSc_A1(reflect);
            tableSciezki.RegisterSc_A2(reflect);
            tableSciezki.RegisterSc_A3(reflect);
            tableSciezki.RegisterSc_A4(reflect);
            tableSciezki.RegisterSc_A5(reflect);
            tableSciezki.RegisterSc_A6(reflect);
            tableSciezki.RegisterSc_A7(reflect);
            tableSciezki.RegisterSc_A8(reflect);
            tableSciezki.RegisterSc_A9(reflect);
            tableSciezki.RegisterSc_A10(reflect);
            tableSciezki.RegisterSc_A11(reflect);
            tableSciezki.RegisterSc_A12(reflect);
            tableSciezki.RegisterSc_A13(reflect);
            tableSciezki.RegisterSc_A14(reflect);
            tableSciezki.RegisterSc_A15(reflect);
            data_v_Sciezka.Register(reflect, "v-Sciezka");
        }

        /// <summary>
        /// Clears the parameter, path and table dirty flags; RowLoadData calls this after every
        /// load, including a failed one.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_P_Nazwa_programu = false;
            isDirty_P_1_Bie_2_Nast_3_Pop = false;
            v_Sciezka.isDirty_Pelny_plik = false;
            tableSciezki.ResetDirty();
        }

        public static PlusiUstaw_sciezki_PROG_PROC Provide(object parentControl)
        {
            return new PlusiUstaw_sciezki_PROG_PROC(parentControl);
        }

        /// <summary>
        /// The selector is trimmed, parsed with Language.Val under the "##" format, and one less
        /// than that is added to FieldNum(5). A selector of "1" reads the field at FieldNum(5)
        /// itself, and "3" reads the field two places on. The value read is trimmed into v_Sciezka.
        /// A blank path writes nothing for this row, so ConfigPut is not called.
        /// </summary>
        private void RowInitialize()
        {
            v_Sciezka.Pelny_plik = Strings.STrim(reflect.FieldGetCurr<string>(reflect.FieldNum(5) + (int)Language.Val(Strings.STrim(P_1_Bie_2_Nast_3_Pop), "##") - 1));
            if (!Strings.StrEquals(Strings.STrim(v_Sciezka.Pelny_plik), ""))
            {
                InitData.ConfigPut("[MAGIC_LOGICAL_NAMES]" + Strings.STrim(tableSciezki.Nazwa_Logiczna) + " = *" + Strings.STrim(v_Sciezka.Pelny_plik), true);
            }
        }

        /// <summary>
        /// Called on every pass between RowInitialize and the write-back, but it has no body.
        /// </summary>
        private void RowContent()
        {
        }

        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableSciezki.SetFields("id_num,Nazaprogramu,NazwaLogiczna,SCbiezacy,SCnastepny,ScA1,ScA2,ScA3,ScA4,ScA5,ScA6,ScA7,ScA8,ScA9,ScA10,ScA11,ScA12,ScA13,ScA14,ScA15");
            tableSciezki.CreateTable();
            tableSciezki.SetWhereFilter("((@NazaprogramuMinOption = 1) OR ((Nazaprogramu = @NazaprogramuMin)))");
            tableSciezki.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableSciezki.GetKey(1, true));
            DataSourcetableSciezki = tableSciezki.GetSource();
            if (DataSourcetableSciezki != null)
            {
                DataSourcetableSciezki.AddOption("NazaprogramuMin", tableSciezki.PrepareNaza_programu(P_Nazwa_programu));
                DataSourcetableSciezki.AddOption("NazaprogramuMax", tableSciezki.PrepareNaza_programu(P_Nazwa_programu));
                DataSourcetableSciezki.InitSource();
            }
        }

        /// <summary>
        /// Each pass sets the configuration entry, runs the empty RowContent, writes the row back
        /// when the control is in create, update or delete mode, and then lets application events
        /// run.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
            {
                RowInitialize();
                RowContent();
                if (executionControl.IsCreateMode) { tableSciezki.Insert(); }
                if (executionControl.IsUpdateMode) { tableSciezki.Update(); }
                if (executionControl.IsDeleteMode) { tableSciezki.Delete(); }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Writes both backing fields through ZeroStr, so the values are normalized but produce no
        /// dirty flag or update event before Run starts the query.
        /// </summary>
        public virtual void Run(string ParamP_Nazwa_programu, string ParamP_1_Bie_2_Nast_3_Pop)
        {
            field_P_Nazwa_programu = Language.ZeroStr(ParamP_Nazwa_programu, FormatP_Nazwa_programu);
            field_P_1_Bie_2_Nast_3_Pop = Language.ZeroStr(ParamP_1_Bie_2_Nast_3_Pop, FormatP_1_Bie_2_Nast_3_Pop);
            Run();
        }

        /// <summary>
        /// Dropping the source and resetting the identity leave tableSciezki with no current row;
        /// Run calls this before removing its control from FormStack.
        /// </summary>
        public virtual void Terminate()
        {
            CloseForm();
            DataSourcetableSciezki = null;
            tableSciezki.ResetIdentity();
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// There is no skip test here: rows load in order from 0 until DataInitialize returns
        /// false. CurrentDataRow is set and the dirty flags are cleared even for the row that
        /// fails.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            bool dataOK;
            executionControl.DisableKeys = true;
            dataOK = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if ((dataOK))
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Outside create mode, a null source or a row number past the end returns false, which
        /// ends Run's loop; otherwise the identity and all nineteen named columns are read from the
        /// row view. In create mode every column is set to an empty string and true is returned
        /// without reading.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if (!executionControl.IsCreateMode)
            {
                tableSciezki.ResetIdentity();
                if (DataSourcetableSciezki == null) return false;
                if (!DataSourcetableSciezki.HasRow(RowNumber)) return false;
                System.Data.DataRowView read__buffer = DataSourcetableSciezki.ReadRow(RowNumber);
                tableSciezki.ReadIdentity(read__buffer);
                tableSciezki.ReadNaza_programu(read__buffer);
                tableSciezki.ReadNazwa_Logiczna(read__buffer);
                tableSciezki.ReadSC_biezacy(read__buffer);
                tableSciezki.ReadSC_nastepny(read__buffer);
                tableSciezki.ReadSc_A1(read__buffer);
                tableSciezki.ReadSc_A2(read__buffer);
                tableSciezki.ReadSc_A3(read__buffer);
                tableSciezki.ReadSc_A4(read__buffer);
                tableSciezki.ReadSc_A5(read__buffer);
                tableSciezki.ReadSc_A6(read__buffer);
                tableSciezki.ReadSc_A7(read__buffer);
                tableSciezki.ReadSc_A8(read__buffer);
                tableSciezki.ReadSc_A9(read__buffer);
                tableSciezki.ReadSc_A10(read__buffer);
                tableSciezki.ReadSc_A11(read__buffer);
                tableSciezki.ReadSc_A12(read__buffer);
                tableSciezki.ReadSc_A13(read__buffer);
                tableSciezki.ReadSc_A14(read__buffer);
                tableSciezki.ReadSc_A15(read__buffer);
            }
            else
            {
                tableSciezki.ResetIdentity();
                tableSciezki.Naza_programu = "";
                tableSciezki.Nazwa_Logiczna = "";
                tableSciezki.SC_biezacy = "";
                tableSciezki.SC_nastepny = "";
                tableSciezki.Sc_A1 = "";
                tableSciezki.Sc_A2 = "";
                tableSciezki.Sc_A3 = "";
                tableSciezki.Sc_A4 = "";
                tableSciezki.Sc_A5 = "";
                tableSciezki.Sc_A6 = "";
                tableSciezki.Sc_A7 = "";
                tableSciezki.Sc_A8 = "";
                tableSciezki.Sc_A9 = "";
                tableSciezki.Sc_A10 = "";
                tableSciezki.Sc_A11 = "";
                tableSciezki.Sc_A12 = "";
                tableSciezki.Sc_A13 = "";
                tableSciezki.Sc_A14 = "";
                tableSciezki.Sc_A15 = "";
            }
            return true;
        }

        /// <summary>
        /// Handles no keys and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
