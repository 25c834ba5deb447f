/*
 * Shows the pregnancy-dating page and derives gestational age and expected delivery date from one
 * of three reference dates: the OstatniaMiesiaczka date, the DataTransferu date, or the
 * dataZnanaPorodu date. Which one is used depends on the three radio buttons. Changes to any date,
 * radio button or the DataNieznana box, and to the exam date held in the inherited Opis, all route
 * into ObliczWiek, which fills WiekCiazowy and Weeks. OstatniaMiesiaczka_ValueChanged then fills
 * NaegelTermin. Other pages learn of changes through the four events declared at the end.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Lormebex.Printing;
using Lormebex.Common;


namespace Lormebex.Ciaza
{

    public class Page1 : Lormebex.Common.Page1
    {
        private System.ComponentModel.IContainer components;

        [field: NonSerialized]
        public event OnObliczWiek OnObliczWiek;

        [field: NonSerialized]
        public event CiazaNumerChanged CiazaNumerChanged;

        [field: NonSerialized]
        public event PlodIloscChanged PlodIloscChanged;

        [field: NonSerialized]
        public event NieznanaDataChanged NieznanaDataChanged;

        public NumericUpDown CiazaNumer;
        public DateTimePicker OstatniaMiesiaczka;
        private Label label2;
        public TextBox WiekCiazowy;
        private Label label1;
        private Label label3;
        public TextBox NaegelTermin;
        public Label CiazaNumerLabel;
        public CheckBox DataNieznana;
        /// <summary>
        /// Gestational age in fractional weeks, written by ObliczWiek only when the day count is
        /// non-negative; otherwise it keeps its previous value.
        /// </summary>
        public double Weeks;
        public DateTimePicker DataTransferu;
        private Label label4;
        public RadioButton radioButtonMiesiaczka;
        public RadioButton radioButtonTransfer;
        public CheckBox checkBoxCiazaMnoga;
        public Hashtable nrCiazy2DataMiesiaczki;
        public DateTimePicker dataZnanaPorodu;
        public Label label5;
        public RadioButton radioButton1;
        public Hashtable nrCiazy2DataTransferu;

        public Page1()
        {
            // This call is required by the Windows. Forms Designer.
            InitializeComponent();
            // Any later change of the exam date in Opis reruns ObliczWiek through
            // Opis_DataBadaniaChanged.
            Opis.DataBadaniaChanged += new DataBadaniaChanged(Opis_DataBadaniaChanged);
            // Replacing the designer's fixed date fires DataTransferu_ValueChanged, so the age and
            // due-date boxes are filled as soon as the page is built.
            DataTransferu.Value = DateTime.Now;
        }

        /// <summary>
        /// The getter reports only visibility, while the setter shows and enables the counter and
        /// its label together.
        /// </summary>
        public bool NumerCiazy
        {
            get { return this.CiazaNumer.Visible; }
            set
            {
                CiazaNumer.Visible = CiazaNumer.Enabled = value;
                CiazaNumerLabel.Visible = value;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CiazaNumer = new System.Windows.Forms.NumericUpDown();
            this.CiazaNumerLabel = new System.Windows.Forms.Label();
            this.OstatniaMiesiaczka = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.WiekCiazowy = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.NaegelTermin = new System.Windows.Forms.TextBox();
            this.DataNieznana = new System.Windows.Forms.CheckBox();
            this.radioButtonMiesiaczka = new System.Windows.Forms.RadioButton();
            this.radioButtonTransfer = new System.Windows.Forms.RadioButton();
            this.DataTransferu = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxCiazaMnoga = new System.Windows.Forms.CheckBox();
            this.dataZnanaPorodu = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.OpisGroup.SuspendLayout();
            this.AparatGroup.SuspendLayout();
            this.groupBoxOpcjeBadania.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CiazaNumer)).BeginInit();
            this.SuspendLayout();
            // 
            // Opis
            // 
            this.Opis.Size = new System.Drawing.Size(319, 136);
            // 
            // OpisGroup
            // 
            this.OpisGroup.Size = new System.Drawing.Size(341, 160);
            // 
            // AparatGroup
            // 
            this.AparatGroup.Size = new System.Drawing.Size(341, 96);
            // 
            // CiazaNumer
            // 
            this.CiazaNumer.Location = new System.Drawing.Point(208, 580);
            this.CiazaNumer.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CiazaNumer.Name = "CiazaNumer";
            this.CiazaNumer.Size = new System.Drawing.Size(48, 20);
            this.CiazaNumer.TabIndex = 15;
            this.CiazaNumer.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CiazaNumer.ValueChanged += new System.EventHandler(this.CiazaNumer_ValueChanged);
            // 
            // CiazaNumerLabel
            // 
            this.CiazaNumerLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CiazaNumerLabel.Location = new System.Drawing.Point(160, 580);
            this.CiazaNumerLabel.Name = "CiazaNumerLabel";
            this.CiazaNumerLabel.Size = new System.Drawing.Size(48, 23);
            this.CiazaNumerLabel.TabIndex = 14;
            this.CiazaNumerLabel.Text = "Ciąża";
            this.CiazaNumerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OstatniaMiesiaczka
            // 
            this.OstatniaMiesiaczka.Location = new System.Drawing.Point(288, 393);
            this.OstatniaMiesiaczka.Name = "OstatniaMiesiaczka";
            this.OstatniaMiesiaczka.Size = new System.Drawing.Size(229, 20);
            this.OstatniaMiesiaczka.TabIndex = 4;
            this.OstatniaMiesiaczka.Value = new System.DateTime(2004, 2, 17, 21, 0, 16, 42);
            this.OstatniaMiesiaczka.ValueChanged += new System.EventHandler(this.OstatniaMiesiaczka_ValueChanged);
            this.OstatniaMiesiaczka.Leave += new System.EventHandler(this.OstatniaMiesiaczka_Leave);
            // 
            // label2
            // 
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Location = new System.Drawing.Point(160, 473);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 23);
            this.label2.TabIndex = 8;
            this.label2.Text = "Wiek ciążowy";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WiekCiazowy
            // 
            this.WiekCiazowy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WiekCiazowy.Location = new System.Drawing.Point(437, 500);
            this.WiekCiazowy.Name = "WiekCiazowy";
            this.WiekCiazowy.ReadOnly = true;
            this.WiekCiazowy.Size = new System.Drawing.Size(80, 20);
            this.WiekCiazowy.TabIndex = 11;
            this.WiekCiazowy.TabStop = false;
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Location = new System.Drawing.Point(160, 392);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 23);
            this.label1.TabIndex = 3;
            this.label1.Text = "Ostatnia miesiączka";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label3.Location = new System.Drawing.Point(160, 548);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(152, 23);
            this.label3.TabIndex = 13;
            this.label3.Text = "Termin porodu wg Naegelego";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NaegelTermin
            // 
            this.NaegelTermin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NaegelTermin.Location = new System.Drawing.Point(381, 548);
            this.NaegelTermin.Name = "NaegelTermin";
            this.NaegelTermin.ReadOnly = true;
            this.NaegelTermin.Size = new System.Drawing.Size(80, 20);
            this.NaegelTermin.TabIndex = 12;
            this.NaegelTermin.TabStop = false;
            // 
            // DataNieznana
            // 
            this.DataNieznana.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.DataNieznana.Location = new System.Drawing.Point(523, 391);
            this.DataNieznana.Name = "DataNieznana";
            this.DataNieznana.Size = new System.Drawing.Size(104, 24);
            this.DataNieznana.TabIndex = 5;
            this.DataNieznana.Text = "Data nieznana";
            this.DataNieznana.CheckedChanged += new System.EventHandler(this.DataNieznana_CheckedChanged);
            // 
            // radioButtonMiesiaczka
            // 
            this.radioButtonMiesiaczka.Checked = true;
            this.radioButtonMiesiaczka.Location = new System.Drawing.Point(248, 473);
            this.radioButtonMiesiaczka.Name = "radioButtonMiesiaczka";
            this.radioButtonMiesiaczka.Size = new System.Drawing.Size(144, 24);
            this.radioButtonMiesiaczka.TabIndex = 9;
            this.radioButtonMiesiaczka.TabStop = true;
            this.radioButtonMiesiaczka.Text = "wg ostatniej miesiączki";
            this.radioButtonMiesiaczka.CheckedChanged += new System.EventHandler(this.radioButtonTransfer_CheckedChanged);
            // 
            // radioButtonTransfer
            // 
            this.radioButtonTransfer.Location = new System.Drawing.Point(248, 497);
            this.radioButtonTransfer.Name = "radioButtonTransfer";
            this.radioButtonTransfer.Size = new System.Drawing.Size(112, 24);
            this.radioButtonTransfer.TabIndex = 10;
            this.radioButtonTransfer.Text = "wg daty transferu";
            this.radioButtonTransfer.CheckedChanged += new System.EventHandler(this.radioButtonTransfer_CheckedChanged);
            // 
            // DataTransferu
            // 
            this.DataTransferu.Location = new System.Drawing.Point(288, 416);
            this.DataTransferu.Name = "DataTransferu";
            this.DataTransferu.Size = new System.Drawing.Size(229, 20);
            this.DataTransferu.TabIndex = 7;
            this.DataTransferu.Value = new System.DateTime(2004, 2, 17, 21, 0, 16, 42);
            this.DataTransferu.ValueChanged += new System.EventHandler(this.DataTransferu_ValueChanged);
            this.DataTransferu.Leave += new System.EventHandler(this.DataTransferu_Leave);
            // 
            // label4
            // 
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label4.Location = new System.Drawing.Point(160, 415);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 23);
            this.label4.TabIndex = 6;
            this.label4.Text = "Data transferu";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxCiazaMnoga
            // 
            this.checkBoxCiazaMnoga.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxCiazaMnoga.Location = new System.Drawing.Point(160, 621);
            this.checkBoxCiazaMnoga.Name = "checkBoxCiazaMnoga";
            this.checkBoxCiazaMnoga.Size = new System.Drawing.Size(104, 19);
            this.checkBoxCiazaMnoga.TabIndex = 16;
            this.checkBoxCiazaMnoga.Text = "ciąża mnoga";
            this.checkBoxCiazaMnoga.CheckedChanged += new System.EventHandler(checkBoxCiazaMnoga_CheckedChanged);
            // 
            // dataZnanaPorodu
            // 
            this.dataZnanaPorodu.Location = new System.Drawing.Point(288, 439);
            this.dataZnanaPorodu.Name = "dataZnanaPorodu";
            this.dataZnanaPorodu.Size = new System.Drawing.Size(229, 20);
            this.dataZnanaPorodu.TabIndex = 18;
            this.dataZnanaPorodu.Value = new System.DateTime(2004, 2, 17, 21, 0, 16, 42);
            this.dataZnanaPorodu.ValueChanged += new System.EventHandler(this.DataTransferu_ValueChanged);
            // 
            // label5
            // 
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label5.Location = new System.Drawing.Point(160, 438);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 23);
            this.label5.TabIndex = 17;
            this.label5.Text = "Znana data porodu";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(248, 521);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(112, 24);
            this.radioButton1.TabIndex = 19;
            this.radioButton1.Text = "wg daty porodu";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButtonTransfer_CheckedChanged);
            // 
            // Page1
            // 
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.dataZnanaPorodu);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkBoxCiazaMnoga);
            this.Controls.Add(this.DataTransferu);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.radioButtonMiesiaczka);
            this.Controls.Add(this.DataNieznana);
            this.Controls.Add(this.NaegelTermin);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.OstatniaMiesiaczka);
            this.Controls.Add(this.WiekCiazowy);
            this.Controls.Add(this.CiazaNumerLabel);
            this.Controls.Add(this.CiazaNumer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioButtonTransfer);
            this.Name = "Page1";
            this.Size = new System.Drawing.Size(648, 664);
            this.Controls.SetChildIndex(this.groupBoxOpcjeBadania, 0);
            this.Controls.SetChildIndex(this.radioButtonTransfer, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.CiazaNumer, 0);
            this.Controls.SetChildIndex(this.CiazaNumerLabel, 0);
            this.Controls.SetChildIndex(this.WiekCiazowy, 0);
            this.Controls.SetChildIndex(this.OstatniaMiesiaczka, 0);
            this.Controls.SetChildIndex(this.DaneFirmy, 0);
            this.Controls.SetChildIndex(this.AparatGroup, 0);
            this.Controls.SetChildIndex(this.OpisGroup, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.NaegelTermin, 0);
            this.Controls.SetChildIndex(this.DataNieznana, 0);
            this.Controls.SetChildIndex(this.radioButtonMiesiaczka, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.DataTransferu, 0);
            this.Controls.SetChildIndex(this.checkBoxCiazaMnoga, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.dataZnanaPorodu, 0);
            this.Controls.SetChildIndex(this.radioButton1, 0);
            this.OpisGroup.ResumeLayout(false);
            this.AparatGroup.ResumeLayout(false);
            this.groupBoxOpcjeBadania.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CiazaNumer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        /// <summary>
        /// Counts whole days from the selected reference date to the exam date and shows them as
        /// "weeks + days". Time of day is dropped from every date first.
        /// </summary>
        public void ObliczWiek()
        {
            // With an unknown date in last-period mode there is no reference, so both outputs are
            // cleared and OnObliczWiek is not raised.
            if (DataNieznana.Checked && radioButtonMiesiaczka.Checked)
            {
                WiekCiazowy.Text = "";
                NaegelTermin.Text = "";
                return;
            }
            DateTime tBadania = Opis.DataBadania.Value.Date;
            DateTime tOstatniaMiesiaczka = OstatniaMiesiaczka.Value.Date;
            DateTime tTransfer = DataTransferu.Value.Date;
            DateTime tznana = dataZnanaPorodu.Value.Date;

            // Transfer mode counts from 14 days before the transfer, so a transfer 70 days before
            // the exam gives 84 days, shown as "12 + 0".
            DateTime tO = tTransfer.AddDays(-14);
            int dni;

            if (radioButtonMiesiaczka.Checked)
            {
                // For example, 59 days gives 59 / 7 = 8 and 59 % 7 = 3, shown as "8 + 3", with
                // Weeks = 8 + 3/7 ≈ 8.43.
                dni = tBadania.Subtract(tOstatniaMiesiaczka).Days;
                // A reference date after the exam date gives a negative count: the text is cleared
                // and Weeks is left as it was.
                if (dni >= 0)
                {
                    int tyg = dni / 7;
                    int dn = dni % 7;
                    WiekCiazowy.Text = tyg.ToString() + " + " + dn.ToString();
                    Weeks = tyg + dn / 7.0;
                }
                else
                {
                    WiekCiazowy.Text = "";
                }
            }
            else if (radioButtonTransfer.Checked)
            {
                dni = tBadania.Subtract(tO).Days;
                if (dni >= 0)
                {
                    int tyg = dni / 7;
                    int dn = dni % 7;
                    WiekCiazowy.Text = tyg.ToString() + " + " + dn.ToString();
                    Weeks = tyg + dn / 7.0;
                }
                else
                {
                    WiekCiazowy.Text = "";
                }
            }
            else
            {
                // Counts back from a 280-day term. An exam 100 days before the known delivery date
                // gives -100 + 280 = 180 days, shown as "25 + 5".
                dni = tBadania.Subtract(tznana).Days + 280;
                if (dni >= 0)
                {
                    int tyg = dni / 7;
                    int dn = dni % 7;
                    WiekCiazowy.Text = tyg.ToString() + " + " + dn.ToString();
                    Weeks = tyg + dn / 7.0;
                }
                else
                {
                    WiekCiazowy.Text = "";
                }
            }
            // Listeners are notified after every computation past the early return, including when
            // the text was cleared.
            if (OnObliczWiek != null)
            {
                OnObliczWiek(this);
            }
        }

        private void OstatniaMiesiaczka_ValueChanged(object sender, System.EventArgs e)
        {
            ObliczWiek();
            if (DataNieznana.Checked && radioButtonMiesiaczka.Checked)
            {
                WiekCiazowy.Text = "";
                NaegelTermin.Text = "";
                return;
            }
            // Rebuilds the start date for the selected mode, so adding 280 days returns the chosen
            // delivery date itself in known-delivery mode.
            DateTime tO = radioButtonMiesiaczka.Checked ? OstatniaMiesiaczka.Value : radioButtonTransfer.Checked ? DataTransferu.Value.AddDays(-14) : dataZnanaPorodu.Value.AddDays(-280);
            NaegelTermin.Text = tO.AddDays(280).ToString("yyyy/MM/dd");
        }


        public void DataBadania_ValueChanged(object sender, System.EventArgs e)
        {
            ObliczWiek();
        }

        private void CiazaNumer_ValueChanged(object sender, EventArgs e)
        {
            if (CiazaNumerChanged != null)
            {
                CiazaNumerChanged(this);
            }
        }

        private void Opis_DataBadaniaChanged(Opis opis)
        {
            DataBadania_ValueChanged(this, null);
        }

        private void DataNieznana_CheckedChanged(object sender, EventArgs e)
        {
            if (DataNieznana.Checked)
            {
                OstatniaMiesiaczka.Enabled = false;
                if (radioButtonMiesiaczka.Checked)
                {
                    WiekCiazowy.Text = "";
                    NaegelTermin.Text = "";
                }
            }
            else
            {
                OstatniaMiesiaczka.Enabled = true;
                // Moving the value forward and back a day leaves it unchanged but fires
                // ValueChanged, which recomputes age and due date now that the date counts again.
                OstatniaMiesiaczka.Value = OstatniaMiesiaczka.Value.AddDays(1);
                OstatniaMiesiaczka.Value = OstatniaMiesiaczka.Value.AddDays(-1);
            }
            if (this.NieznanaDataChanged != null) this.NieznanaDataChanged(this);
        }

        private void DataTransferu_ValueChanged(object sender, EventArgs e)
        {
            ObliczWiek();
            // Also wired to dataZnanaPorodu. The second call is what refreshes NaegelTermin, and
            // it runs ObliczWiek once more itself.
            OstatniaMiesiaczka_ValueChanged(null, null);
        }

        /// <summary>
        /// Shared by all three radio buttons, so one switch runs it twice: once for the button
        /// losing its check and once for the one gaining it.
        /// </summary>
        private void radioButtonTransfer_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonTransfer.Checked)
            {
                label3.Text = "Termin porodu wg daty transferu";
            }
            else if (radioButtonMiesiaczka.Checked)
            {
                label3.Text = "Termin porodu wg Naegelego";
            }
            else
            {
                label3.Text = "Termin porodu";
            }
            OstatniaMiesiaczka_ValueChanged(null, null);
            ObliczWiek();
        }

        private void checkBoxCiazaMnoga_CheckedChanged(object sender, EventArgs e)
        {
            if (PlodIloscChanged != null) PlodIloscChanged(this);
        }

        private void OstatniaMiesiaczka_Leave(object sender, EventArgs e)
        {
            checkDateAndCorrectFutureDate(OstatniaMiesiaczka);
        }

        private void DataTransferu_Leave(object sender, EventArgs e)
        {
            checkDateAndCorrectFutureDate(DataTransferu);
        }

        /// <summary>
        /// Steps the date back a year at a time until it is no later than the exam date. A date one
        /// year and two months ahead goes back twice, and the message is shown once; each step also
        /// fires the picker's ValueChanged.
        /// </summary>
        private void checkDateAndCorrectFutureDate(DateTimePicker datePicker)
        {
            bool dataIsRight = true;
            while (datePicker.Value > Opis.DataBadania.Value)
            {
                dataIsRight = false;
                datePicker.Value = datePicker.Value.Date.AddYears(-1);
            }
            if (dataIsRight) return;
            MessageBox.Show("Ustawiona data była datą z przyszłości. Rok został ustawiony na datę przeszłą", "Zmieniono datę");
        }
    }

    public delegate void CiazaNumerChanged(Page1 page1);

    public delegate void NieznanaDataChanged(Page1 page1);

    public delegate void OnObliczWiek(Page1 page1);

    public delegate void PlodIloscChanged(Page1 page1);
}
