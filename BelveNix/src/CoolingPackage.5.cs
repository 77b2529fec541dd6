/*
 * Copies values supplied by the OpenAccess state manager into the persistent fields of a
 * CoolingPackage instance, one field per call. OpenAccessEnhancedReplaceField first turns the
 * absolute field number into a slot number for this class by subtracting
 * OpenAccessEnhancedInheritedFieldCount. It then picks the single matching case, which asks
 * OpenAccessEnhancedStateManager for the value with the Replacing method that fits the value's
 * kind and stores the result in the field. Slots 0 to 88 are handled, and any other slot throws.
 * The state manager is only read inside the valid cases, so if it is null, a valid slot throws
 * NullReferenceException and an invalid one reaches the default throw.
 */
using System;
using System.Collections.Generic;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using System.ComponentModel;
using System.Collections;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace BelveNix
{
	public partial class CoolingPackage : PersistenceCapable
	{
		#region OpenAccess

        /// <summary>
        /// EditorBrowsableState.Never hides this method from IntelliSense listings. Because it is
        /// virtual, a derived class can override it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps the absolute number onto this class's own
            // slots. For example, with an inherited count of 3, fieldNumber 3 selects case 0 and
            // fieldNumber 91 selects case 88. fieldNumber 2 gives -1 and falls through to the
            // default throw, as does fieldNumber 92, which gives 89.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                // Slots 0 and 1 use the non-nullable ReplacingField<decimal>, so they receive a
                // plain decimal with no null case. The mapping from case to field is the whole
                // contract of this method: swapping two cases would store each value in the other
                // field without any error.
                case 0:
                    // Each call passes this and the original absolute fieldNumber, not the
                    // relative slot. The state manager is therefore asked about the same number it
                    // was given, and the subtraction only chooses which field receives the answer.
                    this.bc = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 1:
                    this.bd = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                // From slot 2 the nullable form ReplacingNullableField<decimal> is used, so these
                // slots can receive null as well as a decimal value. The generic argument has to
                // agree with the type of the field being assigned.
                case 2:
                    this.be = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 3:
                    this.bf = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 4:
                    this.bg = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 5:
                    this.bh = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 6:
                    this.bi = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 7:
                    this.bj = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 8:
                    this.bk = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 9:
                    this.bl = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 10:
                    this.bm = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 11:
                    this.bn = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 12:
                    this.bo = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                // Slot 13 is one of only two nullable int slots; slot 22 is the other. Both sit
                // inside the run of nullable decimal slots, so the generic argument cannot be
                // assumed from a case's neighbours.
                case 13:
                    this.bp = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;;
                case 14:
                    this.bq = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 15:
                    this.br = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 16:
                    this.bs = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 17:
                    this.bt = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 18:
                    this.bu = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 19:
                    this.bv = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 20:
                    this.bw = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 21:
                    this.bx = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                // Slot 22 is the second and last nullable int. It falls between nullable decimal
                // slots 21 and 23.
                case 22:
                    this.bz = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;;
                case 23:
                    this.ca = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 24:
                    this.cb = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 25:
                    this.cc = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 26:
                    this.cd = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 27:
                    this.ce = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 28:
                    this.cf = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 29:
                    this.cg = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 30:
                    this.ch = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 31:
                    this.ci = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 32:
                    this.cj = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 33:
                    this.ck = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 34:
                    this.cl = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 35:
                    this.cm = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 36:
                    this.cn = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 37:
                    this.co = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 38:
                    this.cp = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 39:
                    // Slot 39 is the last nullable slot, ending the run from 2 to 39. No int or
                    // decimal slot from 40 onward can receive null.
                    this.cq = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;;
                case 40:
                    // Slot 40 returns to the non-nullable ReplacingField form, here with int. The
                    // three non-nullable int slots are 40, 55 and 63.
                    this.cr = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;;
                case 41:
                    // Strings go through ReplacingStringField rather than the generic methods, and
                    // the result is cast to string. A null result passes this cast unchanged and
                    // leaves the field null.
                    this.cs = (string) this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;;
                case 42:
                    // Slots 42 to 54 are a run of non-nullable decimals. The field names here do
                    // not follow slot order, since slot 49 is da and slot 50 is df. A field's slot
                    // therefore cannot be worked out from its name.
                    this.ct = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 43:
                    this.cu = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 44:
                    this.cv = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 45:
                    this.cw = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 46:
                    this.cx = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 47:
                    this.cy = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 48:
                    this.cz = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 49:
                    this.da = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 50:
                    this.df = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 51:
                    this.dg = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 52:
                    this.dl = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 53:
                    this.dm = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 54:
                    this.ds = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 55:
                    // Slot 55 is the second non-nullable int, set through ReplacingField<int> like
                    // slot 40.
                    this.dt = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;;
                case 56:
                    this.dy = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 57:
                    this.dz = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 58:
                    this.ee = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 59:
                    this.ef = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 60:
                    this.eg = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 61:
                    this.eh = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 62:
                    this.ei = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 63:
                    // Slot 63 is the third and last non-nullable int. Every other value slot from
                    // 42 to 87 takes a decimal or a string.
                    this.ej = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;;
                case 64:
                    this.ek = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 65:
                    // Slot 65 goes back to names that come alphabetically before the ones in slots
                    // 50 to 64, starting with db and running to de. Cases are matched only by slot
                    // number, so sorting them by field name would send values to the wrong fields.
                    this.db = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 66:
                    this.dc = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 67:
                    this.dd = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 68:
                    this.de = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 69:
                    this.dh = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 70:
                    this.di = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 71:
                    this.dj = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 72:
                    this.dk = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 73:
                    // Slot 73 assigns dn, and no case assigns a field named do. The slot numbers
                    // themselves still run on without a gap, from 73 to 74.
                    this.dn = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 74:
                    this.dp = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 75:
                    this.dq = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 76:
                    this.dr = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 77:
                    this.du = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 78:
                    this.dv = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 79:
                    this.dw = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 80:
                    this.dx = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 81:
                    // Slots 81 to 84 assign ea to ed, which fill the alphabetical gap between dz
                    // in slot 57 and ee in slot 58.
                    this.ea = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 82:
                    this.eb = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 83:
                    this.ec = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 84:
                    this.ed = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 85:
                    // Slot 85 is the second of the two string slots; the first is slot 41. Like
                    // slot 41, it goes through ReplacingStringField with the same string cast.
                    this.el = (string) this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;;
                case 86:
                    // Slots 86 and 87 are the last value slots, both non-nullable decimals.
                    this.em = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 87:
                    this.en = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;;
                case 88:
                    // The final slot is the only collection. ReplacingObjectField's result is cast
                    // to IList<GenApp>. A null result passes the cast, but an object that does not
                    // implement IList<GenApp> throws InvalidCastException. The reference is stored
                    // as returned.
                    this._GenApps = (IList<GenApp>) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;;
                default:
                    // This case is reached for any relative slot below 0 or above 88, that is, a
                    // number outside this class's 89 handled slots. The exception message is a
                    // fixed text that always reports slot=-1, so the fieldNumber that was actually
                    // passed does not appear in the exception.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

		#endregion
	}
}
