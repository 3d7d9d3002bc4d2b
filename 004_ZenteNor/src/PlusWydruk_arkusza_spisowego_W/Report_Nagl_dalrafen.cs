/*
 * Three fixed-layout report sections for an inventory sheet header, each placing text fields on a
 * grid of character cells. Two sections print the commission members in two columns and differ
 * only in where the right column starts. The third prints the start and end dates and times on one
 * row, and its Read pulls the edited values back into the parent's parent table at the same
 * positions.
 */
using System;
using System.Windows;
using KMPRuntime.Report;


namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
	public class Report_Nagl_dalrafen_Sklad_W: TextOutputForm
	{
			private
		Nagl_dalrafen parent;

			public
		Report_Nagl_dalrafen_Sklad_W ()
			{ }

			public
		Report_Nagl_dalrafen_Sklad_W (Nagl_dalrafen parent)
			{
				this.parent = parent;
			}

		protected override Int32[] GetSize()
			{
				// Five rows match rows 0 to 4 used by Generate.
				return new Int32[]{273, 5};
			}

		protected override void Generate(OutputRecord record)
			{
				// The third argument is the field width, sized to the label: this heading has 32
				// characters and "Przewodniczący" below has 14.
				TextField( 0,  0, 32, 1, "Skład komisji inwentaryzacyjnej:");
				TextField(85,  0, 31, 1, "Inne ososby obecne przy spisie:");

				TextField( 0,  1, 14, 1, "Przewodniczący");

				// Data[0] sits beside the chairman label. Odd indexes 1, 3 and 5 fill the right
				// column on rows 1 to 3, and even indexes 2, 4 and 6 fill the left column on rows
				// 2 to 4, so the record needs at least seven string entries.
				TextField(15,  1, 30, 1, (String)record.Data[0]);
				TextField(85,  1, 30, 1, (String)record.Data[1]);
				TextField( 0,  2, 30, 1, (String)record.Data[2]);
				TextField(85,  2, 30, 1, (String)record.Data[3]);
				TextField( 0,  3, 30, 1, (String)record.Data[4]);
				TextField(85,  3, 30, 1, (String)record.Data[5]);
				TextField( 0,  4, 30, 1, (String)record.Data[6]);
			}

			/// <summary>
			/// Left empty, so nothing from this section is read back.
			/// </summary>
			public
		override void Read ()
			{ }
	}

	public class Report_Nagl_dalrafen_Sklad_PlusW: TextOutputForm
	{
			private
		Nagl_dalrafen parent;

			public
		Report_Nagl_dalrafen_Sklad_PlusW ()
			{ }

			public
		Report_Nagl_dalrafen_Sklad_PlusW (Nagl_dalrafen parent)
			{
				this.parent = parent;
			}

		protected override Int32[] GetSize()
			{
				return new Int32[]{273, 5};
			}

		protected override void Generate(OutputRecord record)
			{
				TextField( 0,  0, 32, 1, "Skład komisji inwentaryzacyjnej:");
				// This variant is the same as Report_Nagl_dalrafen_Sklad_W except that the right column
				// starts at 95 instead of 85.
				TextField(95,  0, 31, 1, "Inne ososby obecne przy spisie:");

				TextField( 0,  1, 14, 1, "Przewodniczący");

				TextField(15,  1, 30, 1, (String)record.Data[0]);
				TextField(95,  1, 30, 1, (String)record.Data[1]);
				TextField( 0,  2, 30, 1, (String)record.Data[2]);
				TextField(95,  2, 30, 1, (String)record.Data[3]);
				TextField( 0,  3, 30, 1, (String)record.Data[4]);
				TextField(95,  3, 30, 1, (String)record.Data[5]);
				TextField( 0,  4, 30, 1, (String)record.Data[6]);
			}

			public
		override void Read ()
			{ }
	}

	public class Report_Nagl_dalrafen_Daty_Plus_W: TextOutputForm
	{
			private
		Nagl_dalrafen parent;

			public
		Report_Nagl_dalrafen_Daty_Plus_W ()
			{ }

			public
		Report_Nagl_dalrafen_Daty_Plus_W (Nagl_dalrafen parent)
			{
				this.parent = parent;
			}

		protected override Int32[] GetSize()
			{
				// A single row holds both the start and the end date and time.
				return new Int32[]{273, 1};
			}

		protected override void Generate(OutputRecord record)
			{
				TextField( 0, 0, 20, 1, "Spis rozpoczęto dnia");
				TextField(21, 0, 10, 1, (String)record.Data[0]);//DzRozp
				TextField(32, 0,  7, 1, "o godz.");
				TextField(40, 0,  5, 1, (String)record.Data[1]);//GodzRozp
				TextField(52, 0, 15, 1, "zakończono dnia");
				TextField(68, 0, 10, 1, (String)record.Data[2]);//DzZak
				TextField(79, 0,  7, 1, "o godz.");
				TextField(86, 0,  5, 1, (String)record.Data[3]);//GodzZak
			}

			public
		override void Read ()
			{
				// Each read uses the same column, row and width as the matching field in Generate.
				// Read needs an instance built with the parent constructor.
				parent.parent.tableNagInwLink54.DzRozp_String = TextRead(21, 0, 10, 1);
				parent.parent.tableNagInwLink54.GodzRozp_String= TextRead(40, 0, 5, 1);
				parent.parent.tableNagInwLink54.DzZak.Data_String= TextRead(68, 0, 10, 1);
				parent.parent.tableNagInwLink54.GodzZak_String = TextRead(86, 0, 5, 1);
			}
	}
}
