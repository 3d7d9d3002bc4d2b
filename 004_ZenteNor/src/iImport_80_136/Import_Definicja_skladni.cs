/*
 * A Windows Forms dialog that steps through the rows of tableDefinicja_skladni and, for each row,
 * reads one record from a text input engine opened on the parent's P_Sciezka path. It then calls
 * Insert, Update or Delete on the table, depending on the execution mode flags. Run builds the
 * ExecutionControl, hooks InitializeForm, Terminate and PerformGUI into it, and opens the dialog.
 * InitializeForm then repeats RowLoadData, RowInitialize, RowContent, RowFinalize and the write
 * until a row cannot be loaded, and finishes with Terminate. Every table field event redraws the
 * form's single counter display through BindControls, and DataInitialize detaches those handlers
 * while it fills fields in bulk. Keys reach ProcessKeys through a shared keyboard buffer, and the
 * ExecutionControl flags stop re-entry between the row loop, key handling and shutdown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using RalsaDex;
using ZenteNor.Main_Program;

namespace ZenteNor.iImport_80_136
{
    /// <summary>
    /// Form class for the Import - Definicja skladni form
    /// </summary>
    public class Import_Definicja_skladni : Form
    {
        /// <summary>
        /// Created only in Run, so it is null until Run has been called. BindControls tests for
        /// null because table events can fire earlier, while the other handlers assume Run has
        /// already happened. Its flags (IsActive, IsTerminating, IsOnClosed, FinalizeRecord,
        /// DisableKeys, BindControls) are the state shared by the row loop, key handling and
        /// shutdown.
        /// </summary>
        public ExecutionControl executionControl;

        /// <summary>
        /// Database field registry
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Import engine
        /// </summary>
        public KMPRuntime.Report.TextInputEngine IOImport_Definicja_s;

        /// <summary>
        /// Parent program
        /// </summary>
        [ParentProgram(false, true)]
        public iImport_80_136 parent;

        /// <summary>
        /// Definicja skladni
        /// </summary>
        public TableDefinicja_skladni tableDefinicja_skladni = new TableDefinicja_skladni();

        /// <summary>
        /// Row source built by InitDatabase from the table query, which DataInitialize reads by row
        /// index. While it is null, every read-mode row load fails, so the row loop ends at its
        /// first index. Terminate sets it back to null.
        /// </summary>
        public DataEngine DataSourcetableDefinicja_skladni;

        /// <summary>
        /// Record object handed to IOImport_Definicja_s.Read once per row by RowFinalize. It is
        /// created in Run with this form as its argument and set to null by both Terminate and
        /// InitializeForm.
        /// </summary>
        private Report_Import_Definicja_skladni_Import_Definicja_skladni textDataImport_Definicja_skladni_Import_Definicja_skladni;

        /// <summary>
        /// Disposed by Dispose only when not null. InitializeComponent does not assign it, so it is
        /// disposed only if it is set somewhere else.
        /// </summary>
        private global::System.ComponentModel.IContainer components;

        /// <summary>
        /// Disabled, read-only numeric display with no tab stop, and the only value control on the
        /// form. BindControls sets it to the result of Runtime.IterCount(this, 0) whenever any
        /// table field raises its update event.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EditEmpty_Name;

        /// <summary>
        /// Caption placed to the left of EditEmpty_Name; nothing in this form changes it after
        /// InitializeComponent.
        /// </summary>
        public KMPRuntime.UI.WideLabel LabelRekord;

        /// <summary>
        /// Focus target placed off-screen at tab index 0. RowInitialize hides it at the start of
        /// each row, ProcessKeys passes it to CanAcceptKeys, and its Validated handler starts the
        /// flow with no source control.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl;

        /// <summary>
        /// Focus target placed off-screen with tab index 123. PerformGUI compares the incoming tab
        /// index with this value to detect that focus has reached the end of the record and should
        /// wrap to the first control.
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Leaves parent null. Run reads parent.P_Sciezka, so a form built this way must have
        /// parent assigned before Run is called.
        /// </summary>
        public Import_Definicja_skladni()
        {
            // The controls must exist before RegisterFields builds a FieldStack over this form.
            InitializeComponent();

            RegisterFields();
        }

        /// <summary>
        /// Used by Provide. The parent is stored between InitializeComponent and RegisterFields, so
        /// it is already set when the field stack is built.
        /// </summary>
        public Import_Definicja_skladni(iImport_80_136 parentControl)
        {
            InitializeComponent();

            // Run later reads P_Sciezka through this reference to locate the input file.
            parent = parentControl;

            RegisterFields();
        }

        /// <summary>
        /// Register update handler methods for all tables the form has active
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Every column event is pointed at the same BindControls handler, so any single field
            // change redraws the form. This list must match UnregisterUpdateHandlers entry for
            // entry. An entry present only here would stay attached through DataInitialize's
            // detach-and-reattach cycle, and calling this method twice without an unregister
            // between the calls would run BindControls twice for each change.
            this.tableDefinicja_skladni.eventUpdate_BazaPole += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Klucz_obszaru += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Max_dl_pola += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Ilosc_czlonow += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__1_Dlugosc += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__1_Funkcja_wypelniaj_ += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__1_Klucz_funkcji += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__1_Od_znaku += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__1_Znak_rozdzielajacy += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__1_Nazwa_czlonu += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__1_Picture += new EventHandler(this.BindControls);
            // Czy_def_kontrolna_ and the Tak_Nie_P, Tak_Nie_P_1 … Tak_Nie_P_7 members declare
            // their own eventUpdate_Tak_Nie_P, so these subscriptions go to the member object and
            // not to the table itself.
            this.tableDefinicja_skladni.Czy_def_kontrolna_.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_1 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_2 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_3 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_4 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__2_Dlugosc += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__2_Funkcja_wypelniaj_ += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__2_Klucz_funkcji += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__2_Od_znaku += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__2_Znak_rozdzielajacy += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__2_Nazwa_czlonu += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__2_Picture += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.Tak_Nie_P.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_5 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_6 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_7 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_8 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_9 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__3_Dlugosc += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__3_Funkcja_wypelniaj_ += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__3_Klucz_funkcji += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__3_Od_znaku += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__3_Znak_rozdzielajacy += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__3_Nazwa_czlonu += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__3_Picture += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.Tak_Nie_P_1.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_10 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_11 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_12 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_13 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_14 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__4_Dlugosc += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__4_Funkcja_wypelniaj_ += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__4_Klucz_funkcji += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__4_Od_znaku += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__4_Znak_rozdzielajacy += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__4_Nazwa_czlonu += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__4_Picture += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.Tak_Nie_P_2.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_15 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_16 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_17 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_18 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_19 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__5_Dlugosc += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__5_Funkcja_wypelniaj_ += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__5_Klucz_funkcji += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__5_Od_znaku += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__5_Znak_rozdzielajacy += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__5_Nazwa_czlonu += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__5_Picture += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.Tak_Nie_P_3.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_20 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_21 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_22 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_23 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_24 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__6_Dlugosc += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__6_Funkcja_wypelniaj_ += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__6_Klucz_funkcji += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__6_Od_znaku += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__6_Znak_rozdzielajacy += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__6_Nazwa_czlonu += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__6_Picture += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.Tak_Nie_P_4.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_25 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_26 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_27 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_28 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_29 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__7_Dlugosc += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__7_Funkcja_wypelniaj_ += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__7_Klucz_funkcji += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__7_Od_znaku += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__7_Znak_rozdzielajacy += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__7_Nazwa_czlonu += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__7_Picture += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.Tak_Nie_P_5.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_30 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_31 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_32 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_33 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_34 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__8_Dlugosc += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__8_Funkcja_wypelniaj_ += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__8_Klucz_funkcji += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__8_Od_znaku += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__8_Znak_rozdzielajacy += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__8_Nazwa_czlonu += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__8_Picture += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.Tak_Nie_P_6.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_35 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_36 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_37 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_38 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_39 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__9_Dlugosc += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__9_Funkcja_wypelniaj_ += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__9_Klucz_funkcji += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__9_Od_znaku += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__9_Znak_rozdzielajacy += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__9_Nazwa_czlonu += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__9_Picture += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.Tak_Nie_P_7.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_40 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_41 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_42 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_43 += new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_44 += new EventHandler(this.BindControls);
        }

        /// <summary>
        /// Unregister update handler methods for all tables the form has active
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            // Removing a freshly built EventHandler works because delegates compare equal when
            // they wrap the same method on the same target. Each line therefore detaches the
            // instance added by the matching line in RegisterUpdateHandlers. For a standard event,
            // removing a handler that is not attached has no effect.
            this.tableDefinicja_skladni.eventUpdate_BazaPole -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Klucz_obszaru -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Max_dl_pola -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Ilosc_czlonow -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__1_Dlugosc -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__1_Funkcja_wypelniaj_ -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__1_Klucz_funkcji -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__1_Od_znaku -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__1_Znak_rozdzielajacy -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__1_Nazwa_czlonu -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__1_Picture -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.Czy_def_kontrolna_.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_1 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_2 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_3 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_4 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__2_Dlugosc -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__2_Funkcja_wypelniaj_ -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__2_Klucz_funkcji -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__2_Od_znaku -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__2_Znak_rozdzielajacy -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__2_Nazwa_czlonu -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__2_Picture -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.Tak_Nie_P.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_5 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_6 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_7 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_8 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_9 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__3_Dlugosc -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__3_Funkcja_wypelniaj_ -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__3_Klucz_funkcji -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__3_Od_znaku -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__3_Znak_rozdzielajacy -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__3_Nazwa_czlonu -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__3_Picture -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.Tak_Nie_P_1.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_10 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_11 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_12 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_13 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_14 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__4_Dlugosc -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__4_Funkcja_wypelniaj_ -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__4_Klucz_funkcji -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__4_Od_znaku -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__4_Znak_rozdzielajacy -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__4_Nazwa_czlonu -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__4_Picture -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.Tak_Nie_P_2.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_15 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_16 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_17 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_18 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_19 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__5_Dlugosc -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__5_Funkcja_wypelniaj_ -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__5_Klucz_funkcji -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__5_Od_znaku -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__5_Znak_rozdzielajacy -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__5_Nazwa_czlonu -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__5_Picture -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.Tak_Nie_P_3.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_20 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_21 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_22 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_23 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_24 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__6_Dlugosc -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__6_Funkcja_wypelniaj_ -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__6_Klucz_funkcji -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__6_Od_znaku -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__6_Znak_rozdzielajacy -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__6_Nazwa_czlonu -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__6_Picture -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.Tak_Nie_P_4.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_25 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_26 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_27 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_28 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_29 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__7_Dlugosc -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__7_Funkcja_wypelniaj_ -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__7_Klucz_funkcji -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__7_Od_znaku -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__7_Znak_rozdzielajacy -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__7_Nazwa_czlonu -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__7_Picture -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.Tak_Nie_P_5.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_30 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_31 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_32 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_33 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_34 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__8_Dlugosc -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__8_Funkcja_wypelniaj_ -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__8_Klucz_funkcji -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__8_Od_znaku -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__8_Znak_rozdzielajacy -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__8_Nazwa_czlonu -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__8_Picture -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.Tak_Nie_P_6.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_35 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_36 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_37 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_38 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_39 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__9_Dlugosc -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__9_Funkcja_wypelniaj_ -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__9_Klucz_funkcji -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__9_Od_znaku -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__9_Znak_rozdzielajacy -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__9_Nazwa_czlonu -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate__9_Picture -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.Tak_Nie_P_7.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_40 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_41 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_42 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_43 -= new EventHandler(this.BindControls);
            this.tableDefinicja_skladni.eventUpdate_Empty_Name_44 -= new EventHandler(this.BindControls);
        }

        /// <summary>
        /// Register fields for database write and dirty detection
        /// </summary>
        private void RegisterFields()
        {
            // Each call replaces the previous FieldStack. The columns registered below are the
            // same set, in the same order, as the SetFields list in InitDatabase (after id_num)
            // and the Read calls in DataInitialize. A column added to one of these lists has to be
            // added to all of them.
            this.reflect = new FieldStack(this, false);
            this.tableDefinicja_skladni.RegisterBazaPole(this.reflect);
            this.tableDefinicja_skladni.RegisterKlucz_obszaru(this.reflect);
            this.tableDefinicja_skladni.RegisterMax_dl_pola(this.reflect);
            this.tableDefinicja_skladni.RegisterIlosc_czlonow(this.reflect);
            this.tableDefinicja_skladni.Register_1_Dlugosc(this.reflect);
            this.tableDefinicja_skladni.Register_1_Funkcja_wypelniaj_(this.reflect);
            this.tableDefinicja_skladni.Register_1_Klucz_funkcji(this.reflect);
            this.tableDefinicja_skladni.Register_1_Od_znaku(this.reflect);
            this.tableDefinicja_skladni.Register_1_Znak_rozdzielajacy(this.reflect);
            this.tableDefinicja_skladni.Register_1_Nazwa_czlonu(this.reflect);
            this.tableDefinicja_skladni.Register_1_Picture(this.reflect);
            // Like the event subscriptions, the flag columns are registered through table methods,
            // even though their events live on member objects.
            this.tableDefinicja_skladni.RegisterCzy_def_kontrolna_(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_1(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_2(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_3(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_4(this.reflect);
            this.tableDefinicja_skladni.Register_2_Dlugosc(this.reflect);
            this.tableDefinicja_skladni.Register_2_Funkcja_wypelniaj_(this.reflect);
            this.tableDefinicja_skladni.Register_2_Klucz_funkcji(this.reflect);
            this.tableDefinicja_skladni.Register_2_Od_znaku(this.reflect);
            this.tableDefinicja_skladni.Register_2_Znak_rozdzielajacy(this.reflect);
            this.tableDefinicja_skladni.Register_2_Nazwa_czlonu(this.reflect);
            this.tableDefinicja_skladni.Register_2_Picture(this.reflect);
            this.tableDefinicja_skladni.RegisterTak_Nie_P(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_5(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_6(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_7(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_8(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_9(this.reflect);
            this.tableDefinicja_skladni.Register_3_Dlugosc(this.reflect);
            this.tableDefinicja_skladni.Register_3_Funkcja_wypelniaj_(this.reflect);
            this.tableDefinicja_skladni.Register_3_Klucz_funkcji(this.reflect);
            this.tableDefinicja_skladni.Register_3_Od_znaku(this.reflect);
            this.tableDefinicja_skladni.Register_3_Znak_rozdzielajacy(this.reflect);
            this.tableDefinicja_skladni.Register_3_Nazwa_czlonu(this.reflect);
            this.tableDefinicja_skladni.Register_3_Picture(this.reflect);
            this.tableDefinicja_skladni.RegisterTak_Nie_P_1(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_10(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_11(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_12(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_13(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_14(this.reflect);
            this.tableDefinicja_skladni.Register_4_Dlugosc(this.reflect);
            this.tableDefinicja_skladni.Register_4_Funkcja_wypelniaj_(this.reflect);
            this.tableDefinicja_skladni.Register_4_Klucz_funkcji(this.reflect);
            this.tableDefinicja_skladni.Register_4_Od_znaku(this.reflect);
            this.tableDefinicja_skladni.Register_4_Znak_rozdzielajacy(this.reflect);
            this.tableDefinicja_skladni.Register_4_Nazwa_czlonu(this.reflect);
            this.tableDefinicja_skladni.Register_4_Picture(this.reflect);
            this.tableDefinicja_skladni.RegisterTak_Nie_P_2(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_15(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_16(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_17(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_18(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_19(this.reflect);
            this.tableDefinicja_skladni.Register_5_Dlugosc(this.reflect);
            this.tableDefinicja_skladni.Register_5_Funkcja_wypelniaj_(this.reflect);
            this.tableDefinicja_skladni.Register_5_Klucz_funkcji(this.reflect);
            this.tableDefinicja_skladni.Register_5_Od_znaku(this.reflect);
            this.tableDefinicja_skladni.Register_5_Znak_rozdzielajacy(this.reflect);
            this.tableDefinicja_skladni.Register_5_Nazwa_czlonu(this.reflect);
            this.tableDefinicja_skladni.Register_5_Picture(this.reflect);
            this.tableDefinicja_skladni.RegisterTak_Nie_P_3(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_20(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_21(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_22(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_23(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_24(this.reflect);
            this.tableDefinicja_skladni.Register_6_Dlugosc(this.reflect);
            this.tableDefinicja_skladni.Register_6_Funkcja_wypelniaj_(this.reflect);
            this.tableDefinicja_skladni.Register_6_Klucz_funkcji(this.reflect);
            this.tableDefinicja_skladni.Register_6_Od_znaku(this.reflect);
            this.tableDefinicja_skladni.Register_6_Znak_rozdzielajacy(this.reflect);
            this.tableDefinicja_skladni.Register_6_Nazwa_czlonu(this.reflect);
            this.tableDefinicja_skladni.Register_6_Picture(this.reflect);
            this.tableDefinicja_skladni.RegisterTak_Nie_P_4(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_25(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_26(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_27(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_28(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_29(this.reflect);
            this.tableDefinicja_skladni.Register_7_Dlugosc(this.reflect);
            this.tableDefinicja_skladni.Register_7_Funkcja_wypelniaj_(this.reflect);
            this.tableDefinicja_skladni.Register_7_Klucz_funkcji(this.reflect);
            this.tableDefinicja_skladni.Register_7_Od_znaku(this.reflect);
            this.tableDefinicja_skladni.Register_7_Znak_rozdzielajacy(this.reflect);
            this.tableDefinicja_skladni.Register_7_Nazwa_czlonu(this.reflect);
            this.tableDefinicja_skladni.Register_7_Picture(this.reflect);
            this.tableDefinicja_skladni.RegisterTak_Nie_P_5(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_30(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_31(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_32(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_33(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_34(this.reflect);
            this.tableDefinicja_skladni.Register_8_Dlugosc(this.reflect);
            this.tableDefinicja_skladni.Register_8_Funkcja_wypelniaj_(this.reflect);
            this.tableDefinicja_skladni.Register_8_Klucz_funkcji(this.reflect);
            this.tableDefinicja_skladni.Register_8_Od_znaku(this.reflect);
            this.tableDefinicja_skladni.Register_8_Znak_rozdzielajacy(this.reflect);
            this.tableDefinicja_skladni.Register_8_Nazwa_czlonu(this.reflect);
            this.tableDefinicja_skladni.Register_8_Picture(this.reflect);
            this.tableDefinicja_skladni.RegisterTak_Nie_P_6(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_35(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_36(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_37(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_38(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_39(this.reflect);
            this.tableDefinicja_skladni.Register_9_Dlugosc(this.reflect);
            this.tableDefinicja_skladni.Register_9_Funkcja_wypelniaj_(this.reflect);
            this.tableDefinicja_skladni.Register_9_Klucz_funkcji(this.reflect);
            this.tableDefinicja_skladni.Register_9_Od_znaku(this.reflect);
            this.tableDefinicja_skladni.Register_9_Znak_rozdzielajacy(this.reflect);
            this.tableDefinicja_skladni.Register_9_Nazwa_czlonu(this.reflect);
            this.tableDefinicja_skladni.Register_9_Picture(this.reflect);
            this.tableDefinicja_skladni.RegisterTak_Nie_P_7(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_40(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_41(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_42(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_43(this.reflect);
            this.tableDefinicja_skladni.RegisterEmpty_Name_44(this.reflect);
        }

        /// <summary>
        /// Method to reset Dirty flag for all tables the form is using and all their descendants
        /// </summary>
        private void ResetDirty()
        {
            // RowLoadData calls this right after a row is loaded or cleared and bound, so the
            // values just read or defaulted are not seen as edits.
            tableDefinicja_skladni.ResetDirty();
        }

        /// <summary>
        /// Factory that only builds the form bound to a parent. The caller still has to call Run to
        /// open it and start the row loop.
        /// </summary>
        public static Import_Definicja_skladni Provide(iImport_80_136 parentControl)
        {
            return new Import_Definicja_skladni(parentControl);
        }

        /// <summary>
        /// Safe to call repeatedly: the first call clears IsActive, and later calls return at once.
        /// Terminate calls it and then clears IsActive again itself.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!this.executionControl.IsActive) {
                return;
            }

            this.executionControl.IsActive = false;
        }

        /// <summary>
        /// Called by the row loop before RowContent and RowFinalize. Clearing FinalizeRecord here
        /// re-arms RowFinalize, so each new row gets exactly one text record read. Any buffered
        /// keys are then handled with sendKeyBack true.
        /// </summary>
        public virtual void RowInitialize()
        {
            // The park control is hidden at the start of every row; nothing in this form makes it
            // visible again.
            this.recordInitControl.Visible = false;

            this.executionControl.FinalizeRecord = false;

            ProcessKeys(true);
        }

        /// <summary>
        /// Has no row work of its own; it only drains the key buffer between RowInitialize and
        /// RowFinalize.
        /// </summary>
        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        /// <summary>
        /// Both the row loop and Terminate call this, and the FinalizeRecord guard makes it run
        /// once per row. Example: after the last successful row, the loop's RowFinalize has set the
        /// flag and read one record. When RowLoadData then fails and InitializeForm calls
        /// Terminate, this method returns immediately, so no extra record is read.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (this.executionControl.FinalizeRecord) {
                return;
            }

            this.executionControl.FinalizeRecord = true;

            // Runs after RowLoadData has checked EOF. The EOF test for row n therefore sees the
            // input after the reads made for rows 0 to n−1, and row 0 is checked before any read
            // at all.
            IOImport_Definicja_s.Read(
                this.textDataImport_Definicja_skladni_Import_Definicja_skladni
            );

            // Keys are processed after the record is read, so key handlers see the row's finalized
            // state.
            ProcessKeys(true);
        }

        /// <summary>
        /// Rebuilds the query and the row source from scratch. InitializeForm calls it once before
        /// the loop, and ProcessKeys calls it again for the cancel and refresh events before
        /// reloading row 0.
        /// </summary>
        private void InitDatabase()
        {
            this.executionControl.RestoreCurrentMode();

            // The query column list starts with id_num, which feeds ReadIdentity, followed by the
            // registered columns in the same order. Its names drop the underscores inside the
            // property names, for example _1_Dlugosc becomes _1Dlugosc and Tak_Nie_P_3 becomes
            // TakNieP_3.
            tableDefinicja_skladni.SetFields("id_num,BazaPole,Kluczobszaru,Maxdlpola,Iloscczlonow,_1Dlugosc,_1Funkcjawypelniaj,_1Kluczfunkcji,_1Odznaku,_1Znakrozdzielajacy,_1Nazwaczlonu,_1Picture,Czydefkontrolna,Empty_Name,Empty_Name_1,Empty_Name_2,Empty_Name_3,Empty_Name_4,_2Dlugosc,_2Funkcjawypelniaj,_2Kluczfunkcji,_2Odznaku,_2Znakrozdzielajacy,_2Nazwaczlonu,_2Picture,TakNieP,Empty_Name_5,Empty_Name_6,Empty_Name_7,Empty_Name_8,Empty_Name_9,_3Dlugosc,_3Funkcjawypelniaj,_3Kluczfunkcji,_3Odznaku,_3Znakrozdzielajacy,_3Nazwaczlonu,_3Picture,TakNieP_1,Empty_Name_10,Empty_Name_11,Empty_Name_12,Empty_Name_13,Empty_Name_14,_4Dlugosc,_4Funkcjawypelniaj,_4Kluczfunkcji,_4Odznaku,_4Znakrozdzielajacy,_4Nazwaczlonu,_4Picture,TakNieP_2,Empty_Name_15,Empty_Name_16,Empty_Name_17,Empty_Name_18,Empty_Name_19,_5Dlugosc,_5Funkcjawypelniaj,_5Kluczfunkcji,_5Odznaku,_5Znakrozdzielajacy,_5Nazwaczlonu,_5Picture,TakNieP_3,Empty_Name_20,Empty_Name_21,Empty_Name_22,Empty_Name_23,Empty_Name_24,_6Dlugosc,_6Funkcjawypelniaj,_6Kluczfunkcji,_6Odznaku,_6Znakrozdzielajacy,_6Nazwaczlonu,_6Picture,TakNieP_4,Empty_Name_25,Empty_Name_26,Empty_Name_27,Empty_Name_28,Empty_Name_29,_7Dlugosc,_7Funkcjawypelniaj,_7Kluczfunkcji,_7Odznaku,_7Znakrozdzielajacy,_7Nazwaczlonu,_7Picture,TakNieP_5,Empty_Name_30,Empty_Name_31,Empty_Name_32,Empty_Name_33,Empty_Name_34,_8Dlugosc,_8Funkcjawypelniaj,_8Kluczfunkcji,_8Odznaku,_8Znakrozdzielajacy,_8Nazwaczlonu,_8Picture,TakNieP_6,Empty_Name_35,Empty_Name_36,Empty_Name_37,Empty_Name_38,Empty_Name_39,_9Dlugosc,_9Funkcjawypelniaj,_9Kluczfunkcji,_9Odznaku,_9Znakrozdzielajacy,_9Nazwaczlonu,_9Picture,TakNieP_7,Empty_Name_40,Empty_Name_41,Empty_Name_42,Empty_Name_43,Empty_Name_44");

            tableDefinicja_skladni.CreateTable();

            // An empty filter string, so this form sets no row restriction of its own on the
            // query.
            tableDefinicja_skladni.SetWhereFilter("");

            // The custom sort from the execution control takes precedence when IsCustomSort is
            // set. Otherwise the order comes from the table's GetKey(1, true).
            tableDefinicja_skladni.SetOrder(
                this.executionControl.IsCustomSort ?
                    this.executionControl.CustomSort :
                    tableDefinicja_skladni.GetKey(1, true)
            );

            this.DataSourcetableDefinicja_skladni = tableDefinicja_skladni.GetSource();

            // GetSource may return null. In that case InitSource is skipped, DataInitialize
            // reports no row in read mode, and the loop in InitializeForm stops before its first
            // row.
            if (this.DataSourcetableDefinicja_skladni != null) {

                this.DataSourcetableDefinicja_skladni.InitSource();
            }
        }

        public virtual void Run()
        {
            // This is the only place executionControl is assigned, so every other member that
            // dereferences it without a null check relies on Run having been called first.
            this.executionControl = new ExecutionControl(
                'C', true, true, true, true
            );

            // The GUI flow delegate is PerformGUI, which wraps focus from the end of the record
            // back to its first control.
            this.executionControl.Flow = new GUIFlowControl(
                this.PerformGUI
            );

            // InitializeForm, which runs the whole row loop, is handed over here as the form-init
            // method rather than being called directly.
            this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(
                this.InitializeForm
            );

            this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(
                this.Terminate
            );

            // Handlers are attached before the dialog opens. DataInitialize detaches and
            // reattaches them around each row load, and Terminate detaches them at the end.
            RegisterUpdateHandlers();

            // The input engine opens the parent's P_Sciezka after STrim. This needs a non-null
            // parent, which only the parent-taking constructor or Provide supplies.
            IOImport_Definicja_s = new KMPRuntime.Report.TextInputEngine(
                this, Strings.STrim(parent.P_Sciezka)
            );

            // The record object has to exist before any RowFinalize runs, because Read receives it
            // as its target.
            this.textDataImport_Definicja_skladni_Import_Definicja_skladni = new Report_Import_Definicja_skladni_Import_Definicja_skladni(this);

            // ShowDialog is called last, once every delegate, handler and input object above is in
            // place.
            this.executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Shutdown sequence shared by the row loop, ProcessKeys (close, exit, or a failed reload)
        /// and OnClosed.
        /// </summary>
        public virtual void Terminate()
        {
            // The IsTerminating guard stops re-entry: CloseForm can call Close, Close raises
            // OnClosed, and OnClosed calls Terminate again, which then returns here.
            if (this.executionControl.IsTerminating) {
                return;
            }

            this.executionControl.IsTerminating = true;

            // RowFinalize runs before anything is released, so a row that has not yet been
            // finalized still gets its record read while the input engine is open.
            RowFinalize();

            TaskFinalize();

            this.executionControl.IsActive = false;

            // Detaching happens before the form closes and the identity is reset, so those steps
            // cannot trigger BindControls.
            UnregisterUpdateHandlers();

            // Closes the window only if it is visible and OnClosed has not already run.
            CloseForm();

            DataSourcetableDefinicja_skladni = null;

            // Clears the table's identity so that no row identity is left over from the last
            // loaded row.
            tableDefinicja_skladni.ResetIdentity();

            // The null check allows Terminate to run when the input engine was never created or
            // has already been closed.
            if (IOImport_Definicja_s != null) {
                IOImport_Definicja_s.Close();
            }

            IOImport_Definicja_s = null;

            this.textDataImport_Definicja_skladni_Import_Definicja_skladni = null;
        }

        /// <summary>
        /// Runs for every close, whether started by the user or by CloseForm, and expects Run to
        /// have created executionControl.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so that CloseForm, called inside Terminate, does not call Close
            // on a form that is already closing.
            this.executionControl.IsOnClosed = true;

            Terminate();

            // Focus goes back to the parent after the form's own cleanup and before the base close
            // processing.
            Runtime.FocusParent(this);

            base.OnClosed(e);
        }

        /// <summary>
        /// Called from Terminate. Both conditions must hold: a hidden form, or one already inside
        /// OnClosed, is left alone.
        /// </summary>
        public virtual void CloseForm()
        {
            if (this.Visible && !this.executionControl.IsOnClosed) {
                Close();
            }
        }

        /// <summary>
        /// A click on the form background returns focus to the execution control's current control,
        /// but only while the task is still active.
        /// </summary>
        private void Import_Definicja_skladni_Click(object sender, EventArgs e)
        {
            if (this.executionControl.IsActive) {
                this.executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Loads row RowNumber into the table fields and reports whether the loop may process it. A
        /// row counts only when DataInitialize found it and the text input is not at EOF.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys and binding stay off while fields are filled, so the field events raised during
            // loading neither redraw the form nor handle keys.
            this.executionControl.DisableKeys = true;
            this.executionControl.BindControls = false;
            bool found = DataInitialize(RowNumber);
            // The row index is stored even when the load fails.
            this.executionControl.CurrentDataRow = RowNumber;
            bool eof = KMPRuntime.Report.Files.EOF(this, 0, 1);
            this.executionControl.BindControls = true;

            // Example in create mode: DataInitialize returns true for every index, so
            // RowLoadData(0), (1), (2) and so on succeed until the EOF check turns true. The first
            // index at which it does ends the loop in InitializeForm.
            if (found && !eof) {

                BindControls();

                // Dirty state is cleared between the two binds, so the freshly loaded values start
                // out clean.
                ResetDirty();

                this.executionControl.DisableKeys = false;

                BindControls();

                return true;
            }

            // The failure path also resets dirty state and re-enables keys, so keys are never left
            // disabled when the loop ends or a reload fails.
            ResetDirty();

            this.executionControl.DisableKeys = false;

            return false;
        }

        /// <summary>
        /// Fills the table fields for one row: from the row source in read mode, or with defaults
        /// in create mode. Handlers are detached for the whole fill and reattached on every return
        /// path.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Without this, each of the many field writes below would raise its update event and
            // run BindControls.
            UnregisterUpdateHandlers();

            if (!this.executionControl.IsCreateMode) {

                /// Data row read mode

                tableDefinicja_skladni.ResetIdentity();

                // A null source or a missing row index both end the load with false. Handlers are
                // reattached first so the form keeps reacting to later edits.
                if (this.DataSourcetableDefinicja_skladni == null) {
                    RegisterUpdateHandlers();
                    return false;
                }

                if (!this.DataSourcetableDefinicja_skladni.HasRow(RowNumber)) {
                    RegisterUpdateHandlers();
                    return false;
                }

                // ReadRow is reached only after HasRow confirmed the index. The identity and each
                // column are then copied from this one row view in the same order as the SetFields
                // list.
                DataRowView drv = this.DataSourcetableDefinicja_skladni.ReadRow(RowNumber);

                // The identity is read before the columns.
                tableDefinicja_skladni.ReadIdentity(drv);
                tableDefinicja_skladni.ReadBazaPole(drv);
                tableDefinicja_skladni.ReadKlucz_obszaru(drv);
                tableDefinicja_skladni.ReadMax_dl_pola(drv);
                tableDefinicja_skladni.ReadIlosc_czlonow(drv);
                tableDefinicja_skladni.Read_1_Dlugosc(drv);
                tableDefinicja_skladni.Read_1_Funkcja_wypelniaj_(drv);
                tableDefinicja_skladni.Read_1_Klucz_funkcji(drv);
                tableDefinicja_skladni.Read_1_Od_znaku(drv);
                tableDefinicja_skladni.Read_1_Znak_rozdzielajacy(drv);
                tableDefinicja_skladni.Read_1_Nazwa_czlonu(drv);
                tableDefinicja_skladni.Read_1_Picture(drv);
                tableDefinicja_skladni.ReadCzy_def_kontrolna_(drv);
                tableDefinicja_skladni.ReadEmpty_Name(drv);
                tableDefinicja_skladni.ReadEmpty_Name_1(drv);
                tableDefinicja_skladni.ReadEmpty_Name_2(drv);
                tableDefinicja_skladni.ReadEmpty_Name_3(drv);
                tableDefinicja_skladni.ReadEmpty_Name_4(drv);
                tableDefinicja_skladni.Read_2_Dlugosc(drv);
                tableDefinicja_skladni.Read_2_Funkcja_wypelniaj_(drv);
                tableDefinicja_skladni.Read_2_Klucz_funkcji(drv);
                tableDefinicja_skladni.Read_2_Od_znaku(drv);
                tableDefinicja_skladni.Read_2_Znak_rozdzielajacy(drv);
                tableDefinicja_skladni.Read_2_Nazwa_czlonu(drv);
                tableDefinicja_skladni.Read_2_Picture(drv);
                tableDefinicja_skladni.ReadTak_Nie_P(drv);
                tableDefinicja_skladni.ReadEmpty_Name_5(drv);
                tableDefinicja_skladni.ReadEmpty_Name_6(drv);
                tableDefinicja_skladni.ReadEmpty_Name_7(drv);
                tableDefinicja_skladni.ReadEmpty_Name_8(drv);
                tableDefinicja_skladni.ReadEmpty_Name_9(drv);
                tableDefinicja_skladni.Read_3_Dlugosc(drv);
                tableDefinicja_skladni.Read_3_Funkcja_wypelniaj_(drv);
                tableDefinicja_skladni.Read_3_Klucz_funkcji(drv);
                tableDefinicja_skladni.Read_3_Od_znaku(drv);
                tableDefinicja_skladni.Read_3_Znak_rozdzielajacy(drv);
                tableDefinicja_skladni.Read_3_Nazwa_czlonu(drv);
                tableDefinicja_skladni.Read_3_Picture(drv);
                tableDefinicja_skladni.ReadTak_Nie_P_1(drv);
                tableDefinicja_skladni.ReadEmpty_Name_10(drv);
                tableDefinicja_skladni.ReadEmpty_Name_11(drv);
                tableDefinicja_skladni.ReadEmpty_Name_12(drv);
                tableDefinicja_skladni.ReadEmpty_Name_13(drv);
                tableDefinicja_skladni.ReadEmpty_Name_14(drv);
                tableDefinicja_skladni.Read_4_Dlugosc(drv);
                tableDefinicja_skladni.Read_4_Funkcja_wypelniaj_(drv);
                tableDefinicja_skladni.Read_4_Klucz_funkcji(drv);
                tableDefinicja_skladni.Read_4_Od_znaku(drv);
                tableDefinicja_skladni.Read_4_Znak_rozdzielajacy(drv);
                tableDefinicja_skladni.Read_4_Nazwa_czlonu(drv);
                tableDefinicja_skladni.Read_4_Picture(drv);
                tableDefinicja_skladni.ReadTak_Nie_P_2(drv);
                tableDefinicja_skladni.ReadEmpty_Name_15(drv);
                tableDefinicja_skladni.ReadEmpty_Name_16(drv);
                tableDefinicja_skladni.ReadEmpty_Name_17(drv);
                tableDefinicja_skladni.ReadEmpty_Name_18(drv);
                tableDefinicja_skladni.ReadEmpty_Name_19(drv);
                tableDefinicja_skladni.Read_5_Dlugosc(drv);
                tableDefinicja_skladni.Read_5_Funkcja_wypelniaj_(drv);
                tableDefinicja_skladni.Read_5_Klucz_funkcji(drv);
                tableDefinicja_skladni.Read_5_Od_znaku(drv);
                tableDefinicja_skladni.Read_5_Znak_rozdzielajacy(drv);
                tableDefinicja_skladni.Read_5_Nazwa_czlonu(drv);
                tableDefinicja_skladni.Read_5_Picture(drv);
                tableDefinicja_skladni.ReadTak_Nie_P_3(drv);
                tableDefinicja_skladni.ReadEmpty_Name_20(drv);
                tableDefinicja_skladni.ReadEmpty_Name_21(drv);
                tableDefinicja_skladni.ReadEmpty_Name_22(drv);
                tableDefinicja_skladni.ReadEmpty_Name_23(drv);
                tableDefinicja_skladni.ReadEmpty_Name_24(drv);
                tableDefinicja_skladni.Read_6_Dlugosc(drv);
                tableDefinicja_skladni.Read_6_Funkcja_wypelniaj_(drv);
                tableDefinicja_skladni.Read_6_Klucz_funkcji(drv);
                tableDefinicja_skladni.Read_6_Od_znaku(drv);
                tableDefinicja_skladni.Read_6_Znak_rozdzielajacy(drv);
                tableDefinicja_skladni.Read_6_Nazwa_czlonu(drv);
                tableDefinicja_skladni.Read_6_Picture(drv);
                tableDefinicja_skladni.ReadTak_Nie_P_4(drv);
                tableDefinicja_skladni.ReadEmpty_Name_25(drv);
                tableDefinicja_skladni.ReadEmpty_Name_26(drv);
                tableDefinicja_skladni.ReadEmpty_Name_27(drv);
                tableDefinicja_skladni.ReadEmpty_Name_28(drv);
                tableDefinicja_skladni.ReadEmpty_Name_29(drv);
                tableDefinicja_skladni.Read_7_Dlugosc(drv);
                tableDefinicja_skladni.Read_7_Funkcja_wypelniaj_(drv);
                tableDefinicja_skladni.Read_7_Klucz_funkcji(drv);
                tableDefinicja_skladni.Read_7_Od_znaku(drv);
                tableDefinicja_skladni.Read_7_Znak_rozdzielajacy(drv);
                tableDefinicja_skladni.Read_7_Nazwa_czlonu(drv);
                tableDefinicja_skladni.Read_7_Picture(drv);
                tableDefinicja_skladni.ReadTak_Nie_P_5(drv);
                tableDefinicja_skladni.ReadEmpty_Name_30(drv);
                tableDefinicja_skladni.ReadEmpty_Name_31(drv);
                tableDefinicja_skladni.ReadEmpty_Name_32(drv);
                tableDefinicja_skladni.ReadEmpty_Name_33(drv);
                tableDefinicja_skladni.ReadEmpty_Name_34(drv);
                tableDefinicja_skladni.Read_8_Dlugosc(drv);
                tableDefinicja_skladni.Read_8_Funkcja_wypelniaj_(drv);
                tableDefinicja_skladni.Read_8_Klucz_funkcji(drv);
                tableDefinicja_skladni.Read_8_Od_znaku(drv);
                tableDefinicja_skladni.Read_8_Znak_rozdzielajacy(drv);
                tableDefinicja_skladni.Read_8_Nazwa_czlonu(drv);
                tableDefinicja_skladni.Read_8_Picture(drv);
                tableDefinicja_skladni.ReadTak_Nie_P_6(drv);
                tableDefinicja_skladni.ReadEmpty_Name_35(drv);
                tableDefinicja_skladni.ReadEmpty_Name_36(drv);
                tableDefinicja_skladni.ReadEmpty_Name_37(drv);
                tableDefinicja_skladni.ReadEmpty_Name_38(drv);
                tableDefinicja_skladni.ReadEmpty_Name_39(drv);
                tableDefinicja_skladni.Read_9_Dlugosc(drv);
                tableDefinicja_skladni.Read_9_Funkcja_wypelniaj_(drv);
                tableDefinicja_skladni.Read_9_Klucz_funkcji(drv);
                tableDefinicja_skladni.Read_9_Od_znaku(drv);
                tableDefinicja_skladni.Read_9_Znak_rozdzielajacy(drv);
                tableDefinicja_skladni.Read_9_Nazwa_czlonu(drv);
                tableDefinicja_skladni.Read_9_Picture(drv);
                tableDefinicja_skladni.ReadTak_Nie_P_7(drv);
                tableDefinicja_skladni.ReadEmpty_Name_40(drv);
                tableDefinicja_skladni.ReadEmpty_Name_41(drv);
                tableDefinicja_skladni.ReadEmpty_Name_42(drv);
                tableDefinicja_skladni.ReadEmpty_Name_43(drv);
                tableDefinicja_skladni.ReadEmpty_Name_44(drv);
            }
            else {

                /// New row create mode, clear fields

                tableDefinicja_skladni.ResetIdentity();

                // Create-mode defaults: text columns become "", numeric columns become 0 and each
                // Tak_Nie_P flag becomes false, so no value is carried over from a previous row.
                // Only ResetIdentity above touches the identity.
                tableDefinicja_skladni.BazaPole = "";
                tableDefinicja_skladni.Klucz_obszaru = "";
                tableDefinicja_skladni.Max_dl_pola = 0;
                tableDefinicja_skladni.Ilosc_czlonow = 0;
                tableDefinicja_skladni._1_Dlugosc = 0;
                tableDefinicja_skladni._1_Funkcja_wypelniaj_ = "";
                tableDefinicja_skladni._1_Klucz_funkcji = "";
                tableDefinicja_skladni._1_Od_znaku = 0;
                tableDefinicja_skladni._1_Znak_rozdzielajacy = "";
                tableDefinicja_skladni._1_Nazwa_czlonu = "";
                tableDefinicja_skladni._1_Picture = "";
                tableDefinicja_skladni.Czy_def_kontrolna_.Tak_Nie_P = false;
                tableDefinicja_skladni.Empty_Name = "";
                tableDefinicja_skladni.Empty_Name_1 = "";
                tableDefinicja_skladni.Empty_Name_2 = "";
                tableDefinicja_skladni.Empty_Name_3 = "";
                tableDefinicja_skladni.Empty_Name_4 = "";
                tableDefinicja_skladni._2_Dlugosc = 0;
                tableDefinicja_skladni._2_Funkcja_wypelniaj_ = "";
                tableDefinicja_skladni._2_Klucz_funkcji = "";
                tableDefinicja_skladni._2_Od_znaku = 0;
                tableDefinicja_skladni._2_Znak_rozdzielajacy = "";
                tableDefinicja_skladni._2_Nazwa_czlonu = "";
                tableDefinicja_skladni._2_Picture = "";
                tableDefinicja_skladni.Tak_Nie_P.Tak_Nie_P = false;
                tableDefinicja_skladni.Empty_Name_5 = "";
                tableDefinicja_skladni.Empty_Name_6 = "";
                tableDefinicja_skladni.Empty_Name_7 = "";
                tableDefinicja_skladni.Empty_Name_8 = "";
                tableDefinicja_skladni.Empty_Name_9 = "";
                tableDefinicja_skladni._3_Dlugosc = 0;
                tableDefinicja_skladni._3_Funkcja_wypelniaj_ = "";
                tableDefinicja_skladni._3_Klucz_funkcji = "";
                tableDefinicja_skladni._3_Od_znaku = 0;
                tableDefinicja_skladni._3_Znak_rozdzielajacy = "";
                tableDefinicja_skladni._3_Nazwa_czlonu = "";
                tableDefinicja_skladni._3_Picture = "";
                tableDefinicja_skladni.Tak_Nie_P_1.Tak_Nie_P = false;
                tableDefinicja_skladni.Empty_Name_10 = "";
                tableDefinicja_skladni.Empty_Name_11 = "";
                tableDefinicja_skladni.Empty_Name_12 = "";
                tableDefinicja_skladni.Empty_Name_13 = "";
                tableDefinicja_skladni.Empty_Name_14 = "";
                tableDefinicja_skladni._4_Dlugosc = 0;
                tableDefinicja_skladni._4_Funkcja_wypelniaj_ = "";
                tableDefinicja_skladni._4_Klucz_funkcji = "";
                tableDefinicja_skladni._4_Od_znaku = 0;
                tableDefinicja_skladni._4_Znak_rozdzielajacy = "";
                tableDefinicja_skladni._4_Nazwa_czlonu = "";
                tableDefinicja_skladni._4_Picture = "";
                tableDefinicja_skladni.Tak_Nie_P_2.Tak_Nie_P = false;
                tableDefinicja_skladni.Empty_Name_15 = "";
                tableDefinicja_skladni.Empty_Name_16 = "";
                tableDefinicja_skladni.Empty_Name_17 = "";
                tableDefinicja_skladni.Empty_Name_18 = "";
                tableDefinicja_skladni.Empty_Name_19 = "";
                tableDefinicja_skladni._5_Dlugosc = 0;
                tableDefinicja_skladni._5_Funkcja_wypelniaj_ = "";
                tableDefinicja_skladni._5_Klucz_funkcji = "";
                tableDefinicja_skladni._5_Od_znaku = 0;
                tableDefinicja_skladni._5_Znak_rozdzielajacy = "";
                tableDefinicja_skladni._5_Nazwa_czlonu = "";
                tableDefinicja_skladni._5_Picture = "";
                tableDefinicja_skladni.Tak_Nie_P_3.Tak_Nie_P = false;
                tableDefinicja_skladni.Empty_Name_20 = "";
                tableDefinicja_skladni.Empty_Name_21 = "";
                tableDefinicja_skladni.Empty_Name_22 = "";
                tableDefinicja_skladni.Empty_Name_23 = "";
                tableDefinicja_skladni.Empty_Name_24 = "";
                tableDefinicja_skladni._6_Dlugosc = 0;
                tableDefinicja_skladni._6_Funkcja_wypelniaj_ = "";
                tableDefinicja_skladni._6_Klucz_funkcji = "";
                tableDefinicja_skladni._6_Od_znaku = 0;
                tableDefinicja_skladni._6_Znak_rozdzielajacy = "";
                tableDefinicja_skladni._6_Nazwa_czlonu = "";
                tableDefinicja_skladni._6_Picture = "";
                tableDefinicja_skladni.Tak_Nie_P_4.Tak_Nie_P = false;
                tableDefinicja_skladni.Empty_Name_25 = "";
                tableDefinicja_skladni.Empty_Name_26 = "";
                tableDefinicja_skladni.Empty_Name_27 = "";
                tableDefinicja_skladni.Empty_Name_28 = "";
                tableDefinicja_skladni.Empty_Name_29 = "";
                tableDefinicja_skladni._7_Dlugosc = 0;
                tableDefinicja_skladni._7_Funkcja_wypelniaj_ = "";
                tableDefinicja_skladni._7_Klucz_funkcji = "";
                tableDefinicja_skladni._7_Od_znaku = 0;
                tableDefinicja_skladni._7_Znak_rozdzielajacy = "";
                tableDefinicja_skladni._7_Nazwa_czlonu = "";
                tableDefinicja_skladni._7_Picture = "";
                tableDefinicja_skladni.Tak_Nie_P_5.Tak_Nie_P = false;
                tableDefinicja_skladni.Empty_Name_30 = "";
                tableDefinicja_skladni.Empty_Name_31 = "";
                tableDefinicja_skladni.Empty_Name_32 = "";
                tableDefinicja_skladni.Empty_Name_33 = "";
                tableDefinicja_skladni.Empty_Name_34 = "";
                tableDefinicja_skladni._8_Dlugosc = 0;
                tableDefinicja_skladni._8_Funkcja_wypelniaj_ = "";
                tableDefinicja_skladni._8_Klucz_funkcji = "";
                tableDefinicja_skladni._8_Od_znaku = 0;
                tableDefinicja_skladni._8_Znak_rozdzielajacy = "";
                tableDefinicja_skladni._8_Nazwa_czlonu = "";
                tableDefinicja_skladni._8_Picture = "";
                tableDefinicja_skladni.Tak_Nie_P_6.Tak_Nie_P = false;
                tableDefinicja_skladni.Empty_Name_35 = "";
                tableDefinicja_skladni.Empty_Name_36 = "";
                tableDefinicja_skladni.Empty_Name_37 = "";
                tableDefinicja_skladni.Empty_Name_38 = "";
                tableDefinicja_skladni.Empty_Name_39 = "";
                tableDefinicja_skladni._9_Dlugosc = 0;
                tableDefinicja_skladni._9_Funkcja_wypelniaj_ = "";
                tableDefinicja_skladni._9_Klucz_funkcji = "";
                tableDefinicja_skladni._9_Od_znaku = 0;
                tableDefinicja_skladni._9_Znak_rozdzielajacy = "";
                tableDefinicja_skladni._9_Nazwa_czlonu = "";
                tableDefinicja_skladni._9_Picture = "";
                tableDefinicja_skladni.Tak_Nie_P_7.Tak_Nie_P = false;
                tableDefinicja_skladni.Empty_Name_40 = "";
                tableDefinicja_skladni.Empty_Name_41 = "";
                tableDefinicja_skladni.Empty_Name_42 = "";
                tableDefinicja_skladni.Empty_Name_43 = "";
                tableDefinicja_skladni.Empty_Name_44 = "";
            }

            // In create mode the method returns true for any RowNumber, so the caller's EOF check
            // is the only thing that stops the row loop.
            RegisterUpdateHandlers();

            return true;
        }

        /// <summary>
        /// Handles one buffered key per call, then calls itself for the next one. It returns true
        /// only from the NextField branch, when sendKeyBack is false and focus actually moved.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                // When CanAcceptKeys refuses, the whole key buffer is cleared, not just one key,
                // and nothing is handled.
                if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl)) {
                    Keyboard.KeyClear();
                    return false;
                }

                this.executionControl.DisableKeys = true;

                // Peek comes first so that an empty buffer ends processing without consuming
                // anything. PoolKeyBuffer then takes the key.
                string key = Keyboard.PeekKeyBuffer();

                if (String.IsNullOrEmpty(key)) {
                    return false;
                }

                key = Keyboard.PoolKeyBuffer();

                // The program-wide handler sees the key first. From here on, each branch that acts
                // on the key sets it to null, so that the final SendKeys does not send it back.
                if (Main_Program.Main_Program.This.ProcessKeys(key, this)) {
                    key = null;
                }

                // A close event ends the task through Terminate.
                if (Keyboard.IsEventKey(key, EventDefs.EventClose)) {
                    Terminate();
                    key = null;
                }

                // Cancel rebuilds the query and reloads row 0. If row 0 cannot be loaded, for
                // example because the source is null or the input is at EOF, the form terminates.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel)) {
                    InitDatabase();
                    if (RowLoadData(0)) {
                        BindControls();
                    }
                    else {
                        Terminate();
                    }
                    key = null;
                }

                // Exit is handled the same way as close.
                if (Keyboard.IsEventKey(key, EventDefs.EventExit)) {
                    Terminate();
                    key = null;
                }

                // Refresh follows the same reload-or-terminate path as cancel.
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh)) {
                    InitDatabase();
                    if (RowLoadData(0)) {
                        BindControls();
                    }
                    else {
                        Terminate();
                    }
                    key = null;
                }

                // Shift+Tab is sent only when the active control does not consume the key itself.
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl)) {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }

                if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
                    // Example: ProcessCmdKey calls with sendKeyBack false, the active control
                    // ignores the key, and SelectNextControl moves focus. The method returns true,
                    // the finally block still re-enables keys, the recursive call below is
                    // skipped, and ProcessCmdKey then reports the key as handled.
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true)) {
                        if (!sendKeyBack) {
                            return true;
                        }
                    }
                    key = null;
                }

                // Any key not yet consumed goes to the global handler. Whatever comes back is
                // re-sent only when sendKeyBack is true and the result is not null.
                key = GlobalEventHandler.HandleGlobalEvents(key);

                if (sendKeyBack && key != null) {
                    Keyboard.SendKeys(key);
                }
            }
            finally {
                // Runs on every exit from the try block, including the early returns, so
                // DisableKeys is never left set.
                this.executionControl.DisableKeys = false;
            }

            // The recursion works through the buffer one key per call until Peek finds it empty or
            // CanAcceptKeys refuses. The nested result is discarded. Example: with three buffered
            // keys and no NextField return, the calls go four deep, and the fourth finds the
            // buffer empty.
            ProcessKeys(sendKeyBack);

            return false;
        }

        /// <summary>
        /// The form-init method set in Run, which drives the whole import. Rows are loaded from
        /// index 0 upward until RowLoadData returns false, and each row runs the three row steps
        /// followed by the write its mode calls for.
        /// </summary>
        private void InitializeForm()
        {
            // The execution control stays on FormStack for the length of the loop and is removed
            // only after Terminate.
            FormStack.Stack.Add(this.executionControl);
            InitDatabase();

            // The loop condition is the load itself, so a failed load of row 0 means no row step
            // runs at all.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
                RowInitialize();
                RowContent();
                RowFinalize();

                // The three mode flags are tested independently, so each flag that is set causes
                // its own write for the same row.
                if (this.executionControl.IsCreateMode) {
                    tableDefinicja_skladni.Insert();
                }

                if (this.executionControl.IsUpdateMode) {
                    tableDefinicja_skladni.Update();
                }

                if (this.executionControl.IsDeleteMode) {
                    tableDefinicja_skladni.Delete();
                }

                // Lets the execution control handle application events between rows.
                this.executionControl.ApplicationEvents();
            }

            // After the loop, Terminate runs its usual path. The lines that follow repeat part of
            // that cleanup under the same null checks.
            Terminate();
            FormStack.Stack.Remove(this.executionControl);

            // Terminate has normally already closed the engine and set it to null, and the null
            // check turns this into a no-op in that case.
            if (IOImport_Definicja_s != null) {
                IOImport_Definicja_s.Close();
            }

            IOImport_Definicja_s = null;

            this.textDataImport_Definicja_skladni_Import_Definicja_skladni = null;

            this.executionControl.IsActive = false;

            // The window is closed only if it is still visible; when OnClosed has already run,
            // Terminate will have closed it.
            if (this.Visible) {
                Close();
            }
        }

        /// <summary>
        /// Attached to Shown in InitializeComponent but does nothing.
        /// </summary>
        private void Import_Definicja_skladni_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Flow callback registered in Run. Example: tabIndex 123, the tab index of
        /// recordFinalizeControl, first calls PerformGUI(0, …), which matches nothing and returns
        /// true, then selects the first control in tab order. Any other index changes nothing. The
        /// result is true in every case.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex) {
                PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }

            return true;
        }

        /// <summary>
        /// Queues the key with KeyPut and processes it without sending anything back.
        /// </summary>
        private void Import_Definicja_skladni_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// EventHandler-shaped adapter, so the parameterless BindControls can be attached to every
        /// table update event.
        /// </summary>
        public virtual void BindControls(Object sender,EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Returns early before Run has created executionControl, and while RowLoadData has binding
        /// turned off. Only EditEmpty_Name is refreshed; no table column is shown.
        /// </summary>
        private void BindControls()
        {
            if (this.executionControl == null || !this.executionControl.BindControls) {
                return;
            }

            // The displayed value comes from Runtime.IterCount with argument 0, not from any table
            // field.
            decimal EditEmpty_NameValue = Runtime.IterCount(this, 0);

            // SetValueIfDifferent writes only when the value differs from what the editor holds.
            EditEmpty_Name.SetValueIfDifferent(EditEmpty_NameValue);

            Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Entering the editor records it as the current control. The status message is cleared
        /// only when HasControlChanged reports that the control changed.
        /// </summary>
        private void EditEmpty_Name_Enter(Object sender, EventArgs e)
        {
            this.executionControl.CurrentControl = (Control)sender;

            if (this.executionControl.HasControlChanged()) {

                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// On leaving the editor, the editor is stored as the previous control and the now-active
        /// control as the current one, and the flow runs between them.
        /// </summary>
        private void EditEmpty_Name_Validated(Object sender, EventArgs e)
        {
            this.executionControl.PreviousControl = EditEmpty_Name;
            this.executionControl.CurrentControl = this.ActiveControl;

            this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
        }

        /// <summary>
        /// Runs only when focus leaves this park control for the first time in a row. The flow then
        /// starts from a null source, and the PreviousControl check stops a second run for the same
        /// control.
        /// </summary>
        private void recordInitControl_Validated(Object sender, EventArgs e)
        {
            if (this.executionControl.PreviousControl != sender) {

                this.executionControl.PreviousControl = (Control)sender;
                this.executionControl.CurrentControl = this.ActiveControl;

                this.executionControl.ExecuteFlow(
                    this, null, this.executionControl.CurrentControl
                );
            }
        }

        /// <summary>
        /// Attached to recordFinalizeControl.Enter but does nothing; wrapping past the end of the
        /// record is handled in PerformGUI.
        /// </summary>
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

 /// <summary>
 /// Keys that Keyboard.IgnoreNextKey marks go straight to the base class. Every other key is pushed
 /// into the buffer and processed, and it is swallowed only when ProcessKeys returns true.
 /// </summary>
 protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData)) {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            Keyboard.KeyPress(keyData);

            if (ProcessKeys(false)) {
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes the container when disposing is true and it is set, then lets the Form base
        /// class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four controls and the form's own settings. The counter display is disabled,
        /// read-only and outside the tab order, and the two park controls sit off-screen at (-500,
        /// -500) with tab indexes 0 and 123, the second of which PerformGUI relies on; KeyPreview
        /// is turned on and the Click and Shown handlers are attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
            this.LabelRekord = new KMPRuntime.UI.WideLabel();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            //
            // EditEmpty_Name
            //
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
            this.EditEmpty_Name.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.EditEmpty_Name.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            //
            // LabelRekord
            //
            this.LabelRekord.AllowBreak = true;
            this.LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRekord.Location = new System.Drawing.Point(25, 26);
            this.LabelRekord.Name = "LabelRekord";
            this.LabelRekord.Size = new System.Drawing.Size(42, 13);
            this.LabelRekord.TabIndex = 0;
            this.LabelRekord.TabStop = false;
            this.LabelRekord.Text = "Rekord:";
            //
            // recordFinalizeControl
            //
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 123;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            //
            // recordInitControl
            //
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            //
            // Import_Definicja_skladni
            //
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(200, 68);
            this.Controls.Add(this.LabelRekord);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Import_Definicja_skladni";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Import - Definicja skladni";
            this.Click += new System.EventHandler(this.Import_Definicja_skladni_Click);
            this.Shown += new System.EventHandler(this.Import_Definicja_skladni_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
