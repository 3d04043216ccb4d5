/*
 * Drives the recipient screens through the real main window, filling boxes and pressing buttons as
 * a user would, then checks both the list on screen and what was saved to disk. The constructor
 * seeds banks, branches and a tax office, logs in as PRITANEX with type Ana and opens the
 * recipient screen, so the test starts there. Control lookup, preset dialog answers,
 * list-of-values picks and the gathered message texts come from the base class VeriTesti.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using BrightIdeasSoftware;
using BriteNor;
using CalveZa;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Tests
{
    public class AliciTests : VeriTesti
    {
        private readonly AnaForm Ana;
        private readonly Control Icerik;

        public AliciTests()
        {
            Data.Bankalar = new Bankalar();
            // Banks 0032 and 0061 have a branch below and 0099 has none, so 0099 is the pick that
            // raises the no-branch message; 0061 is also the bank code inside the first
            // recipient's IBAN.
            Data.Bankalar._Bankalar.Add(new Banka("0032", "PRITANEX BANKASI", true));
            Data.Bankalar._Bankalar.Add(new Banka("0061", "ÖRNEK BANKA", true));
            Data.Bankalar._Bankalar.Add(new Banka("0099", "ŞUBESİZ BANKA", true));
            Data.Subeler = new Subeler();
            Data.Subeler._Subeler.Add(new Sube("0032", "00123", "MERKEZ ŞUBESİ", true));
            Data.Subeler._Subeler.Add(new Sube("0061", "00519", "ANKARA ŞUBESİ", true));
            Data.VergiDaireler = new VergiDaireler();
            Data.VergiDaireler._VergiDaireler.Add(new VergiDaire("006252", "KADIKÖY V.D.", true));
            LanratraXmlSerializable.Save(ref Data.Bankalar);
            LanratraXmlSerializable.Save(ref Data.Subeler);
            LanratraXmlSerializable.Save(ref Data.VergiDaireler);
            Ana = AnaPencere("PRITANEX", "Ana");
            Icerik = Bul<Panel>(Ana, "IcerikPanel");
            Bul<Button>(Ana, "btnAliciBilgileri").PerformClick();
        }

        /// <summary>
        /// Presses save and returns null when the form has closed, which is how a good save shows,
        /// or else the text of the form's error label.
        /// </summary>
        private string Kaydet()
        {
            AliciForm Form = Bul<AliciForm>(Icerik, "AliciForm");
            Bul<Button>(Form, "btnAliciFormKaydet").PerformClick();
            return Form.IsDisposed ? null : Bul<Label>(Form, "lblAliciFormError").Text;
        }

        [Fact]
        public void AlicilarEklenirDuzeltilirSilinir()
        {
            AliciBilgileri Ekran = Bul<AliciBilgileri>(Icerik, "AliciBilgileri");
            ObjectListView Liste = Bul<ObjectListView>(Ekran, "listAliciBilgileri");

            // By IBAN only: the bank follows from it.
            Bul<Button>(Ekran, "btnAliciGiris").PerformClick();
            Bul<TextBox>(Icerik, "txtAliciFormKod").Text = "A1";
            // Checks the layout: the TCKN box must start to the right of label11 rather than
            // overlap it.
            Assert.True(Bul<TextBox>(Icerik, "txtAliciFormTCKNo").Left > Bul<Label>(Icerik, "label11").Right);
            Bul<TextBox>(Icerik, "txtAliciFormIBAN").Text = "TR330006100519786457841326";
            // Code and IBAN are filled but no name, so the name rule is the one reported.
            Assert.Equal("Ad zorunludur.", Kaydet());
            Bul<TextBox>(Icerik, "txtAliciFormHesapAdi").Text = "BİRİNCİ ALICI";
            Bul<TextBox>(Icerik, "txtAliciFormEmail").Text = "birinci@";
            Assert.Equal("Email adresi hatalıdır.", Kaydet());
            Bul<TextBox>(Icerik, "txtAliciFormEmail").Text = "birinci@firma.com.tr";
            // Saved with no bank picked: the bank comes from the IBAN, whose digits after TR33
            // begin 00061, so the stored bank code is 0061, as checked further down.
            Assert.Null(Kaydet());

            // The home bank by branch and account: the IBAN fills in.
            Bul<Button>(Ekran, "btnAliciGiris").PerformClick();
            Bul<TextBox>(Icerik, "txtAliciFormKod").Text = "A2";
            Bul<TextBox>(Icerik, "txtAliciFormHesapAdi").Text = "İKİNCİ ALICI";
            // Preset answer for the message box raised by the next pick; index 2 is bank 0099,
            // which has no branch, so the message shows and the list of values closes.
            Yanitla(DialogResult.OK);
            Bul<Button>(Icerik, "btnAliciFormBanka").PerformClick();
            LOVSec(Icerik, 2);
            Assert.Equal(new[] { "Seçtiğiniz bankaya ait şube bilgisi bulunmamaktadır." }, Mesajlar);
            Assert.Empty(Icerik.Controls.Find("CommonLOV", true));
            Mesajlar.Clear();
            Bul<Button>(Icerik, "btnAliciFormBanka").PerformClick();
            LOVSec(Icerik, 0);
            // With bank 0032 picked the branch button becomes usable.
            Assert.True(Bul<Button>(Icerik, "btnAliciFormSube").Enabled);
            // A key typed in the bank box takes the bank away, and with it the branch.
            Cagir(Bul<AliciForm>(Icerik, "AliciForm"), "txtAliciFormBanka_KeyDown", null, new KeyEventArgs(Keys.D1));
            Assert.False(Bul<Button>(Icerik, "btnAliciFormSube").Enabled);
            Bul<Button>(Icerik, "btnAliciFormBanka").PerformClick();
            LOVSec(Icerik, 0);
            Bul<Button>(Icerik, "btnAliciFormSube").PerformClick();
            LOVSec(Icerik, 0);
            Bul<TextBox>(Icerik, "txtAliciFormHesapNo").Text = "4567890";
            // The IBAN is built from the picks: TR, check digits 28, bank 00032, reserve digit 0,
            // branch 00123 and the account padded to 00004567890.
            Assert.Equal("TR280003200012300004567890", Bul<TextBox>(Icerik, "txtAliciFormIBAN").Text);
            Bul<TextBox>(Icerik, "txtAliciFormIBAN").Text = "TR290003200012300004567890";
            Assert.Equal("IBAN hatalıdır.", Kaydet());
            Bul<TextBox>(Icerik, "txtAliciFormIBAN").Text = "TR280003200012300004567890";
            Bul<Button>(Icerik, "btnAliciFormVergiDaire").PerformClick();
            LOVSec(Icerik, 0);
            Bul<TextBox>(Icerik, "txtAliciFormVergiNo").Text = "1234567890";
            Assert.Null(Kaydet());

            Assert.Equal(2, Liste.Items.Count);
            MusteriHesap Ikinci = Data.MusteriHesaplar["A2"];
            // The branch code is stored as 123, without the leading zeros of 00123, while the tax
            // office code and name come from the picked entry.
            Assert.Equal(new[] { "0032", "123", "4567890", "006252", "KADIKÖY V.D." }, new[] { Ikinci.BankaKodu, Ikinci.SubeKodu, Ikinci.HesapKodu, Ikinci.VergiDaireKodu, Ikinci.VergiDaireAdi });
            Assert.Equal("0061", Data.MusteriHesaplar["A1"].BankaKodu);

            // The first row is A1; after the edit the file is loaded into a fresh object, so the
            // test sees what was written and not what is in memory.
            Liste.Items[0].Selected = true;
            Bul<Button>(Ekran, "btnAliciDuzenleme").PerformClick();
            Bul<TextBox>(Icerik, "txtAliciFormHesapAdi").Text = "BİRİNCİ ALICI A.Ş.";
            Assert.Null(Kaydet());
            MusteriHesaplar Kayitli = null;
            LanratraXmlSerializable.Load(ref Kayitli);
            Assert.Equal("BİRİNCİ ALICI A.Ş.", Kayitli["A1"].HesapAdi);

            // Row index 2 is the first data row of the exported sheet and row 3 the second
            // recipient; cell 7 holds the IBAN and cell 10 the tax number.
            string Dosya = Path.Combine(Veriler, "alicilar.xls");
            Assert.Equal("OK", Excel.Export(Liste.Objects as List<MusteriHesap>, Dosya));
            using (FileStream Akis = File.OpenRead(Dosya))
            {
                NPOI.SS.UserModel.ISheet Sayfa = new HSSFWorkbook(Akis).GetSheet("Müşteri Bilgileri");
                Assert.Equal("A1", Sayfa.GetRow(2).GetCell(0).StringCellValue);
                Assert.Equal("TR330006100519786457841326", Sayfa.GetRow(2).GetCell(7).StringCellValue);
                Assert.Equal("İKİNCİ ALICI", Sayfa.GetRow(3).GetCell(1).StringCellValue);
                Assert.Equal("1234567890", Sayfa.GetRow(3).GetCell(10).StringCellValue);
            }

            // The Yes answer confirms the deletion; with both rows selected the list and the saved
            // file end up empty.
            Yanitla(DialogResult.Yes);
            Liste.Items[0].Selected = Liste.Items[1].Selected = true;
            Bul<Button>(Ekran, "btnAliciSilme").PerformClick();
            Assert.Equal(new[] { "Alıcı Bilgisi kayıtlarını silmek istediğinizden emin misiniz?" }, Mesajlar);
            Assert.Empty(Liste.Items);
            Kayitli = null;
            LanratraXmlSerializable.Load(ref Kayitli);
            Assert.Empty(Kayitli._MusteriHesaplar);
        }
    }
}
