/*
 * Reads students' booklet groups and answer strings and a per-group answer key from two grids,
 * scores each student, then opens the statistics window owned by this form. btnIstatistik_Click
 * gathers the grid rows. Puanla then fills in each student's points, correct and wrong counts and
 * one shared array of means, and the window receives the students, the question count and the
 * keys. The window's two result tables come back through the public fields below, and
 * button8_Click writes them to a CSV file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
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
            dgvOgrenciler.DoubleBuffered(true);
            dgvCevapAnahtari.DoubleBuffered(true);
        }

        private void btnIstatistik_Click(object sender, EventArgs e)
        {
            List<Ogrenci> optik = new List<Ogrenci>();
            foreach (DataGridViewRow row in dgvOgrenciler.Rows)
            {
                if (!row.IsNewRow)
                    optik.Add(new Ogrenci { Grup = Convert.ToString(row.Cells["Grup"].Value), Cevaplar = Convert.ToString(row.Cells["Cevaplar"].Value) });
            }

            // One key list per booklet group.
            Dictionary<string, List<Soru>> cevaplar = new Dictionary<string, List<Soru>>();
            foreach (DataGridViewRow row in dgvCevapAnahtari.Rows)
            {
                if (row.IsNewRow) continue;
                string grup = Convert.ToString(row.Cells["Grup"].Value);
                if (!cevaplar.ContainsKey(grup)) cevaplar[grup] = new List<Soru>();
                cevaplar[grup].Add(new Soru
                {
                    SoruNo = Convert.ToInt32(row.Cells["SoruNo"].Value),
                    Cevap = Convert.ToString(row.Cells["Cevap"].Value),
                    Puan = Convert.ToDouble(row.Cells["Puan"].Value)
                });
            }

            // This is the highest question number in any group, or 0 for an empty key grid. Every
            // group is scored over this count, so a group whose key stops earlier simply skips its
            // missing questions.
            int soruSayisi = cevaplar.Values.SelectMany(l => l).Select(s => s.SoruNo).DefaultIfEmpty(0).Max();
            Puanla(optik, soruSayisi, cevaplar);
            new frmIstatistik(optik, soruSayisi, cevaplar).Show(this);
        }

        // Scores each student by the rules of the statistics window, against the key of the
        // student's own group, or the "." key when that group has none.
        public static void Puanla(List<Ogrenci> optik, int soruSayisi, Dictionary<string, List<Soru>> cevaplar)
        {
            foreach (Ogrenci ogr in optik)
            {
                // If neither the group nor "." has a key, anahtar stays null, the loop never runs
                // and the student keeps zeros.
                if (!cevaplar.TryGetValue(ogr.Grup, out List<Soru> anahtar)) cevaplar.TryGetValue(".", out anahtar);
                // Counts and points are added to and never reset, so students must arrive with
                // zeros.
                for (int i = 0; anahtar != null && i < soruSayisi; i++)
                {
                    Soru soru = anahtar.FirstOrDefault(s => s.SoruNo == i + 1);
                    string dogruCevap = soru == null ? "" : (soru.Cevap ?? "").Trim().ToUpper();
                    // A question with no key entry or a blank key counts as neither correct nor
                    // wrong for anyone.
                    if (dogruCevap == "") continue;
                    // Character i answers question i+1. A position past the end of the string
                    // becomes a space, which trims to blank.
                    string ogrCevap = ((ogr.Cevaplar != null && i < ogr.Cevaplar.Length) ? ogr.Cevaplar[i] : ' ').ToString().Trim().ToUpper();
                    // İPTAL credits every student, even a blank one, with the question's points.
                    // Otherwise the key lists alternatives split by '|'. For example, "CXB"
                    // against group A's key (A|C 20, İPTAL 30, B 50) scores 100 points, 3 correct
                    // and 0 wrong, while "D A" scores 30, 1 and 2.
                    if (dogruCevap == "İPTAL" || (ogrCevap != "" && dogruCevap.Split('|').Any(c => c.Trim() == ogrCevap)))
                    {
                        ogr.dogru++;
                        ogr.puan += soru.Puan;
                    }
                    else if (ogrCevap != "") ogr.yanlis++;
                }
            }

            // Average throws on an empty sequence, hence null when there are no students. The
            // means are ordered points, correct, wrong; for points 100, 30 and 60 the first is
            // 63.33.
            double[] ort = optik.Count == 0 ? null : new[] { optik.Average(x => x.puan), optik.Average(x => x.dogru), optik.Average(x => x.yanlis) };
            foreach (Ogrenci ogr in optik)
                ogr.ort = ort;
        }

        private void button8_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", DefaultExt = "csv" })
            {
                if (sfd.ShowDialog(this) == DialogResult.OK) IstatistikleriKaydet(sfd.FileName);
            }
        }

        // Writes the question analysis, an empty line, then the summary: each table as a header line
        // and a line per row, fields separated by ';'.
        public void IstatistikleriKaydet(string dosyaAdi)
        {
            // The tests expect the statistics window to set both tables and make button8 visible.
            List<string> satirlar = TabloSatirlari(KayitliSoruAnalizi);
            satirlar.Add("");
            satirlar.AddRange(TabloSatirlari(KayitliGenelOzet));
            File.WriteAllLines(dosyaAdi, satirlar, Encoding.UTF8);
        }

        private static List<string> TabloSatirlari(DataTable dt)
        {
            // The header line holds the column names, and each value is written as its ToString
            // text with no quoting.
            List<string> satirlar = new List<string> { string.Join(";", dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) };
            satirlar.AddRange(dt.Rows.Cast<DataRow>().Select(r => string.Join(";", r.ItemArray)));
            return satirlar;
        }
    }
}
