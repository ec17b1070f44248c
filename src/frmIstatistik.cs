/*
 * Builds two read-only statistics grids from student records and per-group answer keys when the
 * form loads. The constructor stores the data, and the Load handler calls VerileriHazirla. That
 * method fills the per-question grid with one row per question and two columns per group (average
 * points and percent correct). It then fills the summary grid with means, sample standard
 * deviations and a three-band score distribution. If the form's Owner is a Form1, both grids are
 * copied into DataTables on it and its button8 is shown, so the owner must be set before the form
 * loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace OptikDe
{
    public partial class frmIstatistik : Form
    {
        /// <summary>
        /// Answer key keyed by group name; each list holds questions with a 1-based number, an
        /// answer text and a point value.
        /// </summary>
        private Dictionary<string, List<Form1.Soru>> _cevapAnahtari;
        private List<Form1.Ogrenci> _optik;
        private int _soruSayisi;

        public frmIstatistik(List<Form1.Ogrenci> optik, int soruSayisi, Dictionary<string, List<Form1.Soru>> cevaplar)
        {
            InitializeComponent();
            this._optik = optik;
            this._soruSayisi = soruSayisi;
            // A null key becomes an empty dictionary so Keys and TryGetValue below work; with no
            // groups the per-question grid gets only the question-number column.
            this._cevapAnahtari = cevaplar ?? new Dictionary<string, List<Form1.Soru>>();
        }

        private void frmIstatistik_Load(object sender, EventArgs e)
        {
            VerileriHazirla();
        }

        private void VerileriHazirla()
        {
            // Returning here with no students leaves both grids untouched, and it also guarantees
            // a nonzero student count for the percentage divisions further down.
            if (_optik == null || _optik.Count == 0) return;

            EnableDoubleBuffer(dgvSoruAnaliz);
            EnableDoubleBuffer(dgvGenelOzet);

            // Clearing columns and rows makes a repeated call rebuild the grid instead of
            // appending to it.
            dgvSoruAnaliz.Columns.Clear();
            dgvSoruAnaliz.Rows.Clear();
            dgvSoruAnaliz.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            int idxSoruNo = dgvSoruAnaliz.Columns.Add("SoruNo", "Soru No");
            dgvSoruAnaliz.Columns[idxSoruNo].SortMode = DataGridViewColumnSortMode.NotSortable;

            // Sorting by group name fixes the column order, and each group adds two adjacent
            // columns.
            List<string> allGroups = _cevapAnahtari.Keys.OrderBy(g => g).ToList();

            foreach (var grup in allGroups)
            {
                int idxPuan = dgvSoruAnaliz.Columns.Add("Grup" + grup + "Puan", grup + " Puan Ort.");
                int idxDogru = dgvSoruAnaliz.Columns.Add("Grup" + grup + "Dogru", grup + " Doğru Oranı");
                // Groups at odd positions get light gray columns so neighbouring pairs stand
                // apart; with groups A, B and C only B's two columns are shaded.
                if (allGroups.IndexOf(grup) % 2 != 0)
                {
                    Color arkaPlanRengi = Color.FromArgb(240, 240, 240);
                    dgvSoruAnaliz.Columns[idxPuan].DefaultCellStyle.BackColor = arkaPlanRengi;
                    dgvSoruAnaliz.Columns[idxDogru].DefaultCellStyle.BackColor = arkaPlanRengi;
                }
            }

            for (int i = 0; i < _soruSayisi; i++)
            {
                // Answer-key questions are numbered from 1 while student answer strings are
                // indexed from 0, hence i + 1 here and i below.
                int arananSoruNo = i + 1;
                List<object> rowData = new List<object>();
                rowData.Add(arananSoruNo.ToString() + ". Soru");

                foreach (string grupAd in allGroups)
                {
                    List<Form1.Ogrenci> hesaplanacakKitle;
                    // The group named "." is scored over every student rather than a filtered
                    // subset.
                    if (grupAd != ".")
                        hesaplanacakKitle = _optik.Where(x => x.Grup == grupAd).ToList();
                    else
                        hesaplanacakKitle = _optik;

                    string dogruCevap = "";
                    double soruPuani = 0;

                    if (_cevapAnahtari.TryGetValue(grupAd, out List<Form1.Soru> siniftakiCevaplar))
                    {
                        Form1.Soru ilgiliSoru = siniftakiCevaplar.FirstOrDefault(s => s.SoruNo == arananSoruNo);
                        if (ilgiliSoru != null)
                        {
                            // The key answer is trimmed and upper-cased so it compares equal to
                            // the student's mark, which is normalized the same way.
                            dogruCevap = (ilgiliSoru.Cevap ?? "").Trim().ToUpper();
                            soruPuani = ilgiliSoru.Puan;
                        }
                    }

                    // With no students in the group or no key answer for this question, the row
                    // gets 0.00 and %0 for this group.
                    if (hesaplanacakKitle.Count > 0 && !string.IsNullOrEmpty(dogruCevap))
                    {
                        int dogruSayisi = 0;
                        foreach (var ogr in hesaplanacakKitle)
                        {
                            // A missing or too-short answer string counts as a blank, which trims
                            // to "" and never matches a single-letter key.
                            char ogrCharCevap = (ogr.Cevaplar != null && i < ogr.Cevaplar.Length) ? ogr.Cevaplar[i] : ' ';
                            string ogrCevap = ogrCharCevap.ToString().Trim().ToUpper();

                            // A key of "İPTAL" counts every student as correct whatever they
                            // marked.
                            if (dogruCevap == "İPTAL") { dogruSayisi++; continue; }

                            // A key such as "A|C" accepts any listed option, so both A and C are
                            // counted as correct.
                            if (dogruCevap.Contains("|"))
                            {
                                if (dogruCevap.Split('|').Any(c => c.Trim() == ogrCevap)) dogruSayisi++;
                            }
                            else
                            {
                                if (dogruCevap == ogrCevap && ogrCevap != "") dogruSayisi++;
                            }
                        }

                        // Example: 12 of 40 correct on a 2.5-point question gives 30.0 percent and
                        // an average of 12 * 2.5 / 40 = 0.75 points.
                        double yuzde = ((double)dogruSayisi / hesaplanacakKitle.Count) * 100;
                        double ortPuan = (dogruSayisi * soruPuani) / hesaplanacakKitle.Count;

                        rowData.Add(ortPuan.ToString("N2"));
                        rowData.Add("%" + yuzde.ToString("N1"));
                    }
                    else { rowData.Add("0.00"); rowData.Add("%0"); }
                }
                dgvSoruAnaliz.Rows.Add(rowData.ToArray());
            }

            dgvGenelOzet.Columns.Clear();
            dgvGenelOzet.Rows.Clear();
            dgvGenelOzet.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvGenelOzet.Columns.Add("Deger", "..");
            dgvGenelOzet.Columns.Add("Ortalama", "Ortalama");
            dgvGenelOzet.Columns.Add("Ek", "Standart Sapma");

            foreach (DataGridViewColumn col in dgvGenelOzet.Columns)
                col.SortMode = DataGridViewColumnSortMode.NotSortable;

            // Means come from the first student's ort array in the order points, correct, wrong;
            // if it has fewer than three entries the three mean rows are skipped and the table
            // starts at the distribution header.
            if (_optik.Count > 0 && _optik[0].ort != null && _optik[0].ort.Length >= 3)
            {
                double ortPuan = _optik[0].ort[0];
                double ortDogru = _optik[0].ort[1];
                double ortYanlis = _optik[0].ort[2];
                // Deviations are computed over every student's own puan, dogru and yanlis values.
                double sapmaPuan = StandartSapmaHesapla(_optik.Select(x => x.puan).ToList());
                double sapmaDogru = StandartSapmaHesapla(_optik.Select(x => x.dogru).ToList());
                double sapmaYanlis = StandartSapmaHesapla(_optik.Select(x => x.yanlis).ToList());

                dgvGenelOzet.Rows.Add(new object[] { "Sınav Puan Ort.", ortPuan.ToString("N2"), sapmaPuan.ToString("N2") });
                dgvGenelOzet.Rows.Add(new object[] { "Doğru Ort.", ortDogru.ToString("N1"), sapmaDogru.ToString("N2") });
                dgvGenelOzet.Rows.Add(new object[] { "Yanlış Ort.", ortYanlis.ToString("N1"), sapmaYanlis.ToString("N2") });
            }

            int pHeaderIdx = dgvGenelOzet.Rows.Add(new object[] { "-- Başarı Dağılımı --", "Sayı", "Oran" });
            dgvGenelOzet.Rows[pHeaderIdx].DefaultCellStyle.BackColor = Color.LightSteelBlue;

            int toplamOgrenci = _optik.Count;
            // The three bands cover every score: above 80, 50 to 80 inclusive, and below 50.
            int hBasarili = _optik.Count(x => x.puan > 80);
            int hOrta = _optik.Count(x => x.puan >= 50 && x.puan <= 80);
            int hZayif = _optik.Count(x => x.puan < 50);

            // Integer division truncates: 7 of 30 students gives 700 / 30 = 23, so the three
            // percentages can add up to less than 100.
            dgvGenelOzet.Rows.Add(new object[] { "80 < (Başarılı)", hBasarili, "%" + ((hBasarili * 100) / toplamOgrenci) });
            dgvGenelOzet.Rows.Add(new object[] { "50 - 80 (Orta)", hOrta, "%" + ((hOrta * 100) / toplamOgrenci) });
            dgvGenelOzet.Rows.Add(new object[] { "50 > (Zayıf)", hZayif, "%" + ((hZayif * 100) / toplamOgrenci) });

            // FormatGrid turns off the new-row placeholder and row headers, so the exported tables
            // below contain only real rows.
            FormatGrid(dgvSoruAnaliz);
            FormatGrid(dgvGenelOzet);
            
            dgvGenelOzet.Columns["Deger"].Width = 170;
            dgvGenelOzet.Columns["Ortalama"].Width = 100;
            dgvGenelOzet.Columns["Ek"].Width = 120;

            // When the form has no Form1 owner, nothing is exported and button8 stays as it was.
            Form1 ana = this.Owner as Form1;
            if (ana != null)
            {
                ana.KayitliSoruAnalizi = GetDataTableFromDGVx(dgvSoruAnaliz);
                ana.KayitliGenelOzet = GetDataTableFromDGVx(dgvGenelOzet);
                ana.button8.Visible = true;
            }

            // Keeping every column unsortable keeps rows in question order, matching what was
            // exported.
            foreach (DataGridViewColumn col in dgvSoruAnaliz.Columns)
                col.SortMode = DataGridViewColumnSortMode.NotSortable;

            foreach (DataGridViewColumn col in dgvGenelOzet.Columns)
                col.SortMode = DataGridViewColumnSortMode.NotSortable;

            dgvSoruAnaliz.AllowUserToResizeRows = false;
            dgvGenelOzet.AllowUserToResizeRows = false;
        }

        // Başlıkları doğru aktaran metot
        public DataTable GetDataTableFromDGVx(DataGridView dgv)
        {
            // DataTable columns are named by header text and created as string columns, so header
            // texts must be distinct and numeric cells such as band counts are stored as text.
            DataTable dt = new DataTable();
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                dt.Columns.Add(column.HeaderText);
            }

            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (!row.IsNewRow)
                {
                    DataRow dRow = dt.NewRow();
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        // Empty cells are stored as DBNull, since a DataRow does not accept null.
                        dRow[i] = row.Cells[i].Value ?? DBNull.Value;
                    }
                    dt.Rows.Add(dRow);
                }
            }
            return dt;
        }

        private DataTable GetDataTableFromDGV(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            foreach (DataGridViewColumn Column in dgv.Columns) { dt.Columns.Add(Column.HeaderText); }
            // One array is filled for each grid row and passed to Rows.Add; it includes the
            // new-row placeholder if the grid still shows one.
            object[] Row = new object[dgv.Columns.Count];
            foreach (DataGridViewRow item in dgv.Rows)
            {
                for (int k = 0; k < item.Cells.Count; k++) { Row[k] = item.Cells[k].Value; }
                dt.Rows.Add(Row);
            }
            return dt;
        }

        private void EnableDoubleBuffer(DataGridView dgv)
        {
            // Sets the same non-public DoubleBuffered property as the extension method, here
            // through InvokeMember, to reduce flicker while the grids are filled.
            typeof(DataGridView).InvokeMember("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty, null, dgv, new object[] { true });
        }

        private void FormatGrid(DataGridView dgv)
        {
            dgv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.RowHeadersVisible = false;
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
        }

        private double StandartSapmaHesapla(List<double> veriler)
        {
            // Zero or one value gives 0; otherwise it is the sample deviation over n - 1, for
            // example 2, 4, 6 gives mean 4, squares 4 + 0 + 4 = 8, 8 / 2 = 4, and a result of 2.
            if (veriler.Count <= 1) return 0;
            double ort = veriler.Average();
            return Math.Sqrt(veriler.Sum(x => Math.Pow(x - ort, 2)) / (veriler.Count - 1));
        }

        private void dgvSoruAnaliz_Scroll(object sender, ScrollEventArgs e)
        {
            
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }
    }
}
