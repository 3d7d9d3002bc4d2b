/*
 * Shows rows from the parent task's data source in a scrolling grid of row controls and keeps the
 * selection in step with the parent task. InitializeTable calls InitializeData to bind the data
 * source and build dataFilter, which maps scroll positions to data row indices. It then hands
 * Range, Locate, SetupRowsPosition, DataInitialize and InitializeRow to a TableHandler as
 * callbacks. Each navigation path (wheel, row and screen moves, scrollbar, TaskRecordInitialize)
 * changes DataScroll.Value and then calls SetupRowsPosition, which moves the visible window, marks
 * the selected row, asks the parent task to load the row and refills the row controls. The shared
 * state is dataScrollPosition (the top visible position), TableDataRow (the last row copied into
 * tableF03_Nowe) and dbInit, and ResetData forces the next InitializeData to rebuild them.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using System.Data;
using RalsaDex;
using System.Windows.Forms;


namespace ZenteNor.iImport_1_79
{
	public partial class Browse_F03_NoweTable : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Fills tableF03_Nowe with the data row RowNumber and returns false when there is no data
		/// source or no such row. TableHandler calls it through a BoolDelegateInt. TableDataRow
		/// works as a one-entry cache, so the record is refilled only when a different row is
		/// requested.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Cache hit: if row 5 was the last one loaded and 5 is asked for again, nothing is
			// read and the call reports success.
			if (RowNumber == TableDataRow)
			{
				return true;
			}

			// The cache is cleared before anything changes. If a guard below returns false, the
			// next call for the same number reads again instead of taking the early return above.
			TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

			// The field writes below run with the update handlers unregistered, and this method
			// does not register them again.
			UnregisterUpdateHandlers();

			// In create mode, row 0 is a new record and is not read from the source. Its identity
			// is reset, Klucz is set to an empty string and S_Kwota is set to 0 in each numbered
			// member _1 through _199.
			if (parentTask.executionControl.IsCreateMode && RowNumber == 0)
			{

				tableF03_Nowe.ResetIdentity();
				tableF03_Nowe.Klucz = "";
				tableF03_Nowe._1.S_Kwota = 0m;
				tableF03_Nowe._2.S_Kwota = 0m;
				tableF03_Nowe._3.S_Kwota = 0m;
				tableF03_Nowe._4.S_Kwota = 0m;
				tableF03_Nowe._5.S_Kwota = 0m;
				tableF03_Nowe._6.S_Kwota = 0m;
				tableF03_Nowe._7.S_Kwota = 0m;
				tableF03_Nowe._8.S_Kwota = 0m;
				tableF03_Nowe._9.S_Kwota = 0m;
				tableF03_Nowe._10.S_Kwota = 0m;
				tableF03_Nowe._11.S_Kwota = 0m;
				tableF03_Nowe._12.S_Kwota = 0m;
				tableF03_Nowe._13.S_Kwota = 0m;
				tableF03_Nowe._14.S_Kwota = 0m;
				tableF03_Nowe._15.S_Kwota = 0m;
				tableF03_Nowe._16.S_Kwota = 0m;
				tableF03_Nowe._17.S_Kwota = 0m;
				tableF03_Nowe._18.S_Kwota = 0m;
				tableF03_Nowe._19.S_Kwota = 0m;
				tableF03_Nowe._20.S_Kwota = 0m;
				tableF03_Nowe._21.S_Kwota = 0m;
				tableF03_Nowe._22.S_Kwota = 0m;
				tableF03_Nowe._23.S_Kwota = 0m;
				tableF03_Nowe._24.S_Kwota = 0m;
				tableF03_Nowe._25.S_Kwota = 0m;
				tableF03_Nowe._26.S_Kwota = 0m;
				tableF03_Nowe._27.S_Kwota = 0m;
				tableF03_Nowe._28.S_Kwota = 0m;
				tableF03_Nowe._29.S_Kwota = 0m;
				tableF03_Nowe._30.S_Kwota = 0m;
				tableF03_Nowe._31.S_Kwota = 0m;
				tableF03_Nowe._32.S_Kwota = 0m;
				tableF03_Nowe._33.S_Kwota = 0m;
				tableF03_Nowe._34.S_Kwota = 0m;
				tableF03_Nowe._35.S_Kwota = 0m;
				tableF03_Nowe._36.S_Kwota = 0m;
				tableF03_Nowe._37.S_Kwota = 0m;
				tableF03_Nowe._38.S_Kwota = 0m;
				tableF03_Nowe._39.S_Kwota = 0m;
				tableF03_Nowe._40.S_Kwota = 0m;
				tableF03_Nowe._41.S_Kwota = 0m;
				tableF03_Nowe._42.S_Kwota = 0m;
				tableF03_Nowe._43.S_Kwota = 0m;
				tableF03_Nowe._44.S_Kwota = 0m;
				tableF03_Nowe._45.S_Kwota = 0m;
				tableF03_Nowe._46.S_Kwota = 0m;
				tableF03_Nowe._47.S_Kwota = 0m;
				tableF03_Nowe._48.S_Kwota = 0m;
				tableF03_Nowe._49.S_Kwota = 0m;
				tableF03_Nowe._50.S_Kwota = 0m;
				tableF03_Nowe._51.S_Kwota = 0m;
				tableF03_Nowe._52.S_Kwota = 0m;
				tableF03_Nowe._53.S_Kwota = 0m;
				tableF03_Nowe._54.S_Kwota = 0m;
				tableF03_Nowe._55.S_Kwota = 0m;
				tableF03_Nowe._56.S_Kwota = 0m;
				tableF03_Nowe._57.S_Kwota = 0m;
				tableF03_Nowe._58.S_Kwota = 0m;
				tableF03_Nowe._59.S_Kwota = 0m;
				tableF03_Nowe._60.S_Kwota = 0m;
				tableF03_Nowe._61.S_Kwota = 0m;
				tableF03_Nowe._62.S_Kwota = 0m;
				tableF03_Nowe._63.S_Kwota = 0m;
				tableF03_Nowe._64.S_Kwota = 0m;
				tableF03_Nowe._65.S_Kwota = 0m;
				tableF03_Nowe._66.S_Kwota = 0m;
				tableF03_Nowe._67.S_Kwota = 0m;
				tableF03_Nowe._68.S_Kwota = 0m;
				tableF03_Nowe._69.S_Kwota = 0m;
				tableF03_Nowe._70.S_Kwota = 0m;
				tableF03_Nowe._71.S_Kwota = 0m;
				tableF03_Nowe._72.S_Kwota = 0m;
				tableF03_Nowe._73.S_Kwota = 0m;
				tableF03_Nowe._74.S_Kwota = 0m;
				tableF03_Nowe._75.S_Kwota = 0m;
				tableF03_Nowe._76.S_Kwota = 0m;
				tableF03_Nowe._77.S_Kwota = 0m;
				tableF03_Nowe._78.S_Kwota = 0m;
				tableF03_Nowe._79.S_Kwota = 0m;
				tableF03_Nowe._80.S_Kwota = 0m;
				tableF03_Nowe._81.S_Kwota = 0m;
				tableF03_Nowe._82.S_Kwota = 0m;
				tableF03_Nowe._83.S_Kwota = 0m;
				tableF03_Nowe._84.S_Kwota = 0m;
				tableF03_Nowe._85.S_Kwota = 0m;
				tableF03_Nowe._86.S_Kwota = 0m;
				tableF03_Nowe._87.S_Kwota = 0m;
				tableF03_Nowe._88.S_Kwota = 0m;
				tableF03_Nowe._89.S_Kwota = 0m;
				tableF03_Nowe._90.S_Kwota = 0m;
				tableF03_Nowe._91.S_Kwota = 0m;
				tableF03_Nowe._92.S_Kwota = 0m;
				tableF03_Nowe._93.S_Kwota = 0m;
				tableF03_Nowe._94.S_Kwota = 0m;
				tableF03_Nowe._95.S_Kwota = 0m;
				tableF03_Nowe._96.S_Kwota = 0m;
				tableF03_Nowe._97.S_Kwota = 0m;
				tableF03_Nowe._98.S_Kwota = 0m;
				tableF03_Nowe._99.S_Kwota = 0m;
				tableF03_Nowe._100.S_Kwota = 0m;
				tableF03_Nowe._101.S_Kwota = 0m;
				tableF03_Nowe._102.S_Kwota = 0m;
				tableF03_Nowe._103.S_Kwota = 0m;
				tableF03_Nowe._104.S_Kwota = 0m;
				tableF03_Nowe._105.S_Kwota = 0m;
				tableF03_Nowe._106.S_Kwota = 0m;
				tableF03_Nowe._107.S_Kwota = 0m;
				tableF03_Nowe._108.S_Kwota = 0m;
				tableF03_Nowe._109.S_Kwota = 0m;
				tableF03_Nowe._110.S_Kwota = 0m;
				tableF03_Nowe._111.S_Kwota = 0m;
				tableF03_Nowe._112.S_Kwota = 0m;
				tableF03_Nowe._113.S_Kwota = 0m;
				tableF03_Nowe._114.S_Kwota = 0m;
				tableF03_Nowe._115.S_Kwota = 0m;
				tableF03_Nowe._116.S_Kwota = 0m;
				tableF03_Nowe._117.S_Kwota = 0m;
				tableF03_Nowe._118.S_Kwota = 0m;
				tableF03_Nowe._119.S_Kwota = 0m;
				tableF03_Nowe._120.S_Kwota = 0m;
				tableF03_Nowe._121.S_Kwota = 0m;
				tableF03_Nowe._122.S_Kwota = 0m;
				tableF03_Nowe._123.S_Kwota = 0m;
				tableF03_Nowe._124.S_Kwota = 0m;
				tableF03_Nowe._125.S_Kwota = 0m;
				tableF03_Nowe._126.S_Kwota = 0m;
				tableF03_Nowe._127.S_Kwota = 0m;
				tableF03_Nowe._128.S_Kwota = 0m;
				tableF03_Nowe._129.S_Kwota = 0m;
				tableF03_Nowe._130.S_Kwota = 0m;
				tableF03_Nowe._131.S_Kwota = 0m;
				tableF03_Nowe._132.S_Kwota = 0m;
				tableF03_Nowe._133.S_Kwota = 0m;
				tableF03_Nowe._134.S_Kwota = 0m;
				tableF03_Nowe._135.S_Kwota = 0m;
				tableF03_Nowe._136.S_Kwota = 0m;
				tableF03_Nowe._137.S_Kwota = 0m;
				tableF03_Nowe._138.S_Kwota = 0m;
				tableF03_Nowe._139.S_Kwota = 0m;
				tableF03_Nowe._140.S_Kwota = 0m;
				tableF03_Nowe._141.S_Kwota = 0m;
				tableF03_Nowe._142.S_Kwota = 0m;
				tableF03_Nowe._143.S_Kwota = 0m;
				tableF03_Nowe._144.S_Kwota = 0m;
				tableF03_Nowe._145.S_Kwota = 0m;
				tableF03_Nowe._146.S_Kwota = 0m;
				tableF03_Nowe._147.S_Kwota = 0m;
				tableF03_Nowe._148.S_Kwota = 0m;
				tableF03_Nowe._149.S_Kwota = 0m;
				tableF03_Nowe._150.S_Kwota = 0m;
				tableF03_Nowe._151.S_Kwota = 0m;
				tableF03_Nowe._152.S_Kwota = 0m;
				tableF03_Nowe._153.S_Kwota = 0m;
				tableF03_Nowe._154.S_Kwota = 0m;
				tableF03_Nowe._155.S_Kwota = 0m;
				tableF03_Nowe._156.S_Kwota = 0m;
				tableF03_Nowe._157.S_Kwota = 0m;
				tableF03_Nowe._158.S_Kwota = 0m;
				tableF03_Nowe._159.S_Kwota = 0m;
				tableF03_Nowe._160.S_Kwota = 0m;
				tableF03_Nowe._161.S_Kwota = 0m;
				tableF03_Nowe._162.S_Kwota = 0m;
				tableF03_Nowe._163.S_Kwota = 0m;
				tableF03_Nowe._164.S_Kwota = 0m;
				tableF03_Nowe._165.S_Kwota = 0m;
				tableF03_Nowe._166.S_Kwota = 0m;
				tableF03_Nowe._167.S_Kwota = 0m;
				tableF03_Nowe._168.S_Kwota = 0m;
				tableF03_Nowe._169.S_Kwota = 0m;
				tableF03_Nowe._170.S_Kwota = 0m;
				tableF03_Nowe._171.S_Kwota = 0m;
				tableF03_Nowe._172.S_Kwota = 0m;
				tableF03_Nowe._173.S_Kwota = 0m;
				tableF03_Nowe._174.S_Kwota = 0m;
				tableF03_Nowe._175.S_Kwota = 0m;
				tableF03_Nowe._176.S_Kwota = 0m;
				tableF03_Nowe._177.S_Kwota = 0m;
				tableF03_Nowe._178.S_Kwota = 0m;
				tableF03_Nowe._179.S_Kwota = 0m;
				tableF03_Nowe._180.S_Kwota = 0m;
				tableF03_Nowe._181.S_Kwota = 0m;
				tableF03_Nowe._182.S_Kwota = 0m;
				tableF03_Nowe._183.S_Kwota = 0m;
				tableF03_Nowe._184.S_Kwota = 0m;
				tableF03_Nowe._185.S_Kwota = 0m;
				tableF03_Nowe._186.S_Kwota = 0m;
				tableF03_Nowe._187.S_Kwota = 0m;
				tableF03_Nowe._188.S_Kwota = 0m;
				tableF03_Nowe._189.S_Kwota = 0m;
				tableF03_Nowe._190.S_Kwota = 0m;
				tableF03_Nowe._191.S_Kwota = 0m;
				tableF03_Nowe._192.S_Kwota = 0m;
				tableF03_Nowe._193.S_Kwota = 0m;
				tableF03_Nowe._194.S_Kwota = 0m;
				tableF03_Nowe._195.S_Kwota = 0m;
				tableF03_Nowe._196.S_Kwota = 0m;
				tableF03_Nowe._197.S_Kwota = 0m;
				tableF03_Nowe._198.S_Kwota = 0m;
				tableF03_Nowe._199.S_Kwota = 0m;
			}
			else
			{
				// The identity is reset before the guards, so a false return still leaves no
				// identity from the previous row.
				tableF03_Nowe.ResetIdentity();

				// No bound data source means nothing can be read, and TableDataRow stays not
				// loaded.
				if (DataSourcetableF03_Nowe == null)
				{
					return false;
				}
				if (!DataSourcetableF03_Nowe.HasRow(RowNumber))
				{
					return false;
				}
				// Every field is read from the same DataRowView: identity first, then Klucz, then
				// _1 to _199 in order.
				DataRowView dataRowView = DataSourcetableF03_Nowe.ReadRow(RowNumber);
				tableF03_Nowe.ReadIdentity(dataRowView);
				tableF03_Nowe.ReadKlucz(dataRowView);
				tableF03_Nowe.Read_1(dataRowView);
				tableF03_Nowe.Read_2(dataRowView);
				tableF03_Nowe.Read_3(dataRowView);
				tableF03_Nowe.Read_4(dataRowView);
				tableF03_Nowe.Read_5(dataRowView);
				tableF03_Nowe.Read_6(dataRowView);
				tableF03_Nowe.Read_7(dataRowView);
				tableF03_Nowe.Read_8(dataRowView);
				tableF03_Nowe.Read_9(dataRowView);
				tableF03_Nowe.Read_10(dataRowView);
				tableF03_Nowe.Read_11(dataRowView);
				tableF03_Nowe.Read_12(dataRowView);
				tableF03_Nowe.Read_13(dataRowView);
				tableF03_Nowe.Read_14(dataRowView);
				tableF03_Nowe.Read_15(dataRowView);
				tableF03_Nowe.Read_16(dataRowView);
				tableF03_Nowe.Read_17(dataRowView);
				tableF03_Nowe.Read_18(dataRowView);
				tableF03_Nowe.Read_19(dataRowView);
				tableF03_Nowe.Read_20(dataRowView);
				tableF03_Nowe.Read_21(dataRowView);
				tableF03_Nowe.Read_22(dataRowView);
				tableF03_Nowe.Read_23(dataRowView);
				tableF03_Nowe.Read_24(dataRowView);
				tableF03_Nowe.Read_25(dataRowView);
				tableF03_Nowe.Read_26(dataRowView);
				tableF03_Nowe.Read_27(dataRowView);
				tableF03_Nowe.Read_28(dataRowView);
				tableF03_Nowe.Read_29(dataRowView);
				tableF03_Nowe.Read_30(dataRowView);
				tableF03_Nowe.Read_31(dataRowView);
				tableF03_Nowe.Read_32(dataRowView);
				tableF03_Nowe.Read_33(dataRowView);
				tableF03_Nowe.Read_34(dataRowView);
				tableF03_Nowe.Read_35(dataRowView);
				tableF03_Nowe.Read_36(dataRowView);
				tableF03_Nowe.Read_37(dataRowView);
				tableF03_Nowe.Read_38(dataRowView);
				tableF03_Nowe.Read_39(dataRowView);
				tableF03_Nowe.Read_40(dataRowView);
				tableF03_Nowe.Read_41(dataRowView);
				tableF03_Nowe.Read_42(dataRowView);
				tableF03_Nowe.Read_43(dataRowView);
				tableF03_Nowe.Read_44(dataRowView);
				tableF03_Nowe.Read_45(dataRowView);
				tableF03_Nowe.Read_46(dataRowView);
				tableF03_Nowe.Read_47(dataRowView);
				tableF03_Nowe.Read_48(dataRowView);
				tableF03_Nowe.Read_49(dataRowView);
				tableF03_Nowe.Read_50(dataRowView);
				tableF03_Nowe.Read_51(dataRowView);
				tableF03_Nowe.Read_52(dataRowView);
				tableF03_Nowe.Read_53(dataRowView);
				tableF03_Nowe.Read_54(dataRowView);
				tableF03_Nowe.Read_55(dataRowView);
				tableF03_Nowe.Read_56(dataRowView);
				tableF03_Nowe.Read_57(dataRowView);
				tableF03_Nowe.Read_58(dataRowView);
				tableF03_Nowe.Read_59(dataRowView);
				tableF03_Nowe.Read_60(dataRowView);
				tableF03_Nowe.Read_61(dataRowView);
				tableF03_Nowe.Read_62(dataRowView);
				tableF03_Nowe.Read_63(dataRowView);
				tableF03_Nowe.Read_64(dataRowView);
				tableF03_Nowe.Read_65(dataRowView);
				tableF03_Nowe.Read_66(dataRowView);
				tableF03_Nowe.Read_67(dataRowView);
				tableF03_Nowe.Read_68(dataRowView);
				tableF03_Nowe.Read_69(dataRowView);
				tableF03_Nowe.Read_70(dataRowView);
				tableF03_Nowe.Read_71(dataRowView);
				tableF03_Nowe.Read_72(dataRowView);
				tableF03_Nowe.Read_73(dataRowView);
				tableF03_Nowe.Read_74(dataRowView);
				tableF03_Nowe.Read_75(dataRowView);
				tableF03_Nowe.Read_76(dataRowView);
				tableF03_Nowe.Read_77(dataRowView);
				tableF03_Nowe.Read_78(dataRowView);
				tableF03_Nowe.Read_79(dataRowView);
				tableF03_Nowe.Read_80(dataRowView);
				tableF03_Nowe.Read_81(dataRowView);
				tableF03_Nowe.Read_82(dataRowView);
				tableF03_Nowe.Read_83(dataRowView);
				tableF03_Nowe.Read_84(dataRowView);
				tableF03_Nowe.Read_85(dataRowView);
				tableF03_Nowe.Read_86(dataRowView);
				tableF03_Nowe.Read_87(dataRowView);
				tableF03_Nowe.Read_88(dataRowView);
				tableF03_Nowe.Read_89(dataRowView);
				tableF03_Nowe.Read_90(dataRowView);
				tableF03_Nowe.Read_91(dataRowView);
				tableF03_Nowe.Read_92(dataRowView);
				tableF03_Nowe.Read_93(dataRowView);
				tableF03_Nowe.Read_94(dataRowView);
				tableF03_Nowe.Read_95(dataRowView);
				tableF03_Nowe.Read_96(dataRowView);
				tableF03_Nowe.Read_97(dataRowView);
				tableF03_Nowe.Read_98(dataRowView);
				tableF03_Nowe.Read_99(dataRowView);
				tableF03_Nowe.Read_100(dataRowView);
				tableF03_Nowe.Read_101(dataRowView);
				tableF03_Nowe.Read_102(dataRowView);
				tableF03_Nowe.Read_103(dataRowView);
				tableF03_Nowe.Read_104(dataRowView);
				tableF03_Nowe.Read_105(dataRowView);
				tableF03_Nowe.Read_106(dataRowView);
				tableF03_Nowe.Read_107(dataRowView);
				tableF03_Nowe.Read_108(dataRowView);
				tableF03_Nowe.Read_109(dataRowView);
				tableF03_Nowe.Read_110(dataRowView);
				tableF03_Nowe.Read_111(dataRowView);
				tableF03_Nowe.Read_112(dataRowView);
				tableF03_Nowe.Read_113(dataRowView);
				tableF03_Nowe.Read_114(dataRowView);
				tableF03_Nowe.Read_115(dataRowView);
				tableF03_Nowe.Read_116(dataRowView);
				tableF03_Nowe.Read_117(dataRowView);
				tableF03_Nowe.Read_118(dataRowView);
				tableF03_Nowe.Read_119(dataRowView);
				tableF03_Nowe.Read_120(dataRowView);
				tableF03_Nowe.Read_121(dataRowView);
				tableF03_Nowe.Read_122(dataRowView);
				tableF03_Nowe.Read_123(dataRowView);
				tableF03_Nowe.Read_124(dataRowView);
				tableF03_Nowe.Read_125(dataRowView);
				tableF03_Nowe.Read_126(dataRowView);
				tableF03_Nowe.Read_127(dataRowView);
				tableF03_Nowe.Read_128(dataRowView);
				tableF03_Nowe.Read_129(dataRowView);
				tableF03_Nowe.Read_130(dataRowView);
				tableF03_Nowe.Read_131(dataRowView);
				tableF03_Nowe.Read_132(dataRowView);
				tableF03_Nowe.Read_133(dataRowView);
				tableF03_Nowe.Read_134(dataRowView);
				tableF03_Nowe.Read_135(dataRowView);
				tableF03_Nowe.Read_136(dataRowView);
				tableF03_Nowe.Read_137(dataRowView);
				tableF03_Nowe.Read_138(dataRowView);
				tableF03_Nowe.Read_139(dataRowView);
				tableF03_Nowe.Read_140(dataRowView);
				tableF03_Nowe.Read_141(dataRowView);
				tableF03_Nowe.Read_142(dataRowView);
				tableF03_Nowe.Read_143(dataRowView);
				tableF03_Nowe.Read_144(dataRowView);
				tableF03_Nowe.Read_145(dataRowView);
				tableF03_Nowe.Read_146(dataRowView);
				tableF03_Nowe.Read_147(dataRowView);
				tableF03_Nowe.Read_148(dataRowView);
				tableF03_Nowe.Read_149(dataRowView);
				tableF03_Nowe.Read_150(dataRowView);
				tableF03_Nowe.Read_151(dataRowView);
				tableF03_Nowe.Read_152(dataRowView);
				tableF03_Nowe.Read_153(dataRowView);
				tableF03_Nowe.Read_154(dataRowView);
				tableF03_Nowe.Read_155(dataRowView);
				tableF03_Nowe.Read_156(dataRowView);
				tableF03_Nowe.Read_157(dataRowView);
				tableF03_Nowe.Read_158(dataRowView);
				tableF03_Nowe.Read_159(dataRowView);
				tableF03_Nowe.Read_160(dataRowView);
				tableF03_Nowe.Read_161(dataRowView);
				tableF03_Nowe.Read_162(dataRowView);
				tableF03_Nowe.Read_163(dataRowView);
				tableF03_Nowe.Read_164(dataRowView);
				tableF03_Nowe.Read_165(dataRowView);
				tableF03_Nowe.Read_166(dataRowView);
				tableF03_Nowe.Read_167(dataRowView);
				tableF03_Nowe.Read_168(dataRowView);
				tableF03_Nowe.Read_169(dataRowView);
				tableF03_Nowe.Read_170(dataRowView);
				tableF03_Nowe.Read_171(dataRowView);
				tableF03_Nowe.Read_172(dataRowView);
				tableF03_Nowe.Read_173(dataRowView);
				tableF03_Nowe.Read_174(dataRowView);
				tableF03_Nowe.Read_175(dataRowView);
				tableF03_Nowe.Read_176(dataRowView);
				tableF03_Nowe.Read_177(dataRowView);
				tableF03_Nowe.Read_178(dataRowView);
				tableF03_Nowe.Read_179(dataRowView);
				tableF03_Nowe.Read_180(dataRowView);
				tableF03_Nowe.Read_181(dataRowView);
				tableF03_Nowe.Read_182(dataRowView);
				tableF03_Nowe.Read_183(dataRowView);
				tableF03_Nowe.Read_184(dataRowView);
				tableF03_Nowe.Read_185(dataRowView);
				tableF03_Nowe.Read_186(dataRowView);
				tableF03_Nowe.Read_187(dataRowView);
				tableF03_Nowe.Read_188(dataRowView);
				tableF03_Nowe.Read_189(dataRowView);
				tableF03_Nowe.Read_190(dataRowView);
				tableF03_Nowe.Read_191(dataRowView);
				tableF03_Nowe.Read_192(dataRowView);
				tableF03_Nowe.Read_193(dataRowView);
				tableF03_Nowe.Read_194(dataRowView);
				tableF03_Nowe.Read_195(dataRowView);
				tableF03_Nowe.Read_196(dataRowView);
				tableF03_Nowe.Read_197(dataRowView);
				tableF03_Nowe.Read_198(dataRowView);
				tableF03_Nowe.Read_199(dataRowView);

			}
			// The row is recorded only after both branches finish, so the cache never points at a
			// row whose read did not finish.
			TableDataRow = RowNumber;
			return true;
		}

		/// <summary>
		/// Does nothing until a parent task exists. While dbInit is set (first use or after
		/// ResetData), it creates a new record and takes the parent task's data source. It builds
		/// dataFilter only when dataFilter is null.
		/// </summary>
		private void InitializeData()
		{
			if (parentTask == null)
			{
				return;
			}

			if (dbInit)
			{
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				tableF03_Nowe = new RalsaDex.TableF03_Nowe();
				DataSourcetableF03_Nowe = null;
				DataSourcetableF03_Nowe = parentTask.DataSourcetableF03_Nowe;
				dbInit = false;
			}
			if (dataFilter == null)
			{
				// The filter is sized by the row count at this moment. ResetData sets it to null
				// so a later call rebuilds it with the current count.
				dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableF03_Nowe.RowCount());
			}
		}
	
		/// <summary>
		/// Returns true only if positioning succeeded and the filter has at least one row.
		/// </summary>
		public virtual bool FetchData()
		{
			if (!SetupRowsPosition())
			{
				return false;
			}
			return dataFilter.IndexSize() > 0;
		}
	
		/// <summary>
		/// Passed to TableHandler as its range callback and always returns true.
		/// </summary>
		private bool Range()
		{
			return true;
		}

		/// <summary>
		/// Passed to TableHandler as its locate callback and always returns true.
		/// </summary>
		private bool Locate()
		{
			return true;
		}

		/// <summary>
		/// The wheel is ignored when there is no execution control, when a wheel move is already
		/// running, or when keys are disabled.
		/// </summary>
		private void Browse_F03_NoweTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
			{
				return;
			}

			// TableWheelLock is held during the row change, so wheel events that arrive during it
			// fail the check above and are dropped.
			parentTask.executionControl.TableWheelLock = true;

			// A negative Delta moves one row down and any other value moves one row up.
			if (e.Delta < 0)
			{
				ChangeRow(1);
			}
			else
			{
				ChangeRow(-1);
			}
		
			parentTask.executionControl.TableWheelLock = false;
		}

		/// <summary>
		/// InitializeData must run first, because the TableHandler below needs dataFilter and the
		/// data source it creates. Fields are registered before handlers are unregistered and
		/// searchable controls are registered. When dataFilter is null, no handler is built and the
		/// method returns true.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();

			RegisterFields();
			UnregisterUpdateHandlers();
			
			RegisterSearchableControls();

			bool rowInitialized = true;

			if (dataFilter != null)
			{
				// Rows.Length is the number of visible row controls. dataScrollPosition goes in as
				// the starting window, and the handler's value is read back because InitializeView
				// can move it.
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableF03_Nowe, new KMPRuntime.Flow.TableHandler.BoolDelegate(Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(Locate), new KMPRuntime.Flow.TableHandler.BoolDelegate(SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(DataInitialize), new KMPRuntime.Flow.TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);
				
				rowInitialized = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return rowInitialized;
		}

		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}

		/// <summary>
		/// row is an index into Rows (a visible control) and data is a data row index.
		/// SetupRowsPosition passes -1 here for a position that has no data.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}

		/// <summary>
		/// InitializeData runs first so that a scroll after ResetData still has a record, a data
		/// source and a filter. If the row load fails, the parent task is terminated.
		/// </summary>
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			InitializeData();

			if (!SetupRowsPosition() && parentTask != null)
			{
				parentTask.Terminate();
			}
		}

		/// <summary>
		/// row is relative to the visible window. With dataScrollPosition 10 and row 2, the target
		/// is position 12, which is used only if 12 &lt; IndexSize and 12 is not already selected.
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			if (((row + dataScrollPosition) < dataFilter.IndexSize()) && ((row + dataScrollPosition) != DataScroll.Value))
			{
				DataScroll.Value = row + dataScrollPosition;

				if (!SetupRowsPosition() && parentTask != null) 
				{
					parentTask.Terminate();
				}
			}
		}

		/// <summary>
		/// DataScroll.Value is the selected position, and dataScrollPosition is the position shown
		/// in Rows[0]. The method keeps the selection inside the window [dataScrollPosition,
		/// dataScrollPosition + Rows.Length - 1] and returns the parent's row-load result, or true
		/// when no load was needed.
		/// </summary>
		private bool SetupRowsPosition()
		{
			if (dataFilter == null)
			{
				return true;
			}
			bool result = true;
			int lastPosition = dataScrollPosition;
			
			// Selection above the window: with the window at 5 and Value 2, the window moves to 2
			// and the selection is the top row.
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}
			
			// Selection below the window: with 10 rows, the window at 0 and Value 12, the window
			// becomes 12 - 10 + 1 = 3, showing positions 3 to 12 with the selection in the last
			// row.
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}

			// Exactly one row control is marked selected when Value is inside the window, and
			// SelectedRow points to it.
			for (int counter = 0; counter < Rows.Length; counter++)
			{
				if (counter + dataScrollPosition == DataScroll.Value)
				{
					Rows[counter].SelectRow(true);
					SelectedRow = Rows[counter];
				}
				else
				{
					Rows[counter].SelectRow(false);
				}
			}

			// The parent task reloads only while it is active and only when its current row
			// differs from the row at Value. Any pending row find is cancelled first, and a failed
			// load becomes this method's result.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)
				{
					tableHandler.CancelRowFind();
				}
				result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}

			// When the window did not move, only the selected row control is refreshed, and
			// controls whose positions map to no row (-1) are cleared.
			if (lastPosition == dataScrollPosition)
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				
				for (int counter = 0; counter < Rows.Length; counter++)
				{
					if (dataFilter.Index(counter + dataScrollPosition) == -1)
					{
						Rows[counter].InitializeData(-1);
					}
				}
			}
			else
			{
				// When the window moved, every row control is refilled from its new position.
				for (int counter = 0; counter < Rows.Length; counter++)
				{
					Rows[counter].InitializeData(dataFilter.Index(counter + dataScrollPosition));
				}
			}

			return result;
		}
		
		/// <summary>
		/// Common.TableRowChange computes the target position from Value, delta and Maximum.
		/// Nothing happens when the target equals the current Value. Otherwise the target is
		/// applied and the rows are repositioned, and a failed row load terminates the parent task.
		/// </summary>
		private void ChangeRow(int delta)
		{
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
			
				if (!SetupRowsPosition() && parentTask != null)
				{
					parentTask.Terminate();
				}
			}
		}

		public virtual void NextRow()
		{
			ChangeRow(1);
		}

		public virtual void PreviousRow()
		{
			ChangeRow(-1);
		}

		/// <summary>
		/// Moves by one page, the number of visible row controls.
		/// </summary>
		public virtual void NextScreen()
		{
			ChangeRow(Rows.Length);
		}

		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}

		/// <summary>
		/// Value + (Maximum - Value) = Maximum, so with Value 3 and Maximum 20 the delta is 17.
		/// </summary>
		public virtual void LastRow()
		{
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		/// <summary>
		/// Value - Value = 0, so the delta aims at the first position.
		/// </summary>
		public virtual void FirstRow()
		{
			ChangeRow(-DataScroll.Value);
		}

		/// <summary>
		/// The body is empty, and ResetData calls it before clearing the filter.
		/// </summary>
		public virtual void LoadData()
		{
		}

		/// <summary>
		/// Clearing dataFilter and setting dbInit makes the next InitializeData create a new
		/// record, bind the parent's data source again and build a filter with the current row
		/// count.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();
			dataFilter = null;
			dbInit = true;
		}

		/// <summary>
		/// Rebuilds the table without searching for a row. CurrentDataRow is set to -1 so that
		/// SetupRowsPosition sees a mismatch and loads the row at any position that maps to data.
		/// Returns whether the view has any rows.
		/// </summary>
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();

			return dataFilter.IndexSize() > 0;
		}
	}
}
