/*
 * Models a flag-style enumeration. Each value carries an integer bit mask with English and Chinese
 * names, and a subclass supplies a factory (New) and the list of defined values (AllValues). The |
 * operator builds a new combined value through New. The & operator first looks its result up in
 * AllValues, so defined values are reused. Equality and hashing look only at the bit mask, so
 * names never affect comparison.
 */
using System.Collections.Generic;
using System.Text;
using GARTEDOR.OEM;
using DevExpress.XtraEditors;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;


namespace GARTEDOR.CommonData
{
    #region 业务实体抽象类
    /// <summary>
    /// 定义业务实体
    /// </summary>
    public abstract class BitEnu
    {
        private int bit;
        private string en;
        private string cn;
        /// <summary>
        /// The operators call this factory to build a value of the concrete subclass; &amp; passes
        /// null names when no defined value matches.
        /// </summary>
        protected abstract BitEnu New(int bit, string en, string cn);
        /// <summary>
        /// Find searches these defined values, which lets &amp; return an existing instance instead
        /// of a new one.
        /// </summary>
        protected abstract IEnumerable<BitEnu> AllValues { get; }
        protected BitEnu(int bit, string en, string cn)
        {
            this.bit = bit;
            this.en = en;
            this.cn = cn;
        }
        /// <summary> 标志位 </summary>
        public int Bit { get { return bit; } }
        /// <summary> 英文名 </summary>
        public string En { get { return en; } }
        /// <summary> 中文名 </summary>
        public string Cn { get { return cn; } }


        public static BitEnu operator | (BitEnu a, BitEnu b)
        {
            // Example: bits 1 ("A") and 4 ("C") give bit 5 named "A,C". The result is always a new
            // object, even if a defined value already has bit 5.
            return a.New(a.bit | b.bit, Join(a.en, b.en), Join(a.cn, b.cn));
        }
        public static BitEnu operator & (BitEnu a, BitEnu b)
        {
            int i = a.bit & b.bit;
            BitEnu o = a.Find(i);
            if (o == null)
                return a.New(i, null, null);
            return o;
        }
        public static bool operator ==(BitEnu a, BitEnu b)
        {
            bool an = ReferenceEquals(a, null);
            bool bn = ReferenceEquals(b, null);
            if (an && bn) return true;
            if (an || bn) return false;
            return a.bit == b.bit;
        }
        public static bool operator !=(BitEnu a, BitEnu b)
        {
            return !(a == b);
        }
        public override bool Equals(object obj)
        {
            BitEnu b = obj as BitEnu;
            if (b == null) return false;
            return this.bit == b.bit;
        }
        public override int GetHashCode()
        {
            return this.bit;
        }
        private static string Join(params string[] ss)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string s in ss)
            {
                if (sb.Length > 0) sb.Append(',');
                sb.Append(s);
            }
            return sb.ToString();
        }
        public bool Contains(BitEnu obj)
        {
            // True when every bit of obj is also set here, so an obj with bit 0 is contained in
            // any value.
            return (this.bit & obj.bit) == obj.bit;
        }
        private BitEnu Find(int i)
        {
            foreach (BitEnu enu in AllValues)
            {
                if (enu.bit == i) return enu;
            }
            return null;
        }

        public override string ToString()
        {
            return this.en;
        }

    }
    #endregion

}
