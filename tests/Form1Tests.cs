/*
 * Drives Form1 end to end. The tests fill both grids, click the statistics button, call Puanla
 * directly, and save to a temporary file. Expected tables and key data come from IstatistikTests.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using OptikDe;
using Xunit;

public class Form1Tests
{
    /// <summary>
    /// Three students against the shared key. The group B student has no key for question 3, and
    /// the second group A student leaves question 2 blank.
    /// </summary>
    static Form1 IstatistikAcilmis()
    {
        Form1 ana = IstatistikTests.AnaForm();
        foreach (var grup in IstatistikTests.Anahtar())
            foreach (Form1.Soru soru in grup.Value)
                ana.dgvCevapAnahtari.Rows.Add(grup.Key, soru.SoruNo, soru.Cevap, soru.Puan);
        ana.dgvOgrenciler.Rows.Add("A", "CXB");
        ana.dgvOgrenciler.Rows.Add("A", "D A");
        ana.dgvOgrenciler.Rows.Add("B", "DE");
        ana.btnIstatistik.PerformClick();
        return ana;
    }

    [Fact]
    public void IstatistikDugmesiPuanlarVePencereyiAcar()
    {
        using (Form1 ana = IstatistikAcilmis())
        {
            // Show(this) in the click handler leaves exactly one owned form.
            Assert.IsType<frmIstatistik>(Assert.Single(ana.OwnedForms));
            Assert.Equal(IstatistikTests.SoruAnalizi, IstatistikTests.Satirlar(ana.KayitliSoruAnalizi));
            Assert.Equal(IstatistikTests.GenelOzet, IstatistikTests.Satirlar(ana.KayitliGenelOzet));
        }
    }

    [Fact]
    public void GrubunAnahtariYoksaNoktaAnahtariylaPuanlar()
    {
        var anahtar = new Dictionary<string, List<Form1.Soru>>
        {
            ["."] = new List<Form1.Soru>
            {
                new Form1.Soru { SoruNo = 1, Cevap = "b", Puan = 10 },
                new Form1.Soru { SoruNo = 2, Cevap = "A|C", Puan = 20 },
            },
        };
        // A too-short answer string and a blank neither match nor count as wrong.
        var optik = new List<Form1.Ogrenci>
        {
            new Form1.Ogrenci { Grup = "X", Cevaplar = "B" },
            new Form1.Ogrenci { Grup = "X", Cevaplar = " c" },
            new Form1.Ogrenci { Grup = "Y", Cevaplar = "AD" },
        };

        // "X" and "Y" are missing, so the "." key applies. "B" earns 10 points from question 1, "
        // c" earns 20 from question 2, and "AD" misses both, giving 2 wrong. The means are 30/3 =
        // 10, 2/3 and 2/3.
        Form1.Puanla(optik, 2, anahtar);

        Assert.Equal(new[] { (10.0, 1.0, 0.0), (20.0, 1.0, 0.0), (0.0, 0.0, 2.0) }, optik.Select(o => (o.puan, o.dogru, o.yanlis)));
        Assert.Equal(new[] { 10, 2 / 3.0, 2 / 3.0 }, optik[2].ort);
    }

    [Fact]
    public void IstatistiklerDosyayaYazilir()
    {
        string dosya = Path.GetTempFileName();
        using (Form1 ana = IstatistikAcilmis())
            ana.IstatistikleriKaydet(dosya);

        var beklenen = new List<string> { string.Join(";", IstatistikTests.SoruAnaliziBasliklari) };
        beklenen.AddRange(IstatistikTests.SoruAnalizi.Select(r => string.Join(";", r)));
        beklenen.Add("");
        // The summary table's own column names form this header line.
        beklenen.Add("..;Ortalama;Standart Sapma");
        beklenen.AddRange(IstatistikTests.GenelOzet.Select(r => string.Join(";", r)));
        Assert.Equal(beklenen, File.ReadAllLines(dosya));
        File.Delete(dosya);
    }
}
