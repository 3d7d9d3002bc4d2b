/*
 * Keeps RokProd as a change-tracked long: any differing value is stored as-is, sets
 * isDirty_RokProd and raises eventUpdate_RokProd.
 */
namespace RalsaDex {
    public partial class TableAMNKaSTra {
        public virtual string FormatRokProd {
		get { return "N##########"; }
	}
	public virtual long RokProd {
		get { return field_RokProd; }
		set {
			if(field_RokProd != value) {
				field_RokProd = value;
				isDirty_RokProd = true;
				if(eventUpdate_RokProd != null) eventUpdate_RokProd(this, null);
			}
		}
	}
    }
}
