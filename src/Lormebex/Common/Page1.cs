/*
 * Lays out a fixed first page: a company label on the left and, to its right, three stacked group
 * boxes, the first holding an Opis date control. The group fields are protected, so subclasses can
 * fill them.
 */
using System.Windows.Forms;

namespace Lormebex.Common
{
    /// <summary>
    /// Pierwsza strona każdego badania: opis badania, aparat, opcje badania i dane firmy.
    /// </summary>
    public class Page1 : UserControl
    {
        public Opis Opis;
        protected GroupBox OpisGroup;
        protected GroupBox AparatGroup;
        protected GroupBox groupBoxOpcjeBadania;
        protected Label DaneFirmy;

        public Page1()
        {
            InitializeComponent();
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.Opis = new Lormebex.Common.Opis();
            this.OpisGroup = new System.Windows.Forms.GroupBox();
            this.AparatGroup = new System.Windows.Forms.GroupBox();
            this.groupBoxOpcjeBadania = new System.Windows.Forms.GroupBox();
            this.DaneFirmy = new System.Windows.Forms.Label();
            this.OpisGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // Opis
            // 
            this.Opis.Location = new System.Drawing.Point(11, 16);
            this.Opis.Name = "Opis";
            this.Opis.TabIndex = 0;
            // 
            // OpisGroup
            // 
            this.OpisGroup.Controls.Add(this.Opis);
            this.OpisGroup.Location = new System.Drawing.Point(160, 8);
            this.OpisGroup.Name = "OpisGroup";
            this.OpisGroup.TabIndex = 1;
            this.OpisGroup.TabStop = false;
            this.OpisGroup.Text = "Opis badania";
            // 
            // AparatGroup
            // 
            this.AparatGroup.Location = new System.Drawing.Point(160, 176);
            this.AparatGroup.Name = "AparatGroup";
            this.AparatGroup.TabIndex = 2;
            this.AparatGroup.TabStop = false;
            this.AparatGroup.Text = "Aparat";
            // 
            // groupBoxOpcjeBadania
            // 
            this.groupBoxOpcjeBadania.Location = new System.Drawing.Point(160, 280);
            this.groupBoxOpcjeBadania.Name = "groupBoxOpcjeBadania";
            this.groupBoxOpcjeBadania.Size = new System.Drawing.Size(341, 96);
            this.groupBoxOpcjeBadania.TabIndex = 3;
            this.groupBoxOpcjeBadania.TabStop = false;
            this.groupBoxOpcjeBadania.Text = "Opcje badania";
            // 
            // DaneFirmy
            // 
            this.DaneFirmy.Location = new System.Drawing.Point(8, 8);
            this.DaneFirmy.Name = "DaneFirmy";
            this.DaneFirmy.Size = new System.Drawing.Size(144, 96);
            this.DaneFirmy.TabIndex = 0;
            // 
            // Page1
            // 
            this.Controls.Add(this.DaneFirmy);
            this.Controls.Add(this.OpisGroup);
            this.Controls.Add(this.AparatGroup);
            this.Controls.Add(this.groupBoxOpcjeBadania);
            this.Name = "Page1";
            this.OpisGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
