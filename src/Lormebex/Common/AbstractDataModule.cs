/*
 * Keeps one exam section's values in a key-to-object table. Derived modules fill the table from a
 * view (GetData), push it back into the view (SetData) and turn it into description text
 * (FillRender). The typed getters convert stored objects with invariant culture. The checkbox
 * helpers map a group's checkboxes to an int bitmask and back, and Empty/EmptyAll decide whether a
 * section has anything to print.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace Lormebex.Common
{
    /// <summary>
    /// Dane jednej części badania: wartości pod kluczami, przenoszone z widoku i do widoku,
    /// oraz ich część opisu badania.
    /// </summary>
    public abstract class AbstractDataModule
    {
        /// <summary>
        /// Invariant culture makes stored values convert the same way under any system locale, so
        /// 85.5 keeps its dot rather than becoming 85,5.
        /// </summary>
        public static readonly CultureInfo INV = CultureInfo.InvariantCulture;

        protected string name;
        private Hashtable values = new Hashtable();

        /// <summary>
        /// Reading a missing key gives null and does not throw; setting a key replaces any earlier
        /// value.
        /// </summary>
        public object this[string key]
        {
            get { return this.values[key]; }
            set { this.values[key] = value; }
        }

        public virtual void Initialize()
        {
            this.values.Clear();
        }

        public abstract void GetData(Control control);

        public abstract void SetData(Control control);

        public abstract Lormebex.Printing.Render FillRender(Lormebex.Printing.Render render);

        /// <summary>
        /// In these getters a missing key (null) becomes "", 0, 0.0 or false; a value of the wrong
        /// kind, such as "abc" for GetInt, throws.
        /// </summary>
        public string GetString(string key)
        {
            return Convert.ToString(this[key], INV);
        }

        public int GetInt(string key)
        {
            return Convert.ToInt32(this[key], INV);
        }

        public double GetDouble(string key)
        {
            return Convert.ToDouble(this[key], INV);
        }

        public bool GetBool(string key)
        {
            return Convert.ToBoolean(this[key], INV);
        }

        /// <summary>
        /// Pola wyboru grupy jako maska bitowa: bit i dla i-tego pola wyboru w grupie.
        /// </summary>
        public int GetCheckBoxData(GroupBox group)
        {
            int mask = 0;
            int i = 0;
            // Bit i belongs to the i-th CheckBox in Controls order, and other controls are
            // skipped. With boxes 0 and 2 checked the mask is 1 | 4 = 5. The shift count wraps at
            // 32, so only 32 boxes fit.
            foreach (Control control in group.Controls)
            {
                if (control is CheckBox)
                {
                    if (((CheckBox)control).Checked) mask |= 1 << i;
                    i++;
                }
            }
            return mask;
        }

        public void SetCheckBoxData(string key, GroupBox group)
        {
            // Reverses GetCheckBoxData with the same ordering: mask 2 checks only the second box
            // and clears the rest, and a missing key reads as 0 and clears every box.
            int mask = this.GetInt(key);
            int i = 0;
            foreach (Control control in group.Controls)
            {
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = (mask & (1 << i)) != 0;
                    i++;
                }
            }
        }

        public bool Empty(object value)
        {
            // Zero counts as empty only when boxed as int or double, so a long or float zero is
            // not empty; a string of spaces is not empty either.
            return value == null || value.Equals("") || value.Equals(0) || value.Equals(0.0) || value.Equals(false);
        }

        public bool EmptyAll(string[] keys)
        {
            // Returns true for an empty key list and for keys never set, and stops at the first
            // non-empty value.
            foreach (string key in keys)
            {
                if (!Empty(this[key])) return false;
            }
            return true;
        }
    }
}
