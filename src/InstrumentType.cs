/*
 * Defines a fixed set of instrument kinds, each pairing a name with an integer code, plus a
 * registry that maps codes back to instances. Every constructor call adds its instance to a shared
 * static table keyed by code. The public static fields therefore fill the table as the class
 * initializes, and getInstrument adds entries for codes it has not seen. Codes combine a base kind
 * with put and option bit flags, which the IsOpt, IsPutOpt, IsCallOpt and Expires properties test.
 * Instances sort by display name.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace SyreLor.OrderEntry
{
    public class InstrumentType : IComparable
    {
        /// <summary>
        /// Must stay declared above the static instances: static fields initialize in textual
        /// order, and each constructor call below adds to this table, which would still be null if
        /// it came later.
        /// </summary>
        static Hashtable typeMap = new Hashtable();

        /// <summary>
        /// Each code may be registered once, because Hashtable.Add in the constructor throws on a
        /// repeated key and that would fail class initialization.
        /// </summary>
        public static InstrumentType UNKNOWN = new InstrumentType("Unknown", T_UNK);
        public static InstrumentType FUTURE = new InstrumentType("Future", T_FUT);
        public static InstrumentType STOCK = new InstrumentType("Stock", T_STK);
        public static InstrumentType FX = new InstrumentType("Fx", T_FX);
        public static InstrumentType NOTE = new InstrumentType("Note", T_NOTE);
        public static InstrumentType MORT = new InstrumentType("Mort", T_MORT);
        public static InstrumentType IX = new InstrumentType("Index", T_IX);
        public static InstrumentType BOND = new InstrumentType("Bond", T_BOND);
        public static InstrumentType MUT = new InstrumentType("Mut", T_MUT);
        public static InstrumentType MM = new InstrumentType("MM", T_MM);
        public static InstrumentType FUND = new InstrumentType("Fund", T_FUND);
        public static InstrumentType CASH = new InstrumentType("Cash", T_CASH);
        public static InstrumentType SPREAD = new InstrumentType("Spread", T_SPREAD);
        public static InstrumentType MUNI = new InstrumentType("Muni", T_MUNI);
        public static InstrumentType SWAP = new InstrumentType("Swap", T_SWAP);
        public static InstrumentType CONT = new InstrumentType("Cont", T_CONT);
        public static InstrumentType FWD = new InstrumentType("Fwd", T_FWD);
        public static InstrumentType PSEUDO = new InstrumentType("Pseudo", T_JACC_PSEUDO);
        public static InstrumentType FUT_CALL = new InstrumentType("FutCall", T_FUT_OPT);
        public static InstrumentType FUT_PUT = new InstrumentType("FutPut", T_FUT_OPT | T_PUT);
        public static InstrumentType STK_CALL = new InstrumentType("StkCall", T_STK_OPT);
        public static InstrumentType STK_PUT = new InstrumentType("StkPut", T_STK_OPT | T_PUT);
        public static InstrumentType FX_CALL = new InstrumentType("FxCall", T_FX_OPT);
        public static InstrumentType FX_PUT = new InstrumentType("FxPut", T_FX_OPT | T_PUT);
        public static InstrumentType IX_CALL = new InstrumentType("IdxCall", T_IX_OPT);
        public static InstrumentType IX_PUT = new InstrumentType("IdxPut", T_IX_OPT | T_PUT);
        public static InstrumentType NOTE_CALL = new InstrumentType("NoteCall", T_NOTE_OPT);
        public static InstrumentType NOTE_PUT = new InstrumentType("NotePut", T_NOTE_OPT | T_PUT);
        public static InstrumentType CASH_CALL = new InstrumentType("CashCall", T_CASH_OPT);
        public static InstrumentType CASH_PUT = new InstrumentType("CashPut", T_CASH_OPT | T_PUT);
        public static InstrumentType PLATTS = new InstrumentType("Platts", T_PLATTS);
    
        internal const int T_UNK = 0x00;   /* unknown */
        internal const int T_FUT = 0x01;
        internal const int T_STK = 0x02;
        internal const int T_FX = 0x03;
        internal const int T_NOTE = 0x04;
        internal const int T_MORT = 0x05;
        internal const int T_IX = 0x06;
        internal const int T_BOND = 0x08;
        internal const int T_MUT = 0x09;
        internal const int T_MM = 0x0A;
        internal const int T_FUND = 0x0B;
        internal const int T_CASH = 0x0C;
        internal const int T_SPREAD = 0x0D;
        internal const int T_MUNI = 0x0E;  /* Municipal Bond */
        internal const int T_SWAP = 0x0F;
    
        internal const int T_CONT = 0x1E;  /* Internal Only */
        internal const int T_FWD = 0x20;
    
        /// <summary>
        /// Flag bits that combine with a base code, so FUT_PUT is 0x80 | 0x01 | 0x40 = 0xC1.
        /// </summary>
        internal const int T_PUT = 0x40;   /* Put attribute, ored w/ others */
        internal const int T_OPT = 0x80;   /* Option attribute, ored w/ others */
        /// <summary>
        /// Has every low bit set, so the flag tests below exclude it explicitly rather than report
        /// it as an option.
        /// </summary>
        internal const int T_JACC_PSEUDO = 0xFFFF; /* Pseudo Type for searches*/
        internal const int T_FUT_OPT = T_OPT | T_FUT;
        internal const int T_STK_OPT = T_OPT | T_STK;
        internal const int T_FX_OPT  = T_OPT | T_FX;
        internal const int T_IX_OPT  = T_OPT | T_IX;
        internal const int T_NOTE_OPT = T_OPT | T_NOTE;
        internal const int T_CASH_OPT = T_OPT | T_CASH;
        internal const int T_PLATTS = 0x2C;/* Additional instrument type for displaying Platts symbol */

        private string invariantName;
        private string displayName;
        private int type;


        private InstrumentType(string name, int type)
        {
            this.invariantName = name;
            this.displayName = name;
            this.type = type;
            // Keyed by the boxed int code; Hashtable compares keys by value, so getInstrument
            // finds this entry using a separately boxed int.
            typeMap.Add(type, this);
        }

        public override string ToString()
        {
            return displayName;
        }

        public int Type
        {
            get { return type; }
        }

        public string InvariantName
        {
            get { return invariantName; }
        }

        public string DisplayName
        {
            get { return displayName; }
        }

        /// <summary>
        /// Returns the registered instance for a code. For an unseen code it builds one named by
        /// the code in uppercase hex, so 0x85 becomes "85", and the constructor registers it; later
        /// calls then return that same object and it appears in GetAllInstrumentTypes.
        /// </summary>
        public static InstrumentType getInstrument(int type) 
        {
            InstrumentType insType = (InstrumentType)typeMap[type];
            if (insType == null)
            {
                return new InstrumentType(String.Format("{0:X}", type), type);
            }
            else
                return insType;
        }

        public static ICollection GetAllInstrumentTypes()
        {
            return typeMap.Values;
        }

        /// <summary>
        /// Scans the registry linearly; Hashtable enumeration order is unspecified, so with
        /// duplicate display names the match returned is whichever comes first, and null means no
        /// match.
        /// </summary>
        public static InstrumentType GetByDisplayName(string displayName)
        {
            foreach (InstrumentType type in typeMap.Values)
            {
                if (type.DisplayName == displayName)
                {
                    return type;
                }
            }
            return null;
        }

        public bool IsOpt
        {
            // Tests the 0x80 bit: STK_CALL 0x82 gives true, STOCK 0x02 gives false.
            get { return type != T_JACC_PSEUDO && ((type & T_OPT) != 0); }
        }

        public bool IsPutOpt
        {
            get { return IsOpt && ((type & T_PUT) != 0); }
        }

        public bool IsCallOpt
        {
            // Any option without the 0x40 bit, so FUT_CALL 0x81 is a call and FUT_PUT 0xC1 is not.
            get { return IsOpt && !IsPutOpt; }
        }

        public bool Expires
        {
            // True when the code has the 0x01 bit or the 0x80 bit: FX 0x03 & 0x81 = 0x01 gives
            // true, STOCK 0x02 & 0x81 = 0 gives false.
            get { return type != T_JACC_PSEUDO &&  ((type & T_FUT_OPT) != 0); }
        }

        public int CompareTo(Object o)
        {
            // Uses culture-sensitive string comparison of display names; the argument must be an
            // InstrumentType or the cast throws.
            return displayName.CompareTo(((InstrumentType)o).displayName);
        }
    }
}
