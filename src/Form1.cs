using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace OptikDe
{
    public partial class Form1 : Form
    {
        // The statistics window hands its two tables back here when this form is its owner.
        public DataTable KayitliSoruAnalizi;
        public DataTable KayitliGenelOzet;

        public class Soru
        {
            public int SoruNo { get; set; }
            public string Cevap { get; set; }
            public double Puan { get; set; }
        }

        public class Ogrenci
        {
            public string Grup { get; set; }
            public string Cevaplar { get; set; }
            public double puan { get; set; }
            public double dogru { get; set; }
            public double yanlis { get; set; }
            // Mean score, mean correct and mean wrong over all students.
            public double[] ort { get; set; }
        }

        public Form1()
        {
            InitializeComponent();
        }
    }
}
