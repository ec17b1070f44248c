using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OptikDe
{
    partial class frmIstatistik
    {
        private IContainer components = null;
        private PictureBox pictureBox1;
        public DataGridView dgvSoruAnaliz;
        public DataGridView dgvGenelOzet;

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmIstatistik));
            this.dgvSoruAnaliz = new DataGridView();
            this.dgvGenelOzet = new DataGridView();
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)(this.dgvSoruAnaliz)).BeginInit();
            ((ISupportInitialize)(this.dgvGenelOzet)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSoruAnaliz
            // 
            this.dgvSoruAnaliz.BackgroundColor = Color.Maroon;
            this.dgvSoruAnaliz.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 162);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvSoruAnaliz.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSoruAnaliz.Location = new Point(12, 12);
            this.dgvSoruAnaliz.Name = "dgvSoruAnaliz";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.IndianRed;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 162);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvSoruAnaliz.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSoruAnaliz.RowHeadersWidth = 51;
            this.dgvSoruAnaliz.RowTemplate.Height = 32;
            this.dgvSoruAnaliz.RowTemplate.ReadOnly = true;
            this.dgvSoruAnaliz.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvSoruAnaliz.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSoruAnaliz.Size = new Size(649, 546);
            this.dgvSoruAnaliz.TabIndex = 0;
            this.dgvSoruAnaliz.BackgroundColorChanged += new System.EventHandler(this.frmIstatistik_Load);
            this.dgvSoruAnaliz.Scroll += new ScrollEventHandler(this.dgvSoruAnaliz_Scroll);
            // 
            // dgvGenelOzet
            // 
            this.dgvGenelOzet.BackgroundColor = Color.Maroon;
            this.dgvGenelOzet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 162);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvGenelOzet.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGenelOzet.Location = new Point(697, 22);
            this.dgvGenelOzet.Name = "dgvGenelOzet";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.IndianRed;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 162);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgvGenelOzet.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvGenelOzet.RowHeadersWidth = 51;
            this.dgvGenelOzet.RowTemplate.Height = 32;
            this.dgvGenelOzet.RowTemplate.ReadOnly = true;
            this.dgvGenelOzet.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvGenelOzet.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvGenelOzet.Size = new Size(407, 256);
            this.dgvGenelOzet.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.ErrorImage = (Image)resources.GetObject("pictureBox1.ErrorImage");
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.InitialImage = (Image)resources.GetObject("pictureBox1.InitialImage");
            this.pictureBox1.Location = new Point(824, 370);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(236, 155);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // frmIstatistik
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Maroon;
            this.ClientSize = new Size(1181, 570);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.dgvGenelOzet);
            this.Controls.Add(this.dgvSoruAnaliz);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmIstatistik";
            this.Text = "İstatistikler";
            this.Load += new System.EventHandler(this.frmIstatistik_Load);
            ((ISupportInitialize)(this.dgvSoruAnaliz)).EndInit();
            ((ISupportInitialize)(this.dgvGenelOzet)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
