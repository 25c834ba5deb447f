/*
 * Tests the uterus tab of the same per-test window. It covers the shape bitmask in both
 * directions, a round trip from module to view and back, and the empty-value rules. It also checks
 * the preview text and its fonts as produced by clicking the preview button.
 */
using System.Windows.Forms;
using Lormebex.Ciaza;
using Lormebex.Common;
using Xunit;

namespace Ciaza.Tests
{
    public partial class OknoTests
    {
        private CheckBox Ksztalt(int i)
        {
            // Index i is shape bit i, since the group holds only the five checkboxes, added in
            // KSZTALT order.
            return (CheckBox)this.okno.macica.KsztaltGroup.Controls[i];
        }

        private string Podglad()
        {
            // PerformClick does nothing unless the button can be selected, so the uterus tab must
            // be the visible one first.
            this.okno.zakladki.SelectedTab = this.okno.zakladkaMacica;
            this.okno.podgladOpisu.PerformClick();
            return this.okno.opis.Text;
        }

        [Fact]
        public void OpisTrzonuMacicy()
        {
            Macica m = this.okno.macica;
            // Boxes 1 and 2 give mask 2 + 4 = 6, which is rendered as those two names joined by a
            // comma.
            Ksztalt(1).Checked = true;
            Ksztalt(2).Checked = true;
            m.Komentarz.Text = "lekko asymetryczny";
            // The comma is accepted, and the empty width reads as 0 and prints as 0 mm. Numbers
            // are printed with a dot and with a non-breaking space before mm.
            m.Dlugosc.Text = "85,5";
            m.Ap.Text = "50";
            m.Szerokosc.Text = "";
            m.PowiekszonaCheckBox.Checked = true;

            string[] ksztalt = Strings.Ginekologia.KSZTALT;
            Assert.Equal("Trzon macicy\n"
                + "Kształt: " + ksztalt[1] + ", " + ksztalt[2] + ". lekko asymetryczny\n"
                + "Wielkość trzonu długość 85.5\u00A0mm ap 50\u00A0mm szerokość 0\u00A0mm\n"
                + "Wielkość - powiększony.\n", Podglad());
            // Characters 0 to 11 are the heading Trzon macicy in bold; index 13 starts Kształt,
            // after the newline, in the regular font.
            this.okno.opis.Select(0, 12);
            Assert.True(this.okno.opis.SelectionFont.Bold);
            this.okno.opis.Select(13, 7);
            Assert.False(this.okno.opis.SelectionFont.Bold);
        }

        [Fact]
        public void PustyOpisTrzonuMacicy()
        {
            // After construction the view already shows the enlarged box checked and a length of
            // 0. With zero sizes and no shape, only the heading and the enlarged line appear.
            Assert.True(this.okno.macica.PowiekszonaCheckBox.Checked);
            Assert.Equal("0", this.okno.macica.Dlugosc.Text);
            Assert.Equal("Trzon macicy\nWielkość - powiększony.\n", Podglad());

            this.okno.macica.PowiekszonaCheckBox.Checked = false;
            // With nothing set, the whole section, heading included, is left out; the empty result
            // also shows that the previous preview was cleared.
            Assert.Equal("", Podglad());
        }

        [Fact]
        public void DaneWracajaPrzezWidok()
        {
            MacicaDataModule modul = this.okno.macicaDataModule;
            modul[MacicaDataModule.KSZTALT_KEY] = 5;
            modul[MacicaDataModule.KOMENTARZ_KEY] = "mięśniak";
            modul[MacicaDataModule.DLUGOSC_KEY] = 85.5;
            modul[MacicaDataModule.AP_KEY] = 50.0;
            modul[MacicaDataModule.SZEROKOSC_KEY] = 12.25;
            modul[MacicaDataModule.POWIEKSZONA_KEY] = false;
            modul.SetData(this.okno.macica);

            // A fresh module reads the view, so the values must come back through the controls
            // alone as the same kinds: int, string, double and bool.
            MacicaDataModule odczyt = new MacicaDataModule();
            odczyt.GetData(this.okno.macica);
            Assert.Equal(5, odczyt[MacicaDataModule.KSZTALT_KEY]);
            Assert.Equal("mięśniak", odczyt[MacicaDataModule.KOMENTARZ_KEY]);
            Assert.Equal(85.5, odczyt[MacicaDataModule.DLUGOSC_KEY]);
            Assert.Equal(50.0, odczyt[MacicaDataModule.AP_KEY]);
            Assert.Equal(12.25, odczyt[MacicaDataModule.SZEROKOSC_KEY]);
            Assert.Equal(false, odczyt[MacicaDataModule.POWIEKSZONA_KEY]);
        }

        [Fact]
        public void MaskaKsztaltuIPusteWartosci()
        {
            MacicaDataModule modul = this.okno.macicaDataModule;
            Ksztalt(0).Checked = true;
            Ksztalt(2).Checked = true;
            // Boxes 0 and 2 give 1 + 4 = 5, and GetCombination maps 5 back to those two names.
            Assert.Equal(5, modul.GetCheckBoxData(this.okno.macica.KsztaltGroup));
            Assert.Equal(Strings.Ginekologia.KSZTALT[0] + ", " + Strings.Ginekologia.KSZTALT[2], Strings.GetCombination(5, Strings.Ginekologia.KSZTALT));

            // Mask 2 has only bit 1 set, so only the second box ends up checked.
            modul[MacicaDataModule.KSZTALT_KEY] = 2;
            modul.SetCheckBoxData(MacicaDataModule.KSZTALT_KEY, this.okno.macica.KsztaltGroup);
            Assert.False(Ksztalt(0).Checked);
            Assert.True(Ksztalt(1).Checked);
            Assert.False(Ksztalt(2).Checked);

            foreach (object pusta in new object[] { null, "", 0, 0.0, false })
            {
                Assert.True(modul.Empty(pusta));
            }
            foreach (object wartosc in new object[] { " ", 1, 0.5, true })
            {
                Assert.False(modul.Empty(wartosc));
            }
            // The shape is still 2 here; once it is set to 0, the stored comment must count as
            // empty too.
            Assert.False(modul.EmptyAll(new string[] { MacicaDataModule.KSZTALT_KEY, MacicaDataModule.KOMENTARZ_KEY }));
            modul[MacicaDataModule.KSZTALT_KEY] = 0;
            Assert.True(modul.EmptyAll(new string[] { MacicaDataModule.KSZTALT_KEY, MacicaDataModule.KOMENTARZ_KEY }));
        }
    }
}
