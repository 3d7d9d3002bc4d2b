/*
 * Prints the page header of a report. When the report's Czy_byl_NAGL_wydruku flag is false, it
 * writes the full header block. Otherwise it closes the page with a numbered page-end record,
 * rebuilds the header line through a helper program and writes the header again. Run pushes an
 * ExecutionControl onto FormStack, drives the row loop through RowLoadData, then calls
 * TaskFinalize (where all printing happens) and Terminate before removing the control. Page
 * number, line counter, width and header lines live three parent levels up and are read and
 * written directly. One boolean parameter, with a change flag and update event, is exposed to the
 * runtime through a FieldStack.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using ZenteNor;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
				/// <summary>
				/// Report step that writes the page-header records into the output reached through
				/// parent.parent.IODrukarkaEkranPlik.
				/// </summary>
				public class Pocz_STRONY
				{
								/// <summary>
								/// Leaves parent null, but TaskFinalize dereferences
								/// parent.parent.parent, so Run needs an instance with a parent
								/// assigned.
								/// </summary>
								public Pocz_STRONY()
								{
												RegisterFields();
								}

								/// <summary>
								/// Sets parent before RegisterFields, so the whole parent chain is
								/// in place when Run later prints.
								/// </summary>
								public Pocz_STRONY(Wydruk parentControl)
								{
												this.parent = parentControl;
												RegisterFields();
								}

								/// <summary>
								/// Format mask that PAR_Pelny_naglowek_String uses for converting
								/// the flag to and from text.
								/// </summary>
								private const string format_PAR_Pelny_naglowek = "X";

								public virtual string FormatPAR_Pelny_naglowek
								{
												get
												{
																return format_PAR_Pelny_naglowek;
												}

								}

								public virtual bool PAR_Pelny_naglowek
								{
												get
												{
																return field_PAR_Pelny_naglowek;
												}

												// Only a real change marks the field dirty and
												// raises eventUpdate_PAR_Pelny_naglowek; assigning
												// the same value does neither.
												set
												{
																if (value != this.field_PAR_Pelny_naglowek)
																{
																				this.field_PAR_Pelny_naglowek = value;
																				this.isDirty_PAR_Pelny_naglowek = true;
																				if (eventUpdate_PAR_Pelny_naglowek != null)
																								eventUpdate_PAR_Pelny_naglowek(this, null);
																}
												}

								}

								/// <summary>
								/// Text view of the flag; the setter parses through ValBool and
								/// then goes through the bool setter, so change detection and the
								/// event still apply.
								/// </summary>
								public virtual string PAR_Pelny_naglowek_String
								{
												get
												{
																return KMPRuntime.Lang.Language.Str(this.PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
												}

												set
												{
																this.PAR_Pelny_naglowek = KMPRuntime.Lang.Language.ValBool(value, format_PAR_Pelny_naglowek);
												}

								}

								/// <summary>
								/// Raised with null event args whenever the bool setter stores a
								/// different value.
								/// </summary>
								public event EventHandler eventUpdate_PAR_Pelny_naglowek;
								public ExecutionControl executionControl;
								public FieldStack reflect;
								/// <summary>
								/// Backing field; Run(bool?) and the raw FieldStack setter write it
								/// directly, skipping the dirty flag and the event.
								/// </summary>
								public bool field_PAR_Pelny_naglowek;
								/// <summary>
								/// Set by the property setter and cleared by ResetDirty after every
								/// row-load attempt.
								/// </summary>
								public bool isDirty_PAR_Pelny_naglowek;
								[ParentProgram(false, true)]
								public Wydruk parent;
								/// <summary>
								/// Stays null unless TaskFinalize took the page-end branch, which
								/// is why Terminate, CloseForm and ProcessKeys check it before use.
								/// </summary>
								public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
								/// <summary>
								/// Called by both constructors; each call builds a new FieldStack
								/// and registers one field with four delegates: a getter, a setter
								/// and a raw setter, in that order, then a dirty reader.
								/// </summary>
								private void RegisterFields()
								{
												reflect = new FieldStack(this);
												reflect.Register("PAR -Pelny naglowek", null, typeof(bool), delegate()
												{
																return this.PAR_Pelny_naglowek;
												}
												, delegate(object val)
												{
																// Goes through the property, so a changed value
																// raises the event and marks the field dirty.
																this.PAR_Pelny_naglowek = (bool)val;
												}
												, delegate(object val)
												{
																// Writes the field directly, with no event and no
																// dirty mark.
																this.field_PAR_Pelny_naglowek = (bool)val;
												}
												, delegate()
												{
																return this.isDirty_PAR_Pelny_naglowek;
												}
												);
								}

								/// <summary>
								/// Clears the change flag so dirtiness reflects only changes made
								/// after the latest row load.
								/// </summary>
								private void ResetDirty()
								{
												this.isDirty_PAR_Pelny_naglowek = false;
								}

								/// <summary>
								/// Static factory; equivalent to calling the parent-taking
								/// constructor.
								/// </summary>
								public static Pocz_STRONY Provide(Wydruk parentControl)
								{
												return new Pocz_STRONY(parentControl);
								}

								/// <summary>
								/// Does all the printing after the row loop. It reads and updates
								/// page and line counters on parent.parent.parent, so the order of
								/// the steps below decides which numbers appear on paper.
								/// </summary>
								private void TaskFinalize()
								{
												// This method never assigns Czy_byl_NAGL_wydruku;
												// this branch covers the case where the full header
												// has not been printed yet.
												if (!this.parent.parent.parent.Czy_byl_NAGL_wydruku)
												{
																// P_Szeroki.Tak_Nie_P selects the wide report
																// layout; the if below with the negated test selects
																// the narrow one.
																if (this.parent.parent.parent.P_Szeroki.Tak_Nie_P)
																{
																				// Wide layout with seven fields: header line,
																				// Symbol_wydawnictwa, padded operator line, then the
																				// Zakład, Stan.koszt. and Mater.odp. fields, then a
																				// dash rule of P_szerokosc_wydruku characters. The
																				// flag is false inside this branch, so the first
																				// field is always an empty string. Key C fills only
																				// Zakład, D adds Stan.koszt., and E fills all three;
																				// any other key leaves them empty. With width 132
																				// the operator line gets 132 - 9 - 55 = 68 leading
																				// spaces.
																				this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_szeroki), new object[] { KMPRuntime.Lang.Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa, "UUUUUUUUU"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat(" ", this.parent.parent.parent.P_szerokosc_wydruku - 9 - 55) + this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C") || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "E")) ? "Zakład " + KMPRuntime.Lang.Language.Str(this.parent.tableAMNKaSTra.SyZak, "#3P0Z0") + " " + this.parent.tableAMSZaklLink116.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "E")) ? "Stan.koszt. " + KMPRuntime.Lang.Language.Str(this.parent.tableAMStanKoszLink122.SyStan, "#7P0Z0") + " " + this.parent.tableAMStanKoszLink122.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "E") ? "Mater.odp." + KMPRuntime.Lang.Language.Str(this.parent.tableAMNKaSTra.SyMod, "#7P0Z0") + " " + this.parent.tableAMSMOdLink130.NaMOd : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-", this.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { }, new object[] { });
                                                }

												if (!this.parent.parent.parent.P_Szeroki.Tak_Nie_P)
												{
																// Narrow layout, identical to the wide one except
																// that it has six fields, with no Mater.odp. field.
																this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_waski), new object[] { KMPRuntime.Lang.Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa, "UUUUUUUUU"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat(" ", this.parent.parent.parent.P_szerokosc_wydruku - 9 - 55) + this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C") || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "E")) ? "Zakład " + KMPRuntime.Lang.Language.Str(this.parent.tableAMNKaSTra.SyZak, "#3P0Z0") + " " + this.parent.tableAMSZaklLink116.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "E")) ? "Stan.koszt. " + KMPRuntime.Lang.Language.Str(this.parent.tableAMStanKoszLink122.SyStan, "#7P0Z0") + " " + this.parent.tableAMStanKoszLink122.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-", this.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { }, new object[] { });
                                                }

												// Adds the full-header length to the line counter
												// rather than resetting it; for example 5 + 8 gives
												// 13.
												this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + this.parent.parent.parent.v_dl_nagl_PELNEGO;
								}

								// Page-end path: closes the current page, then reprints the header
								// using a freshly built header line.
								if (this.parent.parent.parent.Czy_byl_NAGL_wydruku)
								{
												// Incremented before printing, so going from 3 to 4
												// prints 4 in the page-end record and passes 4 to
												// the helper.
												this.parent.parent.parent.v_NR_Strony_wydruku = this.parent.parent.parent.v_NR_Strony_wydruku + 1;
												// Page-end record holding the page number under the
												// "####" mask and character code 12.
												this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_7), new object[] { KMPRuntime.Lang.Language.Str(this.parent.parent.parent.v_NR_Strony_wydruku, "####"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Language.ToOldChar(12), "X") }, new object[] { }, new object[] { });
												// Stored in a field so Terminate, CloseForm and
												// ProcessKeys can forward to the helper later.
												this.ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
												// Passes width, title, page number and the current
												// header line; the helper's results are read back
												// from its properties below.
												this.ProgPlusiNagl_strony_linia_2_PROC.Run(this.parent.parent.parent.P_szerokosc_wydruku, this.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, this.parent.parent.parent.v_NR_Strony_wydruku, this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
												// These copy-backs must come before the appends
												// below, which read P_szerokosc_wydruku and
												// v_Linia_nagl_strony; the new header line comes
												// from RET_Linia_2.
												this.parent.parent.parent.P_szerokosc_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
												this.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
												this.parent.parent.parent.v_NR_Strony_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
												this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
												if (this.parent.parent.parent.P_Szeroki.Tak_Nie_P)
												{
																// The flag is true here, so the first field is the
																// header line just returned by the helper. The other
																// fields follow the same key rules as the
																// first-header block.
																this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_szeroki), new object[] { KMPRuntime.Lang.Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa, "UUUUUUUUU"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat(" ", this.parent.parent.parent.P_szerokosc_wydruku - 9 - 55) + this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C") || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "E")) ? "Zakład " + KMPRuntime.Lang.Language.Str(this.parent.tableAMNKaSTra.SyZak, "#3P0Z0") + " " + this.parent.tableAMSZaklLink116.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "E")) ? "Stan.koszt. " + KMPRuntime.Lang.Language.Str(this.parent.tableAMStanKoszLink122.SyStan, "#7P0Z0") + " " + this.parent.tableAMStanKoszLink122.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "E") ? "Mater.odp." + KMPRuntime.Lang.Language.Str(this.parent.tableAMNKaSTra.SyMod, "#7P0Z0") + " " + this.parent.tableAMSMOdLink130.NaMOd : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-", this.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { }, new object[] { });
                                                }

												// Narrow variant of the reprinted header, again
												// without the Mater.odp. field.
												if (!this.parent.parent.parent.P_Szeroki.Tak_Nie_P)
												{
																this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_waski), new object[] { KMPRuntime.Lang.Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa, "UUUUUUUUU"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat(" ", this.parent.parent.parent.P_szerokosc_wydruku - 9 - 55) + this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "C") || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "E")) ? "Zakład " + KMPRuntime.Lang.Language.Str(this.parent.tableAMNKaSTra.SyZak, "#3P0Z0") + " " + this.parent.tableAMSZaklLink116.NaZak : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "D") || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.parent.P_Klucz, "E")) ? "Stan.koszt. " + KMPRuntime.Lang.Language.Str(this.parent.tableAMStanKoszLink122.SyStan, "#7P0Z0") + " " + this.parent.tableAMStanKoszLink122.NaStan : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-", this.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { }, new object[] { });
                                                }

												// Resets the counter to the header length, unlike
												// the first-header branch, which adds to it.
												this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_dl_nagl_PELNEGO;
								}

								}

								/// <summary>
								/// Order matters: RowLoadData dereferences executionControl, so it
								/// must be created first. TaskFinalize runs before Terminate,
								/// because Terminate shuts down the helper that TaskFinalize
								/// creates.
								/// </summary>
								public virtual void Run()
								{
												this.executionControl = new ExecutionControl('M', true, true, true, true);
												FormStack.Stack.Add(this.executionControl);
												// Loops until RowLoadData returns false. If
												// CurrentDataRow starts at -1, row 0 loads and row 1
												// stops the loop, so the body runs once.
												for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
								{
												this.executionControl.ApplicationEvents();
								}

								this.TaskFinalize();
												Terminate();
												// Removes the same control that was added, after the
												// helper has been terminated.
												FormStack.Stack.Remove(this.executionControl);
								}

								/// <summary>
								/// A supplied value is written straight to the field, so no dirty
								/// mark or event; null keeps the current value.
								/// </summary>
								public virtual void Run(bool? ParamPAR_Pelny_naglowek)
								{
												if (ParamPAR_Pelny_naglowek.HasValue)
																this.field_PAR_Pelny_naglowek = ParamPAR_Pelny_naglowek.Value;
												Run();
								}

								/// <summary>
								/// Forwards Terminate to the helper, then CloseForm, which forwards
								/// CloseForm to it as well.
								/// </summary>
								public virtual void Terminate()
								{
												if (ProgPlusiNagl_strony_linia_2_PROC != null)
																ProgPlusiNagl_strony_linia_2_PROC.Terminate();
												CloseForm();
								}

								/// <summary>
								/// The null check covers runs where the page-end branch never
								/// created the helper.
								/// </summary>
								public virtual void CloseForm()
								{
												if (ProgPlusiNagl_strony_linia_2_PROC != null)
																ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
								}

								/// <summary>
								/// Returns true when a row was loaded and false to end Run's loop.
								/// DisableKeys is true during the call and reset to false before
								/// every return.
								/// </summary>
								public virtual bool RowLoadData(int RowNumber)
								{
												executionControl.DisableKeys = true;
												bool result;
												bool EscWasPressed = true;
												// EscWasPressed already holds true, so the ||
												// short-circuits, PoolEscKey is not called, and the
												// test below depends only on CurrentDataRow.
												EscWasPressed = EscWasPressed || KMPRuntime.Lang.Keyboard.PoolEscKey();

												// Once any row has been recorded, so CurrentDataRow
												// is no longer -1, the loop ends here.
												if (executionControl.CurrentDataRow != -1 && EscWasPressed)
												{
																executionControl.DisableKeys = false;
																return false;
												}

												// DataInitialize returns true, so this path records
												// RowNumber as the current row and reports success.
												result = DataInitialize(RowNumber);
												executionControl.CurrentDataRow = RowNumber;
												if (result)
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
								/// Produces no per-row data and always reports that a row is
								/// available.
								/// </summary>
								private bool DataInitialize(int RowNumber)
								{
												return true;
								}

								/// <summary>
								/// Passes keys on to the helper, if one exists.
								/// </summary>
								public virtual bool ProcessKeys(bool sendKeyBack)
								{
												if (ProgPlusiNagl_strony_linia_2_PROC != null)
																ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
												// Always returns false, whatever the helper
												// returned.
												return false;
								}

				}
}
