/*
 * Drives the pregnancy page through the real main window. xUnit builds a fresh, shown OknoGlowne
 * for each test and disposes it afterwards. The tests set dates and options on page1, then check
 * the computed gestational age, the due date, the date correction on focus loss and the page
 * events. Parallel runs are turned off because Opusc scans the process-wide Application.OpenForms
 * list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lormebex.Ciaza;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ciaza.Tests
{
    public partial class OknoTests : IDisposable
    {
        private readonly OknoGlowne okno = new OknoGlowne();
        private readonly Page1 page;

        public OknoTests()
        {
            // Showing the form gives the controls real visibility and focus, which Select and the
            // Visible check on CiazaNumerLabel depend on.
            this.okno.Show();
            this.page = this.okno.page1;
        }

        public void Dispose()
        {
            this.okno.Dispose();
        }

        private void UstawBadanie(int rok, int miesiac, int dzien)
        {
            // Setting the picker raises ValueChanged, just as a user edit would.
            this.page.Opis.DataBadania.Value = new DateTime(rok, miesiac, dzien);
        }

        [Fact]
        public void WiekWgOstatniejMiesiaczki()
        {
            // From 2024-02-01 to 2024-05-01 is 29 + 31 + 30 = 90 days, which is 12 weeks 6 days;
            // 2024-02-01 plus 280 days is 2024-11-07.
            UstawBadanie(2024, 5, 1);
            this.page.OstatniaMiesiaczka.Value = new DateTime(2024, 2, 1);

            Assert.Equal("12 + 6", this.page.WiekCiazowy.Text);
            Assert.Equal("2024/11/07", this.page.NaegelTermin.Text);
        }

        [Fact]
        public void WiekWgDatyTransferu()
        {
            // From 2024-03-01 to 2024-05-01 is 61 days; the expected 10 + 5 is 75 days, which is
            // 14 days more.
            UstawBadanie(2024, 5, 1);
            this.page.radioButtonTransfer.Checked = true;
            this.page.DataTransferu.Value = new DateTime(2024, 3, 1);

            Assert.Equal("10 + 5", this.page.WiekCiazowy.Text);
            Assert.Equal("Termin porodu wg daty transferu", this.page.Controls["label3"].Text);
        }

        [Fact]
        public void WiekWgZnanejDatyPorodu()
        {
            // From 2024-05-01 to the due date 2024-11-01 is 184 days; 280 - 184 = 96 days, which
            // is 13 weeks 5 days.
            UstawBadanie(2024, 5, 1);
            this.page.radioButton1.Checked = true;
            this.page.dataZnanaPorodu.Value = new DateTime(2024, 11, 1);

            Assert.Equal("13 + 5", this.page.WiekCiazowy.Text);
            Assert.Equal("2024/11/01", this.page.NaegelTermin.Text);
        }

        [Fact]
        public void ZmianaDatyBadaniaPrzeliczaWiek()
        {
            this.page.OstatniaMiesiaczka.Value = new DateTime(2024, 2, 1);
            // The exam date is set after the period date, so the age must be recomputed when the
            // exam date changes: 97 days, which is 13 weeks 6 days.
            UstawBadanie(2024, 5, 8);

            Assert.Equal("13 + 6", this.page.WiekCiazowy.Text);
        }

        [Fact]
        public void DataNieznanaCzysciWiekIWylaczaMiesiaczke()
        {
            UstawBadanie(2024, 5, 1);
            this.page.OstatniaMiesiaczka.Value = new DateTime(2024, 2, 1);

            this.page.DataNieznana.Checked = true;
            Assert.Equal("", this.page.WiekCiazowy.Text);
            Assert.Equal("", this.page.NaegelTermin.Text);
            Assert.False(this.page.OstatniaMiesiaczka.Enabled);

            // Unchecking must bring back the same age and due date from the kept period date.
            this.page.DataNieznana.Checked = false;
            Assert.Equal("12 + 6", this.page.WiekCiazowy.Text);
            Assert.Equal("2024/11/07", this.page.NaegelTermin.Text);
            Assert.True(this.page.OstatniaMiesiaczka.Enabled);
        }

        /// <summary>
        /// Przenosi fokus z pola daty na numer ciąży i zlicza komunikaty "Zmieniono datę", zamykając je.
        /// </summary>
        private int Opusc(DateTimePicker pole)
        {
            int komunikaty = 0;
            Timer timer = new Timer();
            // A WinForms timer ticks on this thread. If a window titled Zmieniono datę is shown
            // modally during the focus change, its message loop still runs the tick that closes
            // it.
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // ToList copies the matches first, because closing a form changes OpenForms while
                // it is being enumerated.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Zmieniono datę").ToList())
                {
                    komunikaty++;
                    form.Close();
                }
            };
            timer.Start();
            pole.Select();
            this.page.CiazaNumer.Select();
            // Processes pending messages, so focus events and timer ticks happen before the count
            // is read.
            Application.DoEvents();
            timer.Stop();
            return komunikaty;
        }

        [Fact]
        public void DataZPrzyszlosciCofanaORokZJednymKomunikatem()
        {
            DateTime transfer = this.page.DataTransferu.Value;
            // The default transfer date must pass without any message and without being changed.
            Assert.Equal(0, Opusc(this.page.DataTransferu));
            Assert.Equal(transfer, this.page.DataTransferu.Value);

            UstawBadanie(2024, 5, 1);
            // 2026-03-01 lies after the exam date and must come back as 2024-03-01, the same day
            // and month in the exam's year, with exactly one message.
            this.page.OstatniaMiesiaczka.Value = new DateTime(2026, 3, 1);
            Assert.Equal(1, Opusc(this.page.OstatniaMiesiaczka));
            Assert.Equal(new DateTime(2024, 3, 1), this.page.OstatniaMiesiaczka.Value);
        }

        [Fact]
        public void ZdarzeniaStronyDocierajaDoSubskrybenta()
        {
            string zdarzenia = "";
            double tygodnie = 0;
            this.page.CiazaNumerChanged += p => zdarzenia += "numer ";
            this.page.PlodIloscChanged += p => zdarzenia += "mnoga ";
            this.page.NieznanaDataChanged += p => zdarzenia += "nieznana ";
            this.page.OnObliczWiek += p => tygodnie = p.Weeks;
            this.page.OstatniaMiesiaczka.Value = new DateTime(2024, 2, 1);
            // Resets the log so only events from the steps below are counted.
            zdarzenia = "";

            this.page.CiazaNumer.Value = 2;
            this.page.checkBoxCiazaMnoga.Checked = true;
            UstawBadanie(2024, 5, 8);
            this.page.DataNieznana.Checked = true;
            Assert.Equal("numer mnoga nieznana ", zdarzenia);
            // The last age passed on is 97 days / 7 ≈ 13.857 weeks, counted from 2024-02-01 to
            // 2024-05-08.
            Assert.Equal(13 + 6 / 7.0, tygodnie, 6);

            Assert.True(this.page.NumerCiazy);
            this.page.NumerCiazy = false;
            Assert.False(this.page.NumerCiazy);
            // Turning NumerCiazy off must also hide the number label.
            Assert.False(this.page.CiazaNumerLabel.Visible);
        }
    }
}
