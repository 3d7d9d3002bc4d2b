/*
 * Lays out one record as a single fixed-width text line and parses such a line back. Generate
 * writes seven values from the record's data array at fixed column positions. Read takes text from
 * the same positions into the parent's table fields, converting four of them through
 * Language.ValStr with the table's matching format. Both methods must keep the same offsets and
 * widths, or data written by one will not be read back correctly by the other.
 */
using System.Windows.Forms;
using System.Data.Odbc;
using System.Data.SqlClient;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;

// Plik generowany automatycznie. Prosze nie modyfikowac.
namespace ZenteNor.iExport_80_136
{
    public class Report_Export_Zestawy_zdarzen_Export_Zestawy_zdarzen : TextOutputForm {
      private Export_Zestawy_zdarzen parent;

      public Report_Export_Zestawy_zdarzen_Export_Zestawy_zdarzen() : base() { }

      public Report_Export_Zestawy_zdarzen_Export_Zestawy_zdarzen(Export_Zestawy_zdarzen parent) {
      	this.parent = parent;
      }

      /// <summary>
      /// The 74-column width is where the last field ends: it starts at column 56 and is 18 wide
      /// (56 + 18 = 74). The height of 1 keeps each record on one line.
      /// </summary>
      protected override int[] GetSize() {
		    return new int[] {
      		74,
      		1
      	};
      }

    	/// <summary>
    	/// Record data items 0 to 6 go to fixed slots, with one-column gaps between most of them
    	/// and nothing written in columns 11 to 24. Items 0, 1 and 3 are right-aligned in their
    	/// slots.
    	/// </summary>
    	protected override void Generate(OutputRecord record) {
        TextField(0, 0,  4, 1, (string)record.Data[ 0 ], TextOutputForm.HorizontalAlign.Right);
        TextField(5, 0,  2, 1, (string)record.Data[ 1 ], TextOutputForm.HorizontalAlign.Right);
        TextField(8, 0,  3, 1, (string)record.Data[ 2 ]);
        TextField(25, 0,  10, 1, (string)record.Data[ 3 ], TextOutputForm.HorizontalAlign.Right);
        TextField(36, 0,  3, 1, (string)record.Data[ 4 ]);
        TextField(40, 0,  15, 1, (string)record.Data[ 5 ]);
        TextField(56, 0,  18, 1, (string)record.Data[ 6 ]);

    	}


      /// <summary>
      /// Reads the same seven slots that Generate writes. It uses the parent table, so it depends
      /// on the constructor that sets parent.
      /// </summary>
      public override void Read() {
         parent.tableZestawy_zdarzen.Rok.Rok_String = TextRead(   0,  0,  4,  1 );
         parent.tableZestawy_zdarzen.Mies.Miesiac_String = TextRead(   5,  0,  2,  1 );
         // Language.ValStr gets this field's raw text together with its format.
         parent.tableZestawy_zdarzen.KontoMPK = Language.ValStr(TextRead(   8,  0,  3,  1 ),parent.tableZestawy_zdarzen.FormatKontoMPK);
         parent.tableZestawy_zdarzen.Zestaw_String = TextRead(  25,  0, 10,  1 );
         parent.tableZestawy_zdarzen.GrZdarz.Symb_GRZ = Language.ValStr(TextRead(  36,  0,  3,  1 ),parent.tableZestawy_zdarzen.GrZdarz.FormatSymb_GRZ);
         parent.tableZestawy_zdarzen.Zdarz.SYMB_Zdarzenia = Language.ValStr(TextRead(  40,  0, 15,  1 ),parent.tableZestawy_zdarzen.Zdarz.FormatSYMB_Zdarzenia);
         parent.tableZestawy_zdarzen.Klucz = Language.ValStr(TextRead(  56,  0, 18,  1 ),parent.tableZestawy_zdarzen.FormatKlucz);

      }
    }

}
