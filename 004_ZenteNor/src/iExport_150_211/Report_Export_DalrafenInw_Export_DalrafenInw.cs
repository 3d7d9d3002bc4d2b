/*
 * Defines the thirty columns of the text export line that Export_DalrafenInw writes, and binds
 * each column to a field of that form's tableDalrafenInw. The form creates one instance in Run
 * before showing the dialog and drops it in Terminate. The constructor does all of the work: it
 * fills an OpenFileRequest held by an OpenFileHelper, one AddReportField call per column, in the
 * same order as the SetFields list in InitDatabase.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.iExport_150_211 {
    /// <summary>
    /// Column layout for one export line. Each AddReportField call adds one column, in the order
    /// written. A column has a name, a picture, a type and the tableDalrafenInw field it is read from.
    /// </summary>
    public class Report_Export_DalrafenInw_Export_DalrafenInw: IDisposable {
        /// <summary>
        /// The form whose table supplies every column's field. It is set once, in the constructor,
        /// before any column is added.
        /// </summary>
        [ParentProgram(false, true)] public Export_DalrafenInw parent;
        /// <summary>
        /// Holds the request that the column list is built into. It is created in the constructor
        /// and kept for the life of this object.
        /// </summary>
        private OpenFileHelper openFileHelper;
        /// <summary>
        /// Only suppresses finalization. The helper and its request are left as they are.
        /// </summary>
        public void Dispose() {
            GC.SuppressFinalize(this);
        }
        #pragma warning disable 612, 618

        /// <summary>
        /// parentControl must not be null, because every column below reads parent.tableDalrafenInw.
        /// Export_DalrafenInw creates that table in a field initializer, so the table exists before any
        /// constructor body runs.
        /// </summary>
        public Report_Export_DalrafenInw_Export_DalrafenInw(Export_DalrafenInw parentControl) {
            parent = parentControl;
            // The request must exist before the first AddReportField call, because each call below
            // appends one column to it.
            openFileHelper = new OpenFileHelper();
            openFileHelper.request = new OpenFileRequest();
            // Export_DalrafenInw.RowFinalize formats a value for each line, and the order and pictures
            // here must match those values. To add, move or change the picture of a column, change
            // both places.
            openFileHelper.request.AddReportField("Rok", "####", FieldType.NUMBER, this, parent.tableDalrafenInw.Rok);
            openFileHelper.request.AddReportField("Mies", "##", FieldType.NUMBER, this, parent.tableDalrafenInw.Mies);
            openFileHelper.request.AddReportField("SyPoSpis", "UUUUUU", FieldType.STRING, this, parent.tableDalrafenInw.SyPoSpis);
            openFileHelper.request.AddReportField("SyRoInw", "UUUUUU", FieldType.STRING, this, parent.tableDalrafenInw.SyRoInw);
            // Columns are typed by their field: NUMBER, STRING, MONEY or LOGICAL. The type is
            // passed with the picture for that column.
            openFileHelper.request.AddReportField("KRST", "###Z0", FieldType.NUMBER, this, parent.tableDalrafenInw.KRST);
            openFileHelper.request.AddReportField("DSP", "UUUU", FieldType.STRING, this, parent.tableDalrafenInw.DSP);
            openFileHelper.request.AddReportField("NrInw", "UUUUUUUUUU", FieldType.STRING, this, parent.tableDalrafenInw.NrInw);
            openFileHelper.request.AddReportField("Nazwa", "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU", FieldType.STRING, this, parent.tableDalrafenInw.Nazwa);
            openFileHelper.request.AddReportField("SyZak", "###P0Z0", FieldType.NUMBER, this, parent.tableDalrafenInw.SyZak);
            openFileHelper.request.AddReportField("SyStan", "#######P0Z0", FieldType.NUMBER, this, parent.tableDalrafenInw.SyStan);
            openFileHelper.request.AddReportField("SyMod", "#######P0Z0", FieldType.NUMBER, this, parent.tableDalrafenInw.SyMod);
            openFileHelper.request.AddReportField("NrDalrafen", "###", FieldType.NUMBER, this, parent.tableDalrafenInw.NrDalrafen);
            openFileHelper.request.AddReportField("LpDalrafen", "#####", FieldType.NUMBER, this, parent.tableDalrafenInw.LpDalrafen);
            openFileHelper.request.AddReportField("IloKs", "#", FieldType.NUMBER, this, parent.tableDalrafenInw.IloKs);
            openFileHelper.request.AddReportField("IloSp", "#", FieldType.NUMBER, this, parent.tableDalrafenInw.IloSp);
            // WarKs, WarSp and WarRoznica are the three MONEY columns, and all three use the same
            // picture.
            openFileHelper.request.AddReportField("WarKs", "N#########.##C", FieldType.MONEY, this, parent.tableDalrafenInw.WarKs);
            openFileHelper.request.AddReportField("WarSp", "N#########.##C", FieldType.MONEY, this, parent.tableDalrafenInw.WarSp);
            openFileHelper.request.AddReportField("IloRoznica", "#", FieldType.NUMBER, this, parent.tableDalrafenInw.IloRoznica);
            openFileHelper.request.AddReportField("WarRoznica", "N#########.##C", FieldType.MONEY, this, parent.tableDalrafenInw.WarRoznica);
            openFileHelper.request.AddReportField("IloCzSklKs", "###", FieldType.NUMBER, this, parent.tableDalrafenInw.IloCzSklKs);
            openFileHelper.request.AddReportField("IloCzSklSp", "###", FieldType.NUMBER, this, parent.tableDalrafenInw.IloCzSklSp);
            openFileHelper.request.AddReportField("UwagiKom1", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", FieldType.STRING, this, parent.tableDalrafenInw.UwagiKom1);
            openFileHelper.request.AddReportField("UwagiKom2", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", FieldType.STRING, this, parent.tableDalrafenInw.UwagiKom2);
            // The only LOGICAL column. For this one, RowFinalize also passes range_Tak_Nie_P to
            // Language.Str.
            openFileHelper.request.AddReportField("PrzeTran", "X", FieldType.LOGICAL, this, parent.tableDalrafenInw.PrzeTran);
            openFileHelper.request.AddReportField("Kom1", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", FieldType.STRING, this, parent.tableDalrafenInw.Kom1);
            openFileHelper.request.AddReportField("RokProd", "####", FieldType.NUMBER, this, parent.tableDalrafenInw.RokProd);
            openFileHelper.request.AddReportField("NrFabr", "XXXXXXXXXXXXXXXXXXXX", FieldType.STRING, this, parent.tableDalrafenInw.NrFabr);
            openFileHelper.request.AddReportField("RokS", "####", FieldType.NUMBER, this, parent.tableDalrafenInw.RokS);
            openFileHelper.request.AddReportField("GrpNr", "UUU", FieldType.STRING, this, parent.tableDalrafenInw.GrpNr);
            // NrDok is the last of the thirty columns, matching the end of the SetFields list in
            // InitDatabase.
            openFileHelper.request.AddReportField("NrDok", "######", FieldType.NUMBER, this, parent.tableDalrafenInw.NrDok);
        }

        #pragma warning restore 612, 618
    }
}
