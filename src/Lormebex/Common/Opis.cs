/*
 * Wraps the exam-date picker in a control that re-raises each change of its value as
 * DataBadaniaChanged, passing itself so handlers can read DataBadania.
 */
using System;
using System.Windows.Forms;

namespace Lormebex.Common
{
    /// <summary>
    /// Opis badania: data badania, od której strony badania liczą swoje wartości.
    /// </summary>
    public class Opis : UserControl
    {
        [field: NonSerialized]
        public event DataBadaniaChanged DataBadaniaChanged;

        public DateTimePicker DataBadania;
        private Label label1;

        public Opis()
        {
            InitializeComponent();
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.DataBadania = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // DataBadania
            // 
            this.DataBadania.Location = new System.Drawing.Point(88, 8);
            this.DataBadania.Name = "DataBadania";
            this.DataBadania.Size = new System.Drawing.Size(224, 20);
            this.DataBadania.TabIndex = 1;
            this.DataBadania.ValueChanged += new System.EventHandler(this.DataBadania_ValueChanged);
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Data badania";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Opis
            // 
            this.Controls.Add(this.DataBadania);
            this.Controls.Add(this.label1);
            this.Name = "Opis";
            this.Size = new System.Drawing.Size(319, 136);
            this.ResumeLayout(false);

        }
        #endregion

        private void DataBadania_ValueChanged(object sender, EventArgs e)
        {
            // If no handler is attached, the change is simply not reported.
            if (DataBadaniaChanged != null)
            {
                DataBadaniaChanged(this);
            }
        }
    }

    public delegate void DataBadaniaChanged(Opis opis);
}
