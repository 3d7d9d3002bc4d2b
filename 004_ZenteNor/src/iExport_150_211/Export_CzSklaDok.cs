/*
 * Writes the rows of the CzSklaDok table to a text output through a small dialog whose only
 * visible content is a record counter. Run builds the ExecutionControl, the output engine on the
 * parent's trimmed P_Sciezka path and the report object, then shows the dialog. InitializeForm,
 * registered as the FormInitMethod, opens the table and, for each row RowLoadData can load, runs
 * RowInitialize, RowContent and RowFinalize, with RowFinalize appending one formatted record.
 * Terminate and InitializeForm both call Generate, but each nulls the engine afterwards, so the
 * output is generated once. ProcessKeys drains the shared keyboard buffer between these steps, so
 * close, exit, cancel and refresh keys can stop or restart the export.
 */
using Attribute = KMPRuntime.Attribute;
using Database = KMPRuntime.Database;
using Flow = KMPRuntime.Flow;
using Lang = KMPRuntime.Lang;
using Report = KMPRuntime.Report;
using UI = KMPRuntime.UI;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Db=RalsaDex;

using Base=ZenteNor.iExport_150_211;

namespace ZenteNor.iExport_150_211
{
    /// <summary>
    /// One tableCzSklaDok buffer is reused for every row, and the ExecutionControl flags (IsActive,
    /// FinalizeRecord, IsTerminating, IsOnClosed, DisableKeys, BindControls) tie the row loop, key
    /// handling and shutdown together.
    /// </summary>
    public class Export_CzSklaDok : Form
    {
        /// <summary>
        /// Created only in Run, so every method that dereferences it, except BindControls, which
        /// checks for null, must run after Run.
        /// </summary>
        public Flow.ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields, which hands it to each field's Register call on the table.
        /// </summary>
        public Lang.FieldStack reflect;
        /// <summary>
        /// Created in Run and set back to null right after Generate, which is how Terminate and
        /// InitializeForm avoid generating the output twice.
        /// </summary>
        public Report.TextOutputEngine IOExport_CzSklaDok;
        /// <summary>
        /// Run reads P_Sciezka from parent, so a form made with the parameterless constructor needs
        /// parent assigned before Run is called.
        /// </summary>
        [Attribute.ParentProgram( false, true )]
        public iExport_150_211 parent;
        /// <summary>
        /// Stays null until InitDatabase runs, and remains null if GetSource returns null;
        /// DataInitialize then reports no row, so the loop exports nothing.
        /// </summary>
        public Database.DataEngine DataSourcetableCzSklaDok;
        /// <summary>
        /// Single record buffer: each row overwrites these fields in place, and RowFinalize formats
        /// whatever they hold at that moment.
        /// </summary>
        public Db.TableCzSklaDok tableCzSklaDok = new Db.TableCzSklaDok();
        /// <summary>
        /// Created in Run next to the output engine and cleared together with it once the output
        /// has been generated.
        /// </summary>
        Report_Export_CzSklaDok_Export_CzSklaDok_1 textDataExport_CzSklaDok_Export_CzSklaDok_1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only, disabled, non-tab-stop display next to the "Rekord:" label; BindControls is
        /// the only place here that sets its value.
        /// </summary>
        public UI.NumberEditor EditEmpty_Name;
        public UI.WideLabel LabelRekord;
        /// <summary>
        /// Off-screen parking control passed to CanAcceptKeys in ProcessKeys; RowInitialize hides
        /// it at the start of each record.
        /// </summary>
        public UI.CursorParkControl recordInitControl;
        /// <summary>
        /// Off-screen parking control with the highest tab index; PerformGUI checks this index to
        /// wrap focus back to the start.
        /// </summary>
        public UI.CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Leaves parent null, which Run later dereferences.
        /// </summary>
        public Export_CzSklaDok()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// Sets parent before RegisterFields, so the field stack is built once the owning program
        /// is already known.
        /// </summary>
        public Export_CzSklaDok( iExport_150_211 parentControl )
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Subscribes BindControls to the update event of every one of the 26 table fields, so a
        /// change to any field refreshes the counter display. Each call adds one more subscription,
        /// so it must stay paired with UnregisterUpdateHandlers. DataInitialize relies on this
        /// pairing to keep exactly one subscription per event.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableCzSklaDok.Rok.eventUpdate_Rok += BindControls;
            tableCzSklaDok.Miesiac.eventUpdate_Miesiac += BindControls;
            tableCzSklaDok.KRST.eventUpdate_KRST += BindControls;
            tableCzSklaDok.DSP.eventUpdate_DSP += BindControls;
            tableCzSklaDok.NrInw.eventUpdate_S_Indeks += BindControls;
            tableCzSklaDok.SyDok.eventUpdate_SY_dokumentu_Z += BindControls;
            tableCzSklaDok.RokS.eventUpdate_Rok += BindControls;
            tableCzSklaDok.eventUpdate_GrNum += BindControls;
            tableCzSklaDok.NrDok.eventUpdate_NR_dokumentu += BindControls;
            tableCzSklaDok.NrCzSkl.eventUpdate_NrCzSkl += BindControls;
            tableCzSklaDok.Nazwa.eventUpdate_NZ_asortymentu += BindControls;
            tableCzSklaDok.eventUpdate_Ilo += BindControls;
            tableCzSklaDok.Cena.eventUpdate_Cena += BindControls;
            tableCzSklaDok.WPBrutto.eventUpdate_wartosc += BindControls;
            tableCzSklaDok.UmNarast.eventUpdate_wartosc += BindControls;
            tableCzSklaDok.SDostaw.eventUpdate_Konto_anal_ += BindControls;
            tableCzSklaDok.WskRozchCalk.eventUpdate_Tak_Nie_P += BindControls;
            tableCzSklaDok.eventUpdate_DzZakup += BindControls;
            tableCzSklaDok.eventUpdate_DzPrzych += BindControls;
            tableCzSklaDok.eventUpdate_DzRozch += BindControls;
            tableCzSklaDok.eventUpdate_DzEkspl += BindControls;
            tableCzSklaDok.RokProd.eventUpdate_Rok += BindControls;
            tableCzSklaDok.McProd.eventUpdate_Miesiac += BindControls;
            tableCzSklaDok.NrFabr.eventUpdate_NrFabr += BindControls;
            tableCzSklaDok.Opis1.eventUpdate_S_Opis += BindControls;
            tableCzSklaDok.Opis2.eventUpdate_S_Opis += BindControls;
        }

        /// <summary>
        /// Exact mirror of RegisterUpdateHandlers; any field added there has to be removed here
        /// too, or its handler survives Terminate.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableCzSklaDok.Rok.eventUpdate_Rok -= BindControls;
            tableCzSklaDok.Miesiac.eventUpdate_Miesiac -= BindControls;
            tableCzSklaDok.KRST.eventUpdate_KRST -= BindControls;
            tableCzSklaDok.DSP.eventUpdate_DSP -= BindControls;
            tableCzSklaDok.NrInw.eventUpdate_S_Indeks -= BindControls;
            tableCzSklaDok.SyDok.eventUpdate_SY_dokumentu_Z -= BindControls;
            tableCzSklaDok.RokS.eventUpdate_Rok -= BindControls;
            tableCzSklaDok.eventUpdate_GrNum -= BindControls;
            tableCzSklaDok.NrDok.eventUpdate_NR_dokumentu -= BindControls;
            tableCzSklaDok.NrCzSkl.eventUpdate_NrCzSkl -= BindControls;
            tableCzSklaDok.Nazwa.eventUpdate_NZ_asortymentu -= BindControls;
            tableCzSklaDok.eventUpdate_Ilo -= BindControls;
            tableCzSklaDok.Cena.eventUpdate_Cena -= BindControls;
            tableCzSklaDok.WPBrutto.eventUpdate_wartosc -= BindControls;
            tableCzSklaDok.UmNarast.eventUpdate_wartosc -= BindControls;
            tableCzSklaDok.SDostaw.eventUpdate_Konto_anal_ -= BindControls;
            tableCzSklaDok.WskRozchCalk.eventUpdate_Tak_Nie_P -= BindControls;
            tableCzSklaDok.eventUpdate_DzZakup -= BindControls;
            tableCzSklaDok.eventUpdate_DzPrzych -= BindControls;
            tableCzSklaDok.eventUpdate_DzRozch -= BindControls;
            tableCzSklaDok.eventUpdate_DzEkspl -= BindControls;
            tableCzSklaDok.RokProd.eventUpdate_Rok -= BindControls;
            tableCzSklaDok.McProd.eventUpdate_Miesiac -= BindControls;
            tableCzSklaDok.NrFabr.eventUpdate_NrFabr -= BindControls;
            tableCzSklaDok.Opis1.eventUpdate_S_Opis -= BindControls;
            tableCzSklaDok.Opis2.eventUpdate_S_Opis -= BindControls;
        }

        /// <summary>
        /// Registers the same 26 fields, in the same order as the update handlers and the SetFields
        /// list in InitDatabase, with a fresh FieldStack bound to this form.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new Lang.FieldStack( this, false );
            tableCzSklaDok.RegisterRok( reflect );
            tableCzSklaDok.RegisterMiesiac( reflect );
            tableCzSklaDok.RegisterKRST( reflect );
            tableCzSklaDok.RegisterDSP( reflect );
            tableCzSklaDok.RegisterNrInw( reflect );
            tableCzSklaDok.RegisterSyDok( reflect );
            tableCzSklaDok.RegisterRokS( reflect );
            tableCzSklaDok.RegisterGrNum( reflect );
            tableCzSklaDok.RegisterNrDok( reflect );
            tableCzSklaDok.RegisterNrCzSkl( reflect );
            tableCzSklaDok.RegisterNazwa( reflect );
            tableCzSklaDok.RegisterIlo( reflect );
            tableCzSklaDok.RegisterCena( reflect );
            tableCzSklaDok.RegisterWPBrutto( reflect );
            tableCzSklaDok.RegisterUmNarast( reflect );
            tableCzSklaDok.RegisterSDostaw( reflect );
            tableCzSklaDok.RegisterWskRozchCalk( reflect );
            tableCzSklaDok.RegisterDzZakup( reflect );
            tableCzSklaDok.RegisterDzPrzych( reflect );
            tableCzSklaDok.RegisterDzRozch( reflect );
            tableCzSklaDok.RegisterDzEkspl( reflect );
            tableCzSklaDok.RegisterRokProd( reflect );
            tableCzSklaDok.RegisterMcProd( reflect );
            tableCzSklaDok.RegisterNrFabr( reflect );
            tableCzSklaDok.RegisterOpis1( reflect );
            tableCzSklaDok.RegisterOpis2( reflect );
        }

        /// <summary>
        /// Called after each row is loaded, so values just read from the data source are not
        /// treated as pending edits.
        /// </summary>
        private void ResetDirty()
        {
            tableCzSklaDok.ResetDirty();
        }

        /// <summary>
        /// Factory that always builds a form tied to the given parent.
        /// </summary>
        public static Export_CzSklaDok Provide( iExport_150_211 parentControl )
        {
            return new Export_CzSklaDok( parentControl );
        }

        /// <summary>
        /// Idempotent: a second call finds IsActive already false and does nothing.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if( !executionControl.IsActive )
            {
                return;
            }
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Clearing FinalizeRecord arms RowFinalize for this record, so exactly one Append follows
        /// each RowInitialize.
        /// </summary>
        public virtual void RowInitialize()
        {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;

            ProcessKeys( true );
        }

        /// <summary>
        /// Adds no per-row work of its own; it only gives queued keys a chance to act between rows.
        /// </summary>
        public virtual void RowContent()
        {
            ProcessKeys( true );
        }

        /// <summary>
        /// Guarded by FinalizeRecord, so calls after the first for a record are no-ops. That covers
        /// Terminate's own call after the loop, and also the case with zero rows, because
        /// InitializeForm sets the flag before looping. Each field is turned into text by
        /// Lang.Language.Str with its picture string, and the yes/no flag also passes its range
        /// list. Both value arrays are built the same way and the third is empty; all three go to
        /// the output engine with the report type.
        /// </summary>
        public virtual void RowFinalize()
        {
            if( executionControl.FinalizeRecord )
            {
                return;
            }
            executionControl.FinalizeRecord = true;

            IOExport_CzSklaDok.Append(
                typeof( Report_Export_CzSklaDok_Export_CzSklaDok_1 ),
                    new object[]
                    {
                        Lang.Language.Str( tableCzSklaDok.Rok.Rok ,"####" ),
                        Lang.Language.Str( tableCzSklaDok.Miesiac.Miesiac ,"##" ),
                        Lang.Language.Str( tableCzSklaDok.KRST.KRST ,"###Z0" ),
                        Lang.Language.Str( tableCzSklaDok.DSP.DSP ,"UUUU" ),
                        Lang.Language.Str( tableCzSklaDok.NrInw.S_Indeks ,"UUUUUUUUUU" ),
                        Lang.Language.Str( tableCzSklaDok.SyDok.SY_dokumentu_Z ,"UUU" ),
                        Lang.Language.Str( tableCzSklaDok.RokS.Rok ,"####" ),
                        Lang.Language.Str( tableCzSklaDok.GrNum ,"UUU" ),
                        Lang.Language.Str( tableCzSklaDok.NrDok.NR_dokumentu ,"######" ),
                        Lang.Language.Str( tableCzSklaDok.NrCzSkl.NrCzSkl ,"###" ),
                        Lang.Language.Str( tableCzSklaDok.Nazwa.NZ_asortymentu ,"UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU" ),
                        Lang.Language.Str( tableCzSklaDok.Ilo ,"#####" ),
                        Lang.Language.Str( tableCzSklaDok.Cena.Cena ,"#########.##C" ),
                        Lang.Language.Str( tableCzSklaDok.WPBrutto.wartosc ,"N############.##C" ),
                        Lang.Language.Str( tableCzSklaDok.UmNarast.wartosc ,"N############.##C" ),
                        Lang.Language.Str( tableCzSklaDok.SDostaw.Konto_anal_ ,"#######P0Z0" ),
                        Lang.Language.Str( tableCzSklaDok.WskRozchCalk.Tak_Nie_P ,"X", tableCzSklaDok.WskRozchCalk.range_Tak_Nie_P ),
                        Lang.Language.Str( tableCzSklaDok.DzZakup ,"YYYY/MM/DDZ" ),
                        Lang.Language.Str( tableCzSklaDok.DzPrzych ,"YYYY/MM/DDZ" ),
                        Lang.Language.Str( tableCzSklaDok.DzRozch ,"YYYY/MM/DDZ" ),
                        Lang.Language.Str( tableCzSklaDok.DzEkspl ,"YYYY/MM/DDZ" ),
                        Lang.Language.Str( tableCzSklaDok.RokProd.Rok ,"####" ),
                        Lang.Language.Str( tableCzSklaDok.McProd.Miesiac ,"##" ),
                        Lang.Language.Str( tableCzSklaDok.NrFabr.NrFabr ,"XXXXXXXXXXXXXXXXXXXX" ),
                        Lang.Language.Str( tableCzSklaDok.Opis1.S_Opis ,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),
                        Lang.Language.Str( tableCzSklaDok.Opis2.S_Opis ,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )
                    },
                    new object[]
                    {
                        Lang.Language.Str( tableCzSklaDok.Rok.Rok ,"####" ),
                        Lang.Language.Str( tableCzSklaDok.Miesiac.Miesiac ,"##" ),
                        Lang.Language.Str( tableCzSklaDok.KRST.KRST ,"###Z0" ),
                        Lang.Language.Str( tableCzSklaDok.DSP.DSP ,"UUUU" ),
                        Lang.Language.Str( tableCzSklaDok.NrInw.S_Indeks ,"UUUUUUUUUU" ),
                        Lang.Language.Str( tableCzSklaDok.SyDok.SY_dokumentu_Z ,"UUU" ),
                        Lang.Language.Str( tableCzSklaDok.RokS.Rok ,"####" ),
                        Lang.Language.Str( tableCzSklaDok.GrNum ,"UUU" ),
                        Lang.Language.Str( tableCzSklaDok.NrDok.NR_dokumentu ,"######" ),
                        Lang.Language.Str( tableCzSklaDok.NrCzSkl.NrCzSkl ,"###" ),
                        Lang.Language.Str( tableCzSklaDok.Nazwa.NZ_asortymentu ,"UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU" ),
                        Lang.Language.Str( tableCzSklaDok.Ilo ,"#####" ),
                        Lang.Language.Str( tableCzSklaDok.Cena.Cena ,"#########.##C" ),
                        Lang.Language.Str( tableCzSklaDok.WPBrutto.wartosc ,"N############.##C" ),
                        Lang.Language.Str( tableCzSklaDok.UmNarast.wartosc ,"N############.##C" ),
                        Lang.Language.Str( tableCzSklaDok.SDostaw.Konto_anal_ ,"#######P0Z0" ),
                        Lang.Language.Str( tableCzSklaDok.WskRozchCalk.Tak_Nie_P ,"X", tableCzSklaDok.WskRozchCalk.range_Tak_Nie_P ),
                        Lang.Language.Str( tableCzSklaDok.DzZakup ,"YYYY/MM/DDZ" ),
                        Lang.Language.Str( tableCzSklaDok.DzPrzych ,"YYYY/MM/DDZ" ),
                        Lang.Language.Str( tableCzSklaDok.DzRozch ,"YYYY/MM/DDZ" ),
                        Lang.Language.Str( tableCzSklaDok.DzEkspl ,"YYYY/MM/DDZ" ),
                        Lang.Language.Str( tableCzSklaDok.RokProd.Rok ,"####" ),
                        Lang.Language.Str( tableCzSklaDok.McProd.Miesiac ,"##" ),
                        Lang.Language.Str( tableCzSklaDok.NrFabr.NrFabr ,"XXXXXXXXXXXXXXXXXXXX" ),
                        Lang.Language.Str( tableCzSklaDok.Opis1.S_Opis ,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),
                        Lang.Language.Str( tableCzSklaDok.Opis2.S_Opis ,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )
                    },
                    new object[0]
            );

            // Runs after the record is appended, so a close or exit key that calls Terminate
            // cannot drop the current record.
            ProcessKeys( true );
        }

        /// <summary>
        /// Reopens the table from scratch; the cancel and refresh keys call it again before
        /// reloading row 0. The field list must match the Register and Read calls, the filter is
        /// empty so no rows are excluded, and rows follow the custom sort when IsCustomSort is set,
        /// or else GetKey(1, true).
        /// </summary>
        void InitDatabase()
        {
            executionControl.RestoreCurrentMode();

            tableCzSklaDok.SetFields( "Rok,Miesiac,KRST,DSP,NrInw,SyDok,RokS,GrNum,NrDok,NrCzSkl,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SDostaw,WskRozchCalk,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2" );
            tableCzSklaDok.CreateTable();
            tableCzSklaDok.SetWhereFilter( "" );
            tableCzSklaDok.SetOrder( executionControl.IsCustomSort ? executionControl.CustomSort : tableCzSklaDok.GetKey( 1, true ) );

            DataSourcetableCzSklaDok = tableCzSklaDok.GetSource();
            if( DataSourcetableCzSklaDok != null )
            {
                DataSourcetableCzSklaDok.InitSource();
            }
        }

        /// <summary>
        /// Order matters: the execution control must exist before the handlers and the output
        /// engine, because BindControls and the engine depend on it. ShowDialog is the last step
        /// and blocks until the form closes.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new Flow.ExecutionControl( 'Q', true, true, true, true );
            executionControl.Flow = this.PerformGUI;
            executionControl.FormInitMethod = this.InitializeForm;
            executionControl.TerminateMethod = this.Terminate;

            RegisterUpdateHandlers();

            IOExport_CzSklaDok = new Report.TextOutputEngine( this, Lang.Strings.STrim( parent.P_Sciezka ), false, true );
            textDataExport_CzSklaDok_Export_CzSklaDok_1 = new Report_Export_CzSklaDok_Export_CzSklaDok_1( this );

            executionControl.ShowDialog( this );
        }

        /// <summary>
        /// IsTerminating makes this run once. The later re-entry through CloseForm, Close and
        /// OnClosed returns at the guard. RowFinalize comes before Generate so a pending record is
        /// written first. The handlers are removed before the table identity is reset, so that
        /// reset cannot trigger BindControls.
        /// </summary>
        public virtual void Terminate()
        {
            if( executionControl.IsTerminating )
            {
                return;
            }
            executionControl.IsTerminating = true;

            RowFinalize();
            TaskFinalize();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();

            DataSourcetableCzSklaDok = null;
            tableCzSklaDok.ResetIdentity();

            if( IOExport_CzSklaDok != null )
            {
                IOExport_CzSklaDok.Generate();
            }
            IOExport_CzSklaDok = null;
            textDataExport_CzSklaDok_Export_CzSklaDok_1 = null;
        }

        /// <summary>
        /// IsOnClosed is set before Terminate so CloseForm does not call Close again while the form
        /// is already closing; the parent gets focus back afterwards.
        /// </summary>
        protected override void OnClosed( EventArgs e )
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Lang.Runtime.FocusParent( this );
            base.OnClosed( e );
        }

        /// <summary>
        /// Skips Close when the form is hidden or already inside OnClosed, avoiding a recursive
        /// close.
        /// </summary>
        public virtual void CloseForm()
        {
            if( this.Visible && !executionControl.IsOnClosed )
            {
                Close();
            }
        }

        /// <summary>
        /// A click on the form body returns focus to the current control, but only while the export
        /// is active.
        /// </summary>
        void Export_CzSklaDok_Click( object sender, EventArgs e )
        {
            if( executionControl.IsActive )
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Binding and keys are turned off while the row is read, so no partial row is shown and no
        /// key acts on it. CurrentDataRow is updated even when the read fails. On success the
        /// display is bound both before and after keys are re-enabled. On failure it returns false,
        /// which ends the InitializeForm loop, and the cancel and refresh paths then call
        /// Terminate.
        /// </summary>
        public virtual bool RowLoadData( int RowNumber )
        {
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;

            bool dataOk = DataInitialize( RowNumber );
            executionControl.CurrentDataRow = RowNumber;
            // Never set to true, so the result depends only on dataOk.
            bool eof = false;

            executionControl.BindControls = true;

            if( dataOk && !eof )
            {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                BindControls();

                return true;
            }

            ResetDirty();
            executionControl.DisableKeys = false;

            return false;
        }

        /// <summary>
        /// Handlers are detached for the whole read, so the 26 field assignments do not each call
        /// BindControls. Every exit path re-attaches them, including both early returns. Outside
        /// create mode it returns false when there is no source or no row at RowNumber. For
        /// example, with 3 rows, row 3 fails and the loop stops after rows 0 to 2. In create mode
        /// it clears every field to zero, an empty string, false or InitialDate and always returns
        /// true.
        /// </summary>
        bool DataInitialize( int RowNumber )
        {
            UnregisterUpdateHandlers();

            if( !executionControl.IsCreateMode )
            {
                tableCzSklaDok.ResetIdentity();

                if( DataSourcetableCzSklaDok == null )
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if( !DataSourcetableCzSklaDok.HasRow( RowNumber ) )
                {
                    RegisterUpdateHandlers();
                    return false;
                }

                DataRowView dr = DataSourcetableCzSklaDok.ReadRow( RowNumber );
                tableCzSklaDok.ReadIdentity( dr );
                tableCzSklaDok.ReadRok( dr );
                tableCzSklaDok.ReadMiesiac( dr );
                tableCzSklaDok.ReadKRST( dr );
                tableCzSklaDok.ReadDSP( dr );
                tableCzSklaDok.ReadNrInw( dr );
                tableCzSklaDok.ReadSyDok( dr );
                tableCzSklaDok.ReadRokS( dr );
                tableCzSklaDok.ReadGrNum( dr );
                tableCzSklaDok.ReadNrDok( dr );
                tableCzSklaDok.ReadNrCzSkl( dr );
                tableCzSklaDok.ReadNazwa( dr );
                tableCzSklaDok.ReadIlo( dr );
                tableCzSklaDok.ReadCena( dr );
                tableCzSklaDok.ReadWPBrutto( dr );
                tableCzSklaDok.ReadUmNarast( dr );
                tableCzSklaDok.ReadSDostaw( dr );
                tableCzSklaDok.ReadWskRozchCalk( dr );
                tableCzSklaDok.ReadDzZakup( dr );
                tableCzSklaDok.ReadDzPrzych( dr );
                tableCzSklaDok.ReadDzRozch( dr );
                tableCzSklaDok.ReadDzEkspl( dr );
                tableCzSklaDok.ReadRokProd( dr );
                tableCzSklaDok.ReadMcProd( dr );
                tableCzSklaDok.ReadNrFabr( dr );
                tableCzSklaDok.ReadOpis1( dr );
                tableCzSklaDok.ReadOpis2( dr );
            }
            else
            {
                tableCzSklaDok.ResetIdentity();
                tableCzSklaDok.Rok.Rok = 0;
                tableCzSklaDok.Miesiac.Miesiac = 0;
                tableCzSklaDok.KRST.KRST = 0;
                tableCzSklaDok.DSP.DSP = "";
                tableCzSklaDok.NrInw.S_Indeks = "";
                tableCzSklaDok.SyDok.SY_dokumentu_Z = "";
                tableCzSklaDok.RokS.Rok = 0;
                tableCzSklaDok.GrNum = "";
                tableCzSklaDok.NrDok.NR_dokumentu = 0;
                tableCzSklaDok.NrCzSkl.NrCzSkl = 0;
                tableCzSklaDok.Nazwa.NZ_asortymentu = "";
                tableCzSklaDok.Ilo = 0;
                tableCzSklaDok.Cena.Cena = 0;
                tableCzSklaDok.WPBrutto.wartosc = 0;
                tableCzSklaDok.UmNarast.wartosc = 0;
                tableCzSklaDok.SDostaw.Konto_anal_ = 0;
                tableCzSklaDok.WskRozchCalk.Tak_Nie_P = false;
                tableCzSklaDok.DzZakup = Lang.Dates.InitialDate;
                tableCzSklaDok.DzPrzych = Lang.Dates.InitialDate;
                tableCzSklaDok.DzRozch = Lang.Dates.InitialDate;
                tableCzSklaDok.DzEkspl = Lang.Dates.InitialDate;
                tableCzSklaDok.RokProd.Rok = 0;
                tableCzSklaDok.McProd.Miesiac = 0;
                tableCzSklaDok.NrFabr.NrFabr = "";
                tableCzSklaDok.Opis1.S_Opis = "";
                tableCzSklaDok.Opis2.S_Opis = "";
            }

            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Handles one key per call and then calls itself, so it keeps going until the buffer is
        /// empty or keys cannot be accepted, in which case the buffer is cleared. Each handled
        /// event sets key to null, so only unhandled keys are sent back, and only when sendKeyBack
        /// is true. It returns true only in the next-field case without sendKeyBack; ProcessCmdKey
        /// uses that result to treat the key as consumed.
        /// </summary>
        public virtual bool ProcessKeys( bool sendKeyBack )
        {
            try
            {
                if( !executionControl.CanAcceptKeys( this, recordInitControl ) )
                {
                    Lang.Keyboard.KeyClear();
                    return false;
                }

                // Kept on for the whole pass and cleared in finally, even if a handler throws.
                executionControl.DisableKeys = true;

                string key = Lang.Keyboard.PeekKeyBuffer();

                // Only peeks first, so an empty buffer ends the recursion without removing
                // anything.
                if( string.IsNullOrEmpty( key ) )
                {
                    return false;
                }
                key = Lang.Keyboard.PoolKeyBuffer();

                // The main program gets the key first; if it handles the key, no local event below
                // runs.
                if( Main_Program.Main_Program.This.ProcessKeys( key, this ) ) key = null;

                if( Lang.Keyboard.IsEventKey( key, Lang.EventDefs.EventClose ) )
                {
                    Terminate();
                    key = null;
                }
                // Cancel restarts the export view: it reopens the data and reloads row 0, and ends
                // the form if that row cannot be loaded.
                if( Lang.Keyboard.IsEventKey( key, Lang.EventDefs.EventCancel ) )
                {
                    InitDatabase();
                    if( RowLoadData( 0 ) )
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    key = null;
                }
                if( Lang.Keyboard.IsEventKey( key, Lang.EventDefs.EventExit ) )
                {
                    Terminate();
                    key = null;
                }
                // Same reload as cancel; an empty or missing data source ends the form.
                if( Lang.Keyboard.IsEventKey( key, Lang.EventDefs.EventViewRefresh ) )
                {
                    InitDatabase();
                    if( RowLoadData( 0 ) )
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    key = null;
                }
                // Moves focus back only when the active control does not take the key itself.
                if( Lang.Keyboard.IsEventKey( key, Lang.EventDefs.EventPreviousField ) )
                {
                    if( !Lang.Keyboard.AcceptsKey( key, this.ActiveControl ) )
                    {
                        Lang.Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                // When the control ignores the key and focus moves on, the pass ends with true if
                // keys are not being sent back; the recursion below is skipped.
                if( Lang.Keyboard.IsEventKey( key, Lang.EventDefs.EventNextField ) )
                {
                    if( !Lang.Keyboard.AcceptsKey( key, this.ActiveControl ) &&
                        this.SelectNextControl( this.ActiveControl, true, true, true, true ) &&
                        !sendKeyBack ) return true;
                    key = null;
                }
                // Whatever the global handler leaves is sent back to the form when sendKeyBack is
                // true.
                key = Flow.GlobalEventHandler.HandleGlobalEvents( key );

                if( sendKeyBack && key != null ) Lang.Keyboard.SendKeys( key );
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            ProcessKeys( sendKeyBack );
            return false;
        }

        /// <summary>
        /// Pushed onto the form stack for the whole run and removed after Terminate. FinalizeRecord
        /// starts as true so RowFinalize does not append an empty record when no row loads. In each
        /// mode the buffer is written back after finalizing, and ApplicationEvents gives the UI a
        /// turn between rows. The Generate check below finds the engine already cleared when
        /// Terminate has run to completion.
        /// </summary>
        void InitializeForm()
        {
            Flow.FormStack.Stack.Add( executionControl );
            InitDatabase();
            executionControl.FinalizeRecord = true;

            for( int RowNumber = 0; RowLoadData( RowNumber ); RowNumber++ )
            {
                RowInitialize();
                RowContent();
                RowFinalize();

                if( executionControl.IsCreateMode ) tableCzSklaDok.Insert();
                if( executionControl.IsUpdateMode ) tableCzSklaDok.Update();
                if( executionControl.IsDeleteMode ) tableCzSklaDok.Delete();

                executionControl.ApplicationEvents();
            }
            Terminate();
            Flow.FormStack.Stack.Remove( executionControl );

            if( IOExport_CzSklaDok != null )
            {
                IOExport_CzSklaDok.Generate();
            }
            IOExport_CzSklaDok = null;
            textDataExport_CzSklaDok_Export_CzSklaDok_1 = null;

            executionControl.IsActive = false;

            // Closes only if still visible; Close leads to OnClosed, where the Terminate guard
            // stops a second shutdown.
            if( this.Visible )
            {
                Close();
            }
        }

        void Export_CzSklaDok_Shown( object sender, EventArgs e )
        {
        }

        /// <summary>
        /// Reaching the tab index of recordFinalizeControl (28) wraps to the start. The inner call
        /// with 0 does no work and returns true, and then focus moves to the first control. This
        /// method returns true in every case.
        /// </summary>
        public virtual bool PerformGUI( int tabIndex, bool direction, bool keyboard )
        {
            if( tabIndex == recordFinalizeControl.TabIndex )
            {
                PerformGUI( 0, true, true );
                this.SelectNextControl( this, true, true, true, true );
            }
            return true;
        }

        /// <summary>
        /// Queues the key, then handles it without sending unhandled keys back.
        /// </summary>
        void Export_CzSklaDok_KeyDown( object sender, KeyEventArgs e )
        {
            Lang.Keyboard.KeyPut( e.KeyData );
            ProcessKeys( false );
        }

        /// <summary>
        /// Adapter so the table's field update events can call the parameterless BindControls.
        /// </summary>
        public virtual void BindControls( Object sender, EventArgs e ) { BindControls(); }

        /// <summary>
        /// Does nothing before Run, since there is no execution control yet, and nothing while
        /// RowLoadData has binding turned off. Otherwise it shows Lang.Runtime.IterCount for this
        /// form as a decimal; SetValueIfDifferent skips the write when the value has not changed.
        /// </summary>
        void BindControls() {
            if( executionControl == null || !executionControl.BindControls )
            {
                return;
            }
            decimal fEditEmpty_Name = (decimal)Lang.Runtime.IterCount( this, 0 );
            EditEmpty_Name.SetValueIfDifferent( fEditEmpty_Name );
            Lang.Runtime.UpdateActiveControl( this );
        }

        /// <summary>
        /// Clears the status message only when focus really moved to a different control.
        /// </summary>
        void EditEmpty_Name_Enter( object sender, EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /// <summary>
        /// Records this editor as the previous control and hands the move to the execution flow.
        /// </summary>
        void EditEmpty_Name_Validated( object sender, EventArgs e )
        {
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }

        /// <summary>
        /// The PreviousControl check stops the flow from running twice for the same control.
        /// </summary>
        void recordInitControl_Validated( object sender, EventArgs e ) {
            if( executionControl.PreviousControl != sender ) {
                executionControl.PreviousControl = ( Control )sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow( this, null, executionControl.CurrentControl );
            }
        }

        void recordFinalizeControl_Enter( object sender, EventArgs e )
        {
        }

        /// <summary>
        /// Keys marked to be ignored go straight to the default handling. Other keys are queued and
        /// processed; true means ProcessKeys consumed the key, so Windows Forms does not handle it
        /// again.
        /// </summary>
        protected override Boolean ProcessCmdKey( ref Message msg, Keys keyData )
        {
            if( Lang.Keyboard.IgnoreNextKey( keyData ) )
            {
                return base.ProcessCmdKey( ref msg, keyData );
            }
            Lang.Keyboard.KeyPress( keyData );
            if( ProcessKeys( false ) )
            {
                return true;
            }
            else
            {
                return base.ProcessCmdKey( ref msg, keyData );
            }
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the layout: a label and read-only counter, plus two small parking controls at
        /// -500,-500 that are outside the visible client area yet take part in tab order.
        /// KeyPreview is on so the form sees keys before the focused control, which ProcessCmdKey
        /// depends on.
        /// </summary>
        void InitializeComponent()
        {
            this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
            this.LabelRekord = new KMPRuntime.UI.WideLabel();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)) );
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
            this.EditEmpty_Name.Maximum = new decimal( new int[] {1410065407,2,0,0} );
            this.EditEmpty_Name.Minimum = new decimal( new int[] {0,0,0,0} );
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            this.LabelRekord.AllowBreak = true;
            this.LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRekord.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)) );
            this.LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRekord.Location = new System.Drawing.Point(25, 26);
            this.LabelRekord.Name = "LabelRekord";
            this.LabelRekord.Size = new System.Drawing.Size(42, 13);
            this.LabelRekord.TabIndex = 0;
            this.LabelRekord.TabStop = false;
            this.LabelRekord.Text = "Rekord:";
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 28;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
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
            this.Name = "Export_CzSklaDok";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Export - CzSklaDok";
            this.Click += new System.EventHandler(this.Export_CzSklaDok_Click);
            this.Shown += new System.EventHandler(this.Export_CzSklaDok_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
} // namespace
