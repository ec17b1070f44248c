/*
 * Holds the key, students and expected tables shared by both test classes. The tests also check
 * directly that the statistics window hands its tables and save button back to its owner, or
 * withholds them when there are no students. Test parallelization is turned off for the assembly.
 */
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using OptikDe;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class IstatistikTests
{
    // Group A keys question 1 as "A|C" and question 2 as "İPTAL"; group B has no key for question 3.
    public static Dictionary<string, List<Form1.Soru>> Anahtar() => new Dictionary<string, List<Form1.Soru>>
    {
        ["A"] = new List<Form1.Soru> { Soru(1, "A|C", 20), Soru(2, "İPTAL", 30), Soru(3, "B", 50) },
        ["B"] = new List<Form1.Soru> { Soru(1, "D", 30), Soru(2, "E", 30) },
    };

    static Form1.Soru Soru(int no, string cevap, double puan) => new Form1.Soru { SoruNo = no, Cevap = cevap, Puan = puan };

    public static readonly string[] SoruAnaliziBasliklari = { "Soru No", "A Puan Ort.", "A Doğru Oranı", "B Puan Ort.", "B Doğru Oranı" };

    /// <summary>
    /// For group A question 1, "CXB" earns 20 points and "D A" earns 0, giving a mean of 10.00 and
    /// %50.0. Question 2 is İPTAL, so both students get 30. Group B has no key for question 3, so
    /// that cell expects 0.00 and "%0".
    /// </summary>
    public static readonly string[][] SoruAnalizi =
    {
        new[] { "1. Soru", "10.00", "%50.0", "30.00", "%100.0" },
        new[] { "2. Soru", "30.00", "%100.0", "30.00", "%100.0" },
        new[] { "3. Soru", "25.00", "%50.0", "0.00", "%0" },
    };

    /// <summary>
    /// Points 100, 30 and 60 have a mean of 63.33 and a sample deviation of sqrt(2466.67/2) =
    /// 35.12. Correct counts 3, 1 and 2 give 2.0 and 1.00. Wrong counts 0, 2 and 0 give 0.7 and
    /// 1.15. Each of the three bands holds one student.
    /// </summary>
    public static readonly string[][] GenelOzet =
    {
        new[] { "Sınav Puan Ort.", "63.33", "35.12" },
        new[] { "Doğru Ort.", "2.0", "1.00" },
        new[] { "Yanlış Ort.", "0.7", "1.15" },
        new[] { "-- Başarı Dağılımı --", "Sayı", "Oran" },
        new[] { "80 < (Başarılı)", "1", "%33" },
        new[] { "50 - 80 (Orta)", "1", "%33" },
        new[] { "50 > (Zayıf)", "1", "%33" },
    };

    public static string[][] Satirlar(DataTable dt) =>
        dt.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(v => v.ToString()).ToArray()).ToArray();

    public static Form1 AnaForm()
    {
        // This pins '.' as the decimal separator so the formatted numbers match the expected
        // strings.
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        Form1 ana = new Form1();
        // PerformClick only raises Click on a button that can be selected, which needs a visible
        // form.
        ana.Show();
        return ana;
    }

    [Fact]
    public void PencereSonuclariSahibineVerir()
    {
        // These are the values Puanla produces for the same three students.
        double[] ort = { 190 / 3.0, 2, 2 / 3.0 };
        var optik = new List<Form1.Ogrenci>
        {
            new Form1.Ogrenci { Grup = "A", Cevaplar = "CXB", puan = 100, dogru = 3, yanlis = 0, ort = ort },
            new Form1.Ogrenci { Grup = "A", Cevaplar = "D A", puan = 30, dogru = 1, yanlis = 2, ort = ort },
            new Form1.Ogrenci { Grup = "B", Cevaplar = "DE", puan = 60, dogru = 2, yanlis = 0, ort = ort },
        };
        using (Form1 ana = AnaForm())
        {
            new frmIstatistik(optik, 3, Anahtar()).Show(ana);

            Assert.Equal(SoruAnaliziBasliklari, ana.KayitliSoruAnalizi.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(SoruAnalizi, Satirlar(ana.KayitliSoruAnalizi));
            Assert.Equal(GenelOzet, Satirlar(ana.KayitliGenelOzet));
            Assert.True(ana.button8.Visible);
        }
    }

    [Fact]
    public void OgrenciYoksaSonucVerilmez()
    {
        using (Form1 ana = AnaForm())
        {
            new frmIstatistik(new List<Form1.Ogrenci>(), 3, Anahtar()).Show(ana);

            Assert.Null(ana.KayitliSoruAnalizi);
            Assert.Null(ana.KayitliGenelOzet);
            Assert.False(ana.button8.Visible);
        }
    }
}
