/*
 * Exports every row of one table to a text file, one line per row, while a small window counts the
 * rows done. Run builds an ExecutionControl, hands it InitializeForm and Terminate as callbacks,
 * and shows it as a dialog. InitializeForm is private and referenced only from Run, so it runs
 * only through that control. It registers the control on FormStack, opens the output engine on the
 * parent's trimmed P_Sciezka path, and sorts and loads the table. For each row it fills the table
 * object's members, appends one record and updates the label; then it generates the file,
 * unregisters the control and closes through Terminate.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.iExport_80_136
{
	/// <summary>
	/// Export task of iExport_80_136: writes every row of TableF03_Nowe, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_F03_Nowe_Export_F03_Nowe; its window shows the record number while it runs.
	/// </summary>
	public class Export_F03_Nowe : Form
	{
		/// <summary>
		/// Created anew on every Run call and reached by InitializeForm, ShowRecord and Terminate,
		/// so those three must only run after Run has assigned it.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Set once in the constructor; InitializeForm reads only its P_Sciezka field from it.
		/// </summary>
		[ParentProgram(false, true)]
		public iExport_80_136 parent;
		/// <summary>
		/// Built once per form instance and reused: each pass of the row loop overwrites its
		/// members before they are appended.
		/// </summary>
		public TableF03_Nowe tableF03_Nowe = new TableF03_Nowe();
		/// <summary>
		/// Stays null until InitializeForm asks the table for its source, after the filter and sort
		/// order have been set.
		/// </summary>
		public DataEngine DataSourcetableF03_Nowe;
		/// <summary>
		/// Lives only while InitializeForm runs: it is created before the row loop and set back to
		/// null right after Generate.
		/// </summary>
		public TextOutputEngine IOExport_F03_Nowe;
		/// <summary>
		/// The only control added to the form; ShowRecord rewrites its text once per exported row.
		/// </summary>
		private Label LabelRekord;

		/// <summary>
		/// Builds the window by hand, with no designer code: a 200 by 68 client area holding one
		/// label.
		/// </summary>
		public Export_F03_Nowe(iExport_80_136 parentControl)
		{
			// Kept so that InitializeForm can read the output path from the parent when the export
			// starts, not when the form is built.
			parent = parentControl;
			LabelRekord = new Label();
			// The label spans x 25 to 175 (25 + 150), so it fits inside the 200-pixel client width
			// set below.
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			// Fixed caption; only the label text changes while the export runs.
			Text = "Export - F03_Nowe";
		}

		/// <summary>
		/// Factory that returns a new form on every call; nothing is cached, so two calls give two
		/// independent exports.
		/// </summary>
		public static Export_F03_Nowe Provide(iExport_80_136 parentControl)
		{
			return new Export_F03_Nowe(parentControl);
		}

		/// <summary>
		/// Starts the export by showing the control's dialog with this form as owner; the work
		/// itself runs through the callbacks set here.
		/// </summary>
		public virtual void Run()
		{
			// A new control on each Run, so nothing of a previous run's state is carried into the
			// next one.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			// Must be assigned before ShowDialog, since InitializeForm is reachable only through
			// this delegate.
			executionControl.FormInitMethod = InitializeForm;
			// Registering Terminate lets the control end the run through the same path that
			// InitializeForm uses at its end.
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			// The control stays on FormStack for the whole export and is removed only after
			// Generate, so the two calls bracket all the file work.
			FormStack.Stack.Add(executionControl);
			// The path is trimmed with STrim before use, so leading or trailing blanks in
			// P_Sciezka do not reach the file name. The engine must exist before the loop, because
			// every row calls Append on it.
			IOExport_F03_Nowe = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			// The table is prepared, filtered and sorted before GetSource, so the source obtained
			// below already reflects these settings.
			tableF03_Nowe.CreateTable();
			// An empty where filter keeps every row, so the export covers the whole table.
			tableF03_Nowe.SetWhereFilter("");
			// Rows come out in the order of the table's key number 1, so the file's line order
			// follows that key.
			tableF03_Nowe.SetOrder(tableF03_Nowe.GetKey(1, true));
			DataSourcetableF03_Nowe = tableF03_Nowe.GetSource();
			DataSourcetableF03_Nowe.InitSource();
			// RowNumber starts at 0 and the loop asks HasRow before each read, so it stops at the
			// first missing index. With an empty table the body never runs, yet Generate and
			// Terminate below are still reached.
			for (int RowNumber = 0; DataSourcetableF03_Nowe.HasRow(RowNumber); RowNumber++)
			{
				// Each row is fetched by its index in the sorted source, so index 0 is the first
				// row in key order.
				DataRowView Row = DataSourcetableF03_Nowe.ReadRow(RowNumber);
				// The Append below takes its values from the table object's members, not from Row,
				// so ReadKlucz and Read_1 through Read_199 must all run before it for the record
				// to carry this row's data.
				tableF03_Nowe.ReadKlucz(Row);
				tableF03_Nowe.Read_1(Row);
				tableF03_Nowe.Read_2(Row);
				tableF03_Nowe.Read_3(Row);
				tableF03_Nowe.Read_4(Row);
				tableF03_Nowe.Read_5(Row);
				tableF03_Nowe.Read_6(Row);
				tableF03_Nowe.Read_7(Row);
				tableF03_Nowe.Read_8(Row);
				tableF03_Nowe.Read_9(Row);
				tableF03_Nowe.Read_10(Row);
				tableF03_Nowe.Read_11(Row);
				tableF03_Nowe.Read_12(Row);
				tableF03_Nowe.Read_13(Row);
				tableF03_Nowe.Read_14(Row);
				tableF03_Nowe.Read_15(Row);
				tableF03_Nowe.Read_16(Row);
				tableF03_Nowe.Read_17(Row);
				tableF03_Nowe.Read_18(Row);
				tableF03_Nowe.Read_19(Row);
				tableF03_Nowe.Read_20(Row);
				tableF03_Nowe.Read_21(Row);
				tableF03_Nowe.Read_22(Row);
				tableF03_Nowe.Read_23(Row);
				tableF03_Nowe.Read_24(Row);
				tableF03_Nowe.Read_25(Row);
				tableF03_Nowe.Read_26(Row);
				tableF03_Nowe.Read_27(Row);
				tableF03_Nowe.Read_28(Row);
				tableF03_Nowe.Read_29(Row);
				tableF03_Nowe.Read_30(Row);
				tableF03_Nowe.Read_31(Row);
				tableF03_Nowe.Read_32(Row);
				tableF03_Nowe.Read_33(Row);
				tableF03_Nowe.Read_34(Row);
				tableF03_Nowe.Read_35(Row);
				tableF03_Nowe.Read_36(Row);
				tableF03_Nowe.Read_37(Row);
				tableF03_Nowe.Read_38(Row);
				tableF03_Nowe.Read_39(Row);
				tableF03_Nowe.Read_40(Row);
				tableF03_Nowe.Read_41(Row);
				tableF03_Nowe.Read_42(Row);
				tableF03_Nowe.Read_43(Row);
				tableF03_Nowe.Read_44(Row);
				tableF03_Nowe.Read_45(Row);
				tableF03_Nowe.Read_46(Row);
				tableF03_Nowe.Read_47(Row);
				tableF03_Nowe.Read_48(Row);
				tableF03_Nowe.Read_49(Row);
				tableF03_Nowe.Read_50(Row);
				tableF03_Nowe.Read_51(Row);
				tableF03_Nowe.Read_52(Row);
				tableF03_Nowe.Read_53(Row);
				tableF03_Nowe.Read_54(Row);
				tableF03_Nowe.Read_55(Row);
				tableF03_Nowe.Read_56(Row);
				tableF03_Nowe.Read_57(Row);
				tableF03_Nowe.Read_58(Row);
				tableF03_Nowe.Read_59(Row);
				tableF03_Nowe.Read_60(Row);
				tableF03_Nowe.Read_61(Row);
				tableF03_Nowe.Read_62(Row);
				tableF03_Nowe.Read_63(Row);
				tableF03_Nowe.Read_64(Row);
				tableF03_Nowe.Read_65(Row);
				tableF03_Nowe.Read_66(Row);
				tableF03_Nowe.Read_67(Row);
				tableF03_Nowe.Read_68(Row);
				tableF03_Nowe.Read_69(Row);
				tableF03_Nowe.Read_70(Row);
				tableF03_Nowe.Read_71(Row);
				tableF03_Nowe.Read_72(Row);
				tableF03_Nowe.Read_73(Row);
				tableF03_Nowe.Read_74(Row);
				tableF03_Nowe.Read_75(Row);
				tableF03_Nowe.Read_76(Row);
				tableF03_Nowe.Read_77(Row);
				tableF03_Nowe.Read_78(Row);
				tableF03_Nowe.Read_79(Row);
				tableF03_Nowe.Read_80(Row);
				tableF03_Nowe.Read_81(Row);
				tableF03_Nowe.Read_82(Row);
				tableF03_Nowe.Read_83(Row);
				tableF03_Nowe.Read_84(Row);
				tableF03_Nowe.Read_85(Row);
				tableF03_Nowe.Read_86(Row);
				tableF03_Nowe.Read_87(Row);
				tableF03_Nowe.Read_88(Row);
				tableF03_Nowe.Read_89(Row);
				tableF03_Nowe.Read_90(Row);
				tableF03_Nowe.Read_91(Row);
				tableF03_Nowe.Read_92(Row);
				tableF03_Nowe.Read_93(Row);
				tableF03_Nowe.Read_94(Row);
				tableF03_Nowe.Read_95(Row);
				tableF03_Nowe.Read_96(Row);
				tableF03_Nowe.Read_97(Row);
				tableF03_Nowe.Read_98(Row);
				tableF03_Nowe.Read_99(Row);
				tableF03_Nowe.Read_100(Row);
				tableF03_Nowe.Read_101(Row);
				tableF03_Nowe.Read_102(Row);
				tableF03_Nowe.Read_103(Row);
				tableF03_Nowe.Read_104(Row);
				tableF03_Nowe.Read_105(Row);
				tableF03_Nowe.Read_106(Row);
				tableF03_Nowe.Read_107(Row);
				tableF03_Nowe.Read_108(Row);
				tableF03_Nowe.Read_109(Row);
				tableF03_Nowe.Read_110(Row);
				tableF03_Nowe.Read_111(Row);
				tableF03_Nowe.Read_112(Row);
				tableF03_Nowe.Read_113(Row);
				tableF03_Nowe.Read_114(Row);
				tableF03_Nowe.Read_115(Row);
				tableF03_Nowe.Read_116(Row);
				tableF03_Nowe.Read_117(Row);
				tableF03_Nowe.Read_118(Row);
				tableF03_Nowe.Read_119(Row);
				tableF03_Nowe.Read_120(Row);
				tableF03_Nowe.Read_121(Row);
				tableF03_Nowe.Read_122(Row);
				tableF03_Nowe.Read_123(Row);
				tableF03_Nowe.Read_124(Row);
				tableF03_Nowe.Read_125(Row);
				tableF03_Nowe.Read_126(Row);
				tableF03_Nowe.Read_127(Row);
				tableF03_Nowe.Read_128(Row);
				tableF03_Nowe.Read_129(Row);
				tableF03_Nowe.Read_130(Row);
				tableF03_Nowe.Read_131(Row);
				tableF03_Nowe.Read_132(Row);
				tableF03_Nowe.Read_133(Row);
				tableF03_Nowe.Read_134(Row);
				tableF03_Nowe.Read_135(Row);
				tableF03_Nowe.Read_136(Row);
				tableF03_Nowe.Read_137(Row);
				tableF03_Nowe.Read_138(Row);
				tableF03_Nowe.Read_139(Row);
				tableF03_Nowe.Read_140(Row);
				tableF03_Nowe.Read_141(Row);
				tableF03_Nowe.Read_142(Row);
				tableF03_Nowe.Read_143(Row);
				tableF03_Nowe.Read_144(Row);
				tableF03_Nowe.Read_145(Row);
				tableF03_Nowe.Read_146(Row);
				tableF03_Nowe.Read_147(Row);
				tableF03_Nowe.Read_148(Row);
				tableF03_Nowe.Read_149(Row);
				tableF03_Nowe.Read_150(Row);
				tableF03_Nowe.Read_151(Row);
				tableF03_Nowe.Read_152(Row);
				tableF03_Nowe.Read_153(Row);
				tableF03_Nowe.Read_154(Row);
				tableF03_Nowe.Read_155(Row);
				tableF03_Nowe.Read_156(Row);
				tableF03_Nowe.Read_157(Row);
				tableF03_Nowe.Read_158(Row);
				tableF03_Nowe.Read_159(Row);
				tableF03_Nowe.Read_160(Row);
				tableF03_Nowe.Read_161(Row);
				tableF03_Nowe.Read_162(Row);
				tableF03_Nowe.Read_163(Row);
				tableF03_Nowe.Read_164(Row);
				tableF03_Nowe.Read_165(Row);
				tableF03_Nowe.Read_166(Row);
				tableF03_Nowe.Read_167(Row);
				tableF03_Nowe.Read_168(Row);
				tableF03_Nowe.Read_169(Row);
				tableF03_Nowe.Read_170(Row);
				tableF03_Nowe.Read_171(Row);
				tableF03_Nowe.Read_172(Row);
				tableF03_Nowe.Read_173(Row);
				tableF03_Nowe.Read_174(Row);
				tableF03_Nowe.Read_175(Row);
				tableF03_Nowe.Read_176(Row);
				tableF03_Nowe.Read_177(Row);
				tableF03_Nowe.Read_178(Row);
				tableF03_Nowe.Read_179(Row);
				tableF03_Nowe.Read_180(Row);
				tableF03_Nowe.Read_181(Row);
				tableF03_Nowe.Read_182(Row);
				tableF03_Nowe.Read_183(Row);
				tableF03_Nowe.Read_184(Row);
				tableF03_Nowe.Read_185(Row);
				tableF03_Nowe.Read_186(Row);
				tableF03_Nowe.Read_187(Row);
				tableF03_Nowe.Read_188(Row);
				tableF03_Nowe.Read_189(Row);
				tableF03_Nowe.Read_190(Row);
				tableF03_Nowe.Read_191(Row);
				tableF03_Nowe.Read_192(Row);
				tableF03_Nowe.Read_193(Row);
				tableF03_Nowe.Read_194(Row);
				tableF03_Nowe.Read_195(Row);
				tableF03_Nowe.Read_196(Row);
				tableF03_Nowe.Read_197(Row);
				tableF03_Nowe.Read_198(Row);
				tableF03_Nowe.Read_199(Row);
				// The array passed here has 200 entries: index 0 holds the key formatted with
				// FormatKlucz through Language.Str, and index n holds _n.S_Kwota_String, so index
				// 1 is _1 and index 199 is _199. Their order must match the fields of
				// Report_Export_F03_Nowe_Export_F03_Nowe, since this report type is handed to
				// Append alongside the array.
				IOExport_F03_Nowe.Append(typeof(Report_Export_F03_Nowe_Export_F03_Nowe), new object[]
					{
						Language.Str(tableF03_Nowe.Klucz, tableF03_Nowe.FormatKlucz),
						tableF03_Nowe._1.S_Kwota_String,
						tableF03_Nowe._2.S_Kwota_String,
						tableF03_Nowe._3.S_Kwota_String,
						tableF03_Nowe._4.S_Kwota_String,
						tableF03_Nowe._5.S_Kwota_String,
						tableF03_Nowe._6.S_Kwota_String,
						tableF03_Nowe._7.S_Kwota_String,
						tableF03_Nowe._8.S_Kwota_String,
						tableF03_Nowe._9.S_Kwota_String,
						tableF03_Nowe._10.S_Kwota_String,
						tableF03_Nowe._11.S_Kwota_String,
						tableF03_Nowe._12.S_Kwota_String,
						tableF03_Nowe._13.S_Kwota_String,
						tableF03_Nowe._14.S_Kwota_String,
						tableF03_Nowe._15.S_Kwota_String,
						tableF03_Nowe._16.S_Kwota_String,
						tableF03_Nowe._17.S_Kwota_String,
						tableF03_Nowe._18.S_Kwota_String,
						tableF03_Nowe._19.S_Kwota_String,
						tableF03_Nowe._20.S_Kwota_String,
						tableF03_Nowe._21.S_Kwota_String,
						tableF03_Nowe._22.S_Kwota_String,
						tableF03_Nowe._23.S_Kwota_String,
						tableF03_Nowe._24.S_Kwota_String,
						tableF03_Nowe._25.S_Kwota_String,
						tableF03_Nowe._26.S_Kwota_String,
						tableF03_Nowe._27.S_Kwota_String,
						tableF03_Nowe._28.S_Kwota_String,
						tableF03_Nowe._29.S_Kwota_String,
						tableF03_Nowe._30.S_Kwota_String,
						tableF03_Nowe._31.S_Kwota_String,
						tableF03_Nowe._32.S_Kwota_String,
						tableF03_Nowe._33.S_Kwota_String,
						tableF03_Nowe._34.S_Kwota_String,
						tableF03_Nowe._35.S_Kwota_String,
						tableF03_Nowe._36.S_Kwota_String,
						tableF03_Nowe._37.S_Kwota_String,
						tableF03_Nowe._38.S_Kwota_String,
						tableF03_Nowe._39.S_Kwota_String,
						tableF03_Nowe._40.S_Kwota_String,
						tableF03_Nowe._41.S_Kwota_String,
						tableF03_Nowe._42.S_Kwota_String,
						tableF03_Nowe._43.S_Kwota_String,
						tableF03_Nowe._44.S_Kwota_String,
						tableF03_Nowe._45.S_Kwota_String,
						tableF03_Nowe._46.S_Kwota_String,
						tableF03_Nowe._47.S_Kwota_String,
						tableF03_Nowe._48.S_Kwota_String,
						tableF03_Nowe._49.S_Kwota_String,
						tableF03_Nowe._50.S_Kwota_String,
						tableF03_Nowe._51.S_Kwota_String,
						tableF03_Nowe._52.S_Kwota_String,
						tableF03_Nowe._53.S_Kwota_String,
						tableF03_Nowe._54.S_Kwota_String,
						tableF03_Nowe._55.S_Kwota_String,
						tableF03_Nowe._56.S_Kwota_String,
						tableF03_Nowe._57.S_Kwota_String,
						tableF03_Nowe._58.S_Kwota_String,
						tableF03_Nowe._59.S_Kwota_String,
						tableF03_Nowe._60.S_Kwota_String,
						tableF03_Nowe._61.S_Kwota_String,
						tableF03_Nowe._62.S_Kwota_String,
						tableF03_Nowe._63.S_Kwota_String,
						tableF03_Nowe._64.S_Kwota_String,
						tableF03_Nowe._65.S_Kwota_String,
						tableF03_Nowe._66.S_Kwota_String,
						tableF03_Nowe._67.S_Kwota_String,
						tableF03_Nowe._68.S_Kwota_String,
						tableF03_Nowe._69.S_Kwota_String,
						tableF03_Nowe._70.S_Kwota_String,
						tableF03_Nowe._71.S_Kwota_String,
						tableF03_Nowe._72.S_Kwota_String,
						tableF03_Nowe._73.S_Kwota_String,
						tableF03_Nowe._74.S_Kwota_String,
						tableF03_Nowe._75.S_Kwota_String,
						tableF03_Nowe._76.S_Kwota_String,
						tableF03_Nowe._77.S_Kwota_String,
						tableF03_Nowe._78.S_Kwota_String,
						tableF03_Nowe._79.S_Kwota_String,
						tableF03_Nowe._80.S_Kwota_String,
						tableF03_Nowe._81.S_Kwota_String,
						tableF03_Nowe._82.S_Kwota_String,
						tableF03_Nowe._83.S_Kwota_String,
						tableF03_Nowe._84.S_Kwota_String,
						tableF03_Nowe._85.S_Kwota_String,
						tableF03_Nowe._86.S_Kwota_String,
						tableF03_Nowe._87.S_Kwota_String,
						tableF03_Nowe._88.S_Kwota_String,
						tableF03_Nowe._89.S_Kwota_String,
						tableF03_Nowe._90.S_Kwota_String,
						tableF03_Nowe._91.S_Kwota_String,
						tableF03_Nowe._92.S_Kwota_String,
						tableF03_Nowe._93.S_Kwota_String,
						tableF03_Nowe._94.S_Kwota_String,
						tableF03_Nowe._95.S_Kwota_String,
						tableF03_Nowe._96.S_Kwota_String,
						tableF03_Nowe._97.S_Kwota_String,
						tableF03_Nowe._98.S_Kwota_String,
						tableF03_Nowe._99.S_Kwota_String,
						tableF03_Nowe._100.S_Kwota_String,
						tableF03_Nowe._101.S_Kwota_String,
						tableF03_Nowe._102.S_Kwota_String,
						tableF03_Nowe._103.S_Kwota_String,
						tableF03_Nowe._104.S_Kwota_String,
						tableF03_Nowe._105.S_Kwota_String,
						tableF03_Nowe._106.S_Kwota_String,
						tableF03_Nowe._107.S_Kwota_String,
						tableF03_Nowe._108.S_Kwota_String,
						tableF03_Nowe._109.S_Kwota_String,
						tableF03_Nowe._110.S_Kwota_String,
						tableF03_Nowe._111.S_Kwota_String,
						tableF03_Nowe._112.S_Kwota_String,
						tableF03_Nowe._113.S_Kwota_String,
						tableF03_Nowe._114.S_Kwota_String,
						tableF03_Nowe._115.S_Kwota_String,
						tableF03_Nowe._116.S_Kwota_String,
						tableF03_Nowe._117.S_Kwota_String,
						tableF03_Nowe._118.S_Kwota_String,
						tableF03_Nowe._119.S_Kwota_String,
						tableF03_Nowe._120.S_Kwota_String,
						tableF03_Nowe._121.S_Kwota_String,
						tableF03_Nowe._122.S_Kwota_String,
						tableF03_Nowe._123.S_Kwota_String,
						tableF03_Nowe._124.S_Kwota_String,
						tableF03_Nowe._125.S_Kwota_String,
						tableF03_Nowe._126.S_Kwota_String,
						tableF03_Nowe._127.S_Kwota_String,
						tableF03_Nowe._128.S_Kwota_String,
						tableF03_Nowe._129.S_Kwota_String,
						tableF03_Nowe._130.S_Kwota_String,
						tableF03_Nowe._131.S_Kwota_String,
						tableF03_Nowe._132.S_Kwota_String,
						tableF03_Nowe._133.S_Kwota_String,
						tableF03_Nowe._134.S_Kwota_String,
						tableF03_Nowe._135.S_Kwota_String,
						tableF03_Nowe._136.S_Kwota_String,
						tableF03_Nowe._137.S_Kwota_String,
						tableF03_Nowe._138.S_Kwota_String,
						tableF03_Nowe._139.S_Kwota_String,
						tableF03_Nowe._140.S_Kwota_String,
						tableF03_Nowe._141.S_Kwota_String,
						tableF03_Nowe._142.S_Kwota_String,
						tableF03_Nowe._143.S_Kwota_String,
						tableF03_Nowe._144.S_Kwota_String,
						tableF03_Nowe._145.S_Kwota_String,
						tableF03_Nowe._146.S_Kwota_String,
						tableF03_Nowe._147.S_Kwota_String,
						tableF03_Nowe._148.S_Kwota_String,
						tableF03_Nowe._149.S_Kwota_String,
						tableF03_Nowe._150.S_Kwota_String,
						tableF03_Nowe._151.S_Kwota_String,
						tableF03_Nowe._152.S_Kwota_String,
						tableF03_Nowe._153.S_Kwota_String,
						tableF03_Nowe._154.S_Kwota_String,
						tableF03_Nowe._155.S_Kwota_String,
						tableF03_Nowe._156.S_Kwota_String,
						tableF03_Nowe._157.S_Kwota_String,
						tableF03_Nowe._158.S_Kwota_String,
						tableF03_Nowe._159.S_Kwota_String,
						tableF03_Nowe._160.S_Kwota_String,
						tableF03_Nowe._161.S_Kwota_String,
						tableF03_Nowe._162.S_Kwota_String,
						tableF03_Nowe._163.S_Kwota_String,
						tableF03_Nowe._164.S_Kwota_String,
						tableF03_Nowe._165.S_Kwota_String,
						tableF03_Nowe._166.S_Kwota_String,
						tableF03_Nowe._167.S_Kwota_String,
						tableF03_Nowe._168.S_Kwota_String,
						tableF03_Nowe._169.S_Kwota_String,
						tableF03_Nowe._170.S_Kwota_String,
						tableF03_Nowe._171.S_Kwota_String,
						tableF03_Nowe._172.S_Kwota_String,
						tableF03_Nowe._173.S_Kwota_String,
						tableF03_Nowe._174.S_Kwota_String,
						tableF03_Nowe._175.S_Kwota_String,
						tableF03_Nowe._176.S_Kwota_String,
						tableF03_Nowe._177.S_Kwota_String,
						tableF03_Nowe._178.S_Kwota_String,
						tableF03_Nowe._179.S_Kwota_String,
						tableF03_Nowe._180.S_Kwota_String,
						tableF03_Nowe._181.S_Kwota_String,
						tableF03_Nowe._182.S_Kwota_String,
						tableF03_Nowe._183.S_Kwota_String,
						tableF03_Nowe._184.S_Kwota_String,
						tableF03_Nowe._185.S_Kwota_String,
						tableF03_Nowe._186.S_Kwota_String,
						tableF03_Nowe._187.S_Kwota_String,
						tableF03_Nowe._188.S_Kwota_String,
						tableF03_Nowe._189.S_Kwota_String,
						tableF03_Nowe._190.S_Kwota_String,
						tableF03_Nowe._191.S_Kwota_String,
						tableF03_Nowe._192.S_Kwota_String,
						tableF03_Nowe._193.S_Kwota_String,
						tableF03_Nowe._194.S_Kwota_String,
						tableF03_Nowe._195.S_Kwota_String,
						tableF03_Nowe._196.S_Kwota_String,
						tableF03_Nowe._197.S_Kwota_String,
						tableF03_Nowe._198.S_Kwota_String,
						tableF03_Nowe._199.S_Kwota_String
					});
				// RowNumber is zero-based while the label counts from one: after the first row the
				// label reads "Rekord: 1", and after a 500-row table it ends at "Rekord: 500".
				ShowRecord(RowNumber + 1);
			}
			// Runs once, after every row has been appended, so a single Generate call covers the
			// whole file.
			IOExport_F03_Nowe.Generate();
			// Clearing the field after Generate means a later export cannot reuse this engine;
			// InitializeForm builds a new one each time.
			IOExport_F03_Nowe = null;
			// Removed only after Generate, matching the Add at the start of InitializeForm.
			FormStack.Stack.Remove(executionControl);
			// The export ends itself here rather than waiting for the user, so the window closes
			// as soon as the last record is written.
			Terminate();
		}

		/// <summary>
		/// Called once per row from the export loop, with the one-based count of rows appended so
		/// far.
		/// </summary>
		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// Hands control to executionControl between rows; this is the only point inside the
			// loop where anything outside the export code runs.
			executionControl.ApplicationEvents();
		}

		/// <summary>
		/// Reached both from the end of InitializeForm and through the control's TerminateMethod,
		/// so it may be called more than once in a single run.
		/// </summary>
		public virtual void Terminate()
		{
			// The control is marked inactive before the form is closed, so its state is already
			// set when CloseForm runs.
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			// Close runs only while the form is visible, so a second Terminate call after the
			// window is gone does not call Close again.
			if (Visible)
				Close();
		}
	}
}
