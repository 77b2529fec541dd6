/*
 * Implements part of Telerik OpenAccess's PersistenceCapable contract for CoolingPackage, letting
 * the attached state manager read field values by slot number, refresh the instance flags, run
 * pre-serialization work and obtain new blank instances. OpenAccessEnhancedProvideFields walks an
 * array of slot numbers and calls OpenAccessEnhancedProvideField once per entry, which maps the
 * slot to one field and the matching typed Provided call. OpenAccessEnhancedReplaceFields runs the
 * same loop over OpenAccessEnhancedReplaceField. The state manager in
 * OpenAccessEnhancedStateManager is the shared state read by the per-slot, flag and pre-serialize
 * methods; the flag and pre-serialize methods do nothing while it is null.
 */
namespace BelveNix {
    public partial class CoolingPackage : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        /// <summary>
        /// Hands the current value of one field to the state manager, chosen by its absolute slot
        /// number. The switch fixes a one-to-one map from local offsets 0 through 88 to fields. The
        /// state manager relies on that map staying stable, so inserting, removing or reordering a
        /// case shifts every later slot and sends values to the wrong place.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Subtracting OpenAccessEnhancedInheritedFieldCount turns the absolute slot into an
            // offset local to this class, so slots below it belong to base types. For example, if
            // the inherited count were 3, fieldNumber 5 would give offset 2 and land on case 2.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                // Offsets 0 and 1 use the plain ProvidedField call, which takes a non-nullable
                // value; the nullable, string and object slots each use their own Provided
                // variant.
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.bc);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.bd);
                    break;
                case 2:
                    // From offset 2 the values go through ProvidedNullableField, so a null value
                    // can be passed on as it is. This continues through offset 39 for the decimal
                    // and int slots.
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.be);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.bf);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.bg);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.bh);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.bi);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.bj);
                    break;
                case 8:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.bk);
                    break;
                case 9:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.bl);
                    break;
                case 10:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.bm);
                    break;
                case 11:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.bn);
                    break;
                case 12:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.bo);
                    break;
                case 13:
                    // Offset 13 is the first int slot and still uses the nullable variant; offset
                    // 22 is the other nullable int.
                    OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.bp);
                    break;
                case 14:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.bq);
                    break;
                case 15:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.br);
                    break;
                case 16:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.bs);
                    break;
                case 17:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.bt);
                    break;
                case 18:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.bu);
                    break;
                case 19:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.bv);
                    break;
                case 20:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.bw);
                    break;
                case 21:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.bx);
                    break;
                case 22:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.bz);
                    break;
                case 23:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.ca);
                    break;
                case 24:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.cb);
                    break;
                case 25:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.cc);
                    break;
                case 26:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.cd);
                    break;
                case 27:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.ce);
                    break;
                case 28:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.cf);
                    break;
                case 29:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.cg);
                    break;
                case 30:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.ch);
                    break;
                case 31:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.ci);
                    break;
                case 32:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.cj);
                    break;
                case 33:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.ck);
                    break;
                case 34:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.cl);
                    break;
                case 35:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.cm);
                    break;
                case 36:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.cn);
                    break;
                case 37:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.co);
                    break;
                case 38:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.cp);
                    break;
                case 39:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this.cq);
                    break;
                case 40:
                    // Offset 40 switches back to the plain ProvidedField call for a non-nullable
                    // int. From here, decimal and int values use that call up to offset 84.
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this.cr);
                    break;
                case 41:
                    // String slots use ProvidedStringField rather than a generic call; offset 85
                    // is the only other one.
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.cs);
                    break;
                case 42:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.ct);
                    break;
                case 43:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.cu);
                    break;
                case 44:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.cv);
                    break;
                case 45:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.cw);
                    break;
                case 46:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.cx);
                    break;
                case 47:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.cy);
                    break;
                case 48:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.cz);
                    break;
                case 49:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.da);
                    break;
                case 50:
                    // Slot order follows the case list, not the alphabetical order of the field
                    // names. Offset 50 maps to df, and db through de appear later at 65 to 68.
                    // Sorting the cases by name would change which value each slot returns.
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.df);
                    break;
                case 51:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.dg);
                    break;
                case 52:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.dl);
                    break;
                case 53:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.dm);
                    break;
                case 54:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.ds);
                    break;
                case 55:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this.dt);
                    break;
                case 56:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.dy);
                    break;
                case 57:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.dz);
                    break;
                case 58:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.ee);
                    break;
                case 59:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.ef);
                    break;
                case 60:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.eg);
                    break;
                case 61:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.eh);
                    break;
                case 62:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.ei);
                    break;
                case 63:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this.ej);
                    break;
                case 64:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.ek);
                    break;
                case 65:
                    // Offsets 65 through 68 return to the names skipped between offsets 49 and 50,
                    // keeping their position in the slot order.
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.db);
                    break;
                case 66:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.dc);
                    break;
                case 67:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.dd);
                    break;
                case 68:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.de);
                    break;
                case 69:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.dh);
                    break;
                case 70:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.di);
                    break;
                case 71:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.dj);
                    break;
                case 72:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.dk);
                    break;
                case 73:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.dn);
                    break;
                case 74:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.dp);
                    break;
                case 75:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.dq);
                    break;
                case 76:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.dr);
                    break;
                case 77:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.du);
                    break;
                case 78:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.dv);
                    break;
                case 79:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.dw);
                    break;
                case 80:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.dx);
                    break;
                case 81:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.ea);
                    break;
                case 82:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.eb);
                    break;
                case 83:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.ec);
                    break;
                case 84:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.ed);
                    break;
                case 85:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.el);
                    break;
                case 86:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.em);
                    break;
                case 87:
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this.en);
                    break;
                case 88:
                    // Offset 88 is the last slot and the only one passed through
                    // ProvidedObjectField, carrying the _GenApps reference.
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._GenApps);
                    break;
                default:
                    // Any offset outside 0 to 88 ends here with a MemberAccessException. That
                    // covers a fieldNumber above this class's range, or below
                    // OpenAccessEnhancedInheritedFieldCount, which gives a negative offset.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        /// <summary>
        /// Lets the state manager prepare this instance before serialization by calling
        /// PreSerialize with the instance itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            // A detached instance has no state manager, so the call returns without doing anything
            // rather than dereferencing null.
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        /// <summary>
        /// Overwrites OpenAccessEnhancedFlags with whatever ReplacingFlags returns for this
        /// instance, discarding the previous flags. With no state manager, the flags are left
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        /// <summary>
        /// Calls OpenAccessEnhancedReplaceField once per entry in array order. An empty array does
        /// nothing, a repeated slot number is processed again each time, and a null array throws
        /// NullReferenceException on the Length read.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        /// <summary>
        /// Calls OpenAccessEnhancedProvideField once per entry in array order. An empty array
        /// provides nothing, a duplicate provides the same field twice, an out-of-range entry
        /// throws and stops the loop partway, and a null array throws on the Length read.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        /// <summary>
        /// Factory that returns a fresh CoolingPackage built by the parameterless constructor. It
        /// is typed as PersistenceCapable so callers can create instances without naming this
        /// class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new CoolingPackage();
        }
    }
}
