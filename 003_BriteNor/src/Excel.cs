/*
 * Reads legacy .xls workbooks through MyXls. It lists each sheet's header row, then loads a chosen
 * sheet into a DataTable using a caller-supplied column mapping. GetHeaders serves both read
 * paths, so header positions found during analysis line up with the mapping used when reading.
 * Export works the other way: ExportResource first copies an embedded template to the target path,
 * and cells are then filled through Jet OLE DB UPDATE statements. The transaction export finally
 * reopens the file with SmartXLS to protect the first sheet.
 */
using System;
using System.Data;
using System.Reflection;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using org.in2bits.MyXls;
using System.Data.OleDb;
using System.Text;
using SmartXLS;

namespace BriteNor
{
    public class Excel
    {
        /// <summary>
        /// Returns a DataSet with a "Sheets" table of names and a "SheetHeaders" table of (sheet,
        /// header) pairs. A file that cannot be loaded gives null, and a workbook with no sheets
        /// gives both tables empty.
        /// </summary>
        public static DataSet AnalyzeExcelFile(string Filename, bool FirstLineHeaders)
        {
            DataSet analysisResult = new DataSet();
            analysisResult.Tables.Add("Sheets");
            analysisResult.Tables["Sheets"].Columns.Add("Name");
            analysisResult.Tables.Add("SheetHeaders");
            analysisResult.Tables["SheetHeaders"].Columns.Add("Sheet");
            analysisResult.Tables["SheetHeaders"].Columns.Add("Header");
            
            XlsDocument doc;
            try
            {
                doc = new XlsDocument(Filename);
            }
            catch
            {
                // Any load failure, such as the file being open in Excel, shows a message box and
                // returns null; callers must tell this apart from an empty result.
                MessageBox.Show("Excel dosyası yüklenememiştir.\r\nAçıksa lütfen aktarım yapmadan önce Excel'i kapatınız.",
                    "Excel Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return null;
            }

            if (doc.Workbook.Worksheets.Count == 0)
                return analysisResult;

            // Each sheet adds one row to "Sheets" and one row per detected header to
            // "SheetHeaders"; the header column positions are dropped here.
            foreach (Worksheet sheet in doc.Workbook.Worksheets)
            {
                analysisResult.Tables["Sheets"].Rows.Add(sheet.Name);

                List<string> headers;
                List<int> headerIndices;

                headers = GetHeaders(sheet, FirstLineHeaders, out headerIndices);
                foreach (string header in headers)
                    analysisResult.Tables["SheetHeaders"].Rows.Add(sheet.Name, header);
            }

            return analysisResult;
        }

        /// <summary>
        /// Appends every sheet name to the list and creates the list when the caller passes null.
        /// Existing entries are kept, so calling it twice duplicates names.
        /// </summary>
        private static void GetSheetNames(org.in2bits.MyXls.Workbook Workbook, ref List<string> Sheets)
        {
            if (Sheets == null)
                Sheets = new List<string>();

            foreach (Worksheet sheet in Workbook.Worksheets)
                Sheets.Add(sheet.Name);
        }

        /// <summary>
        /// Returns header texts and, through HeaderIndices, the absolute sheet column of each one.
        /// The two lists are parallel: headers[k] sits in column HeaderIndices[k].
        /// </summary>
        private static List<string> GetHeaders(Worksheet Worksheet, bool FirstLineHeaders, out List<int> HeaderIndices)
        {
            List<string> headers = new List<string>();
            HeaderIndices = new List<int>();

            int minRow = Worksheet.Cells._minRow;
            // The bounds come from the sheet's used cell range; with _minRow 1 and _maxRow 10, ten
            // rows are scanned.
            int rowCount = Worksheet.Cells._maxRow - Worksheet.Cells._minRow + 1;
            int minCol = Worksheet.Cells._minCol;
            int colCount = Worksheet.Cells._maxCol - Worksheet.Cells._minCol + 1;

            // Scans downward for the first existing row that has a cell in every column of the
            // used range. Only that row's non-empty string cells become headers; numeric cells are
            // skipped because "as string" yields null. If no row is complete, both lists come back
            // empty.
            if (FirstLineHeaders)
            {
                for (int i = 0; i < rowCount; i++)
                {
                    if (!Worksheet.Rows.RowExists((ushort)(minRow + i)))
                        continue;

                    Row row = Worksheet.Rows[(ushort)(minRow + i)];

                    int totalCells = 0;
                    for (int j = 0; j < colCount; j++)
                        if (row.CellExists((ushort)(minCol + j))) totalCells++;

                    if (totalCells == colCount)
                    {
                        for (int j = 0; j < colCount; j++)
                        {
                            string header = row.CellAtCol((ushort)(minCol + j)).Value as string;
                            if (!string.IsNullOrEmpty(header))
                            {
                                headers.Add(header);
                                HeaderIndices.Add(minCol + j);
                            }
                        }
                        // Only the first complete row is used as the header row.
                        break;
                    }
                }
            }
            else
            {
                // Without a header row, columns are named by letter from their index: column 1
                // gives 'A' (65 + 1 - 1) and column 3 gives 'C'. LCS.AutoMatchHeaders treats a
                // first header of "A" as this case.
                for (int i = minCol; i < minCol + colCount; i++)
                {
                    headers.Add(((char)(65 + i - 1)).ToString());
                    HeaderIndices.Add(i);
                }
            }

            return headers;
        }

        /// <summary>
        /// ColumnMapping[j] is a position in the header list from GetHeaders, not a sheet column,
        /// and -1 leaves result column j empty. ColumnNames must have at least ColumnMapping.Count
        /// entries, because values are stored by index j.
        /// </summary>
        public static DataTable ReadExcelSheet(string Filename, string Sheet, bool FirstLineHeaders, List<string> ColumnNames, List<int> ColumnMapping)
        {
            DataTable result = new DataTable();

            XlsDocument doc;
            try
            {
                doc = new XlsDocument(Filename);
            }
            catch
            {
                MessageBox.Show("Excel dosyası yüklenememiştir.\r\nAçıksa lütfen aktarım yapmadan önce Excel'i kapatınız.",
                    "Excel Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return null;
            }
            
            if (doc.Workbook.Worksheets.Count == 0)
                return result;

            // The sheet is looked up by its name, as listed in AnalyzeExcelFile's "Sheets" table.
            Worksheet worksheet = doc.Workbook.Worksheets[Sheet];
            
            List<int> headerIndices;
            List<string> headers = GetHeaders(worksheet, FirstLineHeaders, out headerIndices);

            //Create result columns
            foreach (string columnName in ColumnNames)
                result.Columns.Add(columnName);

            int minRow = worksheet.Cells._minRow;
            int rowCount = worksheet.Cells._maxRow - worksheet.Cells._minRow + 1;
            int minCol = worksheet.Cells._minCol;
            int colCount = worksheet.Cells._maxCol - worksheet.Cells._minCol + 1;

            // With FirstLineHeaders, reading starts one row below minRow, so the first used row is
            // skipped as the header row. The last pass then lands one past _maxRow and is dropped
            // by RowExists. Missing rows add no DataRow.
            for (int i = 0; i < rowCount; i++)
            {
                if (!worksheet.Rows.RowExists((ushort)(minRow + (FirstLineHeaders ? 1 : 0) + i)))
                    continue;

                Row row = worksheet.Rows[(ushort)(minRow + (FirstLineHeaders ? 1 : 0) + i)];

                DataRow resultRow = result.NewRow();
                for (int j = 0; j < ColumnMapping.Count; j++)
                {
                    if (ColumnMapping[j] == -1)
                        continue;

                    // Example: with ColumnMapping {2, -1} and headerIndices {1, 3, 4}, result
                    // column 0 takes sheet column 4, and result column 1 stays DBNull.
                    int columnIndex = headerIndices[ColumnMapping[j]];

                    // Cells absent from the row leave the field DBNull.
                    if(row.CellExists((ushort)columnIndex))
                        resultRow[j] = row.CellAtCol((ushort)columnIndex).Value;
                }

                result.Rows.Add(resultRow);
            }

            return result;
        }

        /// <summary>
        /// Writes one sheet row per account, starting at row 3 of the copied template. Returns "OK"
        /// or a user-facing message if the template cannot be written; OLE DB errors are not caught
        /// and propagate after the connection closes.
        /// </summary>
        public static string Export(List<MusteriHesap> MusteriHesaplar, string Filename)
        {
            string resource = "BriteNor.Sablonlar.OEHMusteriBilgileriSablon.xls";

            if (!ExportResource(resource, Filename))
                return "Dosya oluşturulamadı.  Seçilen konuma yazma yetkiniz bulunduğundan emin olunuz.";

            // These are public field names on MusteriHesap, read by reflection in this order, so
            // their position fixes the column (Id in A, HesapAdi in B, ...). Non-string fields
            // come through as null from "as string" and are written as empty text.
            string[] properties = new string[] { "Id", "HesapAdi", "BankaKodu", "BankaAdi", "SubeKodu", "SubeAdi", "HesapKodu", "IBAN",
                "VergiDaireKodu", "VergiDaireAdi", "VergiNo", "Email" };

            System.Data.OleDb.OleDbConnection cnn = new System.Data.OleDb.OleDbConnection(
                string.Format("Provider=Microsoft.Jet.OleDb.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=NO\"", Filename));

            try
            {
                cnn.Open();

                int rowCount = 3;

                Type musteriHesapType = typeof(MusteriHesap);

                foreach (MusteriHesap hesap in MusteriHesaplar)
                {

                    using (OleDbCommand cmd = cnn.CreateCommand())
                    {
                        StringBuilder sb = new StringBuilder();
                        // For row 3 with 12 properties the range is "A3:M3" ('A' + 12 = 'M'). With
                        // HDR=NO, Jet names the range's columns F1, F2, ..., so F1 is column A.
                        sb.Append(string.Format("UPDATE [Müşteri Bilgileri${0}{2}:{1}{2}] SET ", 'A', (char)('A' + properties.Length), rowCount));

                        for (int i = 0; i < properties.Length; i++)
                        {
                            string val = musteriHesapType.GetField(properties[i]).GetValue(hesap) as string;

                            sb.Append(string.Format("F{0} = ?{1}", i + 1, (i < properties.Length - 1 ? ", " : "")));
                            // OLE DB binds "?" placeholders by position and ignores parameter
                            // names, so parameters must be added in the same order as the SET
                            // list.
                            cmd.Parameters.AddWithValue("@F" + (i + 1), val ?? "");
                        }

                        cmd.CommandText = sb.ToString();
                        cmd.ExecuteNonQuery();
                    }

                    rowCount++;
                }
            }

            finally { cnn.Close(); }

            return "OK";
        }

        /// <summary>
        /// Fills the payment-instruction template: header cells come from the first transaction,
        /// followed by a block of rows per transaction and a grand total. Returns "OK", or a
        /// message when there are no transactions or the file cannot be created or locked.
        /// </summary>
        public static string Export(List<Islem> Islemler, string Filename)
        {
            if (Islemler == null || Islemler.Count == 0)
                return "Aktaracak işlem yok";
            
            string resource = "BriteNor.Sablonlar.OEHTalimatSablon.xls";

            if (!ExportResource(resource, Filename))
                return "Dosya oluşturulamadı.  Seçilen konuma yazma yetkiniz bulunduğundan emin olunuz.";

            string cnnString = string.Format("Provider=Microsoft.Jet.OleDb.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=NO\"", Filename);
            OleDbConnection cnn = new OleDbConnection(cnnString);

            try
            {
                cnn.Open();

                //header part
                string inferredAccountIBAN = null;
                // The sender IBAN is derived from BANK_CODE plus the first transaction's source
                // branch and account codes; it stays null when there is no source account.
                if (Islemler[0].KaynakHesap != null)
                {
                    IBAN.ConvertHesapNoToIBAN(PritanexSettings.BANK_CODE, Islemler[0].KaynakHesap.SubeKodu, Islemler[0].KaynakHesap.HesapKodu, out inferredAccountIBAN);
                }

                // The sum of all amounts is used both in the request sentence and in the final
                // grand total row.
                decimal totalAmount = 0;
                foreach (Islem islem in Islemler)
                    totalAmount += islem.Miktar;

                string customerFileRef = "";
                string folderName = "";
                // Example: a DosyaAdi of "odeme.txt" gives the reference "odeme". folderName is
                // always written as empty.
                if (!string.IsNullOrEmpty(Islemler[0].DosyaAdi))
                {
                    customerFileRef = Islemler[0].DosyaAdi.Replace(".txt", "");
                    folderName = "";
                }

                // properties and values are parallel arrays: cell properties[i] receives
                // values[i]. Both must keep the same length and order, 13 entries each.
                string[] properties = new string[] { "A1", "C3", "G4", "C5", "D5", "E5", "B7", "B9", "B10", "B14", "D21", "E7", "E8" };
                string[] values = new string[] { 
                    string.Format("PRITANEX OTOMATİK EFT HAVALE OTOMASYONU {0} EFT/HAVALE LİSTESİ", Islemler[0].DurumText.ToUpper()), 
                    Islemler[0].GonderenSubeAdi, DateTime.Today.ToString("dd'/'MM'/'yyyy"),
                    Islemler[0].GonderenAdi, Islemler[0].GonderenSubeAdi, string.Format("{0} / {1}", Islemler[0].KaynakHesap != null ? Islemler[0].KaynakHesap.HesapKodu : null, inferredAccountIBAN),
                    string.Format("toplam {0:N} {1} tutarindaki {2} adet EFT/Havale işlemlerinin yapılmasını rica ederiz.", totalAmount, Islemler[0].ParaBirimi, Islemler.Count),
                    BriteNor.Islemler.IBANlessTransactionCount(Islemler) > 0 ? "İşbu Elektronik Fon Transferi/Havale işlemlerine konu alıcılara ait IBAN bilgilerinin tarafınızca talep edilmesine rağmen veremediğimi/zi " : "",
                    BriteNor.Islemler.IBANlessTransactionCount(Islemler) > 0 ? "ve\u00A0bu nedenle alıcı IBANlarının eksikliğinden doğabilecek her türlü sorumluluğun tarafımıza ait olduğunu beyan ederim/ederiz." : "",
                    Islemler[0].GonderenAdi,
                    string.Format("{0} / {1}", Islemler[0].GonderenSubeAdi, inferredAccountIBAN),
                    customerFileRef,
                    folderName
                };

                for (int i = 0; i < properties.Length; i++)
                {
                    using (OleDbCommand cmd = cnn.CreateCommand())
                    {
                        // A one-cell range such as "C3:C3" exposes that single cell as F1.
                        cmd.CommandText = string.Format("UPDATE [Ödeme Talimatı${0}:{0}] SET F1 = ?", properties[i]);
                        cmd.Parameters.AddWithValue("@F1", values[i] ?? "");
                        cmd.ExecuteNonQuery();
                    }
                }

                // Each transaction takes a main row, a bank/branch row, an optional tax-office
                // row, an optional description row and then one blank spacer row. Without the
                // optional rows, a transaction starting at 23 uses rows 23–24, the spacer is 25
                // and the next starts at 26. With both optional rows, the next starts at 28.
                int rowCount = 23;  //start 1 row after the last header
                int islemNo = 1;  

                foreach (Islem islem in Islemler)
                {
                    using (OleDbCommand cmd = cnn.CreateCommand())
                    {
                        StringBuilder sb = new StringBuilder();
                        // F1–F7 are columns A–G of the range; F4 (column D) is left out and keeps
                        // the template's content.
                        sb.Append(string.Format("UPDATE [Ödeme Talimatı$A{0}:G{0}] SET ", rowCount));
                        sb.Append("F1 = ?, ");
                        cmd.Parameters.AddWithValue("@F1", islemNo.ToString());
                        sb.Append("F2 = ?, ");
                        cmd.Parameters.AddWithValue("@F2", string.Format("{0:dd'/'MM'/'yyyy}", islem.Tarih));
                        sb.Append("F3 = ?, ");
                        // Uses the IBAN when present, otherwise the account number. Names longer
                        // than 40 characters are cut to 40; shorter names are trimmed.
                        cmd.Parameters.AddWithValue("@F3", string.Format("{0} / {1}", string.IsNullOrEmpty(islem.AliciIBAN) ? islem.AliciHesapNo : islem.AliciIBAN, islem.AliciAdi.Length > 40 ? islem.AliciAdi.Substring(0, 40) : islem.AliciAdi.Trim()));
                        sb.Append("F5 = ?, ");
                        if (islem.AliciHesap.VergiNo != null)
                        {
                            cmd.Parameters.AddWithValue("@F5", islem.AliciHesap.VergiNo);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@F5", "");
                        }
                        sb.Append("F6 = ?, ");
                        cmd.Parameters.AddWithValue("@F6", islem.TypeText);
                        sb.Append("F7 = ?");
                        cmd.Parameters.AddWithValue("@F7", islem.Miktar.ToString("N"));
                        cmd.CommandText = sb.ToString();
                        cmd.ExecuteNonQuery();

                        rowCount++;
                        // The command is reused, so old parameters are cleared first; otherwise
                        // they would be bound to the new statement.
                        cmd.Parameters.Clear();
                        cmd.CommandText = string.Format("UPDATE [Ödeme Talimatı$C{0}:C{0}] SET F1 = ?", rowCount);
                        cmd.Parameters.AddWithValue("@F1", string.Format("{0} {1} / {2} {3}",
                            islem.AliciHesap.BankaKodu, islem.AliciHesap.BankaAdi.Trim(),
                            islem.AliciHesap.SubeKodu, islem.AliciHesap.SubeAdi.Trim()));
                        cmd.ExecuteNonQuery();

                        rowCount++;
                        // Presence is checked on VergiDaire, but the text written comes from
                        // VergiDaireAdi and VergiDaireKodu.
                        if (islem.AliciHesap.VergiDaire != null)
                        {
                            cmd.Parameters.Clear();
                            cmd.CommandText = string.Format("UPDATE [Ödeme Talimatı$C{0}:C{0}] SET F1 = ?", rowCount);
                            cmd.Parameters.AddWithValue("@F1", string.Format("{0} / {1}",
                                islem.AliciHesap.VergiDaireAdi.Trim(), islem.AliciHesap.VergiDaireKodu));
                            cmd.ExecuteNonQuery();

                            rowCount++;
                        }
                        if (!string.IsNullOrEmpty(islem.Aciklama))
                        {
                            cmd.Parameters.Clear();
                            cmd.CommandText = string.Format("UPDATE [Ödeme Talimatı$C{0}:C{0}] SET F1 = ?", rowCount);
                            cmd.Parameters.AddWithValue("@F1", string.IsNullOrEmpty(islem.Aciklama) ? "" : islem.Aciklama);
                            cmd.ExecuteNonQuery();
                            rowCount++;
                        }
                    }

                    rowCount++;
                    islemNo++;
                }

                using (OleDbCommand cmd = cnn.CreateCommand())
                {
                    // Lands on the row after the last spacer: E gets the label and G (F3 counted
                    // from E) gets the total.
                    cmd.CommandText = string.Format("UPDATE [Ödeme Talimatı$E{0}:G{0}] SET F1 = ?, F3 = ?", rowCount);
                    cmd.Parameters.AddWithValue("@F1", "Genel Toplam");
                    cmd.Parameters.AddWithValue("@F3", totalAmount.ToString("N"));
                    cmd.ExecuteNonQuery();
                }
            }

            finally { cnn.Close(); }
            
            // Runs only after the finally block has closed the OLE DB connection. Sheet 0 is
            // protected with the current tick count as its password, which is not kept anywhere in
            // this code. If this step fails, the exported file is deleted and a message is
            // returned.
            try
            {
                using (WorkBook book = new WorkBook())
                {
                    book.read(Filename);
                    book.setSheetProtection(0, DateTime.Now.Ticks.ToString(), true);
                    book.write(Filename);
                }
            }
            catch
            {
                File.Delete(Filename);
                return "Dosya kilitlenemedi.";
            }

            return "OK";
        }

        /// <summary>
        /// Copies the embedded resource to Filename in 32 KB chunks, overwriting any existing file.
        /// Any exception, including a missing resource whose stream is null, yields false.
        /// </summary>
        private static bool ExportResource(string ResourceLocation, string Filename)
        {
            try
            {
                using (System.IO.Stream excelResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceLocation))
                using (FileStream fs = new FileStream(Filename, FileMode.Create))
                {
                    byte[] bytes = new byte[32768];
                    int count;
                    while ((count = excelResourceStream.Read(bytes, 0, bytes.Length)) > 0)
                        fs.Write(bytes, 0, count);

                    fs.Close();
                }

                return true;
            }
            catch { return false; }
        }
    }
}
