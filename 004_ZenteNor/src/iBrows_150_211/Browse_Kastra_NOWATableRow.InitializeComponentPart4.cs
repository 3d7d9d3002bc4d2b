/*
 * Shows one record of a browse grid as a row of masked edit fields and moves values between those
 * fields and a shared record object. The record is stored by HMS_init and then used by FldsToEdits
 * and EditsToFlds, so HMS_init must run before either of them. HMS_vars_init gives each edit its
 * column definition. FldsToEdits fills the texts and runs each field's Validated logic.
 * EditsToFlds parses the texts back into the record through RuntimeObjectsManager.
 * SetRowAccessibility unlocks the fields only when the session reports right level 6, and
 * InitializeComponentPart4 places the last edits, the row borders and the column separators.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.OleDb;
using ZenteNor.iBrows_150_211;

namespace ZenteNor.iBrows_150_211
{
	public partial class Browse_Kastra_NOWATableRow : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Builds the child controls only. No record is attached and no column definitions are
		/// bound yet, so HMS_init and HMS_vars_init still have to follow before any values move.
		/// </summary>
		public Browse_Kastra_NOWATableRow() : base() {
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Only HMS_init writes this field. EditsToFlds assigns members through the CurrentData
		/// getter, which compiles only for a reference type, so every write lands in the same
		/// object the caller passed to HMS_init.
		/// </summary>
		private CurrentData_Browse_Kastra_NOWA currentData;
		/// <summary>
		/// There is no setter. Attaching a different record means calling HMS_init again.
		/// </summary>
		public CurrentData_Browse_Kastra_NOWA CurrentData {
			get {
				return currentData;
			}
		}

		//Form inicjalizuje constructor:
		public void HMS_init(CurrentData_Browse_Kastra_NOWA couDat) {
			// Keeps the record this row reads from and writes to. CurrentData is null until this
			// runs, so FldsToEdits and EditsToFlds must not be called before it.
			currentData = couDat;
			// Order numbers 1 to 14 follow the column order of the fields. The shown controls go
			// left to right from x = 8050 to x = 9029 with numbers 2 to 14.
			EdittableAMNKaSTra_WskRozchCa.IoThOrderNo = 1;
			EdittableAMNKaSTra_WskPrzerzutu.IoThOrderNo = 2;
			EdittableAMNKaSTra_WskLaczenia.IoThOrderNo = 3;
			EdittableAMNKaSTra_WskPodzialu.IoThOrderNo = 4;
			EdittableAMNKaSTra_WspPrzeceny.IoThOrderNo = 5;
			EdittableAMNKaSTra_WskZmianKRST.IoThOrderNo = 6;
			EdittableAMNKaSTra_WskModerniz.IoThOrderNo = 7;
			EdittableAMNKaSTra_WskDokOper.IoThOrderNo = 8;
			EdittableAMNKaSTra_WskWNP.IoThOrderNo = 9;
			EdittableAMNKaSTra_WskModOpis.IoThOrderNo = 10;
			EdittableAMNKaSTra_DzZakup.IoThOrderNo = 11;
			EdittableAMNKaSTra_DzPrzych.IoThOrderNo = 12;
			EdittableAMNKaSTra_DzRozch.IoThOrderNo = 13;
			// The ten flag fields take numbers 1 to 10 and the four date fields take 11 to 14, in
			// the same order the fields are copied in FldsToEdits and EditsToFlds.
			EdittableAMNKaSTra_DzEkspl.IoThOrderNo = 14;
		}// HMS_init

		//Form vars HMS_vars_init event:
		public void HMS_vars_init() {
			// Binds each edit control to its own column definition from AMNKa. Run this before any
			// values are copied in.
			EdittableAMNKaSTra_WskRozchCa.KlasaKolumny_LaSTra_AMNKaSTra_WskRozchCa = AMNKa.AMNKaSTra_WskRozchCa;
			EdittableAMNKaSTra_WskPrzerzutu.KlasaKolumny_LaSTra_AMNKaSTra_WskPrzerzutu = AMNKa.AMNKaSTra_WskPrzerzutu;
			EdittableAMNKaSTra_WskLaczenia.KlasaKolumny_LaSTra_AMNKaSTra_WskLaczenia = AMNKa.AMNKaSTra_WskLaczenia;
			EdittableAMNKaSTra_WskPodzialu.KlasaKolumny_LaSTra_AMNKaSTra_WskPodzialu = AMNKa.AMNKaSTra_WskPodzialu;
			EdittableAMNKaSTra_WspPrzeceny.KlasaKolumny_LaSTra_AMNKaSTra_WspPrzeceny = AMNKa.AMNKaSTra_WspPrzeceny;
			EdittableAMNKaSTra_WskZmianKRST.KlasaKolumny_LaSTra_AMNKaSTra_WskZmianKRST = AMNKa.AMNKaSTra_WskZmianKRST;
			EdittableAMNKaSTra_WskModerniz.KlasaKolumny_LaSTra_AMNKaSTra_WskModerniz = AMNKa.AMNKaSTra_WskModerniz;
			EdittableAMNKaSTra_WskDokOper.KlasaKolumny_LaSTra_AMNKaSTra_WskDokOper = AMNKa.AMNKaSTra_WskDokOper;
			EdittableAMNKaSTra_WskWNP.KlasaKolumny_LaSTra_AMNKaSTra_WskWNP = AMNKa.AMNKaSTra_WskWNP;
			EdittableAMNKaSTra_WskModOpis.KlasaKolumny_LaSTra_AMNKaSTra_WskModOpis = AMNKa.AMNKaSTra_WskModOpis;
			EdittableAMNKaSTra_DzZakup.KlasaKolumny_LaSTra_AMNKaSTra_DzZakup = AMNKa.AMNKaSTra_DzZakup;
			EdittableAMNKaSTra_DzPrzych.KlasaKolumny_LaSTra_AMNKaSTra_DzPrzych = AMNKa.AMNKaSTra_DzPrzych;
			EdittableAMNKaSTra_DzRozch.KlasaKolumny_LaSTra_AMNKaSTra_DzRozch = AMNKa.AMNKaSTra_DzRozch;
			// Each edit has its own strongly named property for its definition, so a new column
			// needs both a new property on the edit and a new line here.
			EdittableAMNKaSTra_DzEkspl.KlasaKolumny_LaSTra_AMNKaSTra_DzEkspl = AMNKa.AMNKaSTra_DzEkspl;
		}// HMS_vars_init

		//Przekazywanie wartości pól do domyślnych pól tabeli:
		public bool FldsToEdits() {
			// This method always returns false.
			bool functionReturnValue = false;
			// Fields are filled and validated one at a time in column order. If a handler reads
			// another edit, it sees the earlier fields already loaded and the later ones still
			// holding their previous text.
			EdittableAMNKaSTra_WskRozchCa.Text = Convert.ToString(CurrentData.AMNKaSTra_WskRozchCa);
			// The Validated handler is called directly with null EventArgs, so loading a value
			// from the record runs the same follow-up logic as a user leaving the field. Every
			// handler wired here must therefore accept a null argument.
			EdittableAMNKaSTra_WskRozchCa_Validated(EdittableAMNKaSTra_WskRozchCa, null);
			EdittableAMNKaSTra_WskPrzerzutu.Text = Convert.ToString(CurrentData.AMNKaSTra_WskPrzerzutu);
			EdittableAMNKaSTra_WskPrzerzutu_Validated(EdittableAMNKaSTra_WskPrzerzutu, null);
			EdittableAMNKaSTra_WskLaczenia.Text = Convert.ToString(CurrentData.AMNKaSTra_WskLaczenia);
			EdittableAMNKaSTra_WskLaczenia_Validated(EdittableAMNKaSTra_WskLaczenia, null);
			EdittableAMNKaSTra_WskPodzialu.Text = Convert.ToString(CurrentData.AMNKaSTra_WskPodzialu);
			EdittableAMNKaSTra_WskPodzialu_Validated(EdittableAMNKaSTra_WskPodzialu, null);
			EdittableAMNKaSTra_WspPrzeceny.Text = Convert.ToString(CurrentData.AMNKaSTra_WspPrzeceny);
			EdittableAMNKaSTra_WspPrzeceny_Validated(EdittableAMNKaSTra_WspPrzeceny, null);
			EdittableAMNKaSTra_WskZmianKRST.Text = Convert.ToString(CurrentData.AMNKaSTra_WskZmianKRST);
			EdittableAMNKaSTra_WskZmianKRST_Validated(EdittableAMNKaSTra_WskZmianKRST, null);
			EdittableAMNKaSTra_WskModerniz.Text = Convert.ToString(CurrentData.AMNKaSTra_WskModerniz);
			EdittableAMNKaSTra_WskModerniz_Validated(EdittableAMNKaSTra_WskModerniz, null);
			EdittableAMNKaSTra_WskDokOper.Text = Convert.ToString(CurrentData.AMNKaSTra_WskDokOper);
			EdittableAMNKaSTra_WskDokOper_Validated(EdittableAMNKaSTra_WskDokOper, null);
			EdittableAMNKaSTra_WskWNP.Text = Convert.ToString(CurrentData.AMNKaSTra_WskWNP);
			EdittableAMNKaSTra_WskWNP_Validated(EdittableAMNKaSTra_WskWNP, null);
			EdittableAMNKaSTra_WskModOpis.Text = Convert.ToString(CurrentData.AMNKaSTra_WskModOpis);
			EdittableAMNKaSTra_WskModOpis_Validated(EdittableAMNKaSTra_WskModOpis, null);
			// Date fields load with the same plain string conversion as the flags. Only the write
			// path in EditsToFlds handles them differently.
			EdittableAMNKaSTra_DzZakup.Text = Convert.ToString(CurrentData.AMNKaSTra_DzZakup);
			EdittableAMNKaSTra_DzZakup_Validated(EdittableAMNKaSTra_DzZakup, null);
			EdittableAMNKaSTra_DzPrzych.Text = Convert.ToString(CurrentData.AMNKaSTra_DzPrzych);
			EdittableAMNKaSTra_DzPrzych_Validated(EdittableAMNKaSTra_DzPrzych, null);
			EdittableAMNKaSTra_DzRozch.Text = Convert.ToString(CurrentData.AMNKaSTra_DzRozch);
			EdittableAMNKaSTra_DzRozch_Validated(EdittableAMNKaSTra_DzRozch, null);
			EdittableAMNKaSTra_DzEkspl.Text = Convert.ToString(CurrentData.AMNKaSTra_DzEkspl);
			// DzEkspl is the last field loaded, so its handler runs after every other edit already
			// holds record data.
			EdittableAMNKaSTra_DzEkspl_Validated(EdittableAMNKaSTra_DzEkspl, null);
			return functionReturnValue;
		}// FldsToEdits

		//Przekazywanie wartości domyślnych pól tabeli do wybranych pól:
		public bool EditsToFlds(bool CurrentOrWorkTransaction, int MaxOrMin) {
			// This method always returns false.
			bool functionReturnValue = false;
			// Every field is overwritten from its edit, whether that edit is read-only or not. A
			// value loaded by FldsToEdits therefore goes back through fNRS even when the user
			// could not change it.
			CurrentData.AMNKaSTra_WskRozchCa = RuntimeObjectsManager.fNRS(EdittableAMNKaSTra_WskRozchCa.Text);
			CurrentData.AMNKaSTra_WskPrzerzutu = RuntimeObjectsManager.fNRS(EdittableAMNKaSTra_WskPrzerzutu.Text);
			CurrentData.AMNKaSTra_WskLaczenia = RuntimeObjectsManager.fNRS(EdittableAMNKaSTra_WskLaczenia.Text);
			CurrentData.AMNKaSTra_WskPodzialu = RuntimeObjectsManager.fNRS(EdittableAMNKaSTra_WskPodzialu.Text);
			CurrentData.AMNKaSTra_WspPrzeceny = RuntimeObjectsManager.fNRS(EdittableAMNKaSTra_WspPrzeceny.Text);
			CurrentData.AMNKaSTra_WskZmianKRST = RuntimeObjectsManager.fNRS(EdittableAMNKaSTra_WskZmianKRST.Text);
			CurrentData.AMNKaSTra_WskModerniz = RuntimeObjectsManager.fNRS(EdittableAMNKaSTra_WskModerniz.Text);
			CurrentData.AMNKaSTra_WskDokOper = RuntimeObjectsManager.fNRS(EdittableAMNKaSTra_WskDokOper.Text);
			CurrentData.AMNKaSTra_WskWNP = RuntimeObjectsManager.fNRS(EdittableAMNKaSTra_WskWNP.Text);
			// These ten flag columns store the fNRS result directly, with no further conversion.
			CurrentData.AMNKaSTra_WskModOpis = RuntimeObjectsManager.fNRS(EdittableAMNKaSTra_WskModOpis.Text);
			// Date columns take an extra step: the fNRS result is turned into a string and passed
			// to fLunaT. Flag columns stop at fNRS. A new date column should follow this line, not
			// the flag lines.
			CurrentData.AMNKaSTra_DzZakup = RuntimeObjectsManager.fLunaT(Convert.ToString(RuntimeObjectsManager.fNRS(EdittableAMNKaSTra_DzZakup.Text)));
			CurrentData.AMNKaSTra_DzPrzych = RuntimeObjectsManager.fLunaT(Convert.ToString(RuntimeObjectsManager.fNRS(EdittableAMNKaSTra_DzPrzych.Text)));
			CurrentData.AMNKaSTra_DzRozch = RuntimeObjectsManager.fLunaT(Convert.ToString(RuntimeObjectsManager.fNRS(EdittableAMNKaSTra_DzRozch.Text)));
			// DzEkspl is the last column written. No other member of the record is touched by this
			// method.
			CurrentData.AMNKaSTra_DzEkspl = RuntimeObjectsManager.fLunaT(Convert.ToString(RuntimeObjectsManager.fNRS(EdittableAMNKaSTra_DzEkspl.Text)));
			return functionReturnValue;
		}// EditsToFlds

		//Sets Read-only/Read-Write flags of the controls in the row:
		//and Sets Visible/Hidden flags of the Lookup Buttons in the row:
		public bool SetRowAccessibility(bool AllowEditsInRow) {
			// Whatever argument is passed, access for every field comes from fPCRightLevel(6).
			bool functionReturnValue = false;
			// Each of these thirteen fields is editable only when fPCRightLevel(6) holds, so the
			// row is all-or-nothing for them. The designer sets them ReadOnly = true, so without
			// this call they stay locked. WskRozchCa is not set here and keeps whatever ReadOnly
			// value it already has.
			EdittableAMNKaSTra_WskPrzerzutu.ReadOnly = !PublicSynchroSession.fPCRightLevel(6);
			EdittableAMNKaSTra_WskLaczenia.ReadOnly = !PublicSynchroSession.fPCRightLevel(6);
			EdittableAMNKaSTra_WskPodzialu.ReadOnly = !PublicSynchroSession.fPCRightLevel(6);
			EdittableAMNKaSTra_WspPrzeceny.ReadOnly = !PublicSynchroSession.fPCRightLevel(6);
			EdittableAMNKaSTra_WskZmianKRST.ReadOnly = !PublicSynchroSession.fPCRightLevel(6);
			EdittableAMNKaSTra_WskModerniz.ReadOnly = !PublicSynchroSession.fPCRightLevel(6);
			EdittableAMNKaSTra_WskDokOper.ReadOnly = !PublicSynchroSession.fPCRightLevel(6);
			EdittableAMNKaSTra_WskWNP.ReadOnly = !PublicSynchroSession.fPCRightLevel(6);
			EdittableAMNKaSTra_WskModOpis.ReadOnly = !PublicSynchroSession.fPCRightLevel(6);
			EdittableAMNKaSTra_DzZakup.ReadOnly = !PublicSynchroSession.fPCRightLevel(6);
			EdittableAMNKaSTra_DzPrzych.ReadOnly = !PublicSynchroSession.fPCRightLevel(6);
			EdittableAMNKaSTra_DzRozch.ReadOnly = !PublicSynchroSession.fPCRightLevel(6);
			// Calling this again after the right level changes reapplies all thirteen flags. That
			// overwrites any ReadOnly value set on these controls elsewhere.
			EdittableAMNKaSTra_DzEkspl.ReadOnly = !PublicSynchroSession.fPCRightLevel(6);
			// Returns false on every path, so callers cannot use the result to tell whether the
			// row became editable.
			return functionReturnValue;
		}// SetRowAccessibility

		/// <summary>
		/// Flag fields use Mask "X" and are 12 px wide, so each holds one character. Date fields
		/// are 78 px wide. The top border sits at y = -1 and the bottom at y = 19, each 2 px high,
		/// so one row spans about 20 px. This matches the 20 px column separators. Both horizontal
		/// borders are 9132 px wide to cover the full row.
		/// </summary>
		private void InitializeComponentPart4() {
			EdittableAMNKaSTra_WskRozchCa.Validated += new System.EventHandler(EdittableAMNKaSTra_WskRozchCa_Validated);
			//
			// EdittableAMNKaSTra_WskPrzerzutu
			//
			EdittableAMNKaSTra_WskPrzerzutu.BackColor = SystemColors.ButtonFace;
			EdittableAMNKaSTra_WskPrzerzutu.Border3DStyle = Border3DStyle.Flat;
			EdittableAMNKaSTra_WskPrzerzutu.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableAMNKaSTra_WskPrzerzutu.ForeColor = SystemColors.WindowText;
			EdittableAMNKaSTra_WskPrzerzutu.Location = new Point(8050, 3);
			EdittableAMNKaSTra_WskPrzerzutu.Mask = "X";
			EdittableAMNKaSTra_WskPrzerzutu.Name = "EdittableAMNKaSTra_WskPrzerzutu";
			EdittableAMNKaSTra_WskPrzerzutu.ReadOnly = true;
			EdittableAMNKaSTra_WskPrzerzutu.Size = new Size(12, 13);
			EdittableAMNKaSTra_WskPrzerzutu.TabIndex = 88;
			EdittableAMNKaSTra_WskPrzerzutu.TabStop = true;
			EdittableAMNKaSTra_WskPrzerzutu.Enter += new System.EventHandler(EdittableAMNKaSTra_WskPrzerzutu_Enter);
			EdittableAMNKaSTra_WskPrzerzutu.Validated += new System.EventHandler(EdittableAMNKaSTra_WskPrzerzutu_Validated);
			//
			// EdittableAMNKaSTra_WskLaczenia
			//
			EdittableAMNKaSTra_WskLaczenia.BackColor = SystemColors.ButtonFace;
			EdittableAMNKaSTra_WskLaczenia.Border3DStyle = Border3DStyle.Flat;
			EdittableAMNKaSTra_WskLaczenia.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableAMNKaSTra_WskLaczenia.ForeColor = SystemColors.WindowText;
			EdittableAMNKaSTra_WskLaczenia.Location = new Point(8131, 3);
			EdittableAMNKaSTra_WskLaczenia.Mask = "X";
			EdittableAMNKaSTra_WskLaczenia.Name = "EdittableAMNKaSTra_WskLaczenia";
			EdittableAMNKaSTra_WskLaczenia.ReadOnly = true;
			EdittableAMNKaSTra_WskLaczenia.Size = new Size(12, 13);
			EdittableAMNKaSTra_WskLaczenia.TabIndex = 89;
			EdittableAMNKaSTra_WskLaczenia.TabStop = true;
			EdittableAMNKaSTra_WskLaczenia.Enter += new System.EventHandler(EdittableAMNKaSTra_WskLaczenia_Enter);
			EdittableAMNKaSTra_WskLaczenia.Validated += new System.EventHandler(EdittableAMNKaSTra_WskLaczenia_Validated);
			//
			// EdittableAMNKaSTra_WskPodzialu
			//
			EdittableAMNKaSTra_WskPodzialu.BackColor = SystemColors.ButtonFace;
			EdittableAMNKaSTra_WskPodzialu.Border3DStyle = Border3DStyle.Flat;
			EdittableAMNKaSTra_WskPodzialu.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableAMNKaSTra_WskPodzialu.ForeColor = SystemColors.WindowText;
			EdittableAMNKaSTra_WskPodzialu.Location = new Point(8211, 3);
			EdittableAMNKaSTra_WskPodzialu.Mask = "X";
			EdittableAMNKaSTra_WskPodzialu.Name = "EdittableAMNKaSTra_WskPodzialu";
			EdittableAMNKaSTra_WskPodzialu.ReadOnly = true;
			EdittableAMNKaSTra_WskPodzialu.Size = new Size(12, 13);
			EdittableAMNKaSTra_WskPodzialu.TabIndex = 90;
			EdittableAMNKaSTra_WskPodzialu.TabStop = true;
			EdittableAMNKaSTra_WskPodzialu.Enter += new System.EventHandler(EdittableAMNKaSTra_WskPodzialu_Enter);
			EdittableAMNKaSTra_WskPodzialu.Validated += new System.EventHandler(EdittableAMNKaSTra_WskPodzialu_Validated);
			//
			// EdittableAMNKaSTra_WspPrzeceny
			//
			EdittableAMNKaSTra_WspPrzeceny.BackColor = SystemColors.ButtonFace;
			EdittableAMNKaSTra_WspPrzeceny.Border3DStyle = Border3DStyle.Flat;
			EdittableAMNKaSTra_WspPrzeceny.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableAMNKaSTra_WspPrzeceny.ForeColor = SystemColors.WindowText;
			EdittableAMNKaSTra_WspPrzeceny.Location = new Point(8289, 3);
			EdittableAMNKaSTra_WspPrzeceny.Mask = "X";
			EdittableAMNKaSTra_WspPrzeceny.Name = "EdittableAMNKaSTra_WspPrzeceny";
			EdittableAMNKaSTra_WspPrzeceny.ReadOnly = true;
			EdittableAMNKaSTra_WspPrzeceny.Size = new Size(12, 13);
			EdittableAMNKaSTra_WspPrzeceny.TabIndex = 91;
			EdittableAMNKaSTra_WspPrzeceny.TabStop = true;
			EdittableAMNKaSTra_WspPrzeceny.Enter += new System.EventHandler(EdittableAMNKaSTra_WspPrzeceny_Enter);
			EdittableAMNKaSTra_WspPrzeceny.Validated += new System.EventHandler(EdittableAMNKaSTra_WspPrzeceny_Validated);
			//
			// EdittableAMNKaSTra_WskZmianKRST
			//
			EdittableAMNKaSTra_WskZmianKRST.BackColor = SystemColors.ButtonFace;
			EdittableAMNKaSTra_WskZmianKRST.Border3DStyle = Border3DStyle.Flat;
			EdittableAMNKaSTra_WskZmianKRST.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableAMNKaSTra_WskZmianKRST.ForeColor = SystemColors.WindowText;
			EdittableAMNKaSTra_WskZmianKRST.Location = new Point(8370, 3);
			EdittableAMNKaSTra_WskZmianKRST.Mask = "X";
			EdittableAMNKaSTra_WskZmianKRST.Name = "EdittableAMNKaSTra_WskZmianKRST";
			EdittableAMNKaSTra_WskZmianKRST.ReadOnly = true;
			EdittableAMNKaSTra_WskZmianKRST.Size = new Size(12, 13);
			EdittableAMNKaSTra_WskZmianKRST.TabIndex = 92;
			EdittableAMNKaSTra_WskZmianKRST.TabStop = true;
			EdittableAMNKaSTra_WskZmianKRST.Enter += new System.EventHandler(EdittableAMNKaSTra_WskZmianKRST_Enter);
			EdittableAMNKaSTra_WskZmianKRST.Validated += new System.EventHandler(EdittableAMNKaSTra_WskZmianKRST_Validated);
			//
			// EdittableAMNKaSTra_WskModerniz
			//
			EdittableAMNKaSTra_WskModerniz.BackColor = SystemColors.ButtonFace;
			EdittableAMNKaSTra_WskModerniz.Border3DStyle = Border3DStyle.Flat;
			EdittableAMNKaSTra_WskModerniz.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableAMNKaSTra_WskModerniz.ForeColor = SystemColors.WindowText;
			EdittableAMNKaSTra_WskModerniz.Location = new Point(8465, 3);
			EdittableAMNKaSTra_WskModerniz.Mask = "X";
			EdittableAMNKaSTra_WskModerniz.Name = "EdittableAMNKaSTra_WskModerniz";
			EdittableAMNKaSTra_WskModerniz.ReadOnly = true;
			EdittableAMNKaSTra_WskModerniz.Size = new Size(12, 13);
			EdittableAMNKaSTra_WskModerniz.TabIndex = 93;
			EdittableAMNKaSTra_WskModerniz.TabStop = true;
			EdittableAMNKaSTra_WskModerniz.Enter += new System.EventHandler(EdittableAMNKaSTra_WskModerniz_Enter);
			EdittableAMNKaSTra_WskModerniz.Validated += new System.EventHandler(EdittableAMNKaSTra_WskModerniz_Validated);
			//
			// EdittableAMNKaSTra_WskDokOper
			//
			EdittableAMNKaSTra_WskDokOper.BackColor = SystemColors.ButtonFace;
			EdittableAMNKaSTra_WskDokOper.Border3DStyle = Border3DStyle.Flat;
			EdittableAMNKaSTra_WskDokOper.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableAMNKaSTra_WskDokOper.ForeColor = SystemColors.WindowText;
			EdittableAMNKaSTra_WskDokOper.Location = new Point(8545, 3);
			EdittableAMNKaSTra_WskDokOper.Mask = "X";
			EdittableAMNKaSTra_WskDokOper.Name = "EdittableAMNKaSTra_WskDokOper";
			EdittableAMNKaSTra_WskDokOper.ReadOnly = true;
			EdittableAMNKaSTra_WskDokOper.Size = new Size(12, 13);
			EdittableAMNKaSTra_WskDokOper.TabIndex = 94;
			EdittableAMNKaSTra_WskDokOper.TabStop = true;
			EdittableAMNKaSTra_WskDokOper.Enter += new System.EventHandler(EdittableAMNKaSTra_WskDokOper_Enter);
			EdittableAMNKaSTra_WskDokOper.Validated += new System.EventHandler(EdittableAMNKaSTra_WskDokOper_Validated);
			//
			// EdittableAMNKaSTra_WskWNP
			//
			EdittableAMNKaSTra_WskWNP.BackColor = SystemColors.ButtonFace;
			EdittableAMNKaSTra_WskWNP.Border3DStyle = Border3DStyle.Flat;
			EdittableAMNKaSTra_WskWNP.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableAMNKaSTra_WskWNP.ForeColor = SystemColors.WindowText;
			EdittableAMNKaSTra_WskWNP.Location = new Point(8625, 3);
			EdittableAMNKaSTra_WskWNP.Mask = "X";
			EdittableAMNKaSTra_WskWNP.Name = "EdittableAMNKaSTra_WskWNP";
			EdittableAMNKaSTra_WskWNP.ReadOnly = true;
			EdittableAMNKaSTra_WskWNP.Size = new Size(12, 13);
			EdittableAMNKaSTra_WskWNP.TabIndex = 95;
			EdittableAMNKaSTra_WskWNP.TabStop = true;
			EdittableAMNKaSTra_WskWNP.Enter += new System.EventHandler(EdittableAMNKaSTra_WskWNP_Enter);
			EdittableAMNKaSTra_WskWNP.Validated += new System.EventHandler(EdittableAMNKaSTra_WskWNP_Validated);
			//
			// EdittableAMNKaSTra_WskModOpis
			//
			EdittableAMNKaSTra_WskModOpis.BackColor = SystemColors.ButtonFace;
			EdittableAMNKaSTra_WskModOpis.Border3DStyle = Border3DStyle.Flat;
			EdittableAMNKaSTra_WskModOpis.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableAMNKaSTra_WskModOpis.ForeColor = SystemColors.WindowText;
			EdittableAMNKaSTra_WskModOpis.Location = new Point(8688, 3);
			EdittableAMNKaSTra_WskModOpis.Mask = "X";
			EdittableAMNKaSTra_WskModOpis.Name = "EdittableAMNKaSTra_WskModOpis";
			EdittableAMNKaSTra_WskModOpis.ReadOnly = true;
			EdittableAMNKaSTra_WskModOpis.Size = new Size(12, 13);
			EdittableAMNKaSTra_WskModOpis.TabIndex = 96;
			EdittableAMNKaSTra_WskModOpis.TabStop = true;
			EdittableAMNKaSTra_WskModOpis.Enter += new System.EventHandler(EdittableAMNKaSTra_WskModOpis_Enter);
			EdittableAMNKaSTra_WskModOpis.Validated += new System.EventHandler(EdittableAMNKaSTra_WskModOpis_Validated);
			//
			// EdittableAMNKaSTra_DzZakup
			//
			EdittableAMNKaSTra_DzZakup.BackColor = SystemColors.ButtonFace;
			EdittableAMNKaSTra_DzZakup.Border3DStyle = Border3DStyle.Flat;
			EdittableAMNKaSTra_DzZakup.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableAMNKaSTra_DzZakup.ForeColor = SystemColors.WindowText;
			EdittableAMNKaSTra_DzZakup.Location = new Point(8766, 3);
			EdittableAMNKaSTra_DzZakup.Name = "EdittableAMNKaSTra_DzZakup";
			EdittableAMNKaSTra_DzZakup.ReadOnly = true;
			EdittableAMNKaSTra_DzZakup.Size = new Size(78, 13);
			EdittableAMNKaSTra_DzZakup.TabIndex = 97;
			EdittableAMNKaSTra_DzZakup.TabStop = true;
			EdittableAMNKaSTra_DzZakup.Enter += new System.EventHandler(EdittableAMNKaSTra_DzZakup_Enter);
			EdittableAMNKaSTra_DzZakup.Validated += new System.EventHandler(EdittableAMNKaSTra_DzZakup_Validated);
			//
			// EdittableAMNKaSTra_DzPrzych
			//
			EdittableAMNKaSTra_DzPrzych.BackColor = SystemColors.ButtonFace;
			EdittableAMNKaSTra_DzPrzych.Border3DStyle = Border3DStyle.Flat;
			EdittableAMNKaSTra_DzPrzych.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableAMNKaSTra_DzPrzych.ForeColor = SystemColors.WindowText;
			EdittableAMNKaSTra_DzPrzych.Location = new Point(8854, 3);
			EdittableAMNKaSTra_DzPrzych.Name = "EdittableAMNKaSTra_DzPrzych";
			EdittableAMNKaSTra_DzPrzych.ReadOnly = true;
			EdittableAMNKaSTra_DzPrzych.Size = new Size(78, 13);
			EdittableAMNKaSTra_DzPrzych.TabIndex = 98;
			EdittableAMNKaSTra_DzPrzych.TabStop = true;
			EdittableAMNKaSTra_DzPrzych.Enter += new System.EventHandler(EdittableAMNKaSTra_DzPrzych_Enter);
			EdittableAMNKaSTra_DzPrzych.Validated += new System.EventHandler(EdittableAMNKaSTra_DzPrzych_Validated);
			//
			// EdittableAMNKaSTra_DzRozch
			//
			EdittableAMNKaSTra_DzRozch.BackColor = SystemColors.ButtonFace;
			EdittableAMNKaSTra_DzRozch.Border3DStyle = Border3DStyle.Flat;
			EdittableAMNKaSTra_DzRozch.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableAMNKaSTra_DzRozch.ForeColor = SystemColors.WindowText;
			EdittableAMNKaSTra_DzRozch.Location = new Point(8941, 3);
			EdittableAMNKaSTra_DzRozch.Name = "EdittableAMNKaSTra_DzRozch";
			EdittableAMNKaSTra_DzRozch.ReadOnly = true;
			EdittableAMNKaSTra_DzRozch.Size = new Size(78, 13);
			EdittableAMNKaSTra_DzRozch.TabIndex = 99;
			EdittableAMNKaSTra_DzRozch.TabStop = true;
			EdittableAMNKaSTra_DzRozch.Enter += new System.EventHandler(EdittableAMNKaSTra_DzRozch_Enter);
			EdittableAMNKaSTra_DzRozch.Validated += new System.EventHandler(EdittableAMNKaSTra_DzRozch_Validated);
			//
			// EdittableAMNKaSTra_DzEkspl
			//
			EdittableAMNKaSTra_DzEkspl.BackColor = SystemColors.ButtonFace;
			EdittableAMNKaSTra_DzEkspl.Border3DStyle = Border3DStyle.Flat;
			EdittableAMNKaSTra_DzEkspl.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			EdittableAMNKaSTra_DzEkspl.ForeColor = SystemColors.WindowText;
			EdittableAMNKaSTra_DzEkspl.Location = new Point(9029, 3);
			EdittableAMNKaSTra_DzEkspl.Name = "EdittableAMNKaSTra_DzEkspl";
			EdittableAMNKaSTra_DzEkspl.ReadOnly = true;
			EdittableAMNKaSTra_DzEkspl.Size = new Size(78, 13);
			EdittableAMNKaSTra_DzEkspl.TabIndex = 100;
			EdittableAMNKaSTra_DzEkspl.TabStop = true;
			EdittableAMNKaSTra_DzEkspl.Enter += new System.EventHandler(EdittableAMNKaSTra_DzEkspl_Enter);
			EdittableAMNKaSTra_DzEkspl.Validated += new System.EventHandler(EdittableAMNKaSTra_DzEkspl_Validated);
			//
			// borderLabelTop
			//
			borderLabelTop = new Label();
			borderLabelTop.Name = "borderLabelTop";
			borderLabelTop.Text = "";
			borderLabelTop.Location = new Point(0, -1);
			borderLabelTop.Size = new Size(9132, 2);
			borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelTop);
			//
			// borderLabelBottom
			//
			borderLabelBottom = new Label();
			borderLabelBottom.Name = "borderLabelBottom";
			borderLabelBottom.Text = "";
			borderLabelBottom.Location = new Point(0, 19);
			borderLabelBottom.Size = new Size(9132, 2);
			borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelBottom);
			//
			// column separators
			//
			borderLabel201 = new Label();
			borderLabel201.Name = "borderLabel201";
			borderLabel201.AutoSize = false;
			borderLabel201.Text = "";
			borderLabel201.Location = new Point(0, 0);
			borderLabel201.Size = new Size(2, 20);
			borderLabel201.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel201);
			borderLabel202 = new Label();
			borderLabel202.Name = "borderLabel202";
			borderLabel202.AutoSize = false;
			borderLabel202.Text = "";
			borderLabel202.Location = new Point(42, 0);
			borderLabel202.Size = new Size(2, 20);
			borderLabel202.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel202);
			borderLabel203 = new Label();
			borderLabel203.Name = "borderLabel203";
			borderLabel203.AutoSize = false;
			borderLabel203.Text = "";
			borderLabel203.Location = new Point(94, 0);
			borderLabel203.Size = new Size(2, 20);
			borderLabel203.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel203);
			borderLabel204 = new Label();
			borderLabel204.Name = "borderLabel204";
			borderLabel204.AutoSize = false;
			borderLabel204.Text = "";
			borderLabel204.Location = new Point(138, 0);
			borderLabel204.Size = new Size(2, 20);
			borderLabel204.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel204);
			borderLabel205 = new Label();
			borderLabel205.Name = "borderLabel205";
			borderLabel205.AutoSize = false;
			borderLabel205.Text = "";
			borderLabel205.Location = new Point(185, 0);
			borderLabel205.Size = new Size(2, 20);
			borderLabel205.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel205);
			borderLabel206 = new Label();
			borderLabel206.Name = "borderLabel206";
			borderLabel206.AutoSize = false;
			borderLabel206.Text = "";
			borderLabel206.Location = new Point(262, 0);
			borderLabel206.Size = new Size(2, 20);
			borderLabel206.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel206);
			borderLabel207 = new Label();
			borderLabel207.Name = "borderLabel207";
			borderLabel207.AutoSize = false;
			borderLabel207.Text = "";
			borderLabel207.Location = new Point(358, 0);
			borderLabel207.Size = new Size(2, 20);
			borderLabel207.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel207);
			borderLabel208 = new Label();
			borderLabel208.Name = "borderLabel208";
			borderLabel208.AutoSize = false;
			borderLabel208.Text = "";
			borderLabel208.Location = new Point(692, 0);
			borderLabel208.Size = new Size(2, 20);
			borderLabel208.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel208);
			borderLabel209 = new Label();
			borderLabel209.Name = "borderLabel209";
			borderLabel209.AutoSize = false;
			borderLabel209.Text = "";
			borderLabel209.Location = new Point(739, 0);
			borderLabel209.Size = new Size(2, 20);
			borderLabel209.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel209);
			borderLabel210 = new Label();
			borderLabel210.Name = "borderLabel210";
			borderLabel210.AutoSize = false;
			borderLabel210.Text = "";
			borderLabel210.Location = new Point(802, 0);
			borderLabel210.Size = new Size(2, 20);
			borderLabel210.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel210);
			borderLabel211 = new Label();
			borderLabel211.Name = "borderLabel211";
			borderLabel211.AutoSize = false;
			borderLabel211.Text = "";
			borderLabel211.Location = new Point(866, 0);
			borderLabel211.Size = new Size(2, 20);
			borderLabel211.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel211);
			borderLabel212 = new Label();
			borderLabel212.Name = "borderLabel212";
			borderLabel212.AutoSize = false;
			borderLabel212.Text = "";
			borderLabel212.Location = new Point(931, 0);
			borderLabel212.Size = new Size(2, 20);
			borderLabel212.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel212);
			borderLabel213 = new Label();
			borderLabel213.Name = "borderLabel213";
			borderLabel213.AutoSize = false;
			borderLabel213.Text = "";
			borderLabel213.Location = new Point(1002, 0);
			borderLabel213.Size = new Size(2, 20);
			borderLabel213.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel213);
			borderLabel214 = new Label();
			borderLabel214.Name = "borderLabel214";
			borderLabel214.AutoSize = false;
			borderLabel214.Text = "";
			borderLabel214.Location = new Point(1065, 0);
			borderLabel214.Size = new Size(2, 20);
			borderLabel214.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel214);
			borderLabel215 = new Label();
			borderLabel215.Name = "borderLabel215";
			borderLabel215.AutoSize = false;
			borderLabel215.Text = "";
			borderLabel215.Location = new Point(1135, 0);
			borderLabel215.Size = new Size(2, 20);
			borderLabel215.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel215);
			borderLabel216 = new Label();
			borderLabel216.Name = "borderLabel216";
			borderLabel216.AutoSize = false;
			borderLabel216.Text = "";
			borderLabel216.Location = new Point(1205, 0);
			borderLabel216.Size = new Size(2, 20);
			borderLabel216.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel216);
			borderLabel217 = new Label();
			borderLabel217.Name = "borderLabel217";
			borderLabel217.AutoSize = false;
			borderLabel217.Text = "";
			borderLabel217.Location = new Point(1282, 0);
			borderLabel217.Size = new Size(2, 20);
			borderLabel217.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel217);
			borderLabel218 = new Label();
			borderLabel218.Name = "borderLabel218";
			borderLabel218.AutoSize = false;
			borderLabel218.Text = "";
			borderLabel218.Location = new Point(1336, 0);
			borderLabel218.Size = new Size(2, 20);
			borderLabel218.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel218);
			borderLabel219 = new Label();
			borderLabel219.Name = "borderLabel219";
			borderLabel219.AutoSize = false;
			borderLabel219.Text = "";
			borderLabel219.Location = new Point(1399, 0);
			borderLabel219.Size = new Size(2, 20);
			borderLabel219.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel219);
			borderLabel220 = new Label();
			borderLabel220.Name = "borderLabel220";
			borderLabel220.AutoSize = false;
			borderLabel220.Text = "";
			borderLabel220.Location = new Point(1474, 0);
			borderLabel220.Size = new Size(2, 20);
			borderLabel220.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel220);
			borderLabel221 = new Label();
			borderLabel221.Name = "borderLabel221";
			borderLabel221.AutoSize = false;
			borderLabel221.Text = "";
			borderLabel221.Location = new Point(1556, 0);
			borderLabel221.Size = new Size(2, 20);
			borderLabel221.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel221);
			borderLabel222 = new Label();
			borderLabel222.Name = "borderLabel222";
			borderLabel222.AutoSize = false;
			borderLabel222.Text = "";
			borderLabel222.Location = new Point(1649, 0);
			borderLabel222.Size = new Size(2, 20);
			borderLabel222.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel222);
			borderLabel223 = new Label();
			borderLabel223.Name = "borderLabel223";
			borderLabel223.AutoSize = false;
			borderLabel223.Text = "";
			borderLabel223.Location = new Point(1714, 0);
			borderLabel223.Size = new Size(2, 20);
			borderLabel223.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel223);
			borderLabel224 = new Label();
			borderLabel224.Name = "borderLabel224";
			borderLabel224.AutoSize = false;
			borderLabel224.Text = "";
			borderLabel224.Location = new Point(1786, 0);
			borderLabel224.Size = new Size(2, 20);
			borderLabel224.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel224);
			borderLabel225 = new Label();
			borderLabel225.Name = "borderLabel225";
			borderLabel225.AutoSize = false;
			borderLabel225.Text = "";
			borderLabel225.Location = new Point(1831, 0);
			borderLabel225.Size = new Size(2, 20);
			borderLabel225.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel225);
			borderLabel226 = new Label();
			borderLabel226.Name = "borderLabel226";
			borderLabel226.AutoSize = false;
			borderLabel226.Text = "";
			borderLabel226.Location = new Point(1935, 0);
			borderLabel226.Size = new Size(2, 20);
			borderLabel226.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel226);
			borderLabel227 = new Label();
			borderLabel227.Name = "borderLabel227";
			borderLabel227.AutoSize = false;
			borderLabel227.Text = "";
			borderLabel227.Location = new Point(2039, 0);
			borderLabel227.Size = new Size(2, 20);
			borderLabel227.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel227);
			borderLabel228 = new Label();
			borderLabel228.Name = "borderLabel228";
			borderLabel228.AutoSize = false;
			borderLabel228.Text = "";
			borderLabel228.Location = new Point(2142, 0);
			borderLabel228.Size = new Size(2, 20);
			borderLabel228.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel228);
			borderLabel229 = new Label();
			borderLabel229.Name = "borderLabel229";
			borderLabel229.AutoSize = false;
			borderLabel229.Text = "";
			borderLabel229.Location = new Point(2246, 0);
			borderLabel229.Size = new Size(2, 20);
			borderLabel229.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel229);
			borderLabel230 = new Label();
			borderLabel230.Name = "borderLabel230";
			borderLabel230.AutoSize = false;
			borderLabel230.Text = "";
			borderLabel230.Location = new Point(2350, 0);
			borderLabel230.Size = new Size(2, 20);
			borderLabel230.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel230);
			borderLabel231 = new Label();
			borderLabel231.Name = "borderLabel231";
			borderLabel231.AutoSize = false;
			borderLabel231.Text = "";
			borderLabel231.Location = new Point(2454, 0);
			borderLabel231.Size = new Size(2, 20);
			borderLabel231.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel231);
			borderLabel232 = new Label();
			borderLabel232.Name = "borderLabel232";
			borderLabel232.AutoSize = false;
			borderLabel232.Text = "";
			borderLabel232.Location = new Point(2558, 0);
			borderLabel232.Size = new Size(2, 20);
			borderLabel232.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel232);
			borderLabel233 = new Label();
			borderLabel233.Name = "borderLabel233";
			borderLabel233.AutoSize = false;
			borderLabel233.Text = "";
			borderLabel233.Location = new Point(2661, 0);
			borderLabel233.Size = new Size(2, 20);
			borderLabel233.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel233);
			borderLabel234 = new Label();
			borderLabel234.Name = "borderLabel234";
			borderLabel234.AutoSize = false;
			borderLabel234.Text = "";
			borderLabel234.Location = new Point(2765, 0);
			borderLabel234.Size = new Size(2, 20);
			borderLabel234.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel234);
			borderLabel235 = new Label();
			borderLabel235.Name = "borderLabel235";
			borderLabel235.AutoSize = false;
			borderLabel235.Text = "";
			borderLabel235.Location = new Point(2869, 0);
			borderLabel235.Size = new Size(2, 20);
			borderLabel235.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel235);
			borderLabel236 = new Label();
			borderLabel236.Name = "borderLabel236";
			borderLabel236.AutoSize = false;
			borderLabel236.Text = "";
			borderLabel236.Location = new Point(2972, 0);
			borderLabel236.Size = new Size(2, 20);
			borderLabel236.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel236);
			borderLabel237 = new Label();
			borderLabel237.Name = "borderLabel237";
			borderLabel237.AutoSize = false;
			borderLabel237.Text = "";
			borderLabel237.Location = new Point(3076, 0);
			borderLabel237.Size = new Size(2, 20);
			borderLabel237.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel237);
			borderLabel238 = new Label();
			borderLabel238.Name = "borderLabel238";
			borderLabel238.AutoSize = false;
			borderLabel238.Text = "";
			borderLabel238.Location = new Point(3180, 0);
			borderLabel238.Size = new Size(2, 20);
			borderLabel238.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel238);
			borderLabel239 = new Label();
			borderLabel239.Name = "borderLabel239";
			borderLabel239.AutoSize = false;
			borderLabel239.Text = "";
			borderLabel239.Location = new Point(3284, 0);
			borderLabel239.Size = new Size(2, 20);
			borderLabel239.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel239);
			borderLabel240 = new Label();
			borderLabel240.Name = "borderLabel240";
			borderLabel240.AutoSize = false;
			borderLabel240.Text = "";
			borderLabel240.Location = new Point(3388, 0);
			borderLabel240.Size = new Size(2, 20);
			borderLabel240.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel240);
			borderLabel241 = new Label();
			borderLabel241.Name = "borderLabel241";
			borderLabel241.AutoSize = false;
			borderLabel241.Text = "";
			borderLabel241.Location = new Point(3491, 0);
			borderLabel241.Size = new Size(2, 20);
			borderLabel241.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel241);
			borderLabel242 = new Label();
			borderLabel242.Name = "borderLabel242";
			borderLabel242.AutoSize = false;
			borderLabel242.Text = "";
			borderLabel242.Location = new Point(3595, 0);
			borderLabel242.Size = new Size(2, 20);
			borderLabel242.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel242);
			borderLabel243 = new Label();
			borderLabel243.Name = "borderLabel243";
			borderLabel243.AutoSize = false;
			borderLabel243.Text = "";
			borderLabel243.Location = new Point(3699, 0);
			borderLabel243.Size = new Size(2, 20);
			borderLabel243.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel243);
			borderLabel244 = new Label();
			borderLabel244.Name = "borderLabel244";
			borderLabel244.AutoSize = false;
			borderLabel244.Text = "";
			borderLabel244.Location = new Point(3802, 0);
			borderLabel244.Size = new Size(2, 20);
			borderLabel244.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel244);
			borderLabel245 = new Label();
			borderLabel245.Name = "borderLabel245";
			borderLabel245.AutoSize = false;
			borderLabel245.Text = "";
			borderLabel245.Location = new Point(3906, 0);
			borderLabel245.Size = new Size(2, 20);
			borderLabel245.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel245);
			borderLabel246 = new Label();
			borderLabel246.Name = "borderLabel246";
			borderLabel246.AutoSize = false;
			borderLabel246.Text = "";
			borderLabel246.Location = new Point(4010, 0);
			borderLabel246.Size = new Size(2, 20);
			borderLabel246.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel246);
			borderLabel247 = new Label();
			borderLabel247.Name = "borderLabel247";
			borderLabel247.AutoSize = false;
			borderLabel247.Text = "";
			borderLabel247.Location = new Point(4114, 0);
			borderLabel247.Size = new Size(2, 20);
			borderLabel247.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel247);
			borderLabel248 = new Label();
			borderLabel248.Name = "borderLabel248";
			borderLabel248.AutoSize = false;
			borderLabel248.Text = "";
			borderLabel248.Location = new Point(4218, 0);
			borderLabel248.Size = new Size(2, 20);
			borderLabel248.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel248);
			borderLabel249 = new Label();
			borderLabel249.Name = "borderLabel249";
			borderLabel249.AutoSize = false;
			borderLabel249.Text = "";
			borderLabel249.Location = new Point(4321, 0);
			borderLabel249.Size = new Size(2, 20);
			borderLabel249.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel249);
			borderLabel250 = new Label();
			borderLabel250.Name = "borderLabel250";
			borderLabel250.AutoSize = false;
			borderLabel250.Text = "";
			borderLabel250.Location = new Point(4425, 0);
			borderLabel250.Size = new Size(2, 20);
			borderLabel250.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel250);
			borderLabel251 = new Label();
			borderLabel251.Name = "borderLabel251";
			borderLabel251.AutoSize = false;
			borderLabel251.Text = "";
			borderLabel251.Location = new Point(4529, 0);
			borderLabel251.Size = new Size(2, 20);
			borderLabel251.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel251);
			borderLabel252 = new Label();
			borderLabel252.Name = "borderLabel252";
			borderLabel252.AutoSize = false;
			borderLabel252.Text = "";
			borderLabel252.Location = new Point(4632, 0);
			borderLabel252.Size = new Size(2, 20);
			borderLabel252.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel252);
			borderLabel253 = new Label();
			borderLabel253.Name = "borderLabel253";
			borderLabel253.AutoSize = false;
			borderLabel253.Text = "";
			borderLabel253.Location = new Point(4736, 0);
			borderLabel253.Size = new Size(2, 20);
			borderLabel253.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel253);
			borderLabel254 = new Label();
			borderLabel254.Name = "borderLabel254";
			borderLabel254.AutoSize = false;
			borderLabel254.Text = "";
			borderLabel254.Location = new Point(4840, 0);
			borderLabel254.Size = new Size(2, 20);
			borderLabel254.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel254);
			borderLabel255 = new Label();
			borderLabel255.Name = "borderLabel255";
			borderLabel255.AutoSize = false;
			borderLabel255.Text = "";
			borderLabel255.Location = new Point(4944, 0);
			borderLabel255.Size = new Size(2, 20);
			borderLabel255.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel255);
			borderLabel256 = new Label();
			borderLabel256.Name = "borderLabel256";
			borderLabel256.AutoSize = false;
			borderLabel256.Text = "";
			borderLabel256.Location = new Point(5048, 0);
			borderLabel256.Size = new Size(2, 20);
			borderLabel256.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel256);
			borderLabel257 = new Label();
			borderLabel257.Name = "borderLabel257";
			borderLabel257.AutoSize = false;
			borderLabel257.Text = "";
			borderLabel257.Location = new Point(5151, 0);
			borderLabel257.Size = new Size(2, 20);
			borderLabel257.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel257);
			borderLabel258 = new Label();
			borderLabel258.Name = "borderLabel258";
			borderLabel258.AutoSize = false;
			borderLabel258.Text = "";
			borderLabel258.Location = new Point(5255, 0);
			borderLabel258.Size = new Size(2, 20);
			borderLabel258.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel258);
			borderLabel259 = new Label();
			borderLabel259.Name = "borderLabel259";
			borderLabel259.AutoSize = false;
			borderLabel259.Text = "";
			borderLabel259.Location = new Point(5359, 0);
			borderLabel259.Size = new Size(2, 20);
			borderLabel259.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel259);
			borderLabel260 = new Label();
			borderLabel260.Name = "borderLabel260";
			borderLabel260.AutoSize = false;
			borderLabel260.Text = "";
			borderLabel260.Location = new Point(5462, 0);
			borderLabel260.Size = new Size(2, 20);
			borderLabel260.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel260);
			borderLabel261 = new Label();
			borderLabel261.Name = "borderLabel261";
			borderLabel261.AutoSize = false;
			borderLabel261.Text = "";
			borderLabel261.Location = new Point(5566, 0);
			borderLabel261.Size = new Size(2, 20);
			borderLabel261.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel261);
			borderLabel262 = new Label();
			borderLabel262.Name = "borderLabel262";
			borderLabel262.AutoSize = false;
			borderLabel262.Text = "";
			borderLabel262.Location = new Point(5670, 0);
			borderLabel262.Size = new Size(2, 20);
			borderLabel262.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel262);
			borderLabel263 = new Label();
			borderLabel263.Name = "borderLabel263";
			borderLabel263.AutoSize = false;
			borderLabel263.Text = "";
			borderLabel263.Location = new Point(5774, 0);
			borderLabel263.Size = new Size(2, 20);
			borderLabel263.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel263);
			borderLabel264 = new Label();
			borderLabel264.Name = "borderLabel264";
			borderLabel264.AutoSize = false;
			borderLabel264.Text = "";
			borderLabel264.Location = new Point(5878, 0);
			borderLabel264.Size = new Size(2, 20);
			borderLabel264.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel264);
			borderLabel265 = new Label();
			borderLabel265.Name = "borderLabel265";
			borderLabel265.AutoSize = false;
			borderLabel265.Text = "";
			borderLabel265.Location = new Point(5981, 0);
			borderLabel265.Size = new Size(2, 20);
			borderLabel265.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel265);
			borderLabel266 = new Label();
			borderLabel266.Name = "borderLabel266";
			borderLabel266.AutoSize = false;
			borderLabel266.Text = "";
			borderLabel266.Location = new Point(6085, 0);
			borderLabel266.Size = new Size(2, 20);
			borderLabel266.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel266);
			borderLabel267 = new Label();
			borderLabel267.Name = "borderLabel267";
			borderLabel267.AutoSize = false;
			borderLabel267.Text = "";
			borderLabel267.Location = new Point(6189, 0);
			borderLabel267.Size = new Size(2, 20);
			borderLabel267.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel267);
			borderLabel268 = new Label();
			borderLabel268.Name = "borderLabel268";
			borderLabel268.AutoSize = false;
			borderLabel268.Text = "";
			borderLabel268.Location = new Point(6292, 0);
			borderLabel268.Size = new Size(2, 20);
			borderLabel268.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel268);
			borderLabel269 = new Label();
			borderLabel269.Name = "borderLabel269";
			borderLabel269.AutoSize = false;
			borderLabel269.Text = "";
			borderLabel269.Location = new Point(6396, 0);
			borderLabel269.Size = new Size(2, 20);
			borderLabel269.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel269);
			borderLabel270 = new Label();
			borderLabel270.Name = "borderLabel270";
			borderLabel270.AutoSize = false;
			borderLabel270.Text = "";
			borderLabel270.Location = new Point(6501, 0);
			borderLabel270.Size = new Size(2, 20);
			borderLabel270.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel270);
			borderLabel271 = new Label();
			borderLabel271.Name = "borderLabel271";
			borderLabel271.AutoSize = false;
			borderLabel271.Text = "";
			borderLabel271.Location = new Point(6605, 0);
			borderLabel271.Size = new Size(2, 20);
			borderLabel271.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel271);
			borderLabel272 = new Label();
			borderLabel272.Name = "borderLabel272";
			borderLabel272.AutoSize = false;
			borderLabel272.Text = "";
			borderLabel272.Location = new Point(6709, 0);
			borderLabel272.Size = new Size(2, 20);
			borderLabel272.BorderStyle = BorderStyle.Fixed3D;
		}

	}
}
