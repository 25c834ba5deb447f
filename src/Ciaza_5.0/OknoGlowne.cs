/*
 * Shows two tabs: the pregnancy page, and the uterus view with a preview button and a rich-text
 * box. The constructor sets the exam date to the current time, clears the module and pushes its
 * values into the view. Each preview click reads the view back into the module and writes the
 * module's description into opis.
 */
using System;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Ciaza
{
    /// <summary>
    /// Główne okno badania: strona ciąży i trzon macicy z podglądem jego opisu.
    /// </summary>
    public class OknoGlowne : Form
    {
        public TabControl zakladki;
        public TabPage zakladkaCiaza;
        public TabPage zakladkaMacica;
        public Page1 page1;
        public Macica macica;
        public Button podgladOpisu;
        public RichTextBox opis;
        public MacicaDataModule macicaDataModule = new MacicaDataModule();

        public OknoGlowne()
        {
            InitializeComponent();
            this.page1.Opis.DataBadania.Value = DateTime.Now;
            this.macicaDataModule.Initialize();
            this.macicaDataModule.SetData(this.macica);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.zakladki = new System.Windows.Forms.TabControl();
            this.zakladkaCiaza = new System.Windows.Forms.TabPage();
            this.page1 = new Lormebex.Ciaza.Page1();
            this.zakladkaMacica = new System.Windows.Forms.TabPage();
            this.macica = new Lormebex.Ciaza.Macica();
            this.podgladOpisu = new System.Windows.Forms.Button();
            this.opis = new System.Windows.Forms.RichTextBox();
            this.zakladki.SuspendLayout();
            this.zakladkaCiaza.SuspendLayout();
            this.zakladkaMacica.SuspendLayout();
            this.SuspendLayout();
            // 
            // zakladki
            // 
            this.zakladki.Controls.Add(this.zakladkaCiaza);
            this.zakladki.Controls.Add(this.zakladkaMacica);
            this.zakladki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zakladki.Name = "zakladki";
            this.zakladki.TabIndex = 0;
            // 
            // zakladkaCiaza
            // 
            this.zakladkaCiaza.Controls.Add(this.page1);
            this.zakladkaCiaza.Name = "zakladkaCiaza";
            this.zakladkaCiaza.TabIndex = 0;
            this.zakladkaCiaza.Text = "Ciąża";
            // 
            // page1
            // 
            this.page1.Location = new System.Drawing.Point(0, 0);
            this.page1.Name = "page1";
            this.page1.TabIndex = 0;
            // 
            // zakladkaMacica
            // 
            this.zakladkaMacica.Controls.Add(this.macica);
            this.zakladkaMacica.Controls.Add(this.podgladOpisu);
            this.zakladkaMacica.Controls.Add(this.opis);
            this.zakladkaMacica.Name = "zakladkaMacica";
            this.zakladkaMacica.TabIndex = 1;
            this.zakladkaMacica.Text = "Macica";
            // 
            // macica
            // 
            this.macica.Location = new System.Drawing.Point(0, 0);
            this.macica.Name = "macica";
            this.macica.TabIndex = 0;
            // 
            // podgladOpisu
            // 
            this.podgladOpisu.Location = new System.Drawing.Point(8, 176);
            this.podgladOpisu.Name = "podgladOpisu";
            this.podgladOpisu.Size = new System.Drawing.Size(112, 23);
            this.podgladOpisu.TabIndex = 1;
            this.podgladOpisu.Text = "Podgląd opisu";
            this.podgladOpisu.Click += new System.EventHandler(this.podgladOpisu_Click);
            // 
            // opis
            // 
            this.opis.Location = new System.Drawing.Point(8, 208);
            this.opis.Name = "opis";
            this.opis.Size = new System.Drawing.Size(632, 240);
            this.opis.TabIndex = 2;
            this.opis.Text = "";
            // 
            // OknoGlowne
            // 
            this.ClientSize = new System.Drawing.Size(664, 696);
            this.Controls.Add(this.zakladki);
            this.Name = "OknoGlowne";
            this.Text = "Ciąża";
            this.zakladki.ResumeLayout(false);
            this.zakladkaCiaza.ResumeLayout(false);
            this.zakladkaMacica.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void podgladOpisu_Click(object sender, EventArgs e)
        {
            this.macicaDataModule.GetData(this.macica);
            // Render always appends at the end of the box, so without this each click would add
            // another copy below the last one.
            this.opis.Clear();
            this.macicaDataModule.FillRender(new Render(this.opis));
        }
    }
}
