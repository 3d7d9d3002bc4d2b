/*
 * Holds per-column change notifications and row-loading code for one record type backed by a data
 * table. Each public event stores its subscribers in its own private delegate field. The add and
 * remove accessors are synchronized on the instance. ReadIdentity captures a row and its four key
 * columns (Rok, Miesiac, KRST, NrInw) into identity fields, which stay separate from the editable
 * values. UpdateIdentity copies the current key values into those identity fields, and
 * ResetIdentity clears them. Each Read* method converts one named column through a Storage helper
 * and writes it into the matching property or nested member.
 */
namespace RalsaDex
{
	using global::System;
	using System.Data;
	using System.Runtime.CompilerServices;

	using global::KMPRuntime.Database;

	public partial class TableKastra_KOP : ISqlTable
	{
		//updates
		private EventHandler umBiezRR;
		/// <summary>
		/// Each event has explicit accessors backed by a private delegate field, here umBiezRR,
		/// instead of a compiler-generated one. The field stays null until the first handler is
		/// added, and it returns to null once the last handler is removed. Any code that invokes
		/// the field therefore has to allow for null. Every event down to eventUpdate_Puste114
		/// follows this same shape with its own field, so subscribing to one event never adds a
		/// handler to another.
		/// </summary>
		public event EventHandler eventUpdate_UmBiezRR
		{
			// On an instance accessor, MethodImplOptions.Synchronized takes the lock on this
			// object for the whole call. Adds and removes on all of this instance's events are
			// therefore serialized against each other, and against any other code that locks the
			// same instance. Two threads subscribing at once cannot lose a handler through a
			// read-modify-write race on the field.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Combining delegates builds a new invocation list and stores it back into the
				// field. A list someone already read stays unchanged. Adding the same handler
				// twice puts it in the list twice, so it will run twice per invocation.
				umBiezRR += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Removal takes out the last matching occurrence only, so a handler added twice
				// needs two removals. Removing a handler that was never added leaves the field as
				// it is.
				umBiezRR -= value;
			}
		}
		private EventHandler umKorRR;
		/// <summary>
		/// The same accessor pattern and locking apply here as for eventUpdate_UmBiezRR. Only the
		/// backing field, umKorRR, differs.
		/// </summary>
		public event EventHandler eventUpdate_UmKorRR
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				umKorRR += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				umKorRR -= value;
			}
		}
		private EventHandler umNarast;
		public event EventHandler eventUpdate_UmNarast
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				umNarast += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				umNarast -= value;
			}
		}
		private EventHandler wPBOMM;
		public event EventHandler eventUpdate_WPBOMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				wPBOMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				wPBOMM -= value;
			}
		}
		private EventHandler wPPrzychMM;
		public event EventHandler eventUpdate_WPPrzychMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				wPPrzychMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				wPPrzychMM -= value;
			}
		}
		private EventHandler wPRozOgMM;
		public event EventHandler eventUpdate_WPRozOgMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				wPRozOgMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				wPRozOgMM -= value;
			}
		}
		private EventHandler wPRozCzMM;
		public event EventHandler eventUpdate_WPRozCzMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				wPRozCzMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				wPRozCzMM -= value;
			}
		}
		private EventHandler umBOMM;
		public event EventHandler eventUpdate_UmBOMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				umBOMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				umBOMM -= value;
			}
		}
		private EventHandler umPrzychMM;
		public event EventHandler eventUpdate_UmPrzychMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				umPrzychMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				umPrzychMM -= value;
			}
		}
		private EventHandler umRozOgMM;
		public event EventHandler eventUpdate_UmRozOgMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				umRozOgMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				umRozOgMM -= value;
			}
		}
		private EventHandler umRozCzMM;
		public event EventHandler eventUpdate_UmRozCzMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				umRozCzMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				umRozCzMM -= value;
			}
		}
		private EventHandler umBiezMM;
		public event EventHandler eventUpdate_UmBiezMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				umBiezMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				umBiezMM -= value;
			}
		}
		private EventHandler umKorMM;
		public event EventHandler eventUpdate_UmKorMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				umKorMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				umKorMM -= value;
			}
		}
		private EventHandler amBilBORR;
		/// <summary>
		/// This starts the group of events whose fields begin with am. Each has its own backing
		/// field and the same synchronized add and remove, so lock contention is shared with every
		/// other event on the instance.
		/// </summary>
		public event EventHandler eventUpdate_AmBilBORR
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amBilBORR += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amBilBORR -= value;
			}
		}
		private EventHandler amBilBiezRR;
		public event EventHandler eventUpdate_AmBilBiezRR
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amBilBiezRR += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amBilBiezRR -= value;
			}
		}
		private EventHandler amBilKorRR;
		public event EventHandler eventUpdate_AmBilKorRR
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amBilKorRR += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amBilKorRR -= value;
			}
		}
		private EventHandler amBilRozCzRR;
		public event EventHandler eventUpdate_AmBilRozCzRR
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amBilRozCzRR += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amBilRozCzRR -= value;
			}
		}
		private EventHandler amPodBORR;
		public event EventHandler eventUpdate_AmPodBORR
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amPodBORR += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amPodBORR -= value;
			}
		}
		private EventHandler amPodBiezRR;
		public event EventHandler eventUpdate_AmPodBiezRR
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amPodBiezRR += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amPodBiezRR -= value;
			}
		}
		private EventHandler amPodKorRR;
		public event EventHandler eventUpdate_AmPodKorRR
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amPodKorRR += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amPodKorRR -= value;
			}
		}
		private EventHandler amPodRozCzRR;
		public event EventHandler eventUpdate_AmPodRozCzRR
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amPodRozCzRR += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amPodRozCzRR -= value;
			}
		}
		private EventHandler amBilBOMM;
		public event EventHandler eventUpdate_AmBilBOMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amBilBOMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amBilBOMM -= value;
			}
		}
		private EventHandler amBilBiezMM;
		public event EventHandler eventUpdate_AmBilBiezMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amBilBiezMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amBilBiezMM -= value;
			}
		}
		private EventHandler amBilKorMM;
		public event EventHandler eventUpdate_AmBilKorMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amBilKorMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amBilKorMM -= value;
			}
		}
		private EventHandler amBilRozCzMM;
		public event EventHandler eventUpdate_AmBilRozCzMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amBilRozCzMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amBilRozCzMM -= value;
			}
		}
		private EventHandler amPodBOMM;
		public event EventHandler eventUpdate_AmPodBOMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amPodBOMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amPodBOMM -= value;
			}
		}
		private EventHandler amPodBiezMM;
		public event EventHandler eventUpdate_AmPodBiezMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amPodBiezMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amPodBiezMM -= value;
			}
		}
		private EventHandler amPodKorMM;
		public event EventHandler eventUpdate_AmPodKorMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amPodKorMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amPodKorMM -= value;
			}
		}
		private EventHandler amPodRozCzMM;
		public event EventHandler eventUpdate_AmPodRozCzMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amPodRozCzMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amPodRozCzMM -= value;
			}
		}
		private EventHandler amNKUPRR;
		/// <summary>
		/// Subscribers to this event are kept apart from eventUpdate_AmNKUPMM below, even though
		/// their names differ only in suffix. A handler meant for both must be added to each.
		/// </summary>
		public event EventHandler eventUpdate_AmNKUPRR
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amNKUPRR += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amNKUPRR -= value;
			}
		}
		private EventHandler amNKUPMM;
		public event EventHandler eventUpdate_AmNKUPMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amNKUPMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amNKUPMM -= value;
			}
		}
		private EventHandler amBilNarast;
		public event EventHandler eventUpdate_AmBilNarast
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amBilNarast += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amBilNarast -= value;
			}
		}
		private EventHandler amPodNarast;
		public event EventHandler eventUpdate_AmPodNarast
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amPodNarast += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amPodNarast -= value;
			}
		}
		private EventHandler dotacNKUPNarast;
		public event EventHandler eventUpdate_DotacNKUPNarast
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				dotacNKUPNarast += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				dotacNKUPNarast -= value;
			}
		}
		private EventHandler dotacNKUPRR;
		public event EventHandler eventUpdate_DotacNKUPRR
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				dotacNKUPRR += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				dotacNKUPRR -= value;
			}
		}
		private EventHandler dotacNKUPMM;
		public event EventHandler eventUpdate_DotacNKUPMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				dotacNKUPMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				dotacNKUPMM -= value;
			}
		}
		private EventHandler dotacNRozCzRR;
		public event EventHandler eventUpdate_DotacNRozCzRR
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				dotacNRozCzRR += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				dotacNRozCzRR -= value;
			}
		}
		private EventHandler dotacNRozCzMM;
		public event EventHandler eventUpdate_DotacNRozCzMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				dotacNRozCzMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				dotacNRozCzMM -= value;
			}
		}
		private EventHandler ulgaInwNarast;
		public event EventHandler eventUpdate_UlgaInwNarast
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				ulgaInwNarast += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				ulgaInwNarast -= value;
			}
		}
		private EventHandler ulgaInwRR;
		public event EventHandler eventUpdate_UlgaInwRR
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				ulgaInwRR += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				ulgaInwRR -= value;
			}
		}
		private EventHandler ulgaInwMM;
		public event EventHandler eventUpdate_UlgaInwMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				ulgaInwMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				ulgaInwMM -= value;
			}
		}
		private EventHandler ulgaInwRozCzRR;
		public event EventHandler eventUpdate_UlgaInwRozCzRR
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				ulgaInwRozCzRR += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				ulgaInwRozCzRR -= value;
			}
		}
		private EventHandler ulgaInwRozCzMM;
		public event EventHandler eventUpdate_UlgaInwRozCzMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				ulgaInwRozCzMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				ulgaInwRozCzMM -= value;
			}
		}
		private EventHandler syRoMaj;
		/// <summary>
		/// The events from here on follow the identical pattern. Adding to or removing from any of
		/// them takes the same instance lock as the earlier events.
		/// </summary>
		public event EventHandler eventUpdate_SyRoMaj
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				syRoMaj += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				syRoMaj -= value;
			}
		}
		private EventHandler syGrRoMaj;
		public event EventHandler eventUpdate_SyGrRoMaj
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				syGrRoMaj += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				syGrRoMaj -= value;
			}
		}
		private EventHandler syGoWy;
		public event EventHandler eventUpdate_SyGoWy
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				syGoWy += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				syGoWy -= value;
			}
		}
		private EventHandler syRodzDz;
		public event EventHandler eventUpdate_SyRodzDz
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				syRodzDz += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				syRodzDz -= value;
			}
		}
		private EventHandler sumaIloCzSkl;
		public event EventHandler eventUpdate_SumaIloCzSkl
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				sumaIloCzSkl += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				sumaIloCzSkl -= value;
			}
		}
		private EventHandler syGrWNP;
		public event EventHandler eventUpdate_SyGrWNP
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				syGrWNP += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				syGrWNP -= value;
			}
		}
		private EventHandler syDotacji;
		public event EventHandler eventUpdate_SyDotacji
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				syDotacji += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				syDotacji -= value;
			}
		}
		private EventHandler dzZakup;
		public event EventHandler eventUpdate_DzZakup
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				dzZakup += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				dzZakup -= value;
			}
		}
		private EventHandler dzPrzych;
		public event EventHandler eventUpdate_DzPrzych
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				dzPrzych += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				dzPrzych -= value;
			}
		}
		private EventHandler dzRozch;
		public event EventHandler eventUpdate_DzRozch
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				dzRozch += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				dzRozch -= value;
			}
		}
		private EventHandler dzEkspl;
		public event EventHandler eventUpdate_DzEkspl
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				dzEkspl += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				dzEkspl -= value;
			}
		}
		private EventHandler nrFabr;
		public event EventHandler eventUpdate_NrFabr
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				nrFabr += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				nrFabr -= value;
			}
		}
		private EventHandler iloCzSkl;
		public event EventHandler eventUpdate_IloCzSkl
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				iloCzSkl += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				iloCzSkl -= value;
			}
		}
		private EventHandler syTyp;
		public event EventHandler eventUpdate_SyTyp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				syTyp += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				syTyp -= value;
			}
		}
		private EventHandler iloKontMPK;
		public event EventHandler eventUpdate_IloKontMPK
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				iloKontMPK += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				iloKontMPK -= value;
			}
		}
		private EventHandler amPodRozOgRR;
		public event EventHandler eventUpdate_AmPodRozOgRR
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amPodRozOgRR += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amPodRozOgRR -= value;
			}
		}
		private EventHandler amPodRozOgMM;
		public event EventHandler eventUpdate_AmPodRozOgMM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				amPodRozOgMM += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				amPodRozOgMM -= value;
			}
		}
		private EventHandler puste110;
		/// <summary>
		/// eventUpdate_Puste110, eventUpdate_Puste111 and eventUpdate_Puste114 are ordinary events
		/// with their own fields and the same synchronized accessors as the rest.
		/// </summary>
		public event EventHandler eventUpdate_Puste110
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				puste110 += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				puste110 -= value;
			}
		}
		private EventHandler puste111;
		public event EventHandler eventUpdate_Puste111
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				puste111 += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				puste111 -= value;
			}
		}
		private EventHandler puste114;
		public event EventHandler eventUpdate_Puste114
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				puste114 += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				puste114 -= value;
			}
		}

		//ResetIdentity
		public virtual void ResetIdentity()
		{
			// After this reset the object keeps no row reference and no key values. Every identity
			// field is null until ReadIdentity or UpdateIdentity fills them again. The editable
			// properties such as KRST or NrInw are not touched, so they keep whatever was last
			// read or assigned.
			this.dataRowView = null;

			// Assigning null to all four identity fields means their types accept null, unlike the
			// non-null values ReadIdentity stores.
			this.identityRok = null;
			this.identityMiesiac = null;
			this.identityKRST = null;
			this.identityNrInw = null;
		}

		//ReadIdentity
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			// The DataRowView reference itself is kept, not a copy of its values. Later changes
			// made through that view are visible via this field.
			this.dataRowView = dataRowView;

			// The key is read from the row passed in, with the three integer columns converted
			// through DbIntegerToInt and NrInw through DbStringToString. Only the identity fields
			// change here; the editable Rok, Miesiac, KRST and NrInw values still need the
			// matching Read* calls. If a column name is absent from the view, the DataRowView
			// indexer throws, and that throw happens before the later identity fields are set.
			this.identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			this.identityMiesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
			this.identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
			this.identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
		}

		//UpdateIdentity
		void UpdateIdentity()
		{
			// UpdateIdentity takes the key from the current backing values rather than from any
			// row, and it leaves dataRowView as it was. For example, if ReadIdentity stored
			// identityMiesiac as 3 and Miesiac.field_Miesiac was later set to 4, this call makes
			// identityMiesiac 4. Rok and Miesiac are read from nested objects, while KRST and
			// NrInw come from this object's own fields.
			this.identityRok = Rok.field_Rok;
			this.identityMiesiac = Miesiac.field_Miesiac;
			this.identityKRST = field_KRST;
			this.identityNrInw = field_NrInw;
		}

		//ReadRok
		public virtual void ReadRok(DataRowView dataRowView)
		{
			// The value goes through the Rok.Rok property of the nested object, not into
			// identityRok. The identity keeps its earlier value until ReadIdentity or
			// UpdateIdentity runs.
			Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}

		//ReadMiesiac
		public virtual void ReadMiesiac(DataRowView dataRowView)
		{
			// Like ReadRok, this writes to a member of a nested object, Miesiac.Miesiac, and
			// leaves identityMiesiac unchanged.
			Miesiac.Miesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
		}

		//ReadKRST
		public virtual void ReadKRST(DataRowView dataRowView)
		{
			// Unlike Rok and Miesiac, KRST is assigned directly on this object. UpdateIdentity
			// later copies it from field_KRST.
			KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
		}

		//ReadDSP
		public virtual void ReadDSP(DataRowView dataRowView)
		{
			// Every Read* method reads from the row passed as its argument, not from the stored
			// dataRowView field. A caller may load values from a different row than the one
			// captured by ReadIdentity.
			DSP = Storage.DbStringToString(dataRowView["DSP"]);
		}

		//ReadSyRodzWNP
		public virtual void ReadSyRodzWNP(DataRowView dataRowView)
		{
			// Text columns go through DbStringToString before assignment, and the same conversion
			// is used for the other string columns below.
			SyRodzWNP = Storage.DbStringToString(dataRowView["SyRodzWNP"]);
		}

		//ReadNrInw
		public virtual void ReadNrInw(DataRowView dataRowView)
		{
			// NrInw is both a key column and an editable value. This method updates only the
			// editable property, so identityNrInw can differ from NrInw until UpdateIdentity is
			// called.
			NrInw = Storage.DbStringToString(dataRowView["NrInw"]);
		}

		//ReadNazwa
		public virtual void ReadNazwa(DataRowView dataRowView)
		{
			// The column is named Nazwa, but its value lands in the NZ_asortymentu member of the
			// Nazwa object. Renaming either side breaks this mapping without a compile error.
			Nazwa.NZ_asortymentu = Storage.DbStringToString(dataRowView["Nazwa"]);
		}

		//ReadSyZak
		public virtual void ReadSyZak(DataRowView dataRowView)
		{
			// The integer from column SyZak is stored in the SY_zakladu_Z member of the nested
			// SyZak object.
			SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]);
		}

		//ReadSyStan
		public virtual void ReadSyStan(DataRowView dataRowView)
		{
			// SyStan and SyMod both write to a member named Konto_anal_, but on two separate
			// nested objects. Each keeps its own value.
			SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]);
		}

		//ReadSyMod
		public virtual void ReadSyMod(DataRowView dataRowView)
		{
			// The column name must match exactly, since the indexer looks it up by name at run
			// time.
			SyMod.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyMod"]);
		}

		//ReadLiczUmAm
		public virtual void ReadLiczUmAm(DataRowView dataRowView)
		{
			// String column, assigned straight to the LiczUmAm property after conversion.
			LiczUmAm = Storage.DbStringToString(dataRowView["LiczUmAm"]);
		}

		//ReadRachBilPod
		public virtual void ReadRachBilPod(DataRowView dataRowView)
		{
			// String column, assigned straight to the RachBilPod property after conversion.
			RachBilPod = Storage.DbStringToString(dataRowView["RachBilPod"]);
		}

		//ReadMetodaBil
		public virtual void ReadMetodaBil(DataRowView dataRowView)
		{
			// MetodaBil and MetodaPod are read as strings independently. Loading one does not set
			// the other.
			MetodaBil = Storage.DbStringToString(dataRowView["MetodaBil"]);
		}

		//ReadMetodaPod
		public virtual void ReadMetodaPod(DataRowView dataRowView)
		{
			MetodaPod = Storage.DbStringToString(dataRowView["MetodaPod"]);
		}

		//ReadStopaUstBil
		public virtual void ReadStopaUstBil(DataRowView dataRowView)
		{
			// Boolean columns are converted with DbBoolToBoolean and written to the Tak_Nie_P
			// member of their nested object. The same holds for StopaUstPod, BlokadaBil,
			// BlokadaPod and Sezon below.
			StopaUstBil.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["StopaUstBil"]);
		}

		//ReadStopaUstPod
		public virtual void ReadStopaUstPod(DataRowView dataRowView)
		{
			// This is a separate nested object from StopaUstBil, so the two flags are stored and
			// read apart.
			StopaUstPod.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["StopaUstPod"]);
		}

		//ReadStopaBil
		public virtual void ReadStopaBil(DataRowView dataRowView)
		{
			// Numeric columns are converted with DbNumberToDecimal, so the property receives a
			// decimal value.
			StopaBil = Storage.DbNumberToDecimal(dataRowView["StopaBil"]);
		}

		//ReadStopaPod
		public virtual void ReadStopaPod(DataRowView dataRowView)
		{
			// StopaPod uses the same decimal conversion as StopaBil but reads its own column.
			StopaPod = Storage.DbNumberToDecimal(dataRowView["StopaPod"]);
		}

		//ReadWspPodwBil
		public virtual void ReadWspPodwBil(DataRowView dataRowView)
		{
			// WspPodwBil is a decimal column, converted like the rates above.
			WspPodwBil = Storage.DbNumberToDecimal(dataRowView["WspPodwBil"]);
		}

		//ReadWspPodwPod
		public virtual void ReadWspPodwPod(DataRowView dataRowView)
		{
			// WspPodwPod mirrors WspPodwBil, using its own column name.
			WspPodwPod = Storage.DbNumberToDecimal(dataRowView["WspPodwPod"]);
		}

		//ReadWspSkupNskup
		public virtual void ReadWspSkupNskup(DataRowView dataRowView)
		{
			// WspSkupNskup follows the same decimal conversion, with a single column feeding a
			// single property.
			WspSkupNskup = Storage.DbNumberToDecimal(dataRowView["WspSkupNskup"]);
		}

		//ReadBlokadaBil
		public virtual void ReadBlokadaBil(DataRowView dataRowView)
		{
			// BlokadaBil and BlokadaPod are separate flags. A subclass may override either read,
			// since every Read* method is virtual.
			BlokadaBil.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["BlokadaBil"]);
		}

		//ReadBlokadaPod
		public virtual void ReadBlokadaPod(DataRowView dataRowView)
		{
			// BlokadaPod is converted the same way as BlokadaBil and written to its own object's
			// Tak_Nie_P.
			BlokadaPod.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["BlokadaPod"]);
		}

		//ReadSezon
		public virtual void ReadSezon(DataRowView dataRowView)
		{
			// Sezon is the last boolean column loaded here, converted like the others.
			Sezon.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Sezon"]);
		}
	}
}
