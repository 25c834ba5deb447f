/*
 * Stores the values of a Macica control under six string keys and moves them between the control
 * and the store. GetData reads the control into the keys, SetData writes the stored values back,
 * and Initialize sets the defaults. FillRender prints a bolded heading followed by separate lines
 * for shape/comment, the three sizes and the enlarged flag. Each of those lines appears only when
 * its keys are not all empty.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Ciaza
{
    public class MacicaDataModule:
        AbstractDataModule
    {

        #region keyów

        /// <summary>
        /// Key names used by Initialize, GetData, SetData and FillRender alike; renaming one
        /// changes where values are stored.
        /// </summary>
        public static readonly string KSZTALT_KEY = "ksztalt";
        public static readonly string KOMENTARZ_KEY = "koment";
        public static readonly string DLUGOSC_KEY = "dlug";
        public static readonly string AP_KEY = "ap";
        public static readonly string SZEROKOSC_KEY = "szer";
        public static readonly string POWIEKSZONA_KEY = "powieksz";

        #endregion

        public MacicaDataModule()
        {
            this.name = "CiazaMacica";
        }

        public override void Initialize()
        {
            base.Initialize();
            this[KSZTALT_KEY] = 0;
            this[KOMENTARZ_KEY] = "";
            this[DLUGOSC_KEY] = 0.0;
            this[AP_KEY] = 0.0;
            this[SZEROKOSC_KEY] = 0.0;
            // This key starts as true, unlike the zero and empty defaults of the others.
            this[POWIEKSZONA_KEY] = true;
        }

        public override void GetData(Control control)
        {
            if (control is Macica)
            {
                Macica m = (Macica)control;
                // The checked boxes in KsztaltGroup are stored as one int by GetCheckBoxData;
                // FillRender treats 0 as no shape chosen.
                this[KSZTALT_KEY] = this.GetCheckBoxData(m.KsztaltGroup);
                this[KOMENTARZ_KEY] = m.Komentarz.Text;
                this[DLUGOSC_KEY] = m.Dlugosc.DoubleValue;
                this[AP_KEY] = m.Ap.DoubleValue;
                this[SZEROKOSC_KEY] = m.Szerokosc.DoubleValue;
                this[POWIEKSZONA_KEY] = m.PowiekszonaCheckBox.Checked;
            }
        }

        public override void SetData(Control control)
        {
            if (control is Macica)
            {
                Macica m = (Macica)control;
                SetCheckBoxData(KSZTALT_KEY, m.KsztaltGroup);
                m.Komentarz.Text = this.GetString(KOMENTARZ_KEY);
                // Sizes are written back as text formatted with AbstractDataModule.INV, the same
                // format FillRender prints.
                m.Dlugosc.Text = this.GetDouble(DLUGOSC_KEY).ToString(AbstractDataModule.INV);
                m.Ap.Text = this.GetDouble(AP_KEY).ToString(AbstractDataModule.INV);
                m.Szerokosc.Text = this.GetDouble(SZEROKOSC_KEY).ToString(AbstractDataModule.INV);
                m.PowiekszonaCheckBox.Checked = this.GetBool(POWIEKSZONA_KEY);
            }
        }

        public override Lormebex.Printing.Render FillRender(Lormebex.Printing.Render render)
        {
            string[] allkeys = new string[] { KSZTALT_KEY, KOMENTARZ_KEY, DLUGOSC_KEY, AP_KEY, SZEROKOSC_KEY, POWIEKSZONA_KEY };
            // When EmptyAll reports every key empty, the whole section, heading included, is
            // skipped and render is returned unchanged.
            if (EmptyAll(allkeys))
                return render;

            int ksztalt = this.GetInt(KSZTALT_KEY);
            string komentarz = this.GetString(KOMENTARZ_KEY);

            render.Font(Printing.Render.DefaultBoldFont);
            render.Write("Trzon macicy");
            render.Font(Printing.Render.DefaultFont);
            render.NewLine();

            string[] KSZTALT_KOMENTARZ_KEY = new string[] { KSZTALT_KEY, KOMENTARZ_KEY };
            if (!EmptyAll(KSZTALT_KOMENTARZ_KEY))
            {
                // A shape of 0 together with an empty comment prints nothing, even when the key
                // group was not reported empty.
                if (ksztalt != 0 || !Empty(komentarz))
                {
                    render.Write("Kształt: ");
                    // The stored int is turned into text by Strings.GetCombination against
                    // Strings.Ginekologia.KSZTALT.
                    if (ksztalt != 0) render.Write(Strings.GetCombination(ksztalt, Strings.Ginekologia.KSZTALT));
                    if (!Empty(komentarz)) render.Write(". " + komentarz);
                    render.NewLine();
                }
            }

            string[] TRZON_KEY = new string[] { DLUGOSC_KEY, AP_KEY, SZEROKOSC_KEY };
            // All three sizes print once any is non-empty. The non-breaking space keeps each
            // number on the same line as its "mm".
            if (!EmptyAll(TRZON_KEY))
            {
                render.Write("Wielkość trzonu ");
                render.Write("długość "); render.Write(this.GetDouble(DLUGOSC_KEY).ToString(AbstractDataModule.INV) + "\u00A0mm ");
                render.Write("ap "); render.Write(this.GetDouble(AP_KEY).ToString(AbstractDataModule.INV) + "\u00A0mm ");
                render.Write("szerokość "); render.Write(this.GetDouble(SZEROKOSC_KEY).ToString(AbstractDataModule.INV) + "\u00A0mm");
                render.NewLine();
            }

            String[] POWIEKSZONA_KEY1 = new string[] { POWIEKSZONA_KEY };
            if (!EmptyAll(POWIEKSZONA_KEY1))
            {
                // A false value prints no line.
                if (this.GetBool(POWIEKSZONA_KEY) == true)
                {
                    render.Write("Wielkość - powiększony.");
                    render.NewLine();
                }
            }

            return render;
        }
    }
}
