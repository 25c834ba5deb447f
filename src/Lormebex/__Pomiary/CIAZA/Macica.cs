/*
 * Builds the uterus view: five checkboxes titled from KSZTALT in index order, a comment box, three
 * number boxes for sizes in mm, and an enlarged checkbox. The checkboxes are added to KsztaltGroup
 * in the same order as KSZTALT, so bit i of the group's checkbox mask means KSZTALT[i]. The input
 * fields are public so data modules and tests can read and set them.
 */
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Ciaza
{
    /// <summary>
    /// Widok trzonu macicy: kształt, komentarz, wielkość i powiększenie.
    /// </summary>
    public class Macica : UserControl
    {
        public GroupBox KsztaltGroup;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private Label label1;
        public TextBox Komentarz;
        private Label label2;
        public DoubleTextBox Dlugosc;
        private Label label3;
        public DoubleTextBox Ap;
        private Label label4;
        public DoubleTextBox Szerokosc;
        public CheckBox PowiekszonaCheckBox;

        public Macica()
        {
            InitializeComponent();
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.KsztaltGroup = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Komentarz = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Dlugosc = new Lormebex.Common.DoubleTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Ap = new Lormebex.Common.DoubleTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Szerokosc = new Lormebex.Common.DoubleTextBox();
            this.PowiekszonaCheckBox = new System.Windows.Forms.CheckBox();
            this.KsztaltGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // KsztaltGroup
            // 
            this.KsztaltGroup.Controls.Add(this.checkBox1);
            this.KsztaltGroup.Controls.Add(this.checkBox2);
            this.KsztaltGroup.Controls.Add(this.checkBox3);
            this.KsztaltGroup.Controls.Add(this.checkBox4);
            this.KsztaltGroup.Controls.Add(this.checkBox5);
            this.KsztaltGroup.Location = new System.Drawing.Point(8, 8);
            this.KsztaltGroup.Name = "KsztaltGroup";
            this.KsztaltGroup.Size = new System.Drawing.Size(160, 144);
            this.KsztaltGroup.TabIndex = 0;
            this.KsztaltGroup.TabStop = false;
            this.KsztaltGroup.Text = "Kształt";
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(8, 16);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(144, 24);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = Strings.Ginekologia.KSZTALT[0];
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(8, 40);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(144, 24);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = Strings.Ginekologia.KSZTALT[1];
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(8, 64);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(144, 24);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Text = Strings.Ginekologia.KSZTALT[2];
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(8, 88);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(144, 24);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.Text = Strings.Ginekologia.KSZTALT[3];
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new System.Drawing.Point(8, 112);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(144, 24);
            this.checkBox5.TabIndex = 4;
            this.checkBox5.Text = Strings.Ginekologia.KSZTALT[4];
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(176, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "Komentarz";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Komentarz
            // 
            this.Komentarz.Location = new System.Drawing.Point(280, 8);
            this.Komentarz.Name = "Komentarz";
            this.Komentarz.Size = new System.Drawing.Size(200, 20);
            this.Komentarz.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(176, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 23);
            this.label2.TabIndex = 3;
            this.label2.Text = "Długość [mm]";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Dlugosc
            // 
            this.Dlugosc.Location = new System.Drawing.Point(280, 40);
            this.Dlugosc.Name = "Dlugosc";
            this.Dlugosc.Size = new System.Drawing.Size(64, 20);
            this.Dlugosc.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(176, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 23);
            this.label3.TabIndex = 5;
            this.label3.Text = "AP [mm]";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ap
            // 
            this.Ap.Location = new System.Drawing.Point(280, 72);
            this.Ap.Name = "Ap";
            this.Ap.Size = new System.Drawing.Size(64, 20);
            this.Ap.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(176, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 23);
            this.label4.TabIndex = 7;
            this.label4.Text = "Szerokość [mm]";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Szerokosc
            // 
            this.Szerokosc.Location = new System.Drawing.Point(280, 104);
            this.Szerokosc.Name = "Szerokosc";
            this.Szerokosc.Size = new System.Drawing.Size(64, 20);
            this.Szerokosc.TabIndex = 8;
            // 
            // PowiekszonaCheckBox
            // 
            this.PowiekszonaCheckBox.Location = new System.Drawing.Point(176, 136);
            this.PowiekszonaCheckBox.Name = "PowiekszonaCheckBox";
            this.PowiekszonaCheckBox.Size = new System.Drawing.Size(104, 24);
            this.PowiekszonaCheckBox.TabIndex = 9;
            this.PowiekszonaCheckBox.Text = "powiększony";
            // 
            // Macica
            // 
            this.Controls.Add(this.KsztaltGroup);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Komentarz);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Dlugosc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Ap);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Szerokosc);
            this.Controls.Add(this.PowiekszonaCheckBox);
            this.Name = "Macica";
            this.Size = new System.Drawing.Size(488, 168);
            this.KsztaltGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
