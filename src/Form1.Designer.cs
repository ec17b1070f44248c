using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OptikDe
{
    partial class Form1
    {
        private IContainer components = null;
        public DataGridView dgvOgrenciler;
        public DataGridView dgvCevapAnahtari;
        public Button btnIstatistik;
        public Button button8;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvOgrenciler = new DataGridView();
            this.dgvCevapAnahtari = new DataGridView();
            this.btnIstatistik = new Button();
            this.button8 = new Button();
            ((ISupportInitialize)(this.dgvOgrenciler)).BeginInit();
            ((ISupportInitialize)(this.dgvCevapAnahtari)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvOgrenciler
            // 
            this.dgvOgrenciler.BackgroundColor = Color.WhiteSmoke;
            this.dgvOgrenciler.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOgrenciler.Columns.Add(new DataGridViewTextBoxColumn { Name = "Grup", HeaderText = "Grup", Width = 60 });
            this.dgvOgrenciler.Columns.Add(new DataGridViewTextBoxColumn { Name = "Cevaplar", HeaderText = "Cevaplar", Width = 240 });
            this.dgvOgrenciler.Location = new Point(12, 12);
            this.dgvOgrenciler.Name = "dgvOgrenciler";
            this.dgvOgrenciler.RowHeadersWidth = 51;
            this.dgvOgrenciler.Size = new Size(360, 380);
            this.dgvOgrenciler.TabIndex = 0;
            // 
            // dgvCevapAnahtari
            // 
            this.dgvCevapAnahtari.BackgroundColor = Color.WhiteSmoke;
            this.dgvCevapAnahtari.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCevapAnahtari.Columns.Add(new DataGridViewTextBoxColumn { Name = "Grup", HeaderText = "Grup", Width = 60 });
            this.dgvCevapAnahtari.Columns.Add(new DataGridViewTextBoxColumn { Name = "SoruNo", HeaderText = "Soru No", Width = 80, ValueType = typeof(int) });
            this.dgvCevapAnahtari.Columns.Add(new DataGridViewTextBoxColumn { Name = "Cevap", HeaderText = "Cevap", Width = 100 });
            this.dgvCevapAnahtari.Columns.Add(new DataGridViewTextBoxColumn { Name = "Puan", HeaderText = "Puan", Width = 70, ValueType = typeof(double) });
            this.dgvCevapAnahtari.Location = new Point(388, 12);
            this.dgvCevapAnahtari.Name = "dgvCevapAnahtari";
            this.dgvCevapAnahtari.RowHeadersWidth = 51;
            this.dgvCevapAnahtari.Size = new Size(400, 380);
            this.dgvCevapAnahtari.TabIndex = 1;
            // 
            // btnIstatistik
            // 
            this.btnIstatistik.Location = new Point(12, 404);
            this.btnIstatistik.Name = "btnIstatistik";
            this.btnIstatistik.Size = new Size(180, 32);
            this.btnIstatistik.TabIndex = 2;
            this.btnIstatistik.Text = "İstatistik";
            this.btnIstatistik.UseVisualStyleBackColor = true;
            this.btnIstatistik.Click += new System.EventHandler(this.btnIstatistik_Click);
            // 
            // button8
            // 
            this.button8.Location = new Point(204, 404);
            this.button8.Name = "button8";
            this.button8.Size = new Size(180, 32);
            this.button8.TabIndex = 3;
            this.button8.Text = "İstatistikleri Kaydet";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Visible = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // Form1
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Maroon;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.btnIstatistik);
            this.Controls.Add(this.dgvCevapAnahtari);
            this.Controls.Add(this.dgvOgrenciler);
            this.Name = "Form1";
            this.Text = "OptikDe";
            ((ISupportInitialize)(this.dgvOgrenciler)).EndInit();
            ((ISupportInitialize)(this.dgvCevapAnahtari)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
